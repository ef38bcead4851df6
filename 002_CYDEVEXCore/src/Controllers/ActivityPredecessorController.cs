/*
 * Serves read-only HTTP endpoints under api/core/activity-predecessor that look up activity
 * predecessors in four ways: by numeric id, by a list of ids, by code, or all at once. Each action
 * follows the same path. It awaits one call on the injected predecessor service, converts the
 * result with AutoMapper into one of three output shapes (the plain DTO, the full view or the base
 * view), then wraps it with ResponseHelper and returns it through Ok. Actions keep no state of
 * their own beyond the three injected dependencies, so they can be called in any order.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Controller for managing activity predecessor API endpoints.
    /// </summary>
    [Route("api/core/activity-predecessor")]
    [ApiController]
    public class ActivityPredecessorController : ControllerBase
    {
        private readonly ILogger<ActivityPredecessorController> _logger;
        private readonly IMapper _mapper;
        /// <summary>
        /// This service is the only data source for every action; each endpoint passes its route,
        /// body or query input to one method here and maps whatever comes back.
        /// </summary>
        private readonly IActivityPredecessorService _activityPredecessorService;

        /// <summary>
        /// Dependencies arrive through constructor injection, and none of them may be null.
        /// </summary>
        public ActivityPredecessorController(
            ILogger<ActivityPredecessorController> logger,
            IMapper mapper,
            IActivityPredecessorService activityPredecessorService)
        {
            // Each dependency is checked here so that a missing registration fails when the
            // controller is built, not later as a NullReferenceException inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _activityPredecessorService = activityPredecessorService ?? throw new ArgumentNullException(nameof(activityPredecessorService));
        }

        /// <summary>
        /// Get an activity predecessor by identifier.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProActivityPredecessorDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The service fetches the item for the numeric id. The trailing false is passed the
            // same way by all six single-item lookups (by id and by code), while the set and list
            // lookups take no such argument.
            var data =
                _mapper.Map<ProActivityPredecessorDTO>(await _activityPredecessorService.GetById(id, false));
            // The ProducesResponseType attributes above only describe possible responses for API
            // metadata; the body actually sent here is whatever ResponseHelper builds around the
            // mapped DTO.
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get a full activity predecessor by identifier.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProActivityPredecessorDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same lookup as GetById, but through the full variant of the service and mapped to
            // the full view DTO. The route {id}/full has two segments, so it never competes with
            // the one-segment {id} route.
            var data =
                _mapper.Map<ViewProActivityPredecessorDTO>(await _activityPredecessorService.GetFullById(id, false));
            // Wrapped the same way as the plain result, so clients read every shape from the same
            // envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get a base activity predecessor by identifier.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProActivityPredecessorBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The base variant follows the same pattern again, with the service's base lookup
            // mapped to the base view DTO.
            var data =
                _mapper.Map<ViewProActivityPredecessorBaseDTO>(await _activityPredecessorService.GetBaseById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get a set of activity predecessors by identifiers.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProActivityPredecessorDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // ids is bound from the JSON request body, for example [3, 7]. Under ApiController, a
            // body that cannot be read as a list of integers is turned away with a 400 before this
            // action runs. The service's list is mapped element by element into the DTO list.
            var data =
                _mapper.Map<List<ProActivityPredecessorDTO>>(await _activityPredecessorService.GetSetByIds(ids));
            // The whole mapped list goes into a single success envelope, not one per id.
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get a set of full activity predecessors by identifiers.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProActivityPredecessorDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same body binding as GetSetByIds, but the service's full-set lookup is used and
            // mapped to full view DTOs.
            var data =
                _mapper.Map<List<ViewProActivityPredecessorDTO>>(await _activityPredecessorService.GetFullSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get a set of base activity predecessors by identifiers.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProActivityPredecessorBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Base-set counterpart: the same id list goes to the base-set lookup and is mapped to
            // base view DTOs.
            var data =
                _mapper.Map<List<ViewProActivityPredecessorBaseDTO>>(
                    await _activityPredecessorService.GetBaseSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get an activity predecessor by code.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProActivityPredecessorDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // In ASP.NET Core routing a literal segment outranks a parameter segment. A GET to
            // code/full therefore lands on code/{code}/full only if three segments are present;
            // with two segments it resolves to this action with code = "full", not to {id}/full
            // with id = "code".
            var data =
                _mapper.Map<ProActivityPredecessorDTO>(await _activityPredecessorService.GetByCode(code, false));
            // Same envelope as the id lookup, so a client sees no difference between finding an
            // item by id and by code.
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get a full activity predecessor by code.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProActivityPredecessorDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Code-based full lookup, mapped to the full view DTO just as GetFullById is.
            var data =
                _mapper.Map<ViewProActivityPredecessorDTO>(await _activityPredecessorService.GetFullByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get a base activity predecessor by code.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProActivityPredecessorBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Code-based base lookup, mapped to the base view DTO just as GetBaseById is.
            var data =
                _mapper.Map<ViewProActivityPredecessorBaseDTO>(await _activityPredecessorService.GetBaseByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get all activity predecessors.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProActivityPredecessorDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // cmmKeyword comes from the query string, for example all?cmmKeyword=abc, and is null
            // when left out; it goes to the service unchanged. Because the literal all segment
            // outranks {id}, GET all reaches this action instead of trying to bind "all" as an int
            // id.
            var data =
                _mapper.Map<List<ProActivityPredecessorDTO>>(await _activityPredecessorService.GetAll(cmmKeyword));
            // Unlike the single-item routes, no 404 is declared for the list endpoints, since an
            // empty result is still a success.
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get all full activity predecessors.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProActivityPredecessorDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Same optional keyword filter, passed to the full-list lookup and mapped to full view
            // DTOs.
            var data =
                _mapper.Map<List<ViewProActivityPredecessorDTO>>(await _activityPredecessorService.GetAllFull(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get all base activity predecessors.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProActivityPredecessorBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Same optional keyword filter, passed to the base-list lookup and mapped to base view
            // DTOs.
            var data =
                _mapper.Map<List<ViewProActivityPredecessorBaseDTO>>(await _activityPredecessorService.GetAllBase(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }
    }
}
