/*
 * Response listing preferences as Code and Value string pairs; the same Preference type is the
 * item type of the save request.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.CustomData.Preferences
{
    public class GetPreferencesByIdFunctionalityResponse
    {
        public required List<Preference> Preferences { get; set; }
    }

    public class Preference
    {
        public required string Code { get; set; }
        public required string Value { get; set; }
    }
}
