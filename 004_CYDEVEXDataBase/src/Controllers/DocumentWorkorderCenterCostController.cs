/*
 * Exposes HTTP endpoints under one fixed route prefix for reading, creating, updating and
 * switching the active flag of document work order cost center records. Each action is a thin
 * pass-through. It awaits one method on the injected service with the bound route, query or body
 * values, then returns the result through ResponseHelper or as a bare status. Reads come in three
 * shapes: the stored record, a full view and a base view. Each shape is offered by single id, by a
 * posted list of ids, and as an optionally filtered list. The controller keeps no per-request
 * state of its own, and every action carries the IdentifierFilter attribute.
 */
using CYDEVEX.DataBase.Services.Implementations;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// The route template is a literal with no [controller] token, so renaming the class does not
    /// move the endpoints. Each action's own template is appended to this prefix.
    /// </summary>
    [Route("api/database/document-workorder-center-cost")]
    [ApiController]
    public class DocumentWorkorderCenterCostController : ControllerBase
    {
        private readonly ILogger<DocumentWorkorderCenterCostController> _logger;
        /// <summary>
        /// This is typed as the concrete service class, not an interface, so dependency injection
        /// must register DocumentWorkorderCenterCostService itself for this controller to be built.
        /// </summary>
        private readonly DocumentWorkorderCenterCostService _documentWorkorderCenterCostService;

        /// <summary>
        /// Both arguments are checked when the controller is built, so a null dependency fails at
        /// once with the parameter name instead of as a null reference inside a later action.
        /// </summary>
        public DocumentWorkorderCenterCostController(ILogger<DocumentWorkorderCenterCostController> logger, DocumentWorkorderCenterCostService documentWorkorderCenterCostService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _documentWorkorderCenterCostService = documentWorkorderCenterCostService ?? throw new ArgumentNullException(nameof(documentWorkorderCenterCostService));
        }

        /// <summary>
        /// The ProducesResponseType attributes only describe possible responses for API metadata
        /// such as OpenAPI. This method itself only returns 200, so any 404, 400 or 500 comes from
        /// the filter, the service or the rest of the pipeline.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<DocDocumentWorkorderCenterCostObject>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // {id} has no :int constraint, so a non-numeric segment still matches this route and
            // fails binding for id. By default [ApiController] answers that invalid model state
            // with an automatic 400 before this line runs.
            var result = await _documentWorkorderCenterCostService.GetById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// This is the same single-id lookup as GetById, but it reads the service's full view, so
        /// the body holds a ViewDocDocumentWorkorderCenterCostObject rather than the stored record
        /// shape.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<ViewDocDocumentWorkorderCenterCostObject>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            var result = await _documentWorkorderCenterCostService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// The literal /base segment keeps this route apart from {id}/full and {id}. Only the
        /// service method called and the declared response type differ from the other single-id
        /// reads.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<ViewDocDocumentWorkorderCenterCostBaseObject>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            var result = await _documentWorkorderCenterCostService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Uses POST so the id list travels in the request body instead of the query string, even
        /// though nothing is written here.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<DocDocumentWorkorderCenterCostObject>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // An empty list or repeated ids are passed on unchanged. The order and count of the
            // returned items are whatever the service produces, and nothing here matches results
            // back to the requested ids.
            var result = await _documentWorkorderCenterCostService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// This is the list form of GetFullById and takes the same body shape as GetSetByIds.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewDocDocumentWorkorderCenterCostObject>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            var result = await _documentWorkorderCenterCostService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// This is the list form of GetBaseById. Its body is the same posted id list as the other
        /// get-set routes.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewDocDocumentWorkorderCenterCostBaseObject>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            var result = await _documentWorkorderCenterCostService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// All three query values are optional and default to null, so a bare GET on /all sends
        /// (null, null, null) to the service. For example, ?foreignValue=7 sends (null, null, 7),
        /// and a non-integer foreignValue fails binding. Unlike the id routes, no 404 is declared
        /// here.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<DocDocumentWorkorderCenterCostObject>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            var result = await _documentWorkorderCenterCostService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Takes the same three optional filters as GetAll and forwards them in the same order, but
        /// the service returns full view objects.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewDocDocumentWorkorderCenterCostObject>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            var result = await _documentWorkorderCenterCostService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// This is the base view counterpart of GetAll. It uses the same parameter names and order,
        /// so a query string that works on /all works here unchanged.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewDocDocumentWorkorderCenterCostBaseObject>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            var result = await _documentWorkorderCenterCostService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// The 201 is sent through StatusCode rather than CreatedAtAction, so no Location header is
        /// set. The body carries whatever object the service's Insert returns.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseApiResponseWithData<DocDocumentWorkorderCenterCostObject>), 201)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] DocDocumentWorkorderCenterCostObject documentWorkorderCenterCost)
        {
            var result = await _documentWorkorderCenterCostService.Insert(documentWorkorderCenterCost);
            // The HTTP status 201 and the Created code inside the wrapper are set separately.
            // Changing one without the other makes the body disagree with the response status.
            return StatusCode(201, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// The whole list goes to the service in one call. Whether one bad item stops the others,
        /// and whether the result keeps input order, depends on the service.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseApiResponseWithData<List<DocDocumentWorkorderCenterCostObject>>), 201)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<DocDocumentWorkorderCenterCostObject> documentWorkorderCenterCosts)
        {
            var result = await _documentWorkorderCenterCostService.BulkInsert(documentWorkorderCenterCosts);
            // This pairs the same 201 status with the same Created code in the wrapper as Insert
            // does. Both must change together.
            return StatusCode(201, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// The route has no id, so any identifier for the record to change must come from the
        /// posted object.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] DocDocumentWorkorderCenterCostObject documentWorkorderCenterCost)
        {
            await _documentWorkorderCenterCostService.Update(documentWorkorderCenterCost);
            // The response is 204 with no body once the awaited service call finishes without
            // throwing. Callers get nothing back to confirm what was stored.
            return NoContent();
        }

        /// <summary>
        /// This is the list form of Update. It sends the whole list in one service call and answers
        /// 204 with no body.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<DocDocumentWorkorderCenterCostObject> documentWorkorderCenterCosts)
        {
            await _documentWorkorderCenterCostService.BulkUpdate(documentWorkorderCenterCosts);
            return NoContent();
        }

        /// <summary>
        /// Both values come from the route, and isActive binds from text such as true or false. For
        /// example, /5/active/false calls the service with (5, false).
        /// </summary>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            await _documentWorkorderCenterCostService.SetActiveById(id, isActive);
            // Unlike the update routes, this answers 200 with a success wrapper that has no data,
            // rather than 204.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
