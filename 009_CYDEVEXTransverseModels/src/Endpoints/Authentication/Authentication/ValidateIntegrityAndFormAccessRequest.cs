/*
 * Request body carrying a form id and a Control string that every object initializer must set.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.Authentication.Authentication
{
    public class ValidateIntegrityAndFormAccessRequest
    {
        public int IdForm { get; set; }
        public required string Control { get; set; }
    }
}
