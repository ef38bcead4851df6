/*
 * Exposes the fee catalog over HTTP under api/database/fee. Each action takes an id, a code, a
 * list of ids, query filters or fee objects from the request, awaits exactly one matching
 * FeeService call and turns the outcome into a response. Every lookup comes in three shapes:
 * plain, /full and /base. Their declared response types are CatFeeObject, ViewCatFeeObject and
 * ViewCatFeeBaseObject. Reads and active-flag changes answer 200 through ResponseHelper, inserts
 * answer 201 and updates answer 204 with no body. The only state is the two injected dependencies,
 * and every action carries IdentifierFilter, so whatever that attribute does applies to each
 * request here.
 */
using Microsoft.AspNetCore.Authorization;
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
    /// Literal route segments take precedence over parameters, so GET api/database/fee/all reaches
    /// GetAll rather than GetById with id "all", and routes starting with "code/" never bind "code"
    /// as an id.
    /// </summary>
    [Route("api/database/fee")]
    [ApiController]
    public class FeeController : ControllerBase
    {
        private readonly Microsoft.Extensions.Logging.ILogger<FeeController> _logger;
        /// <summary>
        /// Declared as the concrete FeeService type rather than an interface, so the dependency
        /// injection container must have that exact class registered for the controller to be
        /// constructed.
        /// </summary>
        private readonly FeeService _feeService;

        /// <summary>
        /// Both dependencies come from dependency injection; the controller does no work of its own
        /// beyond delegating to the service and shaping the response.
        /// </summary>
        public FeeController(Microsoft.Extensions.Logging.ILogger<FeeController> logger, FeeService feeService)
        {
            // Throwing here makes a null registration fail when the controller is created, instead
            // of later inside an action with a NullReferenceException.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // Same fail-fast guard for the service, which every action below dereferences without
            // further checks.
            _feeService = feeService ?? throw new ArgumentNullException(nameof(feeService));
        }

        /// <summary>
        /// Get Fee by Id
        /// </summary>
        /// <param name="id">Id of Fee</param>
        /// <returns>FeeObject</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatFeeObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The id comes from the route with no type constraint, so GET api/database/fee/abc
            // still matches this route, but "abc" fails int binding and [ApiController] answers
            // 400 before this line runs.
            var result = await _feeService.GetById(id);
            // This method itself only produces 200: whatever the service returns is wrapped by
            // ResponseHelper and sent as is. None of its lines produces the 404, 400 or 500 shapes
            // declared in the attributes above.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get Fee with base and full objects by Id
        /// </summary>
        /// <param name="id">Id of Fee</param>
        /// <returns>FeeObject</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatFeeObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same lookup by id as GetById, but asks the service for the full view shape
            // (ViewCatFeeObject) instead of the plain catalog object.
            var result = await _feeService.GetFullById(id);
            // Wrapped and returned with 200 exactly like the plain variant; only the payload type
            // differs.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get Fee with base object by Id
        /// </summary>
        /// <param name="id">Id of Fee</param>
        /// <returns>FeeBaseObject</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatFeeBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Base-view variant of the id lookup; the service returns ViewCatFeeBaseObject, the
            // reduced view shape.
            var result = await _feeService.GetBaseById(id);
            // Same 200 envelope as the other id lookups.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get fees by Ids.
        /// </summary>
        /// <param name="ids">Fee ids</param>
        /// <returns>FeeObject list</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatFeeObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // POST is used so the id list can travel in the JSON body. An empty array [] binds and
            // is passed on unchanged, and duplicate ids are forwarded as sent, since nothing here
            // filters them. A request with no body at all fails [FromBody] binding and gets a 400
            // from [ApiController].
            var result = await _feeService.GetSetByIds(ids);
            // The list the service returns is wrapped whole, so its order and length are whatever
            // the service produces for the given ids.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get fees with base and full objects by Ids.
        /// </summary>
        /// <param name="ids">Fee ids</param>
        /// <returns>FeeObject list</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatFeeObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Full-view variant of the batch lookup; the same body rules as GetSetByIds apply to
            // the ids list.
            var result = await _feeService.GetFullSetByIds(ids);
            // Returns the service's list of ViewCatFeeObject wrapped with 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get fees with base object by Ids.
        /// </summary>
        /// <param name="ids">Fee ids</param>
        /// <returns>FeeObject list</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatFeeBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Base-view variant of the batch lookup; the ids list is forwarded unchanged.
            var result = await _feeService.GetBaseSetByIds(ids);
            // Returns the service's list of ViewCatFeeBaseObject wrapped with 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get fee by Code
        /// </summary>
        /// <param name="code">string of Code</param>
        /// <returns>FeeObject</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatFeeObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is a single route segment with no constraint. GET
            // api/database/fee/code/full lands here with code "full", not on GetFullById with id
            // "code", because the literal first segment outranks the {id} parameter.
            var result = await _feeService.GetByCode(code);
            // As with the id lookups, only the success path is produced here.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get fee with base and full objects by Code
        /// </summary>
        /// <param name="code">string of Code</param>
        /// <returns>FeeObject</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatFeeObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Reached by three-segment paths such as code/X/full, so a code must not contain a
            // slash to be matched as one segment.
            var result = await _feeService.GetFullByCode(code);
            // Wraps the full-view result with 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get fee with base object by Code
        /// </summary>
        /// <param name="code">string of Code</param>
        /// <returns>FeeObject</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatFeeBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Base-view variant of the code lookup, reached by code/X/base.
            var result = await _feeService.GetBaseByCode(code);
            // Wraps the base-view result with 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get all fees with optional filter
        /// </summary>
        /// <param name="cmmKeyword">CmmKeyword filter (optional)</param>
        /// <param name="spName">Stored procedure name (optional)</param>
        /// <param name="foreignValue">Foreign value filter (optional)</param>
        /// <returns>FeeList</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatFeeObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional query parameters; an absent one arrives as null and
            // is forwarded as null. A non-integer foreignValue fails binding and gets a 400. All
            // filtering happens in the service; this action only passes the values through
            // unchanged.
            var result = await _feeService.GetAll(cmmKeyword, spName, foreignValue);
            // The declared 200 payload is a list; the 404 shape is not declared for this action,
            // unlike the single-item lookups.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get all fees with base and full objects and optional filter
        /// </summary>
        /// <param name="cmmKeyword">CmmKeyword filter (optional)</param>
        /// <param name="spName">Stored procedure name (optional)</param>
        /// <param name="foreignValue">Foreign value filter (optional)</param>
        /// <returns>FeeList</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatFeeObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Full-view variant of GetAll with the same three pass-through filters.
            var result = await _feeService.GetAllFull(cmmKeyword, spName, foreignValue);
            // Wraps the list of full views with 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get all fees with base object and optional filter
        /// </summary>
        /// <param name="cmmKeyword">CmmKeyword filter (optional)</param>
        /// <param name="spName">Stored procedure name (optional)</param>
        /// <param name="foreignValue">Foreign value filter (optional)</param>
        /// <returns>FeeList</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatFeeBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Base-view variant of GetAll with the same three pass-through filters.
            var result = await _feeService.GetAllBase(cmmKeyword, spName, foreignValue);
            // Wraps the list of base views with 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Insert a new fee.
        /// </summary>
        /// <param name="fee">FeeObject to insert</param>
        /// <returns>Created FeeObject</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<CatFeeObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] CatFeeObject fee)
        {
            // The fee is read from the JSON request body, and whatever the service returns is what
            // the client sees as the created object.
            var result = await _feeService.Insert(fee);
            // StatusCode(201, ...) is used instead of CreatedAtAction, so the response carries no
            // Location header. The envelope comes from SetResponseWithData with
            // StatusCodeEnum.Created, matching the BaseApiResponseWithData type declared for 201
            // rather than the success-only envelope used by the reads.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Bulk insert fees
        /// </summary>
        /// <param name="fees">List of FeeObject to insert</param>
        /// <returns>Created FeeObjects</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<CatFeeObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<CatFeeObject> fees)
        {
            // The whole list goes to the service in one call; how partial failures within the list
            // are handled is decided there, not here.
            var result = await _feeService.BulkInsert(fees);
            // Same 201 envelope as Insert, carrying the list the service returns.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Update a fee.
        /// </summary>
        /// <param name="fee">FeeObject to update</param>
        /// <returns>No Content</returns>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] CatFeeObject fee)
        {
            // The update is awaited before the response is built, so an exception from the service
            // propagates instead of a 204 being sent.
            await _feeService.Update(fee);
            // 204 carries no body, so the response envelope used by the other actions is not sent
            // here, despite the Produces attribute.
            return NoContent();
        }

        /// <summary>
        /// Bulk update fees.
        /// </summary>
        /// <param name="fees">List of FeeObject to update</param>
        /// <returns>No Content</returns>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<CatFeeObject> fees)
        {
            // One service call for the whole list, awaited for the same reason as in Update.
            await _feeService.BulkUpdate(fees);
            // Same empty 204 as the single update.
            return NoContent();
        }

        /// <summary>
        /// Set fee active/inactive by id.
        /// </summary>
        /// <param name="id">Fee ID</param>
        /// <param name="isActive">Set Active/Inactive</param>
        /// <returns>Ok</returns>
        [IdentifierFilter]
        [HttpPatch]
        [Route("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // Both values come from the route: PATCH api/database/fee/5/active/false passes id 5
            // and isActive false. A segment that does not parse as a boolean, or an id that does
            // not parse as an int, fails binding and gets a 400.
            await _feeService.SetActiveById(id, isActive);
            // SetSuccessResponse carries no data, matching the BaseSuccessApiResponse type
            // declared for 200.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Set fee active/inactive by code.
        /// </summary>
        /// <param name="code">Fee Code</param>
        /// <param name="isActive">Set Active/Inactive</param>
        /// <returns>Ok</returns>
        [IdentifierFilter]
        [HttpPatch]
        [Route("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // Code-based twin of SetActiveById. The literal "code" segment keeps
            // code/X/active/true from being read as an id route.
            await _feeService.SetActiveByCode(code, isActive);
            // Same data-less 200 envelope as SetActiveById.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
