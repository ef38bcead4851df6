/*
 * One request applies a single form id, date and programming type to many ScheduleSUR entries.
 * Each entry names its own object, a duration in minutes, a TimeSpan start and end, and a list of
 * user ids.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.Core.Programming
{
    public class ScheduleUsersRequest
    {
        public int IdForm { get; set; }
        public DateTime Date { get; set; }
        public int IdTypeProgramming { get; set; }
        public required List<ScheduleSUR> Schedules { get; set; } = null!;
    }

    public class ScheduleSUR
    {
        public int IdObject { get; set; }
        public int DurationInMinutes { get; set; }
        public int WorkingDay { get; set; }
        public TimeSpan StartTime { get; set; }
        public TimeSpan EndTime { get; set; }
        public int BussinessDay { get; set; }
        /// <summary>
        /// required forces initializers to set the list, but an empty list still satisfies it.
        /// </summary>
        public required List<int> IdsUsers { get; set; }
    }
}
