/*
 * Holds the same per-schedule values as ScheduleSUR for one existing programming id, with the date
 * and type carried directly and no form or object id; IdsUsers must be set in any object
 * initializer.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.Core.Programming
{
    public class UpdateScheduleRequest
    {
        public int IdProgramming { get; set; }
        public int IdTypeProgramming { get; set; }
        public DateTime Date { get; set; }
        public int DurationInMinutes { get; set; }
        public int WorkingDay { get; set; }
        public TimeSpan StartTime { get; set; }
        public TimeSpan EndTime { get; set; }
        public int BussinessDay { get; set; }
        public required List<int> IdsUsers { get; set; } = null!;
    }
}
