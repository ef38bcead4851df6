/*
 * Exposes schedule jobs over HTTP under api/database/schedule-job. Callers can read by numeric id,
 * by code, by a posted list of ids or across all rows, and can also insert, update and switch jobs
 * on or off. Each action awaits exactly one call on the injected ScheduleJobService, passing its
 * bound arguments unchanged, and returns the result through ResponseHelper, so lookup, filtering
 * and persistence rules all live in the service. Read routes come in three shapes chosen by the
 * route suffix: none gives ProScheduleJobObject, /full gives ViewProScheduleJobObject and /base
 * gives ViewProScheduleJobBaseObject. The action bodies themselves only ever return 200, 201 or
 * 204.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// [ApiController] turns model-binding failures into an automatic 400 before an action body
    /// runs. For example, GET api/database/schedule-job/abc cannot bind "abc" to int id, and PATCH
    /// .../5/active/yes cannot bind "yes" to bool. That is one source of the declared 400
    /// responses.
    /// </summary>
    [Route("api/database/schedule-job")]
    [ApiController]
    public class ScheduleJobController : ControllerBase
    {
        private readonly ILogger<ScheduleJobController> _logger;
        /// <summary>
        /// Typed as the concrete ScheduleJobService rather than an interface, so the container must
        /// have that class itself registered for this controller to be constructed.
        /// </summary>
        private readonly ScheduleJobService _scheduleJobService;

        /// <summary>
        /// A null dependency throws ArgumentNullException here, at construction, so no action needs
        /// to null-check the fields before use.
        /// </summary>
        public ScheduleJobController(ILogger<ScheduleJobController> logger, ScheduleJobService scheduleJobService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _scheduleJobService = scheduleJobService ?? throw new ArgumentNullException(nameof(scheduleJobService));
        }

        /// <summary>
        /// Every action carries this filter, so whatever it enforces runs around each endpoint in
        /// this controller. A new action should keep it to stay consistent.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<Transverse.Models.Objects.ProScheduleJobObject>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The service result is passed on as is, and the action never returns 404 itself. A
            // missing id can only surface as a 404 if the service or pipeline produces it.
            var data = await _scheduleJobService.GetById(id);
            // ActionResult<object> gives no static response type, so API descriptions rely on the
            // ProducesResponseType attributes. These must be kept in step with what ResponseHelper
            // actually wraps.
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<Transverse.Models.Objects.ViewProScheduleJobObject>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same lookup as GetById but asks the service for the full view shape of the job.
            var data = await _scheduleJobService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<Transverse.Models.Objects.ViewProScheduleJobBaseObject>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Same lookup as GetById but asks the service for the base view shape of the job.
            var data = await _scheduleJobService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Uses POST so the id list travels in the JSON body instead of the query string. The body
        /// is a bare JSON array such as [3, 7, 12].
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.ProScheduleJobObject>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // An empty array binds as an empty list and is handed to the service unchanged.
            // Duplicates and ordering are whatever the service does with the list.
            var data = await _scheduleJobService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.ViewProScheduleJobObject>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Set variant of GetFullById: the same list handling, returning the full view shape
            // for each requested id.
            var data = await _scheduleJobService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.ViewProScheduleJobBaseObject>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Set variant of GetBaseById: the same list handling, returning the base view shape
            // for each requested id.
            var data = await _scheduleJobService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<Transverse.Models.Objects.ProScheduleJobObject>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is passed through untouched. Case sensitivity, trimming and not-found
            // behaviour are decided by the service.
            var data = await _scheduleJobService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<Transverse.Models.Objects.ViewProScheduleJobObject>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Full-shape variant of GetByCode; the route differs only by the trailing /full
            // segment.
            var data = await _scheduleJobService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<Transverse.Models.Objects.ViewProScheduleJobBaseObject>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Base-shape variant of GetByCode; the route differs only by the trailing /base
            // segment.
            var data = await _scheduleJobService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.ProScheduleJobObject>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three query parameters are optional and arrive as null when omitted. A request
            // with no query string calls GetAll(null, null, null), and the service alone decides
            // how each value narrows the result.
            var data = await _scheduleJobService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.ViewProScheduleJobObject>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same query binding as GetAll, returning the full view shape for each matching job.
            var data = await _scheduleJobService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.ViewProScheduleJobBaseObject>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same query binding as GetAll, returning the base view shape for each matching job.
            var data = await _scheduleJobService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseApiResponseWithData<Transverse.Models.Objects.ProScheduleJobObject>), 201)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] Transverse.Models.Objects.ProScheduleJobObject scheduleJob)
        {
            var data = await _scheduleJobService.Insert(scheduleJob);
            // Uses StatusCode with 201 and an envelope built with the Created code, rather than
            // CreatedAtAction. The response therefore carries the data in its body but sets no
            // Location header.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, data));
        }

        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseApiResponseWithData<List<Transverse.Models.Objects.ProScheduleJobObject>>), 201)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<Transverse.Models.Objects.ProScheduleJobObject> scheduleJobs)
        {
            var data = await _scheduleJobService.BulkInsert(scheduleJobs);
            // Same 201 envelope as Insert, wrapping whatever list the service returns.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, data));
        }

        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] Transverse.Models.Objects.ProScheduleJobObject scheduleJob)
        {
            await _scheduleJobService.Update(scheduleJob);
            // 204 carries no body, so the Produces attribute has no effect on a successful update.
            // Clients should not expect the updated object back.
            return NoContent();
        }

        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<Transverse.Models.Objects.ProScheduleJobObject> scheduleJobs)
        {
            // One service call for the whole list; the success reply is an empty 204 whatever the
            // list length, including an empty list.
            await _scheduleJobService.BulkUpdate(scheduleJobs);
            return NoContent();
        }

        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            await _scheduleJobService.SetActiveById(id, isActive);
            // Answers 200 with a data-less success envelope, unlike Update, which answers 204 with
            // no body.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // Passes code and flag through to the service; lookup and not-found rules for the code
            // are the service's own.
            await _scheduleJobService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
