/*
 * Exposes HTTP endpoints under api/database/stage that read, create, update and toggle stage
 * records by handing each request to the injected StageService. Every action awaits one service
 * call and wraps its result for the caller: reads return 200 with the data in the ResponseHelper
 * envelope, inserts return 201 with an envelope marked Created, updates return a bare 204, and
 * activation toggles return 200 with a data-less envelope. Three read shapes recur throughout
 * (plain object, full view, base view) and each is reachable by id, by a set of ids, by code, or
 * as a filtered list. The action bodies contain no not-found or error branches, so the declared
 * 404, 400 and 500 responses come from the service, the filters or the pipeline, not from this
 * class.
 */
using Microsoft.AspNetCore.Http;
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
    /// All action routes are relative to this prefix, so GetById answers GET api/database/stage/5.
    /// Literal segments outrank parameters in ASP.NET Core routing, so GET .../all reaches GetAll
    /// rather than GetById with id "all", and .../all/full likewise beats {id}/full.
    /// </summary>
    [Route("api/database/stage")]
    [ApiController]
    public class StageController : ControllerBase
    {
        private readonly Microsoft.Extensions.Logging.ILogger<StageController> _logger;
        /// <summary>
        /// The concrete StageService is injected rather than an interface, so the
        /// dependency-injection container must register that class itself.
        /// </summary>
        private readonly StageService _stageService;

        public StageController(
            Microsoft.Extensions.Logging.ILogger<StageController> logger,
            StageService stageService)
        {
            // Null dependencies fail at construction with ArgumentNullException, which is why no
            // action checks these fields before use.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _stageService = stageService ?? throw new ArgumentNullException(nameof(stageService));
        }

        /// <summary>
        /// Récupère une étape par son identifiant.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProStageObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The id has already been converted to int by route binding, so a request such as
            // .../stage/abc never reaches this call.
            var result = await _stageService.GetById(id);
            // A null message is passed to the envelope; whatever the service returns, including
            // null, is placed in it unchanged by this action, with 200 as the HTTP status.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result, null));
        }

        /// <summary>
        /// Récupère une étape par son identifiant avec informations complètes.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProStageObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same lookup as GetById but through the full view, whose type, ViewProStageObject,
            // differs from the plain ProStageObject.
            var result = await _stageService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result, null));
        }

        /// <summary>
        /// Récupère une étape par son identifiant avec les colonnes de base (sans jointures).
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProStageBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The base view is the documented no-join variant; it returns ViewProStageBaseObject
            // rather than the full view type.
            var result = await _stageService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result, null));
        }

        /// <summary>
        /// Récupère plusieurs étapes par leurs identifiants (set-based retrieval).
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProStageObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // POST is used because the id set travels as a JSON array in the request body, for
            // example [3, 7, 12]; this action passes the list unchanged, so duplicates and an
            // empty list are left to the service.
            var result = await _stageService.GetSetByIds(ids);
            // The list the service returns is wrapped as is; its length and order are not checked
            // here against the ids that were sent.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result, null));
        }

        /// <summary>
        /// Récupère plusieurs étapes par leurs identifiants avec informations complètes (set-based retrieval).
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProStageObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same body format as get-set, a JSON array of ints, but the result elements are the
            // full view type.
            var result = await _stageService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result, null));
        }

        /// <summary>
        /// Récupère plusieurs étapes par leurs identifiants avec les colonnes de base (set-based retrieval).
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProStageBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Base-view counterpart of the set reads; like the others it forwards the whole list
            // in one service call.
            var result = await _stageService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result, null));
        }

        /// <summary>
        /// Récupère une étape par son code.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProStageObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code comes from the second route segment, so GET .../stage/code/ABC binds code =
            // "ABC"; a code containing a slash would not match this single-segment template.
            var result = await _stageService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result, null));
        }

        /// <summary>
        /// Récupère une étape par son code avec informations complètes.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProStageObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Full-view lookup by code; it shares the code/{code} prefix with the other code
            // routes and is separated from them only by the trailing /full literal.
            var result = await _stageService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result, null));
        }

        /// <summary>
        /// Récupère une étape par son code avec les colonnes de base (sans jointures).
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProStageBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Base-view lookup by code, the third of the code-keyed reads, each of which differs
            // only in the service method called.
            var result = await _stageService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result, null));
        }

        /// <summary>
        /// Récupère toutes les étapes avec les filtres optionnels.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProStageObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional query parameters, defaulting to null when absent; for
            // example .../all?foreignValue=4 passes (null, null, 4). How a null filter narrows the
            // list is decided by the service.
            var result = await _stageService.GetAll(cmmKeyword, spName, foreignValue);
            // The filtered list, possibly empty, goes in the success envelope with 200; this route
            // declares no 404.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result, null));
        }

        /// <summary>
        /// Récupère toutes les étapes avec informations complètes.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProStageObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // Takes the same three optional query filters as GetAll and forwards them in the same
            // order.
            var result = await _stageService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result, null));
        }

        /// <summary>
        /// Récupère toutes les étapes avec les colonnes de base (sans jointures).
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProStageBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // Base-view list read with the identical filter signature, so a client can switch
            // shapes by changing only the /base or /full suffix.
            var result = await _stageService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result, null));
        }

        /// <summary>
        /// Insère une étape.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<ProStageObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] ProStageObject stage)
        {
            // Creation answers 201 with the stored object in the body. The envelope is built
            // through SetResponseWithData with an explicit Created, so its status matches the HTTP
            // status instead of the success default the read actions use.
            var result = await _stageService.Insert(stage);
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result, null));
        }

        /// <summary>
        /// Insère plusieurs étapes.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<ProStageObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<ProStageObject> stages)
        {
            // The whole list goes to the service in one call, so how a partial failure affects the
            // rest of the list is decided there, not in this action.
            var result = await _stageService.BulkInsert(stages);
            // Same Created envelope and HTTP 201 as the single insert, carrying the list the
            // service returned.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result, null));
        }

        /// <summary>
        /// Met à jour une étape.
        /// </summary>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] ProStageObject stage)
        {
            // The stage to change is identified by data inside the body, not by a route id, so the
            // route is a fixed update literal.
            await _stageService.Update(stage);
            // Success is a bare 204 with no body or envelope, unlike the activation toggles, which
            // answer 200 with an envelope; clients must not expect a JSON body here.
            return NoContent();
        }

        /// <summary>
        /// Met à jour plusieurs étapes.
        /// </summary>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<ProStageObject> stages)
        {
            // As with BulkInsert, the list is forwarded whole in one service call.
            await _stageService.BulkUpdate(stages);
            // Returns the same empty 204 as the single update.
            return NoContent();
        }

        /// <summary>
        /// Active ou désactive une étape par son identifiant.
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
            // Both values come from the path: PATCH .../stage/5/active/false binds id = 5 and
            // isActive = false. A segment that does not parse as a bool fails binding instead of
            // reaching the service.
            await _stageService.SetActiveById(id, isActive);
            // The envelope carries no data, only the success status with a null message, so
            // callers learn the outcome from the status alone.
            return Ok(ResponseHelper.SetSuccessResponse(null));
        }

        /// <summary>
        /// Active ou désactive une étape par son code.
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
            // Code-keyed twin of SetActiveById: PATCH .../stage/code/ABC/active/true binds code =
            // "ABC" and isActive = true.
            await _stageService.SetActiveByCode(code, isActive);
            // Answers with the same data-less 200 success envelope as SetActiveById.
            return Ok(ResponseHelper.SetSuccessResponse(null));
        }
    }
}
