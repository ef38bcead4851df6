/*
 * Mutable data carrier with no logic; IncotermCode starts as null until set.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocIncotermDTO
    {
        public int Id { get; set; }
        public string IncotermCode { get; set; }
        public string? Cmm { get; set; }

        public string? Incoterm { get; set; } = null; // Extension

    }


}
