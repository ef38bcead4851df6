/*
 * Returns the App and Uid strings, both of which every initializer must set.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.Authentication.Authentication
{
    public class ValidateAppIntegrityResponse
    {
        public required string App { get; set; }
        public required string Uid { get; set; }
    }
}
