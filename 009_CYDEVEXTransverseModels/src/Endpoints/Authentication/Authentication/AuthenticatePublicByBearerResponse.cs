/*
 * Returns only a Token, with no ExpirationMinutes, unlike the credential-based response.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.Authentication.Authentication
{
    public class AuthenticatePublicByBearerResponse
    {
        public required string Token { get; set; }
    }
}
