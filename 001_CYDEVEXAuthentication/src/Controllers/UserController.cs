/*
 * Publishes one GET endpoint, api/authentication/user/public, which asks the user service for the
 * public view of a user and returns it in the standard response envelope with the OK status code.
 * The action takes no arguments, and the application and company identifier filters attached to it
 * run before the service is called.
 */
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Authentication.Services.Interfaces;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Authentication.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;

namespace CYDEVEX.Authentication.Controllers
{
    [Route("api/authentication/user")]
    [ApiController]
    public class UserController : ControllerBase
    {
        private readonly ILogger<UserController> _logger;
        private readonly IUserService _usuarioService;

        /// <summary>
        /// Throws at construction if either dependency is null, so a misconfigured registration is
        /// caught before any request reaches the action.
        /// </summary>
        public UserController(ILogger<UserController> logger, IUserService usuarioService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _usuarioService = usuarioService ?? throw new ArgumentNullException(nameof(usuarioService));
        }

        /// <summary>
        /// Endpoint que retorna as informações do usuário com base no idenfiticador
        /// </summary>
        /// <response code="200">Success</response>
        /// <response code="400">Bad Request</response>
        [HttpGet]
        [AppIdentifierFilter]
        [CompanyIdentifierFilter]
        [Route("public")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<Transverse.Models.Endpoints.Authentication.User.GetPublicUserResponse>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetPublicUser()
        {
            // Whatever the service returns, including null, is wrapped without checks.
            var response = await _usuarioService.GetPublicUser();
            return Ok(ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.OK, response));
        }
    }
}
