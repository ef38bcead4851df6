/*
 * Serves period contract records over HTTP. Each action passes its route, query or body values
 * directly to the injected PeriodContractService, awaits the result and wraps it in a response
 * envelope. Reads come in three shapes: the plain CntPeriodContractObject, a "full" view and a
 * "base" view. Each shape can be fetched by id, by a set of ids, by code, or as a filtered list.
 * Successful reads and activation changes return 200. Inserts return 201 through ResponseHelper,
 * and updates return 204 with no body. No action catches exceptions, so failures from the service
 * propagate out of the action unchanged.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Every route below is relative to this prefix. [ApiController] makes an invalid model state,
    /// such as a route value that cannot bind to int, produce an automatic 400 before the action
    /// body runs.
    /// </summary>
    [Route("api/database/period-contract")]
    [ApiController]
    public class PeriodContractController : ControllerBase
    {
        private readonly ILogger<PeriodContractController> _logger;
        /// <summary>
        /// The service is requested as a concrete class rather than an interface, so the DI
        /// container must register that exact type or controller activation fails.
        /// </summary>
        private readonly PeriodContractService _periodContractService;

        /// <summary>
        /// Both null guards throw when the controller is constructed. A missing dependency
        /// therefore surfaces on the first request routed here, not later inside an action.
        /// </summary>
        public PeriodContractController(ILogger<PeriodContractController> logger, PeriodContractService periodContractService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _periodContractService = periodContractService ?? throw new ArgumentNullException(nameof(periodContractService));
        }

        /// <summary>
        /// Every action in this controller carries IdentifierFilter, so a new action that omits it
        /// would behave differently from its siblings. Here id comes from the single route segment;
        /// GET .../abc fails int binding and is answered with 400.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CntPeriodContractObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The service result goes straight into the envelope with no null check. Any not-found
            // handling must therefore come from the service or from code outside this action.
            CntPeriodContractObject response = await _periodContractService.GetById(id);
            return Ok(response.SetSuccessResponseWithData());
        }

        /// <summary>
        /// The literal "/full" segment separates this route from GetById. Routing precedence sends
        /// a literal "code" first segment to the code routes, so GET .../code/full reaches
        /// GetByCode with code "full", not this action.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntPeriodContractObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Returns the full view shape rather than the plain object; the ProducesResponseType
            // entries only document this and do not enforce it.
            ViewCntPeriodContractObject response = await _periodContractService.GetFullById(id);
            return Ok(response.SetSuccessResponseWithData());
        }

        /// <summary>
        /// Same lookup as GetById but returns the base view shape.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntPeriodContractBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            ViewCntPeriodContractBaseObject response = await _periodContractService.GetBaseById(id);
            return Ok(response.SetSuccessResponseWithData());
        }

        /// <summary>
        /// POST is used for a read because the ids travel as a JSON array in the body, e.g. [3, 7,
        /// 9]. An empty array or a missing body is passed to the service as received.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CntPeriodContractObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The list is wrapped as a whole, so the caller receives one envelope around the
            // collection returned by the service.
            List<CntPeriodContractObject> response = await _periodContractService.GetSetByIds(ids);
            return Ok(response.SetSuccessResponseWithData());
        }

        /// <summary>
        /// Full-view counterpart of GetSetByIds, taking the same JSON array of ids.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntPeriodContractObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            List<ViewCntPeriodContractObject> response = await _periodContractService.GetFullSetByIds(ids);
            return Ok(response.SetSuccessResponseWithData());
        }

        /// <summary>
        /// Base-view counterpart of GetSetByIds, taking the same JSON array of ids.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntPeriodContractBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            List<ViewCntPeriodContractBaseObject> response = await _periodContractService.GetBaseSetByIds(ids);
            return Ok(response.SetSuccessResponseWithData());
        }

        /// <summary>
        /// The code is bound as a raw string from the route, so any value that fits one URL segment
        /// reaches the service, including "full" or "base".
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CntPeriodContractObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            CntPeriodContractObject response = await _periodContractService.GetByCode(code);
            return Ok(response.SetSuccessResponseWithData());
        }

        /// <summary>
        /// The "code/" prefix and "/full" suffix are both literals, so GET .../code/A1/full matches
        /// here rather than any id-based route.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntPeriodContractObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            ViewCntPeriodContractObject response = await _periodContractService.GetFullByCode(code);
            return Ok(response.SetSuccessResponseWithData());
        }

        /// <summary>
        /// Base-view counterpart of GetByCode; the code is passed to the service unchanged.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntPeriodContractBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            ViewCntPeriodContractBaseObject response = await _periodContractService.GetBaseByCode(code);
            return Ok(response.SetSuccessResponseWithData());
        }

        /// <summary>
        /// The literal "all" outranks the {id} parameter, so GET .../all lands here instead of
        /// failing int binding in GetById. All three query values are optional and arrive as null
        /// when absent, e.g. ?cmmKeyword=x&amp;foreignValue=5 leaves spName null.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CntPeriodContractObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // The filter values are forwarded unchanged; how they combine is decided by the
            // service.
            List<CntPeriodContractObject> response = await _periodContractService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(response.SetSuccessResponseWithData());
        }

        /// <summary>
        /// Full-view variant of GetAll with the same optional query parameters.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntPeriodContractObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            List<ViewCntPeriodContractObject> response = await _periodContractService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(response.SetSuccessResponseWithData());
        }

        /// <summary>
        /// Base-view variant of GetAll with the same optional query parameters.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntPeriodContractBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            List<ViewCntPeriodContractBaseObject> response = await _periodContractService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(response.SetSuccessResponseWithData());
        }

        /// <summary>
        /// The response is built with StatusCode(201, ...) rather than a created-at helper, so the
        /// reply carries the envelope body but no Location header.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<CntPeriodContractObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] CntPeriodContractObject periodContract)
        {
            // The object returned by the service is echoed back, not the request body, so any
            // values the service fills in reach the caller.
            CntPeriodContractObject response = await _periodContractService.Insert(periodContract);
            return StatusCode(201, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, response));
        }

        /// <summary>
        /// Takes a JSON array of objects and returns the service's list inside one Created
        /// envelope.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<CntPeriodContractObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<CntPeriodContractObject> periodContracts)
        {
            List<CntPeriodContractObject> response = await _periodContractService.BulkInsert(periodContracts);
            return StatusCode(201, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, response));
        }

        /// <summary>
        /// The service call's completion is awaited but no value is read from it, and NoContent
        /// sends 204 with an empty body.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(void), 204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] CntPeriodContractObject periodContract)
        {
            // The await matters: without it, NoContent could be returned before the update
            // finishes and any exception would be lost.
            await _periodContractService.Update(periodContract);
            return NoContent();
        }

        /// <summary>
        /// Bulk variant of Update with the same 204 reply.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(void), 204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<CntPeriodContractObject> periodContracts)
        {
            await _periodContractService.BulkUpdate(periodContracts);
            return NoContent();
        }

        /// <summary>
        /// isActive binds from the route as bool, so PATCH .../12/active/false deactivates id 12. A
        /// segment such as "yes" fails binding and yields 400.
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
            await _periodContractService.SetActiveById(id, isActive);
            // Replies with a generic success envelope that carries no data.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Code-keyed variant of SetActiveById, e.g. PATCH .../code/A1/active/true, with the same
        /// bool binding rule.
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
            await _periodContractService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
