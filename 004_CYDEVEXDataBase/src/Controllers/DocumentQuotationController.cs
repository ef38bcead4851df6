/*
 * Exposes document quotations over HTTP under api/database/document-quotation, with each action a
 * thin pass-through to DocumentQuotationService. Reads come in three shapes (default, full, base)
 * for a single id, a posted list of ids, or the whole set filtered by optional query values.
 * Writes cover single and bulk insert and update, plus an active-flag toggle. Every action carries
 * IdentifierFilter, awaits one service call and answers with its result, wrapped by ResponseHelper
 * except for updates, which reply 204 with no body. The controller keeps no state between requests
 * beyond its injected dependencies and catches no exceptions, so a service failure leaves the
 * action unhandled.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.DataBase.Utility.ActionFilters;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Literal segments such as all, get-set and insert take precedence over the {id} parameter
    /// segment in attribute routing, so GET all is not bound as an id. Under [ApiController], a
    /// value that fails to bind, such as a non-numeric id, produces invalid model state that is
    /// answered with 400 before the action body runs.
    /// </summary>
    [Route("api/database/document-quotation")]
    [ApiController]
    public class DocumentQuotationController : ControllerBase
    {
        private readonly ILogger<DocumentQuotationController> _logger;
        /// <summary>
        /// This is the concrete service class rather than an interface, so the container must
        /// register DocumentQuotationService under its own type. Every action delegates to it.
        /// </summary>
        private readonly DocumentQuotationService _documentQuotationService;

        /// <summary>
        /// Both null checks fail while the controller is being constructed, so a missing
        /// registration shows up when the controller is activated rather than on first use of a
        /// field.
        /// </summary>
        public DocumentQuotationController(ILogger<DocumentQuotationController> logger, DocumentQuotationService documentQuotationService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _documentQuotationService = documentQuotationService ?? throw new ArgumentNullException(nameof(documentQuotationService));
        }

        /// <summary>
        /// The ProducesResponseType entries only describe responses for API metadata, and the body
        /// itself only ever returns 200. Because the declared return type is object, these
        /// attributes are the only place the payload shape is recorded.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentQuotationFullObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The service result goes into the success envelope unchanged. Nothing here checks it
            // for null, so whatever the service returns for an unknown id is what reaches
            // ResponseHelper.
            var documentQuotationObject = await _documentQuotationService.GetById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentQuotationObject));
        }

        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentQuotationObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // This follows the same flow as GetById, routed to the service's full variant. The id
            // is the path segment before /full.
            var documentQuotationObject = await _documentQuotationService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentQuotationObject));
        }

        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentQuotationBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // This follows the same flow again, using the service's base variant for the segment
            // before /base.
            var documentQuotationObject = await _documentQuotationService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentQuotationObject));
        }

        /// <summary>
        /// POST is used so the id list travels in the JSON body, for example [3, 7, 9]. The list is
        /// forwarded as it is, so ordering, duplicates and an empty list are left to the service.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentQuotationFullObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            var documentQuotationsObjects = await _documentQuotationService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentQuotationsObjects));
        }

        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentQuotationObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This is the list form of GetFullById, with the body ids passed straight through.
            var documentQuotationsObjects = await _documentQuotationService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentQuotationsObjects));
        }

        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentQuotationBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This is the list form of GetBaseById, with the body ids passed straight through.
            var documentQuotationsObjects = await _documentQuotationService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentQuotationsObjects));
        }

        /// <summary>
        /// Each query value is optional and arrives as null when omitted, so GET all?foreignValue=5
        /// calls GetAll(null, null, 5). The three values are passed by position, so their order
        /// must match the service signature.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentQuotationFullObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            var documentQuotationsObjects = await _documentQuotationService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentQuotationsObjects));
        }

        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentQuotationObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // This uses the same optional filters and positional pass-through as GetAll, routed to
            // the full variant.
            var documentQuotationsObjects = await _documentQuotationService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentQuotationsObjects));
        }

        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentQuotationBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // This uses the same optional filters and positional pass-through as GetAll, routed to
            // the base variant.
            var documentQuotationsObjects = await _documentQuotationService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentQuotationsObjects));
        }

        /// <summary>
        /// The action answers 201 through StatusCode rather than CreatedAtAction. The response
        /// therefore carries the record in the Created envelope but sets no Location header.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<ViewDocDocumentQuotationFullObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] ViewDocDocumentQuotationFullObject documentQuotation)
        {
            // The posted object goes to the service whole. The client receives the service's
            // returned object, not the one it posted, so any values the service fills in appear in
            // the response.
            var insertedDocumentQuotation = await _documentQuotationService.Insert(documentQuotation);
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, insertedDocumentQuotation));
        }

        /// <summary>
        /// The action takes a JSON array of full objects and returns the service's list in the same
        /// Created envelope. Nothing here splits or checks the list before the single service call.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<ViewDocDocumentQuotationFullObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<ViewDocDocumentQuotationFullObject> documentQuotations)
        {
            var insertedDocumentQuotations = await _documentQuotationService.BulkInsert(documentQuotations);
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, insertedDocumentQuotations));
        }

        /// <summary>
        /// Once the service call completes, the action returns 204 with no body. A caller cannot
        /// read the updated record from this response and must fetch it again if it needs it.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] ViewDocDocumentQuotationFullObject documentQuotation)
        {
            await _documentQuotationService.Update(documentQuotation);
            return NoContent();
        }

        /// <summary>
        /// The whole list goes to one service call, and success is reported only as 204 with no
        /// body.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<ViewDocDocumentQuotationFullObject> documentQuotations)
        {
            await _documentQuotationService.BulkUpdate(documentQuotations);
            return NoContent();
        }

        /// <summary>
        /// Both values come from the path, so PATCH .../42/active/false calls SetActiveById(42,
        /// false). The bool binds from text such as true or false; any other value fails binding
        /// and yields 400.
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
            await _documentQuotationService.SetActiveById(id, isActive);
            // Success is answered with the plain envelope carrying no data, unlike the read
            // actions.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
