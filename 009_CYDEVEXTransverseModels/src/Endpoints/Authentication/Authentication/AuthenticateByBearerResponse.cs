/*
 * Returns a Token, which initializers must set, and an ExpirationMinutes count.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.Authentication.Authentication
{
    public class AuthenticateByBearerResponse
    {
        public required string Token { get; set; }
        public int ExpirationMinutes { get; set; }
    }
}
