/*
 * Calls the authentication service to check a bearer token, the token plus access to a form
 * control, or a company, and turns each reply into a small output object. Every public method
 * builds a relative route and an Authorization header holding the caller's token, adds a body in
 * one case, and awaits a single RestAsync POST on the injected AuthenticationHttpService. The
 * reply's status then goes through the same switch, so callers must handle a value, a null or an
 * ApiException. No state is kept beyond the two injected dependencies, so the methods may be
 * called in any order.
 */
using Microsoft.Extensions.Logging;
using CYDEVEX.Transverse.ExternalServices;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Authentication;
using CYDEVEX.Transverse.Models.Endpoints.Authentication.Authentication;
using CYDEVEX.Transverse.Models.Endpoints.Authentication.Company;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Transverse.Helpers;

/// <summary>
/// Wraps calls to the authentication service; each method maps an OK reply to an output,
/// Unauthorized to null and any other status to an ApiException.
/// </summary>
public class AuthenticationHelper
{
    private readonly ILogger<AuthenticationHelper> _logger;
    private readonly AuthenticationHttpService _authenticationHttpService;

    public AuthenticationHelper(
        ILogger<AuthenticationHelper> logger,
        AuthenticationHttpService authenticationHttpService)
    {
        // Both dependencies are required: a null argument fails construction with
        // ArgumentNullException instead of failing later at the first request.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _authenticationHttpService = authenticationHttpService ?? throw new ArgumentNullException(nameof(authenticationHttpService));
    }

    public async Task<ValidateBearerTokenIntegrity.Output?> ValidateBearerTokenIntegrity(ValidateBearerTokenIntegrity.Input input)
    {
        var url = "authentication/validate/bearer-token/integrity";
        // Only OK is listed as expected, yet Unauthorized is still handled below as a null result.
        var statusCodesExpected = new List<StatusCodeEnum> { StatusCodeEnum.OK };
        // The token is sent exactly as the caller passed it, and nothing here adds a scheme
        // prefix, so any prefix has to be part of input.BearerToken.
        var headers = new List<KeyValuePair<string, string>>()
        {
            new KeyValuePair<string, string>("Authorization", input.BearerToken)
        };

        // No body is sent for this check, so headers is passed by name to skip the optional body
        // parameter.
        var response = await _authenticationHttpService.RestAsync<BaseApiResponseWithData<ValidateIntegrityResponse>>(
            url, HttpMethod.Post, statusCodesExpected, headers: headers);

        // Unauthorized yields null; every other non-OK status is rethrown with the service
        // message.
        var output = (StatusCodeEnum)response.StatusCode switch
        {
            StatusCodeEnum.OK => new ValidateBearerTokenIntegrity.Output
            {
                IdUser = response.Data.IdUser,
                User = response.Data.User,
                IdProfile = response.Data.IdProfile,
                IdThird = response.Data.IdThird,
                Version = response.Data.Version,
                App = response.Data.App,
                Eid = response.Data.Eid,
                Uid = response.Data.Uid,
                IsPublicUser = response.Data.IsPublicUser
            },
            StatusCodeEnum.Unauthorized => null,
            _ => throw new ApiException((StatusCodeEnum)response.StatusCode, response.Message)
        };

        return output;
    }
    /// <summary>
    /// Same contract as ValidateBearerTokenIntegrity, and also tells whether the caller may use
    /// the control (create, update, delete…) of the form.
    /// </summary>
    public async Task<ValidateBearerTokenIntegrityAndAccessForm.Output?> ValidateBearerTokenIntegrityAndAccessForm(ValidateBearerTokenIntegrityAndAccessForm.Input input)
    {
        // Same header and status handling as the plain integrity check, but the form id and the
        // control to check are posted as the body, and the reply adds HasAccess.
        var url = "authentication/validate/bearer-token/integrity/form-access";
        var statusCodesExpected = new List<StatusCodeEnum> { StatusCodeEnum.OK };
        var headers = new List<KeyValuePair<string, string>>()
        {
            new KeyValuePair<string, string>("Authorization", input.BearerToken)
        };
        // Input's IdForm and Control are copied into the request body, which RestAsync receives by
        // position before headers.
        var body = new ValidateIntegrityAndFormAccessRequest { IdForm = input.IdForm, Control = input.Control };

        var response = await _authenticationHttpService.RestAsync<BaseApiResponseWithData<ValidateIntegrityAndFormAccessResponse>>(
            url, HttpMethod.Post, statusCodesExpected, body, headers);

        // On OK the identity fields are copied one by one and HasAccess is carried through, so a
        // valid token without access still gives a non-null output, with HasAccess as the service
        // sent it.
        var output = (StatusCodeEnum)response.StatusCode switch
        {
            StatusCodeEnum.OK => new ValidateBearerTokenIntegrityAndAccessForm.Output
            {
                IdUser = response.Data.IdUser,
                User = response.Data.User,
                IdProfile = response.Data.IdProfile,
                IdThird = response.Data.IdThird,
                Version = response.Data.Version,
                App = response.Data.App,
                Eid = response.Data.Eid,
                Uid = response.Data.Uid,
                IsPublicUser = response.Data.IsPublicUser,
                HasAccess = response.Data.HasAccess
            },
            StatusCodeEnum.Unauthorized => null,
            _ => throw new ApiException((StatusCodeEnum)response.StatusCode, response.Message)
        };

        return output;
    }
    /// <summary>
    /// Same contract as ValidateBearerTokenIntegrity: null on Unauthorized, exception on other
    /// failures.
    /// </summary>
    public async Task<ValidateBearerToken.Output?> ValidateBearerToken(ValidateBearerToken.Input input)
    {
        // Checks the token on the route without integrity; the OK output has the same identity
        // fields except IsPublicUser, which is not read from this reply type.
        var url = "authentication/validate/bearer-token";
        var statusCodesExpected = new List<StatusCodeEnum> { StatusCodeEnum.OK };
        var headers = new List<KeyValuePair<string, string>>()
        {
            new KeyValuePair<string, string>("Authorization", input.BearerToken)
        };

        var response = await _authenticationHttpService.RestAsync<BaseApiResponseWithData<ValidateResponse>>(
            url, HttpMethod.Post, statusCodesExpected, headers: headers);

        // response.Data is read only in the OK arm, so the other arms never touch it.
        var output = (StatusCodeEnum)response.StatusCode switch
        {
            StatusCodeEnum.OK => new ValidateBearerToken.Output
            {
                IdUser = response.Data.IdUser,
                User = response.Data.User,
                IdProfile = response.Data.IdProfile,
                IdThird = response.Data.IdThird,
                Version = response.Data.Version,
                App = response.Data.App,
                Eid = response.Data.Eid,
                Uid = response.Data.Uid
            },
            StatusCodeEnum.Unauthorized => null,
            _ => throw new ApiException((StatusCodeEnum)response.StatusCode, response.Message)
        };

        return output;
    }
    /// <summary>
    /// Validates a company for the caller's token: the company identifier goes in an Eid header
    /// beside Authorization, and an OK reply yields only the company's Id and Name. Unauthorized
    /// gives null and other statuses throw ApiException, as in the token checks.
    /// </summary>
    public async Task<ValidateEmpresa.Output?> ValidateEmpresa(ValidateEmpresa.Input input)
    {
        var url = "company/validate";
        var statusCodesExpected = new List<StatusCodeEnum> { StatusCodeEnum.OK };

        var headers = new List<KeyValuePair<string, string>>()
        {
            new KeyValuePair<string, string>("Authorization", input.BearerToken),
            new KeyValuePair<string, string>("Eid", input.Eid)
        };

        // Same POST with no body as the token checks, sent to the company route instead of an
        // authentication route.
        var response = await _authenticationHttpService.RestAsync<BaseApiResponseWithData<ValidateCompanyResponse>>(
            url, HttpMethod.Post, statusCodesExpected, headers: headers);

        var output = (StatusCodeEnum)response.StatusCode switch
        {
            StatusCodeEnum.OK => new ValidateEmpresa.Output
            {
                Id = response.Data.Id,
                Name = response.Data.Name
            },
            StatusCodeEnum.Unauthorized => null,
            _ => throw new ApiException((StatusCodeEnum)response.StatusCode, response.Message)
        };

        return output;
    }
}
