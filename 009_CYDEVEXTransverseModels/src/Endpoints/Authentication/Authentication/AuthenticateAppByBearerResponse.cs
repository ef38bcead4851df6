/*
 * Returns a Token, which the required modifier makes every object initializer set.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.Authentication.Authentication
{
    public class AuthenticateAppByBearerResponse
    {
        public required string Token { get; set; }
    }
}
