/*
 * Exposes the HTTP endpoints that issue, refresh and validate bearer tokens for apps, users and
 * public callers, plus a sign-in round trip through an external provider. Each action is a thin
 * pass-through: it hands its input to IBearerTokenService, wraps whatever comes back with
 * ResponseHelper.SetSuccessResponseWithData and returns it as 200 OK. Any other status therefore
 * has to come from the service or from the filter attributes that run before the action. The
 * external flow takes two requests: ExternalLogin challenges the provider with a callback URL that
 * points at UserExternalRegister, and UserExternalRegister then finishes authentication with the
 * same identifiers.
 */
using Microsoft.AspNetCore.Cors;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Authentication.Utility.ActionFilters;
using CYDEVEX.Authentication.Services.Interfaces;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Endpoints.Authentication.Authentication;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Authentication.Controllers;

/// <summary>
/// Every action route below is appended to this prefix, e.g. the refresh action answers POST
/// api/authentication/authentication/authenticate/bearer-token/refresh.
/// </summary>
[Route("api/authentication/authentication")]
[ApiController]
public class AuthenticationController : ControllerBase
{

    private readonly ILogger<AuthenticationController> _logger;
    /// <summary>
    /// Every action forwards to this service; the controller adds nothing but the success envelope
    /// around the service's result.
    /// </summary>
    private readonly IBearerTokenService _bearerToken;

    public AuthenticationController(ILogger<AuthenticationController> logger
        , IBearerTokenService bearerToken)
    {
        // The null guards make a broken dependency-injection registration fail as soon as the
        // controller is constructed, not at the first request that uses the field.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _bearerToken = bearerToken ?? throw new ArgumentNullException(nameof(bearerToken));
    }

    /// <summary>
    /// Authenticates the app by bearer token. This endpoint is used by the UI to authenticate an app
    /// </summary>
    /// <returns>The generated token</returns>
    /// <response code="200">Returns the generated token for the app</response>
    /// <response code="400">If the request cannot be mapped to corresponding models</response>
    /// <response code="401">If unauthorized to receive the appropriate data</response>
    /// <response code="500">If required fields are null</response>
    [AppHeaderFilter]
    [HttpPost, Route("authenticate/bearer-token/app")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<AuthenticateAppByBearerResponse>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status401Unauthorized)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> AuthenticateAppByBearer()
    {
        // No argument is passed, so the service gets whatever input it needs on its own. The
        // [AppHeaderFilter] attribute runs first in the MVC filter pipeline and can end the
        // request before this call.
        var response = await _bearerToken.AuthenticateAppByBearer();
        // The result is not checked here, and whatever the service returns, null included, is
        // wrapped as a success. A failure has to surface as an exception or a filter result to
        // give any status other than 200.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Authenticates by bearer token. This endpoint is used by the UI to authenticate a user
    /// </summary>
    /// <returns>The generated token</returns>
    /// <response code="200">Returns the generated token for the user</response>
    /// <response code="400">If the request cannot be mapped to corresponding models</response>
    /// <response code="401">If unauthorized to receive the appropriate data</response>
    /// <response code="500">If required fields are null</response>
    [AppIdentifierFilter]
    [CompanyIdentifierFilter]
    [HttpPost, Route("authenticate/bearer-token")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<AuthenticateByBearerResponse>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status401Unauthorized)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> AuthenticateByBearer([FromBody] AuthenticateByBearerRequest request)
    {
        // The [FromBody] model is bound from JSON before the call. Under [ApiController], a body
        // that fails model validation gets an automatic 400, and this line is never reached.
        var response = await _bearerToken.AuthenticateByBearer(request);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Authenticates by an external account. This endpoint is used by the UI interface for external authentication
    /// </summary>
    /// <response code="400">If the request cannot be mapped to corresponding models</response>
    /// <response code="401">If unauthorized to receive the appropriate data</response>
    /// <response code="500">If required fields are null</response>
    [Route("authenticate/external-login/uid/{uid}/eid/{eid}/app/{app}/bearer/{bearer}/provider/{provider}")]
    [EnableCors("AllowSpecificDomain")]
    [HttpGet]
    [ProducesResponseType(typeof(ChallengeResult), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status401Unauthorized)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public IActionResult ExternalLogin(string eid, string uid, string app, string bearer, string provider, string? returnUrl = null)
    {

        // Url.Action targets UserExternalRegister on this controller. That action's route has no
        // placeholders, so eid, uid, app, bearer and urlRetorno become query-string values, e.g.
        // UserExternalRegister?eid=E1&uid=U1&app=A1&bearer=T1. The key urlRetorno must keep
        // matching UserExternalRegister's parameter name, or the value is lost. A null returnUrl
        // is left out of the URL.
        var redirectUrl = Url.Action(nameof(UserExternalRegister), new { eid, uid, app, bearer, urlRetorno = returnUrl });
        // The provider name and the callback URL are handed to the service, which builds the
        // AuthenticationProperties used by the challenge below.
        var properties = _bearerToken.ExternalLoginProperties(provider, redirectUrl);
        // ChallengeResult makes the authentication handler registered under the provider name
        // start its challenge, usually a redirect to that provider. provider must match a
        // registered scheme name, or the challenge throws.
        return new ChallengeResult(provider, properties);
    }

    /// <summary>
    /// Authenticate one user from external provider
    /// </summary>
    /// <returns>The generated token</returns>
    /// <response code="200">Returns the generated token for the user from external provider</response>
    /// <response code="400">If the request cannot be mapped to corresponding models</response>
    /// <response code="401">If unauthorized to receive the appropriate data</response>
    /// <response code="500">If required fields are null</response>
    [Route("UserExternalRegister")]
    [EnableCors("AllowSpecificDomain")]
    [HttpGet]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<AuthenticateByBearerResponse>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status401Unauthorized)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> UserExternalRegister(string eid, string uid, string app, string bearer, string? urlRetorno = null, string? remoteError = null)
    {
        // This action is reached on the return leg of ExternalLogin, with the query values that
        // ExternalLogin placed in the callback URL. remoteError is also bound from the query when
        // present, and it goes to the service unchanged instead of being handled here.
        var response = await _bearerToken.AuthenticateByExternalProvider(eid, uid, app, bearer, urlRetorno, remoteError);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// No body or parameter is bound. Like the three validation actions below, this action relies
    /// on [AuthorizationHeaderFilter] running first and on the service reading its own input.
    /// </summary>
    [AuthorizationHeaderFilter]
    [HttpPost, Route("authenticate/bearer-token/refresh")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<AuthenticateByAnotherBearerResponse>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status401Unauthorized)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> AuthenticateByAnotherBearer()
    {
        var response = await _bearerToken.AuthenticateByAnotherBearer();
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// It has the same two filters as AuthenticateByBearer but its own request model and service
    /// method, under the /public route.
    /// </summary>
    [AppIdentifierFilter]
    [CompanyIdentifierFilter]
    [HttpPost, Route("authenticate/bearer-token/public")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<AuthenticatePublicByBearerResponse>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status401Unauthorized)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> AuthenticatePublicByBearer([FromBody] AuthenticatePublicByBearerRequest request)
    {
        var response = await _bearerToken.AuthenticatePublicByBearer(request);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// It checks nothing itself: the response is whatever ValidateIntegrity returns, wrapped as a
    /// success.
    /// </summary>
    [AuthorizationHeaderFilter]
    [HttpPost, Route("validate/bearer-token/integrity")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ValidateIntegrityResponse>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status401Unauthorized)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> ValidateIntegrity()
    {
        var response = await _bearerToken.ValidateIntegrity();
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// It follows the same pattern as ValidateIntegrity but calls the app-specific service method
    /// and returns its response type.
    /// </summary>
    [AuthorizationHeaderFilter]
    [HttpPost, Route("validate/bearer-token/integrity/app")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ValidateAppIntegrityResponse>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status401Unauthorized)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> ValidateAppIntegrity()
    {
        var response = await _bearerToken.ValidateAppIntegrity();
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// This is the plain validation endpoint; it has the same filter and the same pass-through as
    /// the integrity checks above.
    /// </summary>
    [AuthorizationHeaderFilter]
    [HttpPost, Route("validate/bearer-token")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ValidateResponse>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status401Unauthorized)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Validate()
    {
        var response = await _bearerToken.Validate();
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// This is the only action here that lists 403 among its responses. The controller itself only
    /// returns 200, so that status has to come from the service or the filter.
    /// </summary>
    [AuthorizationHeaderFilter]
    [HttpPost, Route("validate/bearer-token/integrity/form-access")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ValidateIntegrityAndFormAccessResponse>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status401Unauthorized)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status403Forbidden)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> ValidateIntegrityAndFormAccess([FromBody] ValidateIntegrityAndFormAccessRequest request)
    {
        var response = await _bearerToken.ValidateIntegrityAndFormAccess(request);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
}
