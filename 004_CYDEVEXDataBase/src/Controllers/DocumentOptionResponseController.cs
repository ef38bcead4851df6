/*
 * Serves HTTP endpoints under api/database/document-option-response that read, insert, update and
 * switch the active flag of document option response records. Each action takes its route, query
 * or body values, awaits the matching call on the injected DocumentOptionResponseService, and
 * wraps the result in an envelope built by ResponseHelper. Reads come in three shapes (plain
 * object, full view and base view), and each shape is offered for one id, for a posted list of ids
 * and for all records. The controller holds no state beyond its injected dependencies and catches
 * no exceptions, so a failure thrown by the service propagates out of the action.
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
    /// Routing gives literal segments such as "all" and "get-set" precedence over the "{id}"
    /// parameter, so GET .../all reaches GetAll and not GetById. Renaming a literal to something
    /// that could also match "{id}" would change which action answers.
    /// </summary>
    [Route("api/database/document-option-response")]
    [ApiController]
    public class DocumentOptionResponseController : ControllerBase
    {
        private readonly ILogger<DocumentOptionResponseController> _logger;
        /// <summary>
        /// The constructor asks for the concrete service class rather than an interface, so the
        /// container must register DocumentOptionResponseService under that exact type or
        /// activation fails.
        /// </summary>
        private readonly DocumentOptionResponseService _documentOptionResponseService;

        // Constructor of the controller of DocumentOptionResponse.
        public DocumentOptionResponseController(ILogger<DocumentOptionResponseController> logger, DocumentOptionResponseService documentOptionResponseService)
        {
            // These guards make a missing dependency fail when the controller is built, rather
            // than as a null reference on the first request.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _documentOptionResponseService = documentOptionResponseService ?? throw new ArgumentNullException(nameof(documentOptionResponseService));
        }

        // Get a document option response by id.
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        // Success Responses.
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocDocumentOptionResponseObject>), 200)]
        // Error Responses.
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The id comes from the route segment. Because the class carries [ApiController], a
            // segment that does not parse as an int gives an automatic 400 before this line runs.
            // The service result is wrapped and sent with 200 without any check for null.
            var documentOptionResponse = await _documentOptionResponseService.GetById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentOptionResponse));
        }

        // Get a document option response by id with all related information.
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        // Success Responses.
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentOptionResponseObject>), 200)]
        // Error Responses.
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // This is the same id lookup as GetById. Only the service method differs, and it
            // returns the full view type declared above.
            var documentOptionResponse = await _documentOptionResponseService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentOptionResponse));
        }

        // Get a document option response by id with base information.
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        // Success Responses.
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentOptionResponseBaseObject>), 200)]
        // Error Responses.
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // This returns the base view type, which is the lighter counterpart of the full view
            // for the same id.
            var documentOptionResponse = await _documentOptionResponseService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentOptionResponse));
        }

        // Get a document option response set by ids.
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        // Success Responses.
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocDocumentOptionResponseObject>>), 200)]
        // Error Responses.
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // POST is used for this read so the ids can travel in the body. For example, a body of
            // [3, 7] reaches the service as a two-element list. The list is passed on unchanged,
            // with no check here for empty or duplicate ids.
            var documentOptionResponse = await _documentOptionResponseService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentOptionResponse));
        }

        // Get a document option response set with all related information by ids.
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        // Success Responses.
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentOptionResponseObject>>), 200)]
        // Error Responses.
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This is the same posted id list as GetSetByIds, but the service returns full views.
            var documentOptionResponse = await _documentOptionResponseService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentOptionResponse));
        }

        // Get a document option response set with base information by ids.
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        // Success Responses.
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentOptionResponseBaseObject>>), 200)]
        // Error Responses.
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This is the same posted id list, but the service returns base views.
            var documentOptionResponse = await _documentOptionResponseService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentOptionResponse));
        }

        // Get all document option responses.
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        // Success Responses.
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocDocumentOptionResponseObject>>), 200)]
        // Error Responses.
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Query values that are left out stay null and go to the service as they are. For
            // example, .../all?spName=x calls GetAll(null, "x", null). The service alone decides
            // how each null affects the filter.
            var documentOptionResponses = await _documentOptionResponseService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentOptionResponses));
        }

        // Get all document option responses with all related information.
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        // Success Responses.
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentOptionResponseObject>>), 200)]
        // Error Responses.
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // This takes the same three optional filters as GetAll, and the service returns full
            // views.
            var documentOptionResponses = await _documentOptionResponseService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentOptionResponses));
        }

        // Get all document option responses with base information.
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        // Success Responses.
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentOptionResponseBaseObject>>), 200)]
        // Error Responses.
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // This takes the same three optional filters, and the service returns base views.
            var documentOptionResponses = await _documentOptionResponseService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentOptionResponses));
        }

        // Insert a new document option response.
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        // Success Responses.
        [ProducesResponseType(typeof(BaseApiResponseWithData<DocDocumentOptionResponseObject>), 201)]
        // Error Responses.
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] DocDocumentOptionResponseObject documentOptionResponse)
        {
            // The data sent back is what the service's Insert returns, not the posted object. Any
            // values the service sets during insertion therefore appear in the response.
            var insertedDocumentOptionResponse = await _documentOptionResponseService.Insert(documentOptionResponse);
            // The 201 is given twice. StatusCode(201, ...) sets the HTTP status, and
            // StatusCodeEnum.Created sets the code inside the envelope. Changing one without
            // the other makes the header and the body disagree.
            return StatusCode(201, ResponseHelper.SetResponseWithData<DocDocumentOptionResponseObject>(StatusCodeEnum.Created, insertedDocumentOptionResponse));
        }

        // Bulk insert document option responses.
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        // Success Responses.
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<DocDocumentOptionResponseObject>>), 201)]
        // Error Responses.
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<DocDocumentOptionResponseObject> documentOptionResponses)
        {
            // The posted list is handed to the service unchanged. Whatever the service returns
            // becomes the response data.
            var insertedDocumentOptionResponses = await _documentOptionResponseService.BulkInsert(documentOptionResponses);
            // The generic argument names the list type so the envelope's data type matches the 201
            // entry declared above.
            return StatusCode(201, ResponseHelper.SetResponseWithData<List<DocDocumentOptionResponseObject>>(StatusCodeEnum.Created, insertedDocumentOptionResponses));
        }

        // Update a document option response.
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        // Success Responses.
        [ProducesResponseType(204)]
        // Error Responses.
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] DocDocumentOptionResponseObject documentOptionResponse)
        {
            // On success this action returns 204 with no body and no envelope. This differs from
            // SetActiveById, which answers 200 with an envelope, so clients must not read a body
            // here.
            await _documentOptionResponseService.Update(documentOptionResponse);
            return NoContent();
        }

        // Update a set of document option responses.
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        // Success Responses.
        [ProducesResponseType(204)]
        // Error Responses.
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<DocDocumentOptionResponseObject> documentOptionResponses)
        {
            // Like Update, this replies with 204 and no body once the service call completes
            // without throwing.
            await _documentOptionResponseService.BulkUpdate(documentOptionResponses);
            return NoContent();
        }

        // Set active by id.
        [IdentifierFilter]
        [HttpPatch]
        [Route("{id}/active/{isActive}")]
        [Produces("application/json")]
        // Success Responses.
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        // Error Responses.
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // Both values are bound from route segments. For example, PATCH .../5/active/false
            // calls SetActiveById(5, false). A segment that does not bind as a bool leads to the
            // automatic 400.
            await _documentOptionResponseService.SetActiveById(id, isActive);
            // The envelope carries no data because the service call returns nothing to pass back.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
