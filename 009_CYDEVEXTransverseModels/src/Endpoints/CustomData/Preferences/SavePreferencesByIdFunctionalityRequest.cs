/*
 * Request saving preferences for one functionality id, reusing the Preference Code and Value pair;
 * the top-level Code is optional.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.CustomData.Preferences
{
    public class SavePreferencesByIdFunctionalityRequest
    {
        public int IdFunctionality { get; set; }
        public string? Code { get; set; }
        public required List<Preference> Preferences { get; set; }
    }
}
