/*
 * Exposes session-activity records over HTTP under api/database/session-activity, and every action
 * hands its route, query or body values straight to one injected SessionActivityService. Each
 * action awaits the service call and returns what it gets back. Reads return 200, wrapped by
 * ResponseHelper.SetSuccessResponseWithData; inserts return 201 with a Created envelope; updates
 * return an empty 204; active-flag changes return 200 with a data-less success envelope. Lookups
 * come in three shapes (plain ProSessionActivityObject, "full" ViewProSessionActivityObject and
 * "base" ViewProSessionActivityBaseObject) and three keys (one id, a set of ids, or a code), plus
 * filtered listings. The controller holds no state between requests besides its two injected
 * references.
 */
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using Microsoft.AspNetCore.Mvc;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Literal segments such as "all", "code" and "get-set" take precedence over the "{id}"
    /// parameter in attribute routing. So GET .../all reaches GetAll rather than GetById, and GET
    /// .../all/full reaches GetAllFull rather than GetFullById.
    /// </summary>
    [Route("api/database/session-activity")]
    [ApiController]
    public class SessionActivityController : ControllerBase
    {
        private readonly ILogger<SessionActivityController> _logger;
        /// <summary>
        /// The concrete SessionActivityService type is injected, not an interface, so the DI
        /// container must register that class itself for this controller to be constructed.
        /// </summary>
        private readonly SessionActivityService _sessionActivityService;

        /// <summary>
        /// Both dependencies are checked once here, so a null from the container fails at
        /// construction with ArgumentNullException instead of at the first request.
        /// </summary>
        public SessionActivityController(ILogger<SessionActivityController> logger,
                                         SessionActivityService sessionActivityService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _sessionActivityService = sessionActivityService ?? throw new ArgumentNullException(nameof(sessionActivityService));
        }

        /// <summary>
        /// Every action carries IdentifierFilter. The actions return object through
        /// ActionResult&lt;object&gt;, so the Produces and ProducesResponseType attributes are the
        /// only place their response shapes are described to API tooling.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json", Type = typeof(BaseSuccessApiResponseWithData<ProSessionActivityObject>))]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProSessionActivityObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The id comes from the route and has no int constraint. A segment such as "abc" fails
            // model binding, and ApiController's automatic model-state check rejects it with 400
            // before this line runs.
            var result = await _sessionActivityService.GetById(id);

            // This body only ever yields 200. The 404, 400 and 500 shapes declared above can only
            // come from an exception leaving the awaited service call or from a filter.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Same id lookup as GetById, but the declared payload is ViewProSessionActivityObject. For
        /// example, GET .../42/full calls GetFullById(42).
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json", Type = typeof(BaseSuccessApiResponseWithData<ViewProSessionActivityObject>))]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProSessionActivityObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            var result = await _sessionActivityService.GetFullById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// The "base" variant declares the ViewProSessionActivityBaseObject shape; otherwise it
        /// follows the same path as the other id lookups.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json", Type = typeof(BaseSuccessApiResponseWithData<ViewProSessionActivityBaseObject>))]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProSessionActivityBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            var result = await _sessionActivityService.GetBaseById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// The ids come from the JSON request body, for example [3, 7, 12], which is why this
        /// lookup is mapped to POST on "get-set" rather than to a GET route.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json", Type = typeof(BaseSuccessApiResponseWithData<List<ProSessionActivityObject>>))]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProSessionActivityObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The list is passed through as received. Empty lists, duplicate ids and how missing
            // ids are handled all depend on SessionActivityService.GetSetByIds; this method adds
            // no checks.
            var result = await _sessionActivityService.GetSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json", Type = typeof(BaseSuccessApiResponseWithData<List<ViewProSessionActivityObject>>))]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProSessionActivityObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same body-list path as GetSetByIds, returning the "full" shape for each id.
            var result = await _sessionActivityService.GetFullSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json", Type = typeof(BaseSuccessApiResponseWithData<List<ViewProSessionActivityBaseObject>>))]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProSessionActivityBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same body-list path, returning the "base" shape for each id.
            var result = await _sessionActivityService.GetBaseSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// The code is taken as a raw route string. GET .../code/AB1 calls GetByCode("AB1"). A
        /// value containing "/" cannot match this single segment unless it is URL-encoded.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json", Type = typeof(BaseSuccessApiResponseWithData<ProSessionActivityObject>))]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProSessionActivityObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is forwarded unchanged; no trimming or case handling happens in this
            // controller.
            var result = await _sessionActivityService.GetByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json", Type = typeof(BaseSuccessApiResponseWithData<ViewProSessionActivityObject>))]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProSessionActivityObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Code lookup that returns the "full" shape; otherwise identical to GetByCode.
            var result = await _sessionActivityService.GetFullByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json", Type = typeof(BaseSuccessApiResponseWithData<ViewProSessionActivityBaseObject>))]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProSessionActivityBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Code lookup that returns the "base" shape; otherwise identical to GetByCode.
            var result = await _sessionActivityService.GetBaseByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// All three filters are optional query values that default to null, and no 404 is declared
        /// for the "all" routes.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json", Type = typeof(BaseSuccessApiResponseWithData<List<ProSessionActivityObject>>))]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProSessionActivityObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null,
                                                       [FromQuery] string? spName = null,
                                                       [FromQuery] int? foreignValue = null)
        {
            // The filters are passed positionally in the order keyword, spName, foreignValue. For
            // example, GET .../all?foreignValue=5 becomes GetAll(null, null, 5), and a request
            // with no query string becomes GetAll(null, null, null).
            var result = await _sessionActivityService.GetAll(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json", Type = typeof(BaseSuccessApiResponseWithData<List<ViewProSessionActivityObject>>))]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProSessionActivityObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null,
                                                           [FromQuery] string? spName = null,
                                                           [FromQuery] int? foreignValue = null)
        {
            // Same filter pass-through as GetAll, in the same argument order, returning the "full"
            // shape.
            var result = await _sessionActivityService.GetAllFull(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json", Type = typeof(BaseSuccessApiResponseWithData<List<ViewProSessionActivityBaseObject>>))]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProSessionActivityBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null,
                                                           [FromQuery] string? spName = null,
                                                           [FromQuery] int? foreignValue = null)
        {
            // Same filter pass-through as GetAll, in the same argument order, returning the "base"
            // shape.
            var result = await _sessionActivityService.GetAllBase(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Insert replies with a StatusCode(201) result rather than CreatedAtAction, so no Location
        /// header is sent; the created record travels only in the envelope body. The Created
        /// code inside the envelope must stay matched to the HTTP status set on the same line.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json", Type = typeof(BaseApiResponseWithData<ProSessionActivityObject>))]
        [ProducesResponseType(typeof(BaseApiResponseWithData<ProSessionActivityObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] ProSessionActivityObject sessionActivity)
        {
            var result = await _sessionActivityService.Insert(sessionActivity);

            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// BulkInsert follows the same 201 pattern as Insert, taking a JSON array of records from
        /// the body.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json", Type = typeof(BaseApiResponseWithData<List<ProSessionActivityObject>>))]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<ProSessionActivityObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<ProSessionActivityObject> sessionActivitys)
        {
            // The whole array goes to the service in one call, and whatever list the service
            // returns becomes the response data.
            var result = await _sessionActivityService.BulkInsert(sessionActivitys);

            // As in Insert, the Created code in the envelope must match the HTTP 201 set on this
            // same line.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Update returns no envelope at all. A successful call is a bare 204 with an empty body,
        /// which is why Produces names void.
        /// </summary>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json", Type = typeof(void))]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] ProSessionActivityObject sessionActivity)
        {
            // Nothing is read back from the service here; success is signalled only by this await
            // finishing without an exception.
            await _sessionActivityService.Update(sessionActivity);

            // NoContent runs only after the awaited update completes, so a client receiving 204
            // knows the service call returned normally.
            return NoContent();
        }

        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json", Type = typeof(void))]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<ProSessionActivityObject> sessionActivitys)
        {
            // The whole list is handed over in one call, and nothing is returned to the client
            // beyond the 204.
            await _sessionActivityService.BulkUpdate(sessionActivitys);

            return NoContent();
        }

        /// <summary>
        /// Both values come from the route. PATCH .../42/active/false calls SetActiveById(42,
        /// false). The bool segment binds from "true" or "false" in any letter case, and any other
        /// text fails model binding.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch]
        [Route("{id}/active/{isActive}")]
        [Produces("application/json", Type = typeof(BaseSuccessApiResponse))]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // Unlike Update, this action answers 200 with a success envelope that carries no data,
            // rather than 204.
            await _sessionActivityService.SetActiveById(id, isActive);

            return Ok(ResponseHelper.SetSuccessResponse());
        }

        [IdentifierFilter]
        [HttpPatch]
        [Route("code/{code}/active/{isActive}")]
        [Produces("application/json", Type = typeof(BaseSuccessApiResponse))]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // Same pattern as SetActiveById, except the record is chosen by its code string. PATCH
            // .../code/AB1/active/true calls SetActiveByCode("AB1", true).
            await _sessionActivityService.SetActiveByCode(code, isActive);

            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
