/*
 * Request to generate programming for work orders and users. Each day runs from StartTimeDay to
 * EndTimeDay, and every entry lasts DurationInMinutes.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.DataBase.Programming
{
    public class GenerateByWorkordersRequest
    {
        public required List<int> IdsWorkorder { get; set; }
        public required List<int> IdsUser { get; set; }
        public int DurationInMinutes { get; set; }
        public int Workday { get; set; }
        /// <summary>
        /// TimeOnly holds times of day with no date; StartDate supplies the date.
        /// </summary>
        public TimeOnly StartTimeDay { get; set; }
        public TimeOnly EndTimeDay { get; set; }
        public DateTime StartDate { get; set; }
    }
}
