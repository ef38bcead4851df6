/*
 * Wraps a single ScheduleJob string, which stays null unless assigned.
 */
using System.ComponentModel.DataAnnotations;
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class VScheduleJobDTO
    {
        public string ScheduleJob { get; set; }
    }
}
