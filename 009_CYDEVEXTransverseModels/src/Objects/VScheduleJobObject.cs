/*
 * Holds one ScheduleJob string, which stays null until it is set.
 */
using AutoMapper;

namespace CYDEVEX.Transverse.Models.Objects;

public class VScheduleJobObject
{
    public string ScheduleJob { get; set; }
}
