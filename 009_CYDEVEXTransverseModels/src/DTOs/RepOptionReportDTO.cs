/*
 * Plain data holder with six settable properties; its three strings start as null, because null!
 * only silences nullable warnings.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class RepOptionReportDTO
    {
        public int Id { get; set; }
        public string OptionReportCode { get; set; } = null!;
        public int IdReport { get; set; }
        public bool Default { get; set; }
        public string Cmm { get; set; } = null!;
        public string OptionReport { get; set; } = null!;
    }
}
