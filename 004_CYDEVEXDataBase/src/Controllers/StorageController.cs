/*
 * Exposes storage records over HTTP under api/database/storage and hands every request straight to
 * the injected StorageService, then wraps whatever it returns through ResponseHelper. Reads come
 * in three shapes, the stored object, a "full" view and a "base" view, and each shape can be
 * fetched by numeric id, by code, by a posted list of ids, or as a filtered list. Writes cover
 * single and bulk insert and update, and the active flag can be switched by id or by code. The
 * controller keeps no state between requests beyond its two injected dependencies, so the
 * endpoints can be called in any order. Every action carries IdentifierFilter.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// [ApiController] makes binding failures answer 400 automatically before an action body runs,
    /// for example a non-numeric id, an isActive other than true/false, or an empty [FromBody]
    /// payload. The class route prefixes each action route below, so GetById answers GET
    /// api/database/storage/5.
    /// </summary>
    [ApiController]
    [Route("api/database/storage")]
    public class StorageController : ControllerBase
    {
        private readonly ILogger<StorageController> _logger;

        /// <summary>
        /// StorageService is injected as a concrete class, so the container must register
        /// StorageService itself, not an interface, or construction fails.
        /// </summary>
        private readonly StorageService _storageService;

        #region Constructor

        public StorageController(ILogger<StorageController> logger, StorageService storageService)
        {
            // A null dependency fails here at construction with ArgumentNullException naming the
            // parameter, instead of surfacing later as a NullReferenceException inside a request.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _storageService = storageService ?? throw new ArgumentNullException(nameof(storageService));
        }

        #endregion

        #region Reading

        /// <summary>
        /// The "{id}" template has no type constraint, so routing precedence still sends literal
        /// paths such as "all" to their own actions. The 404/400/500 ProducesResponseType entries
        /// only describe the API to tools such as OpenAPI; this method body never produces them
        /// itself.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenStorageObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // No actions here use try/catch, so an exception from the service propagates to the
            // pipeline and the Ok wrapper below is skipped. The result is passed on without a null
            // check, so the response for a missing id is decided by StorageService.GetById.
            var result = await _storageService.GetById(id);
            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Same flow as GetById, but it asks the service for the "full" shape, which is documented
        /// as ViewGenStorageObject.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenStorageObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            var result = await _storageService.GetFullById(id);
            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Same flow as GetById, but it asks the service for the "base" shape, which is documented
        /// as ViewGenStorageBaseObject.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenStorageBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            var result = await _storageService.GetBaseById(id);
            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Uses POST so the ids travel as a JSON array in the body, e.g. [3, 7, 12]. The list goes
        /// to the service unchanged: duplicates, order and an empty array are not checked here and
        /// are left to StorageService.GetSetByIds.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenStorageObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            var result = await _storageService.GetSetByIds(ids);
            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Set read in the "full" shape; the body is bound and forwarded exactly as in GetSetByIds,
        /// and the result is documented as a list of ViewGenStorageObject.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenStorageObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            var result = await _storageService.GetFullSetByIds(ids);
            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Set read in the "base" shape; the body is bound and forwarded exactly as in GetSetByIds,
        /// and the result is documented as a list of ViewGenStorageBaseObject.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenStorageBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            var result = await _storageService.GetBaseSetByIds(ids);
            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// code is the single path segment after the literal "code". Because a literal segment
        /// outranks a parameter in routing precedence, GET .../code/full resolves here with code
        /// "full" and does not reach GetFullById. The value is not trimmed or checked for emptiness
        /// before it reaches the service.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenStorageObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            var result = await _storageService.GetByCode(code);
            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Lookup by code in the "full" shape; the route matching and the missing-record handling
        /// are the same as in GetByCode.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenStorageObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            var result = await _storageService.GetFullByCode(code);
            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Lookup by code in the "base" shape; the route matching and the missing-record handling
        /// are the same as in GetByCode.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenStorageBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            var result = await _storageService.GetBaseByCode(code);
            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData(result));
        }

        #endregion

        #region Read All

        /// <summary>
        /// All three filters are optional query parameters and stay null when absent. For example,
        /// GET .../all?spName=x&amp;foreignValue=4 calls GetAll(null, "x", 4), and how null filters
        /// narrow the list is up to the service. A non-integer foreignValue fails binding with 400.
        /// Unlike the single reads, no 404 is documented here.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenStorageObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
        {
            var result = await _storageService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Filtered list in the "full" shape; the query parameters bind and default exactly as in
        /// GetAll.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenStorageObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            var result = await _storageService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Filtered list in the "base" shape; the query parameters bind and default exactly as in
        /// GetAll.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenStorageBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            var result = await _storageService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData(result));
        }

        #endregion

        #region Mutation

        /// <summary>
        /// Responds 201 through StatusCode rather than CreatedAtAction, so no Location header is
        /// set. The body carries the service result wrapped with the Created code and is documented
        /// as the inserted GenStorageObject.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GenStorageObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] GenStorageObject storage)
        {
            var result = await _storageService.Insert(storage);
            return StatusCode(201, CYDEVEX.Transverse.Helpers.ResponseHelper.SetResponseWithData(CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// The whole list goes to the service in one call, and the 201 is written only after that
        /// call completes; if it throws, no Created response is sent.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<GenStorageObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<GenStorageObject> storages)
        {
            var result = await _storageService.BulkInsert(storages);
            return StatusCode(201, CYDEVEX.Transverse.Helpers.ResponseHelper.SetResponseWithData(CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Answers 204 with no body, so the updated record is not echoed back and a caller that
        /// needs it must read it again, e.g. through GetById. The application/json content type
        /// then applies only to the documented error responses.
        /// </summary>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] GenStorageObject storage)
        {
            await _storageService.Update(storage);
            return NoContent();
        }

        /// <summary>
        /// Forwards the list in one service call and answers 204 only once that call returns. Like
        /// Update, it sends no record data back.
        /// </summary>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<GenStorageObject> storages)
        {
            await _storageService.BulkUpdate(storages);
            return NoContent();
        }

        #endregion

        #region Custom Methods

        /// <summary>
        /// Both values come from the path: PATCH .../5/active/false calls SetActiveById(5, false).
        /// isActive binds from "true" or "false" without regard to case, and any other text fails
        /// binding with 400. On success it answers 200 with a success body without data, unlike the
        /// 204 from Update.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch]
        [Route("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            await _storageService.SetActiveById(id, isActive);
            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Same as SetActiveById but keyed by code. For example, PATCH .../code/AB/active/true
        /// calls SetActiveByCode("AB", true), and the code passes to the service unchecked, as in
        /// GetByCode.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch]
        [Route("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            await _storageService.SetActiveByCode(code, isActive);
            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponse());
        }
        #endregion
    }
}
