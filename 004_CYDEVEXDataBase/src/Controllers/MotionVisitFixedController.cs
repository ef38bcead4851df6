/*
 * Exposes HTTP endpoints for reading, creating, updating and toggling the active state of
 * motion-visit-fixed records, each a thin pass-through to the injected service. Every action
 * awaits exactly one service call and wraps what it returns with ResponseHelper, or returns an
 * empty 204 for updates. Reads come in three shapes: the plain object, a "full" view and a "base"
 * view, selected by the route suffix. Records can be looked up by numeric id, by a set of ids or
 * by a string code. No state is shared between requests beyond the two injected dependencies.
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
    /// Attribute routing resolves literal segments ahead of parameters, so GET ".../all" reaches
    /// GetAll rather than GetById, and GET ".../code/full" reaches GetByCode with code "full"
    /// rather than "{id}/full".
    /// </summary>
    [Route("api/database/motion-visit-fixed")]
    [ApiController]
    public class MotionVisitFixedController : ControllerBase
    {
        private readonly ILogger<MotionVisitFixedController> _logger;
        private readonly MotionVisitFixedService _motionVisitFixedService;

        /// <summary>
        /// The service is requested as a concrete class, so the DI container must register
        /// MotionVisitFixedService itself; both null checks fail at construction rather than on the
        /// first request.
        /// </summary>
        public MotionVisitFixedController(ILogger<MotionVisitFixedController> logger,
            MotionVisitFixedService motionVisitFixedService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _motionVisitFixedService = motionVisitFixedService ?? throw new ArgumentNullException(nameof(motionVisitFixedService));
        }
        /// <summary>
        /// The ProducesResponseType attributes only describe responses for API documentation. This
        /// body itself only produces 200, and any 404, 400 or 500 has to come from outside it, such
        /// as the service throwing or the filters and binding.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CntMotionVisitFixedObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            var returns = await _motionVisitFixedService.GetById(id);
            // Whatever the service returns, including null, is wrapped as the success payload
            // without being checked here.
            return Ok(ResponseHelper.SetSuccessResponseWithData(returns));
        }
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntMotionVisitFixedObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            var returns = await _motionVisitFixedService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(returns));
        }
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntMotionVisitFixedBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            var returns = await _motionVisitFixedService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(returns));
        }
    
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CntMotionVisitFixedObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            var returns = await _motionVisitFixedService.GetSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(returns));
        }
    
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntMotionVisitFixedObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            var returns = await _motionVisitFixedService.GetFullSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(returns));
        }
    
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntMotionVisitFixedBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            var returns = await _motionVisitFixedService.GetBaseSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(returns));
        }
    

        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CntMotionVisitFixedObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            var returns = await _motionVisitFixedService.GetByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(returns));
        }
    
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntMotionVisitFixedObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            var returns = await _motionVisitFixedService.GetFullByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(returns));
        }
    
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntMotionVisitFixedBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            var returns = await _motionVisitFixedService.GetBaseByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(returns));
        }
    

        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CntMotionVisitFixedObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            var returns = await _motionVisitFixedService.GetAll(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(returns));
        }
    
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntMotionVisitFixedObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            var returns = await _motionVisitFixedService.GetAllFull(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(returns));
        }
    
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntMotionVisitFixedBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            var returns = await _motionVisitFixedService.GetAllBase(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(returns));
        }
    

        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<CntMotionVisitFixedObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] CntMotionVisitFixedObject motionVisitFixed)
        {
            // The body is validated by [ApiController] binding before this call, and the service's
            // returned object becomes the response payload.
            var returns = await _motionVisitFixedService.Insert(motionVisitFixed);

            // This sets 201 through StatusCode rather than CreatedAtAction, so no Location header
            // is added. The Created status is stated twice, once as the HTTP code and once in the
            // wrapped body.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, returns));
        }
    
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<CntMotionVisitFixedObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<CntMotionVisitFixedObject> motionVisitFixeds)
        {
            // The whole list goes to the service in a single call, and the 201 payload is whatever
            // collection the service returns.
            var returns = await _motionVisitFixedService.BulkInsert(motionVisitFixeds);

            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, returns));
        }
    

        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] CntMotionVisitFixedObject motionVisitFixed)
        {
            // Any value the service returns is discarded, and a failure inside the service
            // propagates instead of reaching NoContent.
            await _motionVisitFixedService.Update(motionVisitFixed);

            // On success the client gets 204 with no body, so it must re-read the record to see
            // the stored state.
            return NoContent();
        }

        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<CntMotionVisitFixedObject> motionVisitFixeds)
        {
            // The list is passed whole to the service. The endpoint answers 204 only after the
            // awaited call completes without throwing.
            await _motionVisitFixedService.BulkUpdate(motionVisitFixeds);

            return NoContent();
        }
    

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
            await _motionVisitFixedService.SetActiveById(id, isActive);

            // Unlike Update, this answers 200 with a success envelope that has no data.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    
        [IdentifierFilter]
        [HttpPatch]
        [Route("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            await _motionVisitFixedService.SetActiveByCode(code, isActive);

            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
