/*
 * Carries an id, code, IdReport key and strings, with Duration as the only int? value: it stays
 * null when unset, while IdReport reads 0.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class RepOriginDataDTO
    {
        public int Id { get; set; }
        public string OriginDataCode { get; set; } = null!;
        public int IdReport { get; set; }
        public int? Duration { get; set; }
        public string Cmm { get; set; } = null!;
        public string OriginData { get; set; } = null!;
    }
}
