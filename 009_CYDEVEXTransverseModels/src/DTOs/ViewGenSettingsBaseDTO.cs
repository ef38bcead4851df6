/*
 * Holds a settings row; Value is typed string, and IdObject is a nullable int that reads null
 * rather than 0 when unset.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenSettingsBaseDTO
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
