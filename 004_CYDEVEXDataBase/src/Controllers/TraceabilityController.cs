/*
 * Exposes traceability records over HTTP under api/database/traceability, forwarding each request
 * to TraceabilityService and wrapping what it returns in the ResponseHelper envelope. Reads come
 * in three shapes: the plain EquTraceabilityObject, a "full" ViewEquTraceabilityObject and a
 * "base" ViewEquTraceabilityBaseObject. Each shape can be fetched by numeric id, by code, by a
 * list of ids posted in the body, or as a filtered list. Writes cover single and bulk insert,
 * single and bulk update, and switching the active flag by id or by code. Each action awaits one
 * service call and turns its result into a status code, holding no state of its own besides the
 * injected service.
 */
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using Microsoft.AspNetCore.Mvc;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// The literal segments "all", "code", "get-set", "insert" and "update" sit beside the "{id}"
    /// parameter route, and ASP.NET Core ranks literal templates above parameters, so GET .../all
    /// reaches GetAll rather than GetById.
    /// </summary>
    [Route("api/database/traceability")]
    [ApiController]
    public class TraceabilityController : ControllerBase
    {
        private readonly ILogger<TraceabilityController> _logger;
        /// <summary>
        /// All data access goes through this service; the controller adds only the HTTP status and
        /// the response envelope around its results.
        /// </summary>
        private readonly TraceabilityService _traceabilityService;

        public TraceabilityController(ILogger<TraceabilityController> logger, TraceabilityService traceabilityService)
        {
            // Both dependencies are checked at construction, so a missing registration fails when
            // the controller is built rather than on the first request.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _traceabilityService = traceabilityService ?? throw new ArgumentNullException(nameof(traceabilityService));
        }

        #region Get

        /// <summary>
        /// Every action carries IdentifierFilter, so it runs around each endpoint here; adding an
        /// action without it would leave that endpoint outside whatever the filter enforces.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquTraceabilityObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // Only the success path is built here, so any 404, 400 or 500 listed above must come
            // from outside this method body, for example from an exception the service lets
            // propagate.
            var result = await _traceabilityService.GetById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData<EquTraceabilityObject>(result));
        }

        /// <summary>
        /// Same id lookup as GetById, but the service returns the wider ViewEquTraceabilityObject,
        /// which the extra "/full" segment selects.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquTraceabilityObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            var result = await _traceabilityService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewEquTraceabilityObject>(result));
        }

        /// <summary>
        /// Same id lookup returning ViewEquTraceabilityBaseObject, selected by the "/base" segment.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquTraceabilityBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            var result = await _traceabilityService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewEquTraceabilityBaseObject>(result));
        }

        /// <summary>
        /// Uses POST even though it only reads, because a list of ids is carried in the JSON body,
        /// for example [3, 7, 12], which a GET route template here cannot hold.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquTraceabilityObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The id list is passed through unchanged; how empty, repeated or unknown ids are
            // handled, and the order of the returned list, are decided by the service.
            var result = await _traceabilityService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<EquTraceabilityObject>>(result));
        }

        /// <summary>
        /// Body-carried id list, returning the full view shape for each record the service finds.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquTraceabilityObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            var result = await _traceabilityService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewEquTraceabilityObject>>(result));
        }

        /// <summary>
        /// Body-carried id list, returning the base view shape.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquTraceabilityBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            var result = await _traceabilityService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewEquTraceabilityBaseObject>>(result));
        }

        /// <summary>
        /// The code travels as a route segment, so it is URL-decoded by routing before it reaches
        /// the service.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquTraceabilityObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // Lookup by code instead of numeric id, returning the same plain object shape as
            // GetById.
            var result = await _traceabilityService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData<EquTraceabilityObject>(result));
        }

        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquTraceabilityObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            var result = await _traceabilityService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewEquTraceabilityObject>(result));
        }

        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquTraceabilityBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            var result = await _traceabilityService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewEquTraceabilityBaseObject>(result));
        }

        /// <summary>
        /// No 404 is declared for the list endpoints: a filter that matches nothing is expected to
        /// come back as a successful, possibly empty, list.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquTraceabilityObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three query values are optional and forwarded as given, nulls included; for
            // example .../all?spName=x&foreignValue=5 calls GetAll(null, "x", 5).
            var result = await _traceabilityService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<EquTraceabilityObject>>(result));
        }

        /// <summary>
        /// Same optional filters as GetAll, returning the full view shape for each row.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquTraceabilityObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            var result = await _traceabilityService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewEquTraceabilityObject>>(result));
        }

        /// <summary>
        /// Same optional filters as GetAll, returning the base view shape for each row.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquTraceabilityBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            var result = await _traceabilityService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewEquTraceabilityBaseObject>>(result));
        }

        #endregion

        #region Modify

        /// <summary>
        /// Answers 201 through StatusCode rather than CreatedAtAction, so no Location header is
        /// set; the created record travels in the body instead.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<EquTraceabilityObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] EquTraceabilityObject traceability)
        {
            var result = await _traceabilityService.Insert(traceability);
            // The envelope is given StatusCodeEnum.Created so its inner code matches the HTTP 201
            // status set on the same line.
            return StatusCode(201, ResponseHelper.SetResponseWithData<EquTraceabilityObject>(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// The whole list goes to the service in one call, and the body echoes the list the service
        /// returns.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<EquTraceabilityObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<EquTraceabilityObject> traceabilitys)
        {
            var result = await _traceabilityService.BulkInsert(traceabilitys);
            return StatusCode(201, ResponseHelper.SetResponseWithData<List<EquTraceabilityObject>>(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Answers 204 with no body, so a caller that needs the stored record must fetch it again
        /// with one of the read endpoints.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] EquTraceabilityObject traceability)
        {
            await _traceabilityService.Update(traceability);
            return NoContent();
        }

        /// <summary>
        /// The whole list goes to the service in one call, and the action answers 204 on success
        /// like the single Update.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<EquTraceabilityObject> traceabilitys)
        {
            await _traceabilityService.BulkUpdate(traceabilitys);
            return NoContent();
        }

        /// <summary>
        /// Both values come from the route; isActive binds from the text "true" or "false" in the
        /// path, for example PATCH .../5/active/false.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            await _traceabilityService.SetActiveById(id, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Same active toggle keyed by code; the response is the success envelope without data, so
        /// the caller sees no record state.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            await _traceabilityService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion
    }
}
