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
    /// All routes below share this prefix. The literal segments "all", "get-set" and "insert" are
    /// matched before "{id}", so they are never taken as an identifier.
    /// </summary>
    [Route("api/database/activity-executor")]
    [ApiController]
    public class ActivityExecutorController : ControllerBase
    {
        private readonly ILogger<ActivityExecutorController> _logger;
        private readonly ActivityExecutorService _activityExecutorService;

        public ActivityExecutorController(ILogger<ActivityExecutorController> logger,
            ActivityExecutorService activityExecutorService)
        {
            // A missing dependency fails when the controller is built, not on the first request
            // that touches it.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _activityExecutorService = activityExecutorService
                                    ?? throw new ArgumentNullException(nameof(activityExecutorService));
        }

        /// <summary>
        /// Retrieves an activity executor by its identifier
        /// </summary>
        /// <param name="id">The unique identifier of the activity executor to retrieve</param>
        /// <returns>The activity executor found</returns>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProActivityExecutorObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The result is wrapped as-is, even when it is null. This method never returns 404
            // itself.
            ProActivityExecutorObject? result = await _activityExecutorService.GetById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Retrieves the full view of an activity executor by its identifier
        /// </summary>
        /// <param name="id">The unique identifier of the activity executor to retrieve</param>
        /// <returns>The activity executor found</returns>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProActivityExecutorObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same flow as GetById, but returns the full view type. Null is passed through
            // unchanged.
            ViewProActivityExecutorObject? result = await _activityExecutorService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }
        
        /// <summary>
        /// Retrieves the base view of an activity executor by its identifier
        /// </summary>
        /// <param name="id">The unique identifier of the activity executor to retrieve</param>
        /// <returns>The activity executor found</returns>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProActivityExecutorBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Same flow as GetById, but returns the reduced base view. Null is passed through
            // unchanged.
            ViewProActivityExecutorBaseObject? result = await _activityExecutorService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Gets set of ActivityExecutor by their IDs
        /// </summary>
        /// <param name="ids">List of ids to request</param>
        /// <returns>List of ActivityExecutor matching the requested IDs</returns>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProActivityExecutorObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // This uses POST so the id list can travel in the body instead of the query string.
            // The list, whether empty or holding duplicates, goes to the service without being
            // checked here.
            List<ProActivityExecutorObject> results = await _activityExecutorService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(results));
        }

        /// <summary>
        /// Gets the full view of a set of ActivityExecutor by their IDs
        /// </summary>
        /// <param name="ids">List of ids to request</param>
        /// <returns>List of ActivityExecutor matching the requested IDs</returns>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProActivityExecutorObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Batch counterpart of GetFullById. The ids are forwarded unchanged.
            List<ViewProActivityExecutorObject> results = await _activityExecutorService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(results));
        }
        
        /// <summary>
        /// Gets the base view of a set of ActivityExecutor by their IDs
        /// </summary>
        /// <param name="ids">List of ids to request</param>
        /// <returns>List of ActivityExecutor matching the requested IDs</returns>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProActivityExecutorBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Batch counterpart of GetBaseById. The ids are forwarded unchanged.
            List<ViewProActivityExecutorBaseObject> results = await _activityExecutorService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(results));
        }

        /// <summary>
        /// Gets all ActivityExecutor
        /// </summary>
        /// <returns>List of ActivityExecutor</returns>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProActivityExecutorObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // Every filter is optional and defaults to null. Omitting all three forwards three
            // nulls, and the service decides what an unfiltered listing returns.
            List<ProActivityExecutorObject> result = 
                await _activityExecutorService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }
        
        /// <summary>
        /// Gets the full view of all ActivityExecutor
        /// </summary>
        /// <returns>List of ActivityExecutor</returns>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProActivityExecutorObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // Takes the same three filters as GetAll, in the same order. If filters are added or
            // reordered, all three listing actions and their service calls must change together.
            List<ViewProActivityExecutorObject> result = 
                await _activityExecutorService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }
        
        /// <summary>
        /// Gets the base view of all ActivityExecutor
        /// </summary>
        /// <returns>List of ActivityExecutor</returns>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProActivityExecutorBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // Takes the same filters as GetAll, but returns the reduced base view.
            List<ViewProActivityExecutorBaseObject> result = 
                await _activityExecutorService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Inserts a new activity executor
        /// </summary>
        /// <param name="activityExecutor">The ActivityExecutor object to insert</param>
        /// <returns>An action result containing the created ActivityExecutor object</returns>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<ProActivityExecutorObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] ProActivityExecutorObject activityExecutor)
        {
            // The service returns the stored record. That record, not the request body, is sent
            // back, so values filled in on insert reach the caller.
            var createdActivityExecutor =
                await _activityExecutorService.Insert(activityExecutor);
            // The 201 is built with StatusCode rather than CreatedAtAction, so no Location header
            // is sent. The envelope is marked Created to match the HTTP status.
            return StatusCode(
                StatusCodes.Status201Created,
                ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, createdActivityExecutor));
        }

        /// <summary>
        /// Inserts a bulk of a new activityExecutors
        /// </summary>
        /// <param name="activityExecutors">The ActivityExecutor objects to insert</param>
        /// <returns>An action result containing the created ActivityExecutor objects</returns>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<ProActivityExecutorObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<ProActivityExecutorObject> activityExecutors)
        {
            // The whole list is handed to the service in one call. How a partly failing batch is
            // handled is decided there.
            var createdActivityExecutors = 
                await _activityExecutorService.BulkInsert(activityExecutors);
            // Returns 201 with the list the service produced, wrapped like the single insert.
            return StatusCode(
                StatusCodes.Status201Created,
                ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, createdActivityExecutors));
        }

        /// <summary>
        /// Updates an existing ActivityExecutor object
        /// </summary>
        /// <param name="activityExecutor">The updated ActivityExecutor object</param>
        /// <returns>An action result indicating success</returns>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] ProActivityExecutorObject activityExecutor)
        {
            // Which record is updated comes only from the body. No id is taken from the route.
            await _activityExecutorService.Update(activityExecutor);
            // Success here is 204 with no body. SetActiveById instead returns 200 with a success
            // envelope, so clients must handle both shapes.
            return NoContent();
        }

        /// <summary>
        /// Bulk updates existing ActivityExecutor objects
        /// </summary>
        /// <param name="activityExecutors">The updated ActivityExecutor objects</param>
        /// <returns>An action result indicating success</returns>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<ProActivityExecutorObject> activityExecutors)
        {
            // The whole list is handed to the service in one call. An empty list is not rejected
            // here.
            await _activityExecutorService.BulkUpdate(activityExecutors);
            return NoContent();
        }

        /// <summary>
        /// activate/desactivate a ActivityExecutor object
        /// </summary>
        /// <param name="id">ActivityExecutor id to update</param>
        /// <param name="isActive">Active value to set</param>
        /// <returns>An action result indicating success</returns>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // isActive is bound from the route segment, so only values that parse as a boolean,
            // such as "true" or "false", reach this call.
            await _activityExecutorService.SetActiveById(id, isActive);
            // Unlike Update, this returns 200 with a success envelope rather than 204.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
