/*
 * Carries work order ids and user ids, both required in any object initializer, with a duration in
 * whole minutes, a TimeOnly start and end of day, and a start date.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.Core.Programming
{
    public class GenerateScheduleByWorkordersRequest
    {
        public required List<int> IdsWorkorder { get; set; } = null!;
        public required List<int> IdsUser { get; set; } = null!;
        public int DurationInMinutes { get; set; }
        public int Workday { get; set; }
        public TimeOnly StartTimeDay { get; set; }
        public TimeOnly EndTimeDay { get; set; }
        public DateTime StartDate { get; set; }
    }
}
