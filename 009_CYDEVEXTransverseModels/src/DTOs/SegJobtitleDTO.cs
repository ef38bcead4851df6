/*
 * Holds a job title. The three bool? flags and the decimal? ValueHour may be null, while
 * IsAdministrative is a plain bool that defaults to false.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class SegJobtitleDTO
    {
        public int Id { get; set; }
        public string JobtitleCode { get; set; } = null!;
        public string Jobtitle { get; set; } = null!;
        public bool? IsTechnical { get; set; }
        public bool? IsCommercial { get; set; }
        public bool? IsCoordinator { get; set; }
        public decimal? ValueHour { get; set; }
        public bool IsAdministrative { get; set; }
        public string Cmm { get; set; } = null!;
    }
}
