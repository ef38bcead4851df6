/*
 * Serves document comments in three shapes: the plain record, the full view and the base view.
 * Each shape can be reached by id, by a set of ids, by code and as a filtered list. Every action
 * is guarded by IdentifierFilter, awaits the matching DocumentCommentService method with its
 * arguments unchanged, and wraps the result with ResponseHelper in the success envelope answered
 * as 200. Nothing is caught here, so whatever the service throws leaves the action unchanged.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Document comment records; every action only forwards to DocumentCommentService and wraps the
    /// result, so lookups, filtering, validation and not-found handling are decided there, not here.
    /// </summary>
    [Route("api/database/document-comment")]
    [ApiController]
    public class DocumentCommentController : ControllerBase
    {
        private readonly ILogger<DocumentCommentController> _logger;
        private readonly DocumentCommentService _documentCommentService;

        /// <summary>
        /// Both dependencies are required: a null one fails construction with ArgumentNullException
        /// rather than at the first request.
        /// </summary>
        public DocumentCommentController(ILogger<DocumentCommentController> logger, DocumentCommentService documentCommentService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _documentCommentService = documentCommentService ?? throw new ArgumentNullException(nameof(documentCommentService));
        }

        /// <summary>
        /// {id} binds to int, so a non-numeric segment such as abc leaves the model invalid and,
        /// under ApiController, answers 400 without calling the service.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocDocumentCommentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            var obj = await _documentCommentService.GetById(id);
            // No null check is made here, so whatever value the service returns is wrapped as
            // data; the type argument fixes the envelope to the record type documented for 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData<DocDocumentCommentObject>(data: obj));
        }

        /// <summary>
        /// full is a literal segment after {id}, so GET .../5/full reaches this action and not
        /// GetById; the same int binding rule applies.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentCommentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            var obj = await _documentCommentService.GetFullById(id);
            // Same envelope, typed to the full view instead of the plain record.
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocDocumentCommentObject>(data: obj));
        }

        /// <summary>
        /// The base shape follows the same pattern as full, with its own view type.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentCommentBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            var obj = await _documentCommentService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocDocumentCommentBaseObject>(data: obj));
        }

        /// <summary>
        /// The ids come as a JSON array body on POST, e.g. [3, 7, 9]. get-set is a literal segment,
        /// so it never meets the {id} GET routes. A body that is not an int array fails binding
        /// with 400.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocDocumentCommentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The list is handed on as bound, so empty, repeated or unknown ids are left to the
            // service, and its list is wrapped as returned.
            var objs = await _documentCommentService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<DocDocumentCommentObject>>(data: objs));
        }

        /// <summary>
        /// Same body and binding as get-set, answering the full view per id.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentCommentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            var objs = await _documentCommentService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocDocumentCommentObject>>(data: objs));
        }

        /// <summary>
        /// Same body and binding as get-set, answering the base view per id.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentCommentBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            var objs = await _documentCommentService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocDocumentCommentBaseObject>>(data: objs));
        }

        /// <summary>
        /// The code is taken from the route as text and is not checked here. The literal code
        /// segment keeps these routes apart from {id}, so /code/5 is a lookup by code 5, not by id.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocDocumentCommentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // Only the plain record comes back here; the full and base routes below differ just in
            // the view they return.
            var obj = await _documentCommentService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData<DocDocumentCommentObject>(data: obj));
        }

        /// <summary>
        /// The literal full after {code} selects the full view for the same code.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentCommentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            var obj = await _documentCommentService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocDocumentCommentObject>(data: obj));
        }

        /// <summary>
        /// The literal base after {code} selects the base view.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentCommentBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            var obj = await _documentCommentService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocDocumentCommentBaseObject>(data: obj));
        }

        /// <summary>
        /// The three filters are optional query values left null when absent, e.g.
        /// ?cmmKeyword=x&amp;foreignValue=12 gives (x, null, 12). foreignValue must parse as int or
        /// binding answers 400. The literal all outranks the {id} parameter in routing, so GET
        /// .../all reaches this action.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocDocumentCommentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Arguments go to the service by position, so cmmKeyword and spName, both strings,
            // must keep the same order on both sides or they swap silently.
            var objs = await _documentCommentService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<DocDocumentCommentObject>>(data: objs));
        }

        /// <summary>
        /// Same query filters as all, returning the full view.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentCommentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            var objs = await _documentCommentService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocDocumentCommentObject>>(data: objs));
        }

        /// <summary>
        /// Same query filters as all, returning the base view.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentCommentBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            var objs = await _documentCommentService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocDocumentCommentBaseObject>>(data: objs));
        }
    }
}
