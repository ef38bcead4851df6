/*
 * Exposes job title records over HTTP under api/database/jobtitle, passing every action to the
 * injected JobtitleService and wrapping what it returns in ResponseHelper envelopes. Reads come in
 * three shapes (basic SegJobtitleObject, full ViewSegJobtitleObject and base
 * ViewSegJobtitleBaseObject), each reachable by id, by code, by a posted list of ids, or as a
 * filtered list. Inserts answer with the Created status and the returned objects, updates answer
 * with an empty no-content response, and patches set the active flag by id or by code. Every
 * action carries the IdentifierFilter attribute, and the controller keeps no state between
 * requests beyond its two injected fields.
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
    /// Routes combine literal and parameter segments, and ASP.NET Core routing prefers literal
    /// segments, so GET code/full reaches GetByCode with code "full" rather than GetFullById, and
    /// GET all reaches GetAll rather than GetById.
    /// </summary>
    [ApiController]
    [Route("api/database/jobtitle")]
    public class JobtitleController : ControllerBase
    {
        /// <summary>
        /// Injected logger, kept alongside the service.
        /// </summary>
        private readonly ILogger<JobtitleController> _logger;
        /// <summary>
        /// Concrete service every action passes its work to; the controller adds only the HTTP
        /// status and the response envelope.
        /// </summary>
        private readonly JobtitleService _jobtitleService;

        /// <summary>
        /// Both dependencies come from dependency injection.
        /// </summary>
        public JobtitleController(ILogger<JobtitleController> logger, JobtitleService jobtitleService)
        {
            // A null logger stops construction with ArgumentNullException instead of failing later
            // inside a request.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // Same fail-fast check for the service, which every action dereferences.
            _jobtitleService = jobtitleService ?? throw new ArgumentNullException(nameof(jobtitleService));
        }

        #region Get
        /// <summary>
        /// Get one (basic) jobtitle by Id
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SegJobtitleObject>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<dynamic>> GetById(int id)
        {
            // The route value is bound to an int; the id is passed on unchanged, with no range
            // check here.
            SegJobtitleObject result = await _jobtitleService.GetById(id);
            // Only the success envelope is built here; the NotFound, BadRequest and
            // InternalServerError responses declared above are never produced by this method.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }


        /// <summary>
        /// Get one (full) jobtitle by Id
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegJobtitleObject>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<dynamic>> GetFullById(int id)
        {
            // Same flow as GetById, but requests the full view shape, so the response type changes
            // to ViewSegJobtitleObject.
            ViewSegJobtitleObject result = await _jobtitleService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get one (base) jobtitle by Id
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegJobtitleBaseObject>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<dynamic>> GetBaseById(int id)
        {
            // Same flow again, this time for the base view shape.
            ViewSegJobtitleBaseObject result = await _jobtitleService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }


        /// <summary>
        /// Get set of (basic) jobtitle by Ids
        /// </summary>
        /// <param name="ids">A list of jobtitle Id</param>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegJobtitleObject>>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<dynamic>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids come from the JSON body, which is why this read uses POST; the list is
            // passed as received, with no deduplication or empty check, so [3, 3] or [] reach the
            // service as they are.
            List<SegJobtitleObject> result = await _jobtitleService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get set of (full) jobtitle by Ids
        /// </summary>
        /// <param name="ids">A list of jobtitle Id</param>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegJobtitleObject>>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<dynamic>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same body-bound list as GetSetByIds, returned in the full view shape.
            List<ViewSegJobtitleObject> result = await _jobtitleService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get set of (base) jobtitle by Ids
        /// </summary>
        /// <param name="ids">A list of jobtitle Id</param>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegJobtitleBaseObject>>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<dynamic>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same body-bound list, returned in the base view shape.
            List<ViewSegJobtitleBaseObject> result = await _jobtitleService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }


        /// <summary>
        /// Get one (basic) jobtitle by Code
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SegJobtitleObject>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<dynamic>> GetByCode(string code)
        {
            // The code is taken as a raw route string and passed without trimming or case changes,
            // so code/ABC and code/abc reach the service as different values.
            SegJobtitleObject result = await _jobtitleService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get one (full) jobtitle by Code
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegJobtitleObject>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<dynamic>> GetFullByCode(string code)
        {
            // Same by-code lookup, returned in the full view shape.
            ViewSegJobtitleObject result = await _jobtitleService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get one (base) jobtitle by Code
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegJobtitleBaseObject>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<dynamic>> GetBaseByCode(string code)
        {
            // Same by-code lookup, returned in the base view shape.
            ViewSegJobtitleBaseObject result = await _jobtitleService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }


        /// <summary>
        /// Get all (basic) jobtitle
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegJobtitleObject>>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<dynamic>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional query values that stay null when absent; for example
            // GET all?foreignValue=3 calls the service with (null, null, 3), and how those values
            // narrow the list is decided there.
            List<SegJobtitleObject> result = await _jobtitleService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get all (full) jobtitle
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegJobtitleObject>>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<dynamic>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same optional filters as GetAll, passed in the same order, for the full view shape.
            List<ViewSegJobtitleObject> result = await _jobtitleService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get all (base) jobtitle
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegJobtitleBaseObject>>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<dynamic>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same optional filters, for the base view shape.
            List<ViewSegJobtitleBaseObject> result = await _jobtitleService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }
        #endregion

        #region Insert
        /// <summary>
        /// Insert one jobtitle
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<SegJobtitleObject>), (int)StatusCodeEnum.Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<dynamic>> Insert([FromBody] SegJobtitleObject jobtitle)
        {
            // The result comes back from the service and is returned, not the posted body, so any
            // values the service fills in reach the client.
            SegJobtitleObject result = await _jobtitleService.Insert(jobtitle);
            // The Created member of StatusCodeEnum sets both the HTTP status and the code inside
            // the envelope, keeping the two in step; changing one without the other would make
            // them disagree.
            return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Insert many jobtitles
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<SegJobtitleObject>>), (int)StatusCodeEnum.Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<dynamic>> BulkInsert([FromBody] List<SegJobtitleObject> jobtitles)
        {
            // The whole list goes to the service in a single call; no per-item validation or
            // splitting happens in the controller.
            List<SegJobtitleObject> result = await _jobtitleService.BulkInsert(jobtitles);
            // Answers with the same Created status and envelope as a single insert, carrying the
            // list the service returned.
            return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }
        #endregion

        #region Update
        /// <summary>
        /// Update one jobtitle
        /// </summary>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType((int)StatusCodeEnum.NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<dynamic>> Update([FromBody] SegJobtitleObject jobtitle)
        {
            // Nothing is returned from the service; the call just has to complete without throwing
            // before the response is sent.
            await _jobtitleService.Update(jobtitle);
            // NoContent sends an empty body, so clients must not expect an envelope here, unlike
            // the inserts and patches.
            return NoContent();
        }

        /// <summary>
        /// Update many jobtitles
        /// </summary>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType((int)StatusCodeEnum.NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<dynamic>> BulkUpdate([FromBody] List<SegJobtitleObject> jobtitles)
        {
            // The list goes to the service in one call, as with BulkInsert.
            await _jobtitleService.BulkUpdate(jobtitles);
            // Same empty no-content answer as a single update.
            return NoContent();
        }
        #endregion

        #region Patch
        /// <summary>
        /// Activate/Deactivate one jobtitle by Id
        /// </summary>
        [IdentifierFilter]
        [HttpPatch]
        [Route("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<dynamic>> SetActiveById(int id, bool isActive)
        {
            // isActive is bound from the route segment, so PATCH 5/active/false passes (5, false)
            // to the service.
            await _jobtitleService.SetActiveById(id, isActive);
            // Answers with the plain success envelope and no data, unlike the updates, which send
            // no body.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Activate/Deactivate one jobtitle by Code
        /// </summary>
        [IdentifierFilter]
        [HttpPatch]
        [Route("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<dynamic>> SetActiveByCode(string code, bool isActive)
        {
            // Same activation toggle as SetActiveById, but keyed by the raw code string from the
            // route.
            await _jobtitleService.SetActiveByCode(code, isActive);
            // Same data-free success envelope as SetActiveById.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
        #endregion
    }
}
