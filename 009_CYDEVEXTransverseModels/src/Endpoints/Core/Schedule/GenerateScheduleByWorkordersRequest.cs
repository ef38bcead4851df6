/*
 * Carries scheduling input: work order and user ids, a DurationInMinutes, a Workday number, the
 * daily start and end as TimeOnly values with no date part, and a StartDate.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;

namespace CYDEVEX.Transverse.Models.Endpoints.Core.Schedule
{
    public class GenerateScheduleByWorkordersRequest
    {
        public required List<int> IdsWorkorder { get; set; }
        public required List<int> IdsUser { get; set; }
        public int DurationInMinutes { get; set; }
        public int Workday { get; set; }
        public TimeOnly StartTimeDay { get; set; }
        public TimeOnly EndTimeDay { get; set; }
        public DateTime StartDate { get; set; }
    }
}
