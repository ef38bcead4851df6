using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Transverse.Helpers;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Controller for managing bell operations.
    /// Provides endpoints for CRUD operations, filtering, and queries.
    /// </summary>
    [Route("api/database/bell")]
    [ApiController]
    public class BellController : ControllerBase
    {
        #region Fields

        /// <summary>
        /// Logger instance for bell operations.
        /// </summary>
        private readonly ILogger<BellController> _logger;

        /// <summary>
        /// Bell service for operations.
        /// </summary>
        private readonly BellService _bellService;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="BellController"/> class.
        /// </summary>
        /// <param name="logger">The logger instance.</param>
        /// <param name="bellService">The bell service instance.</param>
        public BellController(ILogger<BellController> logger, BellService bellService)
        {
            // A missing dependency fails when the controller is constructed instead of surfacing
            // later as a null reference inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // The controller depends on the concrete BellService rather than an interface, so the
            // container must register that exact type.
            _bellService = bellService ?? throw new ArgumentNullException(nameof(bellService));
        }

        #endregion

        #region Controller Methods

        /// <summary>
        /// Get a specific bell by ID.
        /// </summary>
        /// <param name="id">The ID of the bell to retrieve.</param>
        /// <returns>The bell with the specified ID.</returns>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquBellObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The action adds nothing to the result. It returns 200 whenever the service call
            // completes, so the 404, 400 and 500 responses declared above can only come from the
            // identifier filter or from the call ending the request early.
            EquBellObject response = await _bellService.GetById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Retrieves full information about a specific bell by its unique identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the bell to retrieve.</param>
        /// <returns>The complete bell information with all navigation properties.</returns>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquBellObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            ViewEquBellObject response = await _bellService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Retrieves base information about a specific bell by its unique identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the bell to retrieve.</param>
        /// <returns>The base bell information without navigation properties.</returns>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquBellBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            ViewEquBellBaseObject response = await _bellService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Retrieves multiple bells by their unique identifiers.
        /// </summary>
        /// <param name="ids">The list of unique identifiers of the bells to retrieve.</param>
        /// <returns>The collection of bells with the specified IDs.</returns>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquBellObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The identifiers come from the request body, which is why this read uses POST rather
            // than GET. The list is passed on as received, with no change to order or duplicates
            // here.
            List<EquBellObject> response = await _bellService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Retrieves multiple bells with full information by their unique identifiers.
        /// </summary>
        /// <param name="ids">The list of unique identifiers of the bells to retrieve.</param>
        /// <returns>The collection of complete bell information with all navigation properties.</returns>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquBellObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Like the plain set lookup, the list from the body goes to the service unchanged. The
            // full form is returned as ViewEquBellObject items.
            List<ViewEquBellObject> response = await _bellService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Retrieves multiple bells with base information by their unique identifiers.
        /// </summary>
        /// <param name="ids">The list of unique identifiers of the bells to retrieve.</param>
        /// <returns>The collection of base bell information without navigation properties.</returns>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquBellBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // The base set lookup follows the same pattern as the other set lookups and returns
            // ViewEquBellBaseObject items.
            List<ViewEquBellBaseObject> response = await _bellService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Gets a bell by its unique code.
        /// </summary>
        /// <param name="code">The unique code to search for.</param>
        /// <returns>The bell with the specified code.</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquBellObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is taken from the route segment and passed on without trimming or case
            // changes.
            EquBellObject response = await _bellService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Retrieves full information about a specific bell by its unique code.
        /// </summary>
        /// <param name="code">The unique code of the bell to retrieve.</param>
        /// <returns>The complete bell information with all navigation properties.</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquBellObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            ViewEquBellObject response = await _bellService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Retrieves base information about a specific bell by its unique code.
        /// </summary>
        /// <param name="code">The unique code of the bell to retrieve.</param>
        /// <returns>The base bell information without navigation properties.</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquBellBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            ViewEquBellBaseObject response = await _bellService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Gets all bells matching the specified filters.
        /// </summary>
        /// <param name="cmmKeyword">Optional CMM keyword to filter by.</param>
        /// <param name="spName">Optional SP name to filter by.</param>
        /// <param name="foreignValue">Optional foreign value to filter by.</param>
        /// <returns>A list of all bells matching the filters.</returns>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquBellObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // The three query filters are optional and are passed through unchanged, so an omitted
            // filter arrives at the service as null rather than as an empty string or zero.
            List<EquBellObject> response = await _bellService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Retrieves all bells from the collection with full relations.
        /// </summary>
        /// <returns>The collection of all bells with complete information.</returns>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquBellObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // Takes the same three optional filters as the plain listing, although the summary
            // above speaks of all bells. With no query values given, every filter reaches the
            // service as null.
            List<ViewEquBellObject> response = await _bellService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Retrieves all bells from the collection with base fields only.
        /// </summary>
        /// <returns>The collection of all bells with base information.</returns>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquBellBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // The base listing shares the same filter parameters and null defaults as the plain
            // and full listings, so the three routes differ only in the shape of the items
            // returned.
            List<ViewEquBellBaseObject> response = await _bellService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Creates a new bell in the collection.
        /// </summary>
        /// <param name="bell">The bell object to insert.</param>
        /// <returns>The newly created bell.</returns>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<EquBellObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] EquBellObject bell)
        {
            EquBellObject response = await _bellService.Insert(bell);
            // The HTTP status is set to 201 here and the body's own code is set separately from
            // StatusCodeEnum.Created, so a change to one must be matched in the other, or clients
            // reading the envelope and clients reading the HTTP status will disagree.
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
        }

        /// <summary>
        /// Creates multiple bells in the collection.
        /// </summary>
        /// <param name="bells">The list of bell objects to insert.</param>
        /// <returns>The list of newly created bells.</returns>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<EquBellObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<EquBellObject> bells)
        {
            List<EquBellObject> response = await _bellService.BulkInsert(bells);
            // As with the single insert, the literal 201 and StatusCodeEnum.Created must be kept in
            // agreement. The whole list is handed to the service in one call, and the response is
            // whatever list that call returns.
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
        }

        /// <summary>
        /// Updates an existing bell's information.
        /// </summary>
        /// <param name="bell">The bell object with updated information.</param>
        /// <returns>A no-content response indicating success.</returns>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] EquBellObject bell)
        {
            await _bellService.Update(bell);
            // NoContent sends a 204 with no body, so unlike the other actions no response envelope
            // reaches the client. The 204 declared on the method carries no response type for the
            // same reason.
            return NoContent();
        }

        /// <summary>
        /// Updates multiple bells.
        /// </summary>
        /// <param name="bells">The list of bell objects with updated information.</param>
        /// <returns>A no-content response indicating success.</returns>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<EquBellObject> bells)
        {
            await _bellService.BulkUpdate(bells);
            // The bulk update also answers 204 with no body. Success is reported only once the
            // single service call for the whole list has completed.
            return NoContent();
        }

        /// <summary>
        /// Sets a bell's active status by its ID.
        /// </summary>
        /// <param name="id">The ID of the bell to update.</param>
        /// <param name="isActive">The new active status.</param>
        /// <returns>A success response.</returns>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // isActive is bound from the route, so the route value must parse as a bool or model
            // binding will reject the request. The reply is a success envelope without data, not
            // the updated bell.
            await _bellService.SetActiveById(id, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Sets a bell's active status by its code.
        /// </summary>
        /// <param name="code">The code of the bell to update.</param>
        /// <param name="isActive">The new active status.</param>
        /// <returns>A success response.</returns>
        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // This works the same as the identifier version, except that the bell is chosen by the
            // code route segment.
            await _bellService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion
    }
}
