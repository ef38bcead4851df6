/*
 * Returns a Token, which initializers must set, plus an ExpirationMinutes count.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.Authentication.Authentication
{
    public class AuthenticateByAnotherBearerResponse
    {
        public required string Token { get; set; }
        public int ExpirationMinutes { get; set; }
    }
}
