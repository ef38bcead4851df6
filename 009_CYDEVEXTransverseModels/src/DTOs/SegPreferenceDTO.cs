/*
 * Holds a preference tied to IdUser and IdFunctionality; the Preference string itself stays null
 * until set.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class SegPreferenceDTO
    {
        public int Id { get; set; }
        public string PreferenceCode { get; set; } = null!;
        public int IdUser { get; set; }
        public string Preference { get; set; } = null!;
        public int IdFunctionality { get; set; }
        public string Cmm { get; set; } = null!;
    }
}
