/*
 * Two classes with identical members describe a medium request row. Neither inherits from the
 * other, so a property added to one does not appear in the other.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewDocMediumRequestBaseDTO
    {
        public int Id { get; set; }
        public string MediumRequestCode { get; set; }
        public string Cmm { get; set; }
        public string? MediumRequest { get; set; } = null;
    }
    public class ViewDocMediumRequestDTO
    {
        public int Id { get; set; }
        public string MediumRequestCode { get; set; }
        public string Cmm { get; set; }
        public string? MediumRequest { get; set; } = null;
    }
}
