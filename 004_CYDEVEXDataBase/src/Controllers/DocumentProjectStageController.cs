/*
 * Exposes HTTP endpoints for document project stage records under one route prefix. Each action
 * passes its bound arguments straight to DocumentProjectStageService and wraps what comes back
 * with ResponseHelper. Reads come in three result shapes (plain, full and base): by a single id,
 * by a posted set of ids, or as a filtered list. Writes cover single and bulk insert and update,
 * plus an active-flag toggle. The controller keeps no state beyond its two injected dependencies
 * and has no validation or try/catch of its own, so any exception from the service leaves the
 * action unhandled here.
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
    /// Action templates are appended to this prefix, so GET
    /// api/database/document-project-stage/5/full reaches GetFullById with id = 5. The literal
    /// segment "all" outranks the "{id}" parameter in attribute routing, so GET .../all reaches
    /// GetAll rather than GetById.
    /// </summary>
    [Route("api/database/document-project-stage")]
    [ApiController]
    public class DocumentProjectStageController : ControllerBase
    {
        #region Private members

        private readonly ILogger<DocumentProjectStageController> _logger;
        /// <summary>
        /// The concrete service type is requested rather than an interface, so dependency injection
        /// must register DocumentProjectStageService itself for this controller to be built.
        /// </summary>
        private readonly DocumentProjectStageService _documentProjectStageService;

        #endregion

        #region Constructor

        public DocumentProjectStageController(
            ILogger<DocumentProjectStageController> logger,
            DocumentProjectStageService documentProjectStageService)
        {
            // Throwing here makes a null dependency fail when the controller is constructed,
            // before any action runs, rather than as a NullReferenceException inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _documentProjectStageService = documentProjectStageService ?? throw new ArgumentNullException(nameof(documentProjectStageService));
        }

        #endregion

        #region CRUD Actions

        /// <summary>
        /// Every action in this controller, reads included, carries IdentifierFilter, so whatever
        /// that filter enforces applies to each endpoint alike.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocDocumentProjectStageObject>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // No null check is made here; whatever the service returns, including null, is handed
            // on to ResponseHelper.
            DocDocumentProjectStageObject documentProjectStage = await _documentProjectStageService.GetById(id);
            // The success envelope from ResponseHelper keeps the 200 body in line with the
            // BaseSuccessApiResponseWithData type declared in the attributes above.
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentProjectStage));
        }

        /// <summary>
        /// Same lookup as GetById, but it goes through the service's GetFullById and returns the
        /// ViewDocDocumentProjectStageObject shape.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentProjectStageObject>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Only the service method and result type differ from GetById; the route id binds the
            // same way.
            ViewDocDocumentProjectStageObject documentProjectStage = await _documentProjectStageService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentProjectStage));
        }

        /// <summary>
        /// The third shape of the single-id read, served by GetBaseById, with the same attributes
        /// and envelope as the other two.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentProjectStageBaseObject>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            ViewDocDocumentProjectStageBaseObject documentProjectStage = await _documentProjectStageService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentProjectStage));
        }

        /// <summary>
        /// Batch reads use POST so the id list travels as a JSON body, e.g. [3, 7, 9], rather than
        /// in the URL. An empty or duplicated list is passed on unchanged, so its handling depends
        /// on the service.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocDocumentProjectStageObject>>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The list comes back from the service as-is and is wrapped in one success envelope;
            // the controller adds no ordering.
            List<DocDocumentProjectStageObject> documentProjectStages = await _documentProjectStageService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentProjectStages));
        }

        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentProjectStageObject>>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same body binding as GetSetByIds; only the service call and element type change to
            // the full shape.
            List<ViewDocDocumentProjectStageObject> documentProjectStages = await _documentProjectStageService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentProjectStages));
        }

        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentProjectStageBaseObject>>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Base-shape counterpart of the two batch reads above.
            List<ViewDocDocumentProjectStageBaseObject> documentProjectStages = await _documentProjectStageService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentProjectStages));
        }

        /// <summary>
        /// Unlike the id-based reads, the list endpoints declare no 404, only 200, 400 and 500.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocDocumentProjectStageObject>>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // The three optional filters are forwarded unchanged and in this order, and an omitted
            // query key arrives as null. For example, GET .../all?spName=x calls GetAll(null, "x",
            // null), and a plain GET .../all passes three nulls.
            List<DocDocumentProjectStageObject> documentProjectStages = await _documentProjectStageService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentProjectStages));
        }

        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentProjectStageObject>>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // Same filter forwarding as GetAll, returning the full shape.
            List<ViewDocDocumentProjectStageObject> documentProjectStages = await _documentProjectStageService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentProjectStages));
        }

        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentProjectStageBaseObject>>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // Same filter forwarding as GetAll, returning the base shape.
            List<ViewDocDocumentProjectStageBaseObject> documentProjectStages = await _documentProjectStageService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentProjectStages));
        }

        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<DocDocumentProjectStageObject>), (int)StatusCodeEnum.Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] DocDocumentProjectStageObject documentProjectStage)
        {
            // The posted object is handed on without checks here; anything the ApiController
            // attribute rejects during binding never reaches this line.
            DocDocumentProjectStageObject documentProjectStageResult = await _documentProjectStageService.Insert(documentProjectStage);
            // The 201 status is set through StatusCode rather than CreatedAtAction, so no Location
            // header is added. The body carries the object the service returned, which may differ
            // from the one posted.
            return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, documentProjectStageResult));
        }

        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<DocDocumentProjectStageObject>>), (int)StatusCodeEnum.Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<DocDocumentProjectStageObject> documentProjectStages)
        {
            // The whole list goes to the service in one call, and its returned list is wrapped in
            // a single 201 envelope.
            List<DocDocumentProjectStageObject> documentProjectStageResults = await _documentProjectStageService.BulkInsert(documentProjectStages);
            return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, documentProjectStageResults));
        }

        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType((int)StatusCodeEnum.NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] DocDocumentProjectStageObject documentProjectStage)
        {
            // Update is awaited only for completion. The response is 204 with no body, so a caller
            // that needs the stored values has to read them again, for example through GetById.
            await _documentProjectStageService.Update(documentProjectStage);
            return NoContent();
        }

        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType((int)StatusCodeEnum.NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<DocDocumentProjectStageObject> documentProjectStages)
        {
            // One service call covers the whole list, and the reply is the same body-less 204 as a
            // single update.
            await _documentProjectStageService.BulkUpdate(documentProjectStages);
            return NoContent();
        }

        /// <summary>
        /// Both route values must bind, id to int and isActive to bool, so PATCH .../5/active/false
        /// calls SetActiveById(5, false). A segment such as "yes" does not bind to bool.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            await _documentProjectStageService.SetActiveById(id, isActive);
            // Unlike Update, this returns 200 with a success envelope that carries no data, rather
            // than 204.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion
    }
}
