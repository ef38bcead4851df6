using CYDEVEX.Gateway.Models.Methods.Authentication;
using CYDEVEX.Gateway.Services.Interfaces;
using CYDEVEX.Transverse.Exceptions;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Gateway.Utility.Handlers
{
    /// <summary>
    /// Passes a request on only when the Authentication service takes its bearer token, and keeps
    /// the token's user in the request's options for the request record.
    /// </summary>
    public class AuthorizationHeaderOcelotHandler : DelegatingHandler
    {
        public static readonly HttpRequestOptionsKey<int> ValidatedIdUser = new(nameof(ValidatedIdUser));

        private readonly IAuthenticationService _authenticationService;

        public AuthorizationHeaderOcelotHandler(IAuthenticationService authenticationService)
        {
            _authenticationService = authenticationService ?? throw new ArgumentNullException(nameof(authenticationService));
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            ValidateAuthentication.Output validation = await _authenticationService.ValidateAuthentication(new ValidateAuthentication.Input { Request = request });
            if (!validation.IsValid)
                throw new ApiException(StatusCodeEnum.Unauthorized);

            request.Options.Set(ValidatedIdUser, validation.IdUser);
            return await base.SendAsync(request, cancellationToken);
        }
    }
}
