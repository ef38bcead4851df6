using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Controller for managing activity milestones.
    /// </summary>
    [Route("api/database/activity-milestone")]
    [ApiController]
    public class ActivityMilestoneController : ControllerBase
    {
        private readonly ILogger<ActivityMilestoneController> _logger;
        private readonly ActivityMilestoneService _activityMilestoneService;

        public ActivityMilestoneController(
            ILogger<ActivityMilestoneController> logger,
            ActivityMilestoneService activityMilestoneService)
        {
            // Null checks here make a missing registration fail when the controller is built, not
            // later inside a request.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // The service is injected as the concrete ActivityMilestoneService type, so dependency
            // injection must register that class itself; an interface-only registration will not
            // resolve here.
            _activityMilestoneService = activityMilestoneService ?? throw new ArgumentNullException(nameof(activityMilestoneService));
        }

        /// <summary>
        /// Retrieves an API entry by its unique identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the API entry.</param>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProActivityMilestoneObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // This action returns 200 whenever the service call completes. Any 404 or 400 listed
            // above has to come from outside this method. A non-numeric id fails model binding,
            // and ApiController turns that into a 400 before the action runs.
            var result = await _activityMilestoneService.GetById(id);
            // Every read action wraps its result with SetSuccessResponseWithData, so all reads
            // share one response shape.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Retrieves an API entry by its unique identifier, including its associations.
        /// </summary>
        /// <param name="id">The unique identifier of the API entry.</param>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProActivityMilestoneObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The "full" variant fetches the entry with its associations, so it can return more
            // data than GetById for the same id.
            var result = await _activityMilestoneService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Retrieves an API entry by its unique identifier, including some details from its associations.
        /// </summary>
        /// <param name="id">The unique identifier of the API entry.</param>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProActivityMilestoneBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The "base" variant returns only some association details, a middle ground between
            // GetById and GetFullById.
            var result = await _activityMilestoneService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Retrieves a set of API entries based on the provided array of unique identifiers.
        /// </summary>
        /// <param name="ids">Array of unique identifiers of the API entries.</param>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProActivityMilestoneObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids travel in the POST body rather than the query string, so long lists do not
            // hit URL length limits. The list is handed on unchanged: a null, empty or duplicated
            // list is left to the service to handle.
            var result = await _activityMilestoneService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Retrieves a set of API entries, including their associations, based on the provided array of unique identifiers.
        /// </summary>
        /// <param name="ids">Array of unique identifiers of the API entries.</param>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProActivityMilestoneObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same body contract as GetSetByIds. The only difference is the associated data that
            // comes back.
            var result = await _activityMilestoneService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Retrieves a set of API entries, including some details from their associations, based on the provided array of unique identifiers.
        /// </summary>
        /// <param name="ids">Array of unique identifiers of the API entries.</param>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProActivityMilestoneBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same body contract as GetSetByIds, with summary association details in the result.
            var result = await _activityMilestoneService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Retrieves a list of all API entries.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProActivityMilestoneObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional, and null means the filter was left out of the query.
            // They are passed by position, so the two string filters must stay in the same order
            // as the service parameters. Swapping them would still compile and would filter on the
            // wrong field.
            var result = await _activityMilestoneService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Retrieves a list of all API entries including their associations.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProActivityMilestoneObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // Takes the same three filters in the same order as GetAll, with full associations in
            // the result.
            var result = await _activityMilestoneService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Retrieves a list of all API entries including some details of their associations.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProActivityMilestoneBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // Takes the same three filters in the same order as GetAll, with summary associations
            // in the result.
            var result = await _activityMilestoneService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Inserts an API entry and returns it with its newly assigned ID.
        /// </summary>
        /// <param name="activityMilestone">The API entry to be inserted.</param>
        /// <response code="201">Entry successfully created.</response>
        /// <response code="400">Incorrect JSON format or invalid data provided.</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<ProActivityMilestoneObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] ProActivityMilestoneObject activityMilestone)
        {
            // The entry that comes back from the service is the one sent to the client, so the
            // client learns the newly assigned ID from this result.
            var result = await _activityMilestoneService.Insert(activityMilestone);
            // The 201 code is set twice, once on the HTTP status and once in the response body
            // through the enum; the two must be changed together. No Location header is set, so
            // clients read the new ID from the body.
            return StatusCode(201, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Inserts a set of API entries at once.
        /// </summary>
        /// <param name="activityMilestones">List of API entries to insert.</param>
        /// <response code="201">Entries successfully created.</response>
        /// <response code="400">Incorrect JSON format or invalid data provided.</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<ProActivityMilestoneObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<ProActivityMilestoneObject> activityMilestones)
        {
            // The whole list goes to the service in a single call. Any partial-failure behaviour
            // belongs to the service, since nothing here checks individual items.
            var result = await _activityMilestoneService.BulkInsert(activityMilestones);
            // As with Insert, the HTTP status and the body code must both stay 201.
            return StatusCode(201, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Update a single API entry based on the object payload.
        /// </summary>
        /// <param name="activityMilestone">The API entry to update.</param>
        /// <response code="204">No content; entry updated.</response>
        /// <response code="404">Entry not found in database.</response>
        /// <response code="400">Invalid data provided.</response>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] ProActivityMilestoneObject activityMilestone)
        {
            // The service result is not used. Success is signalled only by the call completing.
            await _activityMilestoneService.Update(activityMilestone);
            // A 204 carries no body, even though the action declares a JSON content type.
            return NoContent();
        }

        /// <summary>
        /// Update multiple API entries based on the array payload.
        /// </summary>
        /// <param name="activityMilestones">Array of API entries to update.</param>
        /// <response code="204">No content; entries updated.</response>
        /// <response code="404">Entry not found in database.</response>
        /// <response code="400">Invalid data provided.</response>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<ProActivityMilestoneObject> activityMilestones)
        {
            // The whole list is updated in one service call; this method does nothing per item.
            await _activityMilestoneService.BulkUpdate(activityMilestones);
            // Returns 204 with no body once the service call completes.
            return NoContent();
        }

        /// <summary>
        /// Change the active status of an API entry by its specific identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the API entry.</param>
        /// <param name="isActive">New active status to be updated in the database.</param>
        /// <response code="200">Successful response; entry updated.</response>
        /// <response code="400">Incorrect JSON format or invalid data provided.</response>
        /// <response code="404">Entry with the provided ID not found.</response>
        [IdentifierFilter]
        [HttpPatch]
        [Route("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // isActive is bound from the route, so the path segment must parse as a boolean;
            // otherwise binding fails and ApiController returns 400 before the action runs.
            await _activityMilestoneService.SetActiveById(id, isActive);
            // Unlike Update, this returns 200 with a data-less success body rather than 204.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
