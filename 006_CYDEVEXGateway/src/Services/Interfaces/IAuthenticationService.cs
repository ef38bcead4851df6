using CYDEVEX.Gateway.Models.Methods.Authentication;

namespace CYDEVEX.Gateway.Services.Interfaces
{
    /// <summary>
    /// Checks the bearer token of a request with the Authentication service.
    /// </summary>
    public interface IAuthenticationService
    {
        Task<ValidateAuthentication.Output> ValidateAuthentication(ValidateAuthentication.Input input);
    }
}
