/*
 * Exposes HTTP endpoints over system catalog equipment records, handing each request to
 * SystemCatalogEquipmentService and wrapping the result through ResponseHelper. Reads come in
 * three shapes: the plain CatSystemCatalogEquipmentObject, a "full" view object and a "base" view
 * object. Each shape can be fetched by one id, by a set of ids posted in the body, or as a list
 * narrowed by optional query filters. Writes cover single and bulk insert (201 with data), single
 * and bulk update (204, no body) and a PATCH that sets the active flag (200). No action catches
 * exceptions or builds an error response itself, so any 400, 404 or 500 listed in the attributes
 * arises outside these method bodies.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Every action template is appended to this prefix. For example, GetById answers GET
    /// api/database/system-catalog-equipment/5 with id = 5. Routing prefers literal segments over
    /// parameters, so GET .../all reaches GetAll rather than GetById, even though "{id}" carries no
    /// constraint.
    /// </summary>
    [Route("api/database/system-catalog-equipment")]
    [ApiController]
    public class SystemCatalogEquipmentController : ControllerBase
    {
        private readonly ILogger<SystemCatalogEquipmentController> _logger;
        /// <summary>
        /// The dependency is the concrete service class, not an interface. Dependency injection
        /// must therefore register that class itself, or the controller cannot be constructed.
        /// </summary>
        private readonly SystemCatalogEquipmentService _systemCatalogEquipmentService;

        public SystemCatalogEquipmentController(
            ILogger<SystemCatalogEquipmentController> logger,
            SystemCatalogEquipmentService systemCatalogEquipmentService
        )
        {
            // These checks make a missing dependency fail when the controller is built, with an
            // ArgumentNullException naming the parameter, rather than later inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _systemCatalogEquipmentService = systemCatalogEquipmentService ?? throw new ArgumentNullException(nameof(systemCatalogEquipmentService));
        }

        /// <summary>
        /// Every action in this controller carries [IdentifierFilter], so it runs around each
        /// endpoint alike. A new action should carry it too to match.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatSystemCatalogEquipmentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            CatSystemCatalogEquipmentObject catSystemCatalogEquipmentObject =
                await _systemCatalogEquipmentService.GetById(id);

            // There is no null check here. Whatever the service returns is wrapped in the success
            // envelope and sent with status 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(catSystemCatalogEquipmentObject, null));
        }

        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatSystemCatalogEquipmentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The same lookup as GetById, but the service returns the full view shape instead of
            // the plain object.
            ViewCatSystemCatalogEquipmentObject viewCatSystemCatalogEquipmentObject =
                await _systemCatalogEquipmentService.GetFullById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(viewCatSystemCatalogEquipmentObject, null));
        }
        
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatSystemCatalogEquipmentBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The same lookup again, returning the base view shape.
            ViewCatSystemCatalogEquipmentBaseObject viewCatSystemCatalogEquipmentBaseObject =
                await _systemCatalogEquipmentService.GetBaseById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(viewCatSystemCatalogEquipmentBaseObject, null));
        }

        /// <summary>
        /// POST is used for a read because the ids travel in the request body as a JSON array, for
        /// example [3, 7, 9].
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatSystemCatalogEquipmentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The list goes to the service unchanged. An empty list or repeated ids are not
            // filtered here.
            List<CatSystemCatalogEquipmentObject> catSystemCatalogEquipmentObjects =
                await _systemCatalogEquipmentService.GetSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(catSystemCatalogEquipmentObjects, null));
        }

        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatSystemCatalogEquipmentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // The set lookup for the full view shape, with the same body format as GetSetByIds.
            List<ViewCatSystemCatalogEquipmentObject> viewCatSystemCatalogEquipmentObjects =
                await _systemCatalogEquipmentService.GetFullSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(viewCatSystemCatalogEquipmentObjects, null));
        }
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatSystemCatalogEquipmentBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // The set lookup for the base view shape.
            List<ViewCatSystemCatalogEquipmentBaseObject> viewCatSystemCatalogEquipmentBaseObjects =
                await _systemCatalogEquipmentService.GetBaseSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(viewCatSystemCatalogEquipmentBaseObjects, null));
        }

        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatSystemCatalogEquipmentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null
        )
        {
            List<CatSystemCatalogEquipmentObject> catSystemCatalogEquipmentObjects =
                await _systemCatalogEquipmentService.GetAll(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(catSystemCatalogEquipmentObjects, null));
        }
        
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatSystemCatalogEquipmentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null
        )
        {
            List<ViewCatSystemCatalogEquipmentObject> viewCatSystemCatalogEquipmentObjects =
                await _systemCatalogEquipmentService.GetAllFull(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(viewCatSystemCatalogEquipmentObjects, null));
        }

        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatSystemCatalogEquipmentBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null
        )
        {
            // The filtered list in the base view shape, using the same three filters as GetAll.
            List<ViewCatSystemCatalogEquipmentBaseObject> viewCatSystemCatalogEquipmentBaseObjects =
                await _systemCatalogEquipmentService.GetAllBase(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(viewCatSystemCatalogEquipmentBaseObjects, null));
        }

        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<CatSystemCatalogEquipmentObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] CatSystemCatalogEquipmentObject systemCatalogEquipment) 
        {
            CatSystemCatalogEquipmentObject result = await _systemCatalogEquipmentService.Insert(systemCatalogEquipment);
            
            // StatusCode(201, ...) is used together with StatusCodeEnum.Created so the HTTP status
            // and the envelope code agree. No Location header is set. The service's returned
            // object, not the posted one, is sent back.
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result, null));
        }

        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<CatSystemCatalogEquipmentObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<CatSystemCatalogEquipmentObject> systemCatalogEquipments) 
        {
            // The whole posted list goes to the service in one call, and the service's result list
            // is returned under the same 201 envelope.
            List<CatSystemCatalogEquipmentObject> results = await _systemCatalogEquipmentService.BulkInsert(systemCatalogEquipments);
            
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, results, null));
        }

        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] CatSystemCatalogEquipmentObject systemCatalogEquipment)
        {
            // Only an exception from the service can turn this into an error response. On success
            // the caller receives 204 with no body and no updated object.
            await _systemCatalogEquipmentService.Update(systemCatalogEquipment);
            
            return NoContent();
        }

        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<CatSystemCatalogEquipmentObject> systemCatalogEquipments)
        {
            // The bulk update shares the single update's contract: one service call for the whole
            // list, then 204 on success.
            await _systemCatalogEquipmentService.BulkUpdate(systemCatalogEquipments);
            
            return NoContent();
        }
        
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            await _systemCatalogEquipmentService.SetActiveById(id, isActive);
            
            // The success envelope is returned without data. The caller learns only that the call
            // did not fail, not the resulting record.
            return Ok(ResponseHelper.SetSuccessResponse(null));
        }
    }
}
