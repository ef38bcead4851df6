/*
 * Matches ViewGenSettingsBaseDTO member for member and type for type; the two classes share no
 * base type.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenSettingsDTO
    {
        public int Id { get; set; }
        public string SettingsCode { get; set; }
        public string Value { get; set; }
        public int? IdObject { get; set; }
        public string Cmm { get; set; }
        public string Settings { get; set; } = null;
        public string Module { get; set; } = null;
        public string Description { get; set; } = null;
    }
}
