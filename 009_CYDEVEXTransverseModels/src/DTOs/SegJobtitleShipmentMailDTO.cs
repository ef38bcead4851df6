/*
 * Joins IdJobtitle and IdShipmentMail, both integer keys defaulting to 0, plus two strings.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class SegJobtitleShipmentMailDTO
    {
        public int Id { get; set; }
        public int IdJobtitle { get; set; }
        public int IdShipmentMail { get; set; }
        public string Cmm { get; set; } = null!;
        public string JobtitleShipmentMail { get; set; } = null!;
    }
}
