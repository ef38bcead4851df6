/*
 * Adds a HasAccess flag, false by default, to everything ValidateIntegrityResponse carries.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.Authentication.Authentication
{
    public class ValidateIntegrityAndFormAccessResponse : ValidateIntegrityResponse
    {
        public bool HasAccess { get; set; }
    }
}
