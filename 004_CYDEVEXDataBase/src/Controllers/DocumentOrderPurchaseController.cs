/*
 * Exposes purchase order documents over HTTP under api/database/document-order-purchase. Each
 * action passes its bound input straight to the injected DocumentOrderPurchaseService and wraps
 * whatever comes back. Reads come in three shapes (the plain route, /full and /base), and each
 * shape is offered for one id, for a posted list of ids and for a filtered listing, with its own
 * service method and view type. Writes insert or update one document or a list, and a PATCH sets
 * the active flag. Success bodies are built by ResponseHelper, and the only state is the two
 * dependencies injected at construction.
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
    /// Because of [ApiController], a request whose route, query or body fails to bind is answered
    /// with an automatic 400 before any action runs. For example, a non-numeric {id} or an
    /// unparsable JSON body never reaches the service.
    /// </summary>
    [ApiController]
    [Route("api/database/document-order-purchase")]
    public class DocumentOrderPurchaseController : ControllerBase
    {
        private readonly ILogger<DocumentOrderPurchaseController> _logger;
        private readonly DocumentOrderPurchaseService _documentOrderPurchaseService;

        /// <summary>
        /// Both dependencies are checked here, so a container that supplies null fails when the
        /// controller is built, not midway through a request.
        /// </summary>
        public DocumentOrderPurchaseController(ILogger<DocumentOrderPurchaseController> logger, DocumentOrderPurchaseService documentOrderPurchaseService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _documentOrderPurchaseService = documentOrderPurchaseService ?? throw new ArgumentNullException(nameof(documentOrderPurchaseService));
        }

        /// <summary>
        /// The action has no branch for a missing id. It wraps whatever the service returns, so the
        /// declared 404 and 500 responses can only come from the service or the surrounding
        /// pipeline, never from this method body.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentOrderPurchaseFullObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // No null check sits between the service result and the wrapper, so the envelope
            // carries the service's value exactly as returned.
            ViewDocDocumentOrderPurchaseFullObject documentOrderPurchase = await _documentOrderPurchaseService.GetById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentOrderPurchase));
        }

        /// <summary>
        /// The plain route yields ViewDocDocumentOrderPurchaseFullObject, while this /full route
        /// yields ViewDocDocumentOrderPurchaseObject. Clients choosing a shape should go by these
        /// declared types rather than by the route names.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentOrderPurchaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            ViewDocDocumentOrderPurchaseObject documentOrderPurchase = await _documentOrderPurchaseService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentOrderPurchase));
        }

        /// <summary>
        /// The /base shape maps to GetBaseById and ViewDocDocumentOrderPurchaseBaseObject, and
        /// otherwise follows the same wrap-and-return path as the other two single-id reads.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentOrderPurchaseBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            ViewDocDocumentOrderPurchaseBaseObject documentOrderPurchase = await _documentOrderPurchaseService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentOrderPurchase));
        }

        /// <summary>
        /// This read uses POST so that the ids travel in the body. A body of [3, 7] binds to a
        /// two-entry list that reaches the service unchanged: no dedupe, ordering or empty-list
        /// check happens here.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentOrderPurchaseFullObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            List<ViewDocDocumentOrderPurchaseFullObject> documentOrderPurchases = await _documentOrderPurchaseService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentOrderPurchases));
        }

        /// <summary>
        /// The same id-list read as get-set, returning the ViewDocDocumentOrderPurchaseObject
        /// shape, so its output pairs with the single-id /full route.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentOrderPurchaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            List<ViewDocDocumentOrderPurchaseObject> documentOrderPurchases = await _documentOrderPurchaseService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentOrderPurchases));
        }

        /// <summary>
        /// The base-shape counterpart of get-set. The ids list is forwarded as bound, and any
        /// handling of unknown ids is left to GetBaseSetByIds.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentOrderPurchaseBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            List<ViewDocDocumentOrderPurchaseBaseObject> documentOrderPurchases = await _documentOrderPurchaseService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentOrderPurchases));
        }

        /// <summary>
        /// Routing prefers the literal segment "all" over the {id} parameter, so GET .../all
        /// reaches this action rather than GetById. For the same reason, an id can never be the
        /// word "all".
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentOrderPurchaseFullObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional and default to null, and they are forwarded in the
            // same order. For example, GET .../all?spName=x calls GetAll(null, "x", null).
            List<ViewDocDocumentOrderPurchaseFullObject> documentOrderPurchases = await _documentOrderPurchaseService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentOrderPurchases));
        }

        /// <summary>
        /// The listing filters bind the same way here as in GetAll, and only the returned view type
        /// differs.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentOrderPurchaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            List<ViewDocDocumentOrderPurchaseObject> documentOrderPurchases = await _documentOrderPurchaseService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentOrderPurchases));
        }

        /// <summary>
        /// The base listing takes the same three optional filters and passes them to GetAllBase in
        /// the same order.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentOrderPurchaseBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            List<ViewDocDocumentOrderPurchaseBaseObject> documentOrderPurchases = await _documentOrderPurchaseService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentOrderPurchases));
        }

        /// <summary>
        /// The 201 is produced with StatusCode rather than a Created helper, so the response
        /// carries no Location header pointing at the new document.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<ViewDocDocumentOrderPurchaseFullObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] ViewDocDocumentOrderPurchaseFullObject documentOrderPurchase)
        {
            // The envelope holds the object the service returns, not the posted one, so any values
            // the service sets are visible to the caller.
            ViewDocDocumentOrderPurchaseFullObject result = await _documentOrderPurchaseService.Insert(documentOrderPurchase);
            // The envelope carries StatusCodeEnum.Created to match the HTTP 201 set here. If
            // one of the two codes changes, change the other, or the envelope and the HTTP status
            // will disagree.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// With [FromBody] on a non-nullable list, an empty request body is rejected with a 400. A
        /// posted [] does bind and is passed on as an empty list.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<ViewDocDocumentOrderPurchaseFullObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<ViewDocDocumentOrderPurchaseFullObject> documentOrderPurchases)
        {
            // The whole list goes to the service in one call. The answer returns the stored
            // documents in the same full shape that was posted, wrapped with Created.
            List<ViewDocDocumentOrderPurchaseFullObject> results = await _documentOrderPurchaseService.BulkInsert(documentOrderPurchases);
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, results));
        }

        /// <summary>
        /// A successful update returns 204 with no body, so callers that need the stored state must
        /// read it again through one of the GET routes.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] ViewDocDocumentOrderPurchaseFullObject documentOrderPurchase)
        {
            // The service call returns nothing that is inspected. A missing record or a failed
            // write can only reach the client as an exception raised from Update.
            await _documentOrderPurchaseService.Update(documentOrderPurchase);
            return NoContent();
        }

        /// <summary>
        /// The list is updated through one service call, and the response is the same bare 204
        /// whether it held one document or many.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<ViewDocDocumentOrderPurchaseFullObject> documentOrderPurchases)
        {
            await _documentOrderPurchaseService.BulkUpdate(documentOrderPurchases);
            return NoContent();
        }

        /// <summary>
        /// Both values come from the path. For example, PATCH .../5/active/false binds id 5 and
        /// isActive false, while a segment that is not a boolean fails binding and gets the
        /// automatic 400.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // Unlike Update, this action answers 200 with a success envelope that carries no data
            // rather than 204, so clients must handle both conventions.
            await _documentOrderPurchaseService.SetActiveById(id, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
