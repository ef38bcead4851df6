/*
 * Serves a user's menu and per-form permissions under api/authentication/permission. Each call is
 * delegated to the permission service, and the result is wrapped with the OK status code. Both
 * actions carry the same identifier filter, which runs before the action body.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Authentication.Services.Interfaces;
using CYDEVEX.Authentication.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Authentication.Controllers
{
    [Route("api/authentication/permission")]
    [ApiController]
    public class PermissionController : ControllerBase
    {
        private readonly ILogger<PermissionController> _logger;
        private readonly IPermissionService _permissionService;

        /// <summary>
        /// Null dependencies throw at construction, so a bad container setup shows up as soon as
        /// the controller is created.
        /// </summary>
        public PermissionController(ILogger<PermissionController> logger, IPermissionService permissionService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _permissionService = permissionService ?? throw new ArgumentNullException(nameof(permissionService));
        }

        /// <summary>
        /// Endpoint that retrieves all menu options and permissions assigned to a user.
        /// </summary>
        /// <response code="200">Success</response>
        /// <response code="400">Bad Request</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("menu")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<Transverse.Models.Endpoints.Authentication.Permission.GetMenuResponse>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetMenu()
        {
            // GET menu: the literal segment menu is matched ahead of the {id} template on
            // GetPermissions, so a request for /menu never reaches that action.
            var response = await _permissionService.GetMenu();
            return Ok(ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.OK, response));
        }


        /// <summary>
        /// Endpoint that retrieves all menu options and permissions by user and form.
        /// </summary>
        /// <response code="200">Success</response>
        /// <response code="400">Bad Request</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<Transverse.Models.Endpoints.Authentication.Permission.GetPermissionsResponse>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetPermissions(int id)
        {
            // The id comes from the route and binds as an int. A segment such as abc fails
            // binding, and with ApiController it is answered with an automatic 400 before this
            // line runs. The id is passed unchanged to the service.
            var response = await _permissionService.GetPermissions(id);
            return Ok(ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.OK, response));
        }
    }
}
