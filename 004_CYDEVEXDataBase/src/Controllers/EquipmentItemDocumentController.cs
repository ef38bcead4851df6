/*
 * Exposes equipment item document records over HTTP by passing each request to
 * EquipmentItemDocumentService and wrapping what it returns in a response envelope. Reads come in
 * three shapes: the plain object, a "full" view and a "base" view. Each shape can be fetched by
 * one id, by a posted list of ids, or as an "all" list narrowed by optional query values. Writes
 * cover single and bulk insert (201 with the created objects), single and bulk update (204 with no
 * body), and a patch that sets the active flag. Every action is one awaited service call followed
 * by building the result, and the controller keeps no state between requests beyond its two
 * injected dependencies.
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
    /// Each action's template is appended to this prefix, so GET
    /// api/database/equipment-item-document/5/full reaches GetFullById with id 5. The "{id}"
    /// segment has no type constraint, but ASP.NET Core routing ranks literal segments above
    /// parameters, so GET .../all reaches GetAll rather than GetById. [ApiController] turns model
    /// binding failures into automatic 400 responses before an action body runs, and none of the
    /// declared 404, 400 or 500 responses is produced by the action bodies themselves.
    /// </summary>
    [Route("api/database/equipment-item-document")]
    [ApiController]
    public class EquipmentItemDocumentController : ControllerBase
    {
        private readonly ILogger<EquipmentItemDocumentController> _logger;
        /// <summary>
        /// The concrete service class is injected rather than an interface, so the dependency
        /// injection container must register EquipmentItemDocumentService itself for this
        /// controller to be constructed.
        /// </summary>
        private readonly EquipmentItemDocumentService _equipmentItemDocumentService;

        public EquipmentItemDocumentController(ILogger<EquipmentItemDocumentController> logger, EquipmentItemDocumentService equipmentItemDocumentService)
        {
            // These null guards make a missing dependency fail at construction with an
            // ArgumentNullException naming the parameter, instead of surfacing later as a
            // NullReferenceException inside an action.
            this._logger = logger ?? throw new ArgumentNullException(nameof(logger));
            this._equipmentItemDocumentService = equipmentItemDocumentService ?? throw new ArgumentNullException(nameof(equipmentItemDocumentService));
        }

        /// <summary>
        /// Get a EquEquipmentItemDocument by its identifier.
        /// </summary>
        /// <param name="id">The ID</param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquEquipmentItemDocumentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]     
        public async Task<ActionResult<dynamic>> GetById(int id)
        {
            // The route id goes to the service as is, and the result is wrapped without a null
            // check here. How a missing id is answered therefore depends on what the service
            // returns or throws.
            EquEquipmentItemDocumentObject equipmentItemDocument = await _equipmentItemDocumentService.GetById(id);
            // Ok sends status 200, with the envelope from ResponseHelper as the body.
            return Ok(ResponseHelper.SetSuccessResponseWithData(equipmentItemDocument));
        }

        /// <summary>
        /// Get a full model of a EquEquipmentItemDocument by its identifier.
        /// </summary>
        /// <param name="id">The ID</param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquEquipmentItemDocumentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]     
        public async Task<ActionResult<dynamic>> GetFullById(int id)
        {
            // The "full" endpoint returns ViewEquEquipmentItemDocumentObject, a different type
            // from the plain object that GetById returns. Clients must not expect the same JSON
            // shape from both routes.
            ViewEquEquipmentItemDocumentObject equipmentItemDocument = await _equipmentItemDocumentService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(equipmentItemDocument));
        }

        /// <summary>
        /// Get a base model of a EquEquipmentItemDocument by its identifier.
        /// </summary>
        /// <param name="id">The ID</param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquEquipmentItemDocumentBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]     
        public async Task<ActionResult<dynamic>> GetBaseById(int id)
        {
            // The "base" endpoint returns ViewEquEquipmentItemDocumentBaseObject, the third read
            // shape, and it is wrapped the same way as the other two.
            ViewEquEquipmentItemDocumentBaseObject equipmentItemDocument = await _equipmentItemDocumentService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(equipmentItemDocument));
        }

        /// <summary>
        /// Get a set of EquEquipmentItemDocument via their identifiers.
        /// </summary>
        /// <param name="ids">The IDs</param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquEquipmentItemDocumentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]     
        public async Task<ActionResult<dynamic>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids arrive as a JSON array in the request body, for example [3, 7, 9]. The list
            // is handed on without deduplication or validation here, so [3, 3] reaches the service
            // unchanged. The order and length of the result are whatever the service produces.
            List<EquEquipmentItemDocumentObject> equipmentItemDocuments = await _equipmentItemDocumentService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(equipmentItemDocuments));
        }

        /// <summary>
        /// Get a full model set of EquEquipmentItemDocument via their identifiers.
        /// </summary>
        /// <param name="ids">The IDs</param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquEquipmentItemDocumentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]     
        public async Task<ActionResult<dynamic>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This is the same body-bound id list as GetSetByIds, but it yields full view objects.
            // Any rule about missing or repeated ids comes from the service.
            List<ViewEquEquipmentItemDocumentObject> equipmentItemDocuments = await _equipmentItemDocumentService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(equipmentItemDocuments));
        }

        /// <summary>
        /// Get a base model set of EquEquipmentItemDocument via their identifiers.
        /// </summary>
        /// <param name="ids">The IDs</param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquEquipmentItemDocumentBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]     
        public async Task<ActionResult<dynamic>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This is the base view counterpart of the set lookups. Apart from the element type,
            // the request and response handling is identical.
            List<ViewEquEquipmentItemDocumentBaseObject> equipmentItemDocuments = await _equipmentItemDocumentService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(equipmentItemDocuments));
        }

        /// <summary>
        /// Get all the EquEquipmentItemDocument.
        /// </summary>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquEquipmentItemDocumentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]     
        public async Task<ActionResult<dynamic>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // The three optional query values default to null when absent and are passed through
            // in a fixed order. For example, GET .../all?cmmKeyword=x&foreignValue=4 calls
            // GetAll("x", null, 4). How they narrow the list is decided by the service.
            List<EquEquipmentItemDocumentObject> equipmentItemDocuments = await _equipmentItemDocumentService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(equipmentItemDocuments));
        }

        /// <summary>
        /// Get all the full model EquEquipmentItemDocument.
        /// </summary>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquEquipmentItemDocumentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]     
        public async Task<ActionResult<dynamic>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // The same three query values are forwarded in the same order as in GetAll, but here
            // the service returns full view objects.
            List<ViewEquEquipmentItemDocumentObject> equipmentItemDocuments = await _equipmentItemDocumentService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(equipmentItemDocuments));
        }

        /// <summary>
        /// Get all the base model EquEquipmentItemDocument.
        /// </summary>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquEquipmentItemDocumentBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]     
        public async Task<ActionResult<dynamic>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // The same three query values are forwarded again, and the service returns base view
            // objects.
            List<ViewEquEquipmentItemDocumentBaseObject> equipmentItemDocuments = await _equipmentItemDocumentService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(equipmentItemDocuments));
        }

        /// <summary>
        /// Insert a new EquEquipmentItemDocument.
        /// </summary>
        /// <param name="equipmentItemDocument">The EquEquipmentItemDocument model</param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<EquEquipmentItemDocumentObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]     
        public async Task<ActionResult<dynamic>> Insert([FromBody] EquEquipmentItemDocumentObject equipmentItemDocument)
        {
            // Status 201 is set by casting StatusCodeEnum.Created to int and calling StatusCode,
            // not Created or CreatedAtAction, so no Location header is added. The body is built
            // with SetResponseWithData and the explicit status, unlike the success helper used by
            // the reads. It carries the object as the service returns it after the insert.
            EquEquipmentItemDocumentObject equipmentItemDocumentCreated = await _equipmentItemDocumentService.Insert(equipmentItemDocument);
            return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, equipmentItemDocumentCreated));
        }

        /// <summary>
        /// Insert multiple new EquEquipmentItemDocument.
        /// </summary>
        /// <param name="equipmentItemDocuments">The EquEquipmentItemDocument models</param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<EquEquipmentItemDocumentObject>>), 201)]             
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]     
        public async Task<ActionResult<dynamic>> BulkInsert([FromBody] List<EquEquipmentItemDocumentObject> equipmentItemDocuments)
        {
            // The bulk insert answers the whole list with one 201 response that holds the created
            // objects the service returns. Per-item failures are not reported separately at this
            // level.
            List<EquEquipmentItemDocumentObject> equipmentItemDocumentsCreated = await _equipmentItemDocumentService.BulkInsert(equipmentItemDocuments);
            return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, equipmentItemDocumentsCreated));
        }

        /// <summary>
        /// Update an exiting EquEquipmentItemDocument.
        /// </summary>
        /// <param name="equipmentItemDocument">The updated model</param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]     
        public async Task<ActionResult<dynamic>> Update([FromBody] EquEquipmentItemDocumentObject equipmentItemDocument)
        {
            // The update call yields nothing the controller uses. When it completes without
            // throwing, the client gets 204 with an empty body, as the ProducesResponseType(204)
            // attribute declares.
            await _equipmentItemDocumentService.Update(equipmentItemDocument);
            return NoContent();
        }

        /// <summary>
        /// Update multiple end exiting EquEquipmentItemDocument.
        /// </summary>
        /// <param name="equipmentItemDocuments">The updated model</param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]     
        public async Task<ActionResult<dynamic>> BulkUpdate([FromBody] List<EquEquipmentItemDocumentObject> equipmentItemDocuments)
        {
            // The whole list goes to the service in one call. A success reply is a single 204,
            // with no per-item status or body.
            await _equipmentItemDocumentService.BulkUpdate(equipmentItemDocuments);
            return NoContent();
        }
        
        /// <summary>
        /// Set the active state of a EquEquipmentItemDocument.
        /// </summary>
        /// <param name="id">The EquEquipmentItemDocument ID</param>
        /// <param name="isActive">The active state</param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]     
        public async Task<ActionResult<dynamic>> SetActiveById(int id, bool isActive)
        {
            // Both values come from route segments, so PATCH .../12/active/false calls
            // SetActiveById(12, false). A segment that is not a valid bool, such as "maybe", fails
            // model binding, and [ApiController] answers with 400 before this line runs.
            await _equipmentItemDocumentService.SetActiveById(id, isActive);
            // Unlike the updates, which return 204 with no body, this reply is 200 with a success
            // envelope that carries no data.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
