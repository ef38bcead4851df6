/*
 * Exposes HTTP endpoints that read, create, update and activate level-tax records. Each endpoint
 * awaits exactly one LevelTaxService call and wraps what comes back with ResponseHelper. Reads
 * come in three shapes: TaxLevelTaxObject, ViewTaxLevelTaxObject for the "full" routes and
 * ViewTaxLevelTaxBaseObject for the "base" routes. Records are chosen by id, by code, by a list of
 * ids in the body, or by optional query values across the whole set. No action branches on its
 * result, so any non-success status has to come from the filters, the framework or an exception
 * thrown during the service call.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Every action route is relative to this prefix, so GetById answers GET
    /// api/database/level-tax/5. [ApiController] rejects requests whose binding fails with an
    /// automatic 400 before the action body runs.
    /// </summary>
    [Route("api/database/level-tax")]
    [ApiController]
    public class LevelTaxController : ControllerBase
    {
        #region Fields
        private readonly ILogger<LevelTaxController> _logger;
        /// <summary>
        /// This is a concrete class, not an interface, so the DI container must register
        /// LevelTaxService itself or the controller cannot be built.
        /// </summary>
        private readonly LevelTaxService _levelTaxService;
        #endregion

        #region Constructors
        public LevelTaxController(ILogger<LevelTaxController> logger, LevelTaxService levelTaxService)
        {
            // These null checks make a missing registration fail when the controller is
            // constructed, rather than with a NullReferenceException inside an endpoint.
            _logger = logger ?? throw new System.ArgumentNullException(nameof(logger));
            _levelTaxService = levelTaxService ?? throw new System.ArgumentNullException(nameof(levelTaxService));
        }
        #endregion

        #region Endpoints
        /// <summary>
        /// The ProducesResponseType attributes only describe possible responses in API metadata and
        /// enforce nothing. Once the service call completes, this method always returns 200.
        /// </summary>
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TaxLevelTaxObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The id segment must parse as int. A request such as level-tax/abc fails binding and
            // gets 400 without reaching this line.
            TaxLevelTaxObject result = await _levelTaxService.GetById(id);
            // SetSuccessResponseWithData puts the service result into the success envelope, and Ok
            // serializes that envelope as the JSON declared by [Produces].
            return Ok(ResponseHelper.SetSuccessResponseWithData<TaxLevelTaxObject>(result));
        }

        /// <summary>
        /// The literal "full" segment sends level-tax/5/full here rather than to GetById, because
        /// "{id}" matches only a single segment.
        /// </summary>
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTaxLevelTaxObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Only the service call differs from GetById; the response wrapping is the same, with
            // a ViewTaxLevelTaxObject payload.
            ViewTaxLevelTaxObject result = await _levelTaxService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewTaxLevelTaxObject>(result));
        }

        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTaxLevelTaxBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Same flow as GetFullById, returning the ViewTaxLevelTaxBaseObject shape.
            ViewTaxLevelTaxBaseObject result = await _levelTaxService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewTaxLevelTaxBaseObject>(result));
        }

        /// <summary>
        /// The ids are read from the JSON request body, which is why this read uses POST. For
        /// example, a body of [3, 7] is handed to the service unchanged.
        /// </summary>
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TaxLevelTaxObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // Duplicate, empty or unknown ids are passed through as they are; whatever the list
            // then contains is decided by the service, not by this action.
            List<TaxLevelTaxObject> result = await _levelTaxService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<TaxLevelTaxObject>>(result));
        }

        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTaxLevelTaxObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same body binding as GetSetByIds, returning ViewTaxLevelTaxObject items.
            List<ViewTaxLevelTaxObject> result = await _levelTaxService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewTaxLevelTaxObject>>(result));
        }

        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTaxLevelTaxBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same body binding as GetSetByIds, returning ViewTaxLevelTaxBaseObject items.
            List<ViewTaxLevelTaxBaseObject> result = await _levelTaxService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewTaxLevelTaxBaseObject>>(result));
        }

        /// <summary>
        /// "code/{code}" spans two segments, so it never competes with "{id}". The code is an
        /// unconstrained string forwarded exactly as bound from the path.
        /// </summary>
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TaxLevelTaxObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            TaxLevelTaxObject result = await _levelTaxService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData<TaxLevelTaxObject>(result));
        }

        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTaxLevelTaxObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // The full variant of the code lookup; the wrapping matches GetFullById.
            ViewTaxLevelTaxObject result = await _levelTaxService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewTaxLevelTaxObject>(result));
        }

        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTaxLevelTaxBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // The base variant of the code lookup; the wrapping matches GetBaseById.
            ViewTaxLevelTaxBaseObject result = await _levelTaxService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewTaxLevelTaxBaseObject>(result));
        }

        /// <summary>
        /// The literal "all" outranks the "{id}" parameter when routes are matched, so GET
        /// level-tax/all reaches this action instead of failing int binding in GetById. Unlike the
        /// lookups, no 404 is declared here.
        /// </summary>
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TaxLevelTaxObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        public async Task<ActionResult<object>> GetAll([FromQuery] string cmmKeyword = null, [FromQuery] string spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three query values are optional and default to null, and they are forwarded in
            // the same order. For example, ?foreignValue=3 calls GetAll(null, null, 3).
            List<TaxLevelTaxObject> result = await _levelTaxService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<TaxLevelTaxObject>>(result));
        }

        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTaxLevelTaxObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string cmmKeyword = null, [FromQuery] string spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same query handling as GetAll, returning ViewTaxLevelTaxObject items.
            List<ViewTaxLevelTaxObject> result = await _levelTaxService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewTaxLevelTaxObject>>(result));
        }

        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTaxLevelTaxBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string cmmKeyword = null, [FromQuery] string spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same query handling as GetAll, returning ViewTaxLevelTaxBaseObject items.
            List<ViewTaxLevelTaxBaseObject> result = await _levelTaxService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewTaxLevelTaxBaseObject>>(result));
        }

        /// <summary>
        /// Creation responds 201 with a BaseApiResponseWithData envelope, not the success envelope
        /// the reads use.
        /// </summary>
        [ProducesResponseType(typeof(BaseApiResponseWithData<TaxLevelTaxObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        public async Task<ActionResult<object>> Insert([FromBody] TaxLevelTaxObject levelTax)
        {
            // The response carries the object the service returns, not the request body, so any
            // values the service fills in reach the caller.
            TaxLevelTaxObject result = await _levelTaxService.Insert(levelTax);
            // StatusCodeEnum.Created sets the code inside the envelope, and Status201Created sets
            // the HTTP status; the two are set independently here.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData<TaxLevelTaxObject>(StatusCodeEnum.Created, result));
        }

        [ProducesResponseType(typeof(BaseApiResponseWithData<List<TaxLevelTaxObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<TaxLevelTaxObject> levelTaxs)
        {
            // The whole list goes to the service in one call, and the service's returned list
            // becomes the response data.
            List<TaxLevelTaxObject> result = await _levelTaxService.BulkInsert(levelTaxs);
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData<List<TaxLevelTaxObject>>(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// A successful update returns 204 with no body, so callers get no updated object back and
        /// must read the record again to see stored values.
        /// </summary>
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        public async Task<ActionResult<object>> Update([FromBody] TaxLevelTaxObject levelTax)
        {
            // The service's awaited Update call produces no value; this action returns 204 only
            // once that call has finished without throwing.
            await _levelTaxService.Update(levelTax);
            return NoContent();
        }

        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<TaxLevelTaxObject> levelTaxs)
        {
            // The list is handed over in one call. This action has no per-item result, so it
            // reports success or failure only for the call as a whole.
            await _levelTaxService.BulkUpdate(levelTaxs);
            return NoContent();
        }

        /// <summary>
        /// Both values come from the path. For example, PATCH level-tax/5/active/false calls
        /// SetActiveById(5, false), while a segment like "maybe" fails bool binding and gets 400.
        /// </summary>
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            await _levelTaxService.SetActiveById(id, isActive);
            // Unlike Update, this replies 200 with a data-less success envelope instead of 204.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Same as SetActiveById but keyed by the string code, so level-tax/code/A1/active/true
        /// calls SetActiveByCode("A1", true).
        /// </summary>
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            await _levelTaxService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }
        #endregion
    }
}
