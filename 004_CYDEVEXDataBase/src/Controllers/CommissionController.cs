/*
 * Exposes commission records over HTTP by forwarding each request to the injected
 * CommissionService and wrapping its result in a response envelope. Every action has the same two
 * steps: await one service call with the bound arguments, then turn the outcome into a status code
 * and body. Reads come in three shapes (plain, full and base), and each shape can be fetched by
 * numeric id, by a posted list of ids, by code, or as a filtered list. Writes insert, update or
 * toggle the active flag. No state is shared between requests beyond the two injected
 * dependencies, and the methods need no particular order of calls.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using System.Net;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Literal segments take routing precedence over parameters in ASP.NET Core, so GET
    /// commission/all goes to GetAll rather than GetById. Likewise GET commission/code/full goes to
    /// GetByCode with code "full", not to GetFullById. [ApiController] sends an automatic 400 when
    /// binding fails, for example a non-numeric {id} or a bad isActive value, before any action
    /// body runs.
    /// </summary>
    [Route("api/database/commission")]
    [ApiController]
    public class CommissionController : ControllerBase
    {
        /// <summary>
        /// Held for the controller's lifetime, but none of the actions shown writes to it.
        /// </summary>
        private readonly ILogger<CommissionController> _logger;
        /// <summary>
        /// A concrete service class rather than an interface, so the container must register
        /// CommissionService itself for this constructor to be resolved.
        /// </summary>
        private readonly CommissionService _commissionService;

        /// <summary>
        /// Called by dependency injection once per controller instance; both arguments are checked
        /// eagerly so a bad registration fails at construction rather than inside an action.
        /// </summary>
        public CommissionController(ILogger<CommissionController> logger, CommissionService commissionService)
        {
            // The null-coalescing throw gives an ArgumentNullException naming the exact missing
            // dependency.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _commissionService = commissionService ?? throw new ArgumentNullException(nameof(commissionService));
        }

        /// <summary>
        /// GET /api/database/commission/{id} - to get commission by id
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ComCommissionObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetById(int id)
        {
            // Whatever the service returns is wrapped as-is; the action never produces the
            // documented 404 itself. A missing record only yields another status if the service
            // throws and something outside this method maps the exception.
            var result = await _commissionService.GetById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// GET /api/database/commission/{id}/full - to get viewcommission by id
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewComCommissionObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetFullById(int id)
        {
            // Same flow as GetById, but returns the full shape declared in ProducesResponseType
            // for this route.
            var result = await _commissionService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// GET /api/database/commission/{id}/base - to get viewcommissionbase by id
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewComCommissionBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetBaseById(int id)
        {
            // Same flow again, returning the base shape; the three id routes differ only in which
            // service method they call.
            var result = await _commissionService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// POST /api/database/commission/get-set - to get a set of commissions by a list of ids
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ComCommissionObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetSetByIds([FromBody] List<int> ids)
        {
            // POST is used so the id list can travel in the JSON body, for example [3, 7, 12]. The
            // list is passed through without deduplication or empty-list checks here, so repeated
            // or empty input is handled entirely by the service.
            var result = await _commissionService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// POST /api/database/commission/get-set/full - to get a set of viewcommissions by a list of ids
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewComCommissionObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Bulk counterpart of GetFullById; the service receives the bound list unchanged.
            var result = await _commissionService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// POST /api/database/commission/get-set/base - to get a set of viewcommissionbase by a list of ids
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewComCommissionBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Bulk counterpart of GetBaseById, with the same pass-through of the posted ids.
            var result = await _commissionService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// GET /api/database/commission/code/{code} - to get commission by code
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ComCommissionObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetByCode(string code)
        {
            // The code comes from a single route segment, so it cannot contain a slash. It is
            // handed to the service without trimming or validation.
            var result = await _commissionService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// GET /api/database/commission/code/{code}/full - to get viewcommission by code
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewComCommissionObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetFullByCode(string code)
        {
            // Full-shape lookup by code; because "code" is a literal segment, this route never
            // collides with the id-based routes.
            var result = await _commissionService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// GET /api/database/commission/code/{code}/base - to get viewcommissionbase by code
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewComCommissionBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetBaseByCode(string code)
        {
            // Base-shape lookup by code, following the same pattern as the other code routes.
            var result = await _commissionService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// GET /api/database/commission/all - to get all commissions with optional filters
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ComCommissionObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional query parameters and arrive as null when omitted. For
            // example, /all?spName=x passes (null, "x", null), and how nulls narrow the result is
            // decided by the service. A non-integer foreignValue fails binding and gets the
            // automatic 400.
            var result = await _commissionService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// GET /api/database/commission/all/full - to get all viewcommissions with optional filters
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewComCommissionObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same optional filters as GetAll, forwarded in the same order to the full-shape
            // query.
            var result = await _commissionService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// GET /api/database/commission/all/base - to get all viewcommissionbase with optional filters
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewComCommissionBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same optional filters as GetAll, forwarded to the base-shape query.
            var result = await _commissionService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// POST /api/database/commission/insert - to insert a commission
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<ComCommissionObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> Insert([FromBody] ComCommissionObject commission)
        {
            // The returned object is the one echoed in the response body, so any values the
            // service sets during insertion, such as a generated id, reach the caller through it.
            var result = await _commissionService.Insert(commission);
            // StatusCode is used instead of CreatedAtAction, so the 201 carries the envelope but
            // no Location header. The envelope's own status is set to Created to match the HTTP
            // code.
            return StatusCode((int)HttpStatusCode.Created,
                ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// POST /api/database/commission/insert/bulk - to bulk insert a commission list
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<ComCommissionObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> BulkInsert([FromBody] List<ComCommissionObject> commissions)
        {
            // The whole list goes to the service in one call. Whether a failure part-way rolls
            // back earlier items depends on the service, since nothing here splits or retries the
            // list.
            var result = await _commissionService.BulkInsert(commissions);
            return StatusCode((int)HttpStatusCode.Created,
                ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// PUT /api/database/commission/update - to update a commission
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> Update([FromBody] ComCommissionObject commission)
        {
            // Nothing from the service is read back; success is simply the absence of an
            // exception.
            await _commissionService.Update(commission);
            // A 204 has no body, so the JSON Produces attribute does not describe anything sent on
            // success for this route.
            return NoContent();
        }

        /// <summary>
        /// PUT /api/database/commission/update/bulk - to bulk update a commission list
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> BulkUpdate([FromBody] List<ComCommissionObject> commissions)
        {
            // Like Update, the list is forwarded whole and no per-item result is returned to the
            // caller.
            await _commissionService.BulkUpdate(commissions);
            return NoContent();
        }

        /// <summary>
        /// PATCH /api/database/commission/{id}/active/{isActive} - to set active status by id
        /// </summary>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> SetActiveById(int id, bool isActive)
        {
            // isActive is bound from the route, so both enabling and disabling use this one
            // endpoint, for example PATCH commission/5/active/false.
            await _commissionService.SetActiveById(id, isActive);
            // Unlike Update, this returns 200 with an envelope that carries no data.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// PATCH /api/database/commission/code/{code}/active/{isActive} - to set active status by code
        /// </summary>
        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> SetActiveByCode(string code, bool isActive)
        {
            // Same toggle keyed by code instead of id; the code segment is forwarded exactly as
            // routed.
            await _commissionService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
