/*
 * Mutable data carrier with no logic; MediumRequestCode starts as null until a caller sets it.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocMediumRequestDTO
    {
        public int Id { get; set; }
        public string MediumRequestCode { get; set; }
        public string? Cmm { get; set; }

        public string? MediumRequest { get; set; } = null; // Extension

    }


}
