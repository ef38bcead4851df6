using CYDEVEX.Gateway.Models.Methods.Authentication;
using CYDEVEX.Gateway.Services.Interfaces;
using CYDEVEX.Gateway.Utility.Extensions;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Authentication;
using static CYDEVEX.Transverse.Constants.GeneralConstants;

namespace CYDEVEX.Gateway.Services.Implementations
{
    public class AuthenticationService : IAuthenticationService
    {
        private readonly AuthenticationHelper _authenticationHelper;

        public AuthenticationService(AuthenticationHelper authenticationHelper)
        {
            _authenticationHelper = authenticationHelper ?? throw new ArgumentNullException(nameof(authenticationHelper));
        }

        /// <summary>
        /// A request without an Authorization header, or whose token the Authentication service
        /// refuses, is not valid; any other failure of the service is thrown as an ApiException.
        /// </summary>
        public async Task<ValidateAuthentication.Output> ValidateAuthentication(ValidateAuthentication.Input input)
        {
            if (!input.Request.Headers.NonValidated.TryGetValue(AuthenticationHeader.Authorization, out string bearerToken))
                return new ValidateAuthentication.Output { IsValid = false };

            ValidateBearerToken.Output? validateBearerToken = await _authenticationHelper.ValidateBearerToken(new ValidateBearerToken.Input { BearerToken = bearerToken });

            return new ValidateAuthentication.Output { IsValid = validateBearerToken is not null, IdUser = validateBearerToken?.IdUser ?? 0 };
        }
    }
}
