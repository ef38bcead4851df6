/*
 * Exposes record-integration data over HTTP under api/database/record-integration by passing every
 * request straight to RecordIntegrationService and wrapping what comes back in a ResponseHelper
 * envelope. Reads come in three shapes (plain object, full view, base view) and can be looked up
 * by numeric id, by code, by a posted list of ids, or as a filtered list. Writes cover single and
 * bulk insert and update, plus toggling the active flag by id or by code. Each action is stateless
 * apart from the injected service. No action catches exceptions, so any error status comes from
 * the service or the request pipeline rather than from this class.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.DataBase.Utility.ActionFilters;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Controller for managing SegRecordIntegration records.
    /// </summary>
    [Route("api/database/record-integration")]
    [ApiController]
    public class RecordIntegrationController : ControllerBase
    {
        /// <summary>
        /// Assigned in the constructor; no action in this class writes to it.
        /// </summary>
        private readonly ILogger<RecordIntegrationController> _logger;
        /// <summary>
        /// The concrete service type is injected, not an interface, so the dependency container
        /// must register RecordIntegrationService itself for this controller to be built.
        /// </summary>
        private readonly RecordIntegrationService _recordIntegrationService;

        /// <summary>
        /// Constructor for RecordIntegrationController.
        /// </summary>
        public RecordIntegrationController(
            ILogger<RecordIntegrationController> logger,
            RecordIntegrationService recordIntegrationService)
        {
            // The null checks make a missing dependency fail when the controller is constructed,
            // rather than later as a NullReferenceException inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _recordIntegrationService = recordIntegrationService
                ?? throw new ArgumentNullException(nameof(recordIntegrationService));
        }

        /// <summary>
        /// Gets a record integration by its identifier.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SegRecordIntegrationObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // GET .../7 binds id = 7 from the route. Because the parameter has no route
            // constraint, a non-numeric segment fails model binding, and [ApiController] then
            // answers 400 before this line runs. Literal routes such as "all" win over "{id}" in
            // routing precedence, so GET .../all reaches GetAll rather than failing here.
            var result = await _recordIntegrationService.GetById(id);
            // The return type is ActionResult<object>, so the payload shape advertised to API docs
            // comes only from the ProducesResponseType attributes. The real shape is whatever the
            // service returns, wrapped in the success envelope with a 200 status.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Gets a full record integration object (with joined/expanded info) by identifier.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegRecordIntegrationObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // GET .../7/full asks the service for the expanded view of the same id. The only
            // difference from GetById is which service method runs.
            var result = await _recordIntegrationService.GetFullById(id);
            // Same success envelope and 200 status as the plain read. The body carries the full
            // view instead of the plain object.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Gets a base record integration view by identifier.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegRecordIntegrationBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The "base" variant selects a third projection of the record. Routing separates it
            // from "{id}/full" by the literal last segment.
            var result = await _recordIntegrationService.GetBaseById(id);
            // Wrapped and returned exactly like the other by-id reads.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Gets a set of record integrations by identifiers (regular object).
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegRecordIntegrationObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // POST is used so the id list can travel in the body. A body of [3, 5, 9] reaches the
            // service as a three-element list, and how empty lists, duplicates or unknown ids are
            // handled is left entirely to the service.
            var result = await _recordIntegrationService.GetSetByIds(ids);
            // The list result is wrapped whole in one envelope rather than one envelope per item.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Gets a set of full record integration objects by identifiers.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegRecordIntegrationObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same list handling as GetSetByIds, but the service returns full views.
            var result = await _recordIntegrationService.GetFullSetByIds(ids);
            // Single envelope around the whole list of full views.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Gets a set of base record integration objects by identifiers.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegRecordIntegrationBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Base-view counterpart of the set reads. The route differs from "get-set/full" only
            // in its final literal segment.
            var result = await _recordIntegrationService.GetBaseSetByIds(ids);
            // Wrapped the same way as the other set reads.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Gets a record integration object by its code.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SegRecordIntegrationObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code comes from the path segment as a string and is passed unchanged. Any
            // trimming, case handling or not-found handling happens in the service, so GET
            // .../code/ABC sends "ABC".
            var result = await _recordIntegrationService.GetByCode(code);
            // A successful lookup always produces 200 here. A 404 must come from the service
            // throwing, since this action never returns one itself.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Gets a full record integration object by its code.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegRecordIntegrationObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Full-view lookup by code. The literal "code" prefix keeps these routes apart from
            // the numeric "{id}" routes.
            var result = await _recordIntegrationService.GetFullByCode(code);
            // Same envelope as the other code lookups.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Gets a base record integration view by its code.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegRecordIntegrationBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Base-view lookup by code, mirroring GetBaseById.
            var result = await _recordIntegrationService.GetBaseByCode(code);
            // Wrapped and returned with 200 like every other read.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Gets all record integrations with optional filters.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegRecordIntegrationObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // Each omitted query parameter binds to null and is forwarded as null. For example,
            // ?spName=x gives (null, "x", null), and deciding that null means "no filter" is up to
            // the service.
            var result = await _recordIntegrationService.GetAll(cmmKeyword, spName, foreignValue);
            // No 404 is declared for the list endpoints, so an empty match is expected to come
            // back as an empty list inside the success envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Gets all full record integrations with optional filters.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegRecordIntegrationObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // Same three optional filters, in the same order, applied to the full view.
            var result = await _recordIntegrationService.GetAllFull(cmmKeyword, spName, foreignValue);
            // Envelope with 200, as in GetAll.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Gets all base record integrations with optional filters.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegRecordIntegrationBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // Same filters and order, producing the base projection.
            var result = await _recordIntegrationService.GetAllBase(cmmKeyword, spName, foreignValue);
            // Envelope with 200, as in the other list reads.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Inserts a new record integration.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<SegRecordIntegrationObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] SegRecordIntegrationObject recordIntegration)
        {
            // The service receives the posted object as bound from JSON and returns the inserted
            // record, which is then echoed to the caller.
            var result = await _recordIntegrationService.Insert(recordIntegration);
            // Uses StatusCode with 201 instead of CreatedAtAction, so no Location header is set.
            // The envelope is built with an explicit Created code, unlike the reads, which use the
            // plain success helper.
            return StatusCode(
                StatusCodes.Status201Created,
                ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Inserts a list of record integrations in bulk.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<SegRecordIntegrationObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<SegRecordIntegrationObject> recordIntegrations)
        {
            // The whole list goes to the service in one call. Whether a failure in one item
            // affects the rest depends on the service.
            var result = await _recordIntegrationService.BulkInsert(recordIntegrations);
            // Returns the inserted list with 201 and the Created envelope, the same way as single
            // Insert.
            return StatusCode(
                StatusCodes.Status201Created,
                ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Updates an existing record integration.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] SegRecordIntegrationObject recordIntegration)
        {
            // Any not-found or validation failure must surface as an exception from the service,
            // because the action has no other path out.
            await _recordIntegrationService.Update(recordIntegration);
            // 204 carries no body, so no envelope is built despite the
            // Produces("application/json") attribute.
            return NoContent();
        }

        /// <summary>
        /// Updates a list of record integrations in bulk.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<SegRecordIntegrationObject> recordIntegrations)
        {
            // The list is forwarded unchanged to the service's bulk update.
            await _recordIntegrationService.BulkUpdate(recordIntegrations);
            // Returns 204 with an empty body, as single Update does.
            return NoContent();
        }

        /// <summary>
        /// Sets the active status for a record integration by its identifier.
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
            // isActive binds from the route, so PATCH .../7/active/false passes (7, false). A
            // segment that is not a valid boolean fails binding and returns 400 before the service
            // is reached.
            await _recordIntegrationService.SetActiveById(id, isActive);
            // Unlike Update, this action answers 200 with a data-less success envelope rather than
            // 204.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Sets the active status for a record integration by its code.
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
            // Code-based form of SetActiveById. PATCH .../code/ABC/active/true passes ("ABC",
            // true) straight to the service.
            await _recordIntegrationService.SetActiveByCode(code, isActive);
            // Same data-less 200 envelope as SetActiveById.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
