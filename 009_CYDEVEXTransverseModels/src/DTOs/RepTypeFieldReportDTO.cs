/*
 * Holds an id, a code and two other strings, each string null until assigned.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class RepTypeFieldReportDTO
    {
        public int Id { get; set; }
        public string TypeFieldReportCode { get; set; } = null!;
        public string Cmm { get; set; } = null!;
        public string TypeFieldReport { get; set; } = null!;
    }
}
