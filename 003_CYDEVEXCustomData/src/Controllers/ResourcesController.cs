/*
 * Serves text resources under api/custom-data/resources through three endpoints: lookup by group
 * and code, lookup by group alone, and a bulk insert-or-update. Every action forwards its route
 * values or request body unchanged to the injected resources service and wraps the outcome with
 * ResponseHelper. Reads send the service result as the data of an OK envelope, and the bulk write
 * sends an OK envelope with no data. The constructor throws ArgumentNullException if the logger or
 * the service is null, and the controller holds no other state.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.CustomData.Services.Interfaces;
using CYDEVEX.CustomData.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Endpoints.CustomData.Resources;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.CustomData.Controllers
{
    /// <summary>
    /// Controlador para la gestión de los recursos
    /// </summary>
    [Route("api/custom-data/resources")]
    [ApiController]
    public class ResourcesController(ILogger<ResourcesController> logger,
        IResourcesService resourcesService) : ControllerBase
    {
        /// <summary>
        /// Logger de la clase
        /// </summary>
        private readonly ILogger<ResourcesController> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        /// <summary>
        /// Servicio de Resources
        /// </summary>
        private readonly IResourcesService _resourcesService = resourcesService ?? throw new ArgumentNullException(nameof(resourcesService));

        /// <summary>
        /// Obtiene los recursos por grupo y código
        /// </summary>
        /// <returns><see cref="GetResourceByGroupAndCodeResponse"/></returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{group}/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GetResourceByGroupAndCodeResponse>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetResourceByGroupAndCode(string group, string code)
        {
            // Both route segments bind as raw strings, so group and code reach the service exactly
            // as they appear in the path. No format or emptiness check happens here.
            var result = await _resourcesService.GetResourceByGroupAndCode(group, code);

            // The envelope is always stamped StatusCodeEnum.OK once the service returns, whatever
            // the result holds.
            return Ok(ResponseHelper
                .SetResponseWithData<GetResourceByGroupAndCodeResponse>(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.OK,
                result));
        }

        /// <summary>
        /// Obtiene los recursos por grupo
        /// </summary>
        /// <returns><see cref="GetResourceByGroupResponse"/></returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{group}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GetResourceByGroupResponse>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetResourceByGroup(string group)
        {
            // The single-segment route {group} and the two-segment route {group}/{code} differ in
            // segment count. A request with one segment after resources therefore lands here and
            // never on the group-and-code lookup.
            var result = await _resourcesService.GetResourceByGroup(group);

            // The service result goes back as is in an OK envelope, just as in the group-and-code
            // lookup.
            return Ok(ResponseHelper
                .SetResponseWithData<GetResourceByGroupResponse>(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.OK,
                result));
        }

        /// <summary>
        /// Actualiza o inserta recursos pasados por la estructura
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("bulk/insert-update")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsertUpdateResources([FromBody] BulkInsertUpdateResourcesRequest request)
        {
            // The whole request body is sent to the service in one call, so whether items are
            // inserted or updated is decided there and not in this controller.
            await _resourcesService.BulkInsertUpdate(request);

            // SetResponse is used rather than the data variant, so the reply carries only the OK
            // status and no echo of the saved resources.
            return Ok(ResponseHelper.SetResponse(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.OK));
        }
    }
}
