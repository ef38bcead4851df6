/*
 * Exposes document-assessment records over HTTP for reads, bulk reads, inserts, updates and an
 * active-flag setter. Each action is a thin pass-through: it binds route, query or body input,
 * awaits a single call on the injected DocumentAssessmentService, and wraps the result through
 * ResponseHelper into a response envelope with a fixed status code. Reads come in three shapes
 * (plain, full and base) for each lookup style, and the shapes differ only in which service method
 * is called and which object type comes back. No exception is caught here, so anything the service
 * throws leaves the action unhandled by this class.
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
    /// Literal segments take precedence over parameter segments in routing, so GET .../all reaches
    /// GetAll rather than GetById with "all" as its id.
    /// </summary>
    [Route("api/database/document-assessment")]
    [ApiController]
    public class DocumentAssessmentController : ControllerBase
    {
        /// <summary>
        /// Injected and null-checked in the constructor, though no action here writes to it.
        /// </summary>
        private readonly ILogger<DocumentAssessmentController> _logger;
        /// <summary>
        /// Every action delegates its work to this service, and the controller holds no other state
        /// between requests.
        /// </summary>
        private readonly DocumentAssessmentService _documentAssessmentService;

        /// <summary>
        /// Both null guards throw when the controller is constructed, before any action can run.
        /// </summary>
        public DocumentAssessmentController(ILogger<DocumentAssessmentController> logger,
                                                DocumentAssessmentService documentAssessmentService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _documentAssessmentService = documentAssessmentService ?? throw new ArgumentNullException(nameof(documentAssessmentService));
        }

        #region GET
        /// <summary>
        /// The ProducesResponseType lines only describe possible responses for API documentation.
        /// They don't produce the 404, 400 or 500 themselves, which can only come from outside the
        /// method body.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocDocumentAssessmentObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById([FromRoute] int id)
        {
            // The id is bound from the route as an int, so a segment such as "abc" fails binding
            // and ApiController answers 400 before this line runs.
            var result = await _documentAssessmentService.GetById(id);
            // This action always returns 200 with the service result wrapped as data. Any
            // not-found outcome has to surface from the service call, because the action itself
            // never returns NotFound.
            return Ok(ResponseHelper.SetSuccessResponseWithData<DocDocumentAssessmentObject>(result));
        }

        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentAssessmentObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById([FromRoute] int id)
        {
            // This works like GetById, but it asks the service for the full view object of the
            // same id.
            var result = await _documentAssessmentService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocDocumentAssessmentObject>(result));
        }

        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentAssessmentBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById([FromRoute] int id)
        {
            // This works like GetById, but it asks the service for the base view object of the
            // same id.
            var result = await _documentAssessmentService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocDocumentAssessmentBaseObject>(result));
        }

        /// <summary>
        /// The lookup uses POST so the ids can travel in the JSON body, which means the URL length
        /// doesn't bound how many can be requested.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocDocumentAssessmentObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // A body of [] binds to an empty list and is passed on unchanged. The size and order
            // of the returned list are up to the service.
            var result = await _documentAssessmentService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<DocDocumentAssessmentObject>>(result));
        }

        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentAssessmentObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This is the full-view counterpart of GetSetByIds, taking the same body shape.
            var result = await _documentAssessmentService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocDocumentAssessmentObject>>(result));
        }

        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentAssessmentBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This is the base-view counterpart of GetSetByIds, taking the same body shape.
            var result = await _documentAssessmentService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocDocumentAssessmentBaseObject>>(result));
        }

        /// <summary>
        /// All three query filters are optional, so a bare GET .../all binds each of them as null.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocDocumentAssessmentObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // The filters are forwarded exactly as bound, with no trimming or validation here. For
            // example, ?foreignValue=7 gives null, null, 7.
            var result = await _documentAssessmentService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<DocDocumentAssessmentObject>>(result));
        }

        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentAssessmentObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // This takes the same three filters as GetAll and returns full view objects.
            var result = await _documentAssessmentService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocDocumentAssessmentObject>>(result));
        }

        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentAssessmentBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // This takes the same three filters as GetAll and returns base view objects.
            var result = await _documentAssessmentService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocDocumentAssessmentBaseObject>>(result));
        }
        #endregion GET

        #region INSERT
        /// <summary>
        /// Creation answers 201, and this action documents no 404 because there is no existing
        /// record to look up.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<DocDocumentAssessmentObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] DocDocumentAssessmentObject documentAssessment)
        {
            // The object returned by the service, not the posted one, is what gets echoed back to
            // the caller.
            var result = await _documentAssessmentService.Insert(documentAssessment);
            // StatusCode with an object body sets no Location header, unlike CreatedAtAction. The
            // envelope is built with an explicit Created code rather than the success helper used
            // by the reads.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData<DocDocumentAssessmentObject>(StatusCodeEnum.Created, result));
        }

        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<DocDocumentAssessmentObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<DocDocumentAssessmentObject> documentAssessments)
        {
            // The whole list goes to the service in a single call. Any per-item handling or
            // partial failure is decided there.
            var result = await _documentAssessmentService.BulkInsert(documentAssessments);
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData<List<DocDocumentAssessmentObject>>(StatusCodeEnum.Created, result));
        }
        #endregion INSERT

        #region UPDATE
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] DocDocumentAssessmentObject documentAssessment)
        {
            // The record to update is identified by whatever the body carries, since this route
            // has no id segment.
            await _documentAssessmentService.Update(documentAssessment);
            // A success returns 204 with no body, so callers don't get the updated object back and
            // must read it again if they need it.
            return NoContent();
        }

        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<DocDocumentAssessmentObject> documentAssessments)
        {
            // This is the bulk counterpart of Update: one service call with the whole list, and a
            // 204 on success.
            await _documentAssessmentService.BulkUpdate(documentAssessments);
            return NoContent();
        }
        #endregion UPDATE

        #region SETTER
        /// <summary>
        /// Both route values are bound by type. isActive accepts true or false in any letter case,
        /// while a value like "1" fails binding and ApiController returns 400.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveById([FromRoute] int id, [FromRoute] bool isActive)
        {
            // Only the active flag of the given id is changed, and nothing is read back.
            await _documentAssessmentService.SetActiveById(id, isActive);
            // The response carries a success envelope with no data, and uses 200 rather than the
            // 204 the update actions return.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
        #endregion SETTER
    }
}
