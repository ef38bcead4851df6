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
    /// Controller for Document Project Deliverable operations
    /// </summary>
    [Route("api/database/document-project-deliverable")]
    [ApiController]
    public class DocumentProjectDeliverableController : ControllerBase
    {
        private readonly ILogger<DocumentProjectDeliverableController> _logger;
        private readonly DocumentProjectDeliverableService _documentProjectDeliverableService;

        public DocumentProjectDeliverableController(
            ILogger<DocumentProjectDeliverableController> logger,
            DocumentProjectDeliverableService documentProjectDeliverableService)
        {
            // These null guards make a missing registration fail when the controller is built, not
            // on the first request.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // The concrete service class is injected, not an interface, so that exact type must be
            // registered in dependency injection.
            _documentProjectDeliverableService = documentProjectDeliverableService ?? throw new ArgumentNullException(nameof(documentProjectDeliverableService));
        }

        /// <summary>
        /// Get a Document Project Deliverable by id
        /// </summary>
        /// <param name="id">Deliverable ID</param>
        /// <returns>Deliverable data in <see cref="DocDocumentProjectDeliverableObject"/> format.</returns>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocDocumentProjectDeliverableObject>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // id has no route constraint, so non-numeric text fails model binding and
            // ApiController answers 400 before the service is called. Literal routes such as "all"
            // still win over "{id}" because routing ranks literal segments above parameters.
            var result = await _documentProjectDeliverableService.GetById(id);
            // No exception is caught in this controller. Any failure from the service leaves this
            // action, so the declared 404, 400 and 500 replies do not come from code in this
            // class.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get a Document Project Deliverable full information by id
        /// </summary>
        /// <param name="id">Deliverable ID</param>
        /// <returns>Deliverable data in <see cref="ViewDocDocumentProjectDeliverableObject"/> format.</returns>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentProjectDeliverableObject>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // "{id}/full" returns the Full view shape. It shares id binding and error flow with
            // GetById.
            var result = await _documentProjectDeliverableService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get a Document Project Deliverable base information by id
        /// </summary>
        /// <param name="id">Deliverable ID</param>
        /// <returns>Deliverable data in <see cref="ViewDocDocumentProjectDeliverableBaseObject"/> format.</returns>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentProjectDeliverableBaseObject>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // "{id}/base" returns the Base view shape. It shares id binding and error flow with
            // GetById.
            var result = await _documentProjectDeliverableService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get a set of Document Project Deliverables by their ids
        /// </summary>
        /// <param name="ids">List of Deliverable IDs</param>
        /// <returns>List of Deliverable data in <see cref="DocDocumentProjectDeliverableObject"/> format.</returns>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocDocumentProjectDeliverableObject>>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The id list comes in the request body, which is why this read is a POST. The list is
            // handed to the service unchanged: no deduplication, ordering or empty check is done
            // here.
            var retList = await _documentProjectDeliverableService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(retList));
        }

        /// <summary>
        /// Get a set of Document Project Deliverables full information by their ids
        /// </summary>
        /// <param name="ids">List of Deliverable IDs</param>
        /// <returns>List of Deliverable data in <see cref="ViewDocDocumentProjectDeliverableObject"/> format.</returns>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentProjectDeliverableObject>>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This is the Full view of the set lookup and follows the same body rules as
            // GetSetByIds.
            var retList = await _documentProjectDeliverableService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(retList));
        }

        /// <summary>
        /// Get a set of Document Project Deliverables base information by their ids
        /// </summary>
        /// <param name="ids">List of Deliverable IDs</param>
        /// <returns>List of Deliverable data in <see cref="ViewDocDocumentProjectDeliverableBaseObject"/> format.</returns>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentProjectDeliverableBaseObject>>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This is the Base view of the set lookup and follows the same body rules as
            // GetSetByIds.
            var retList = await _documentProjectDeliverableService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(retList));
        }

        /// <summary>
        /// Get all Document Project Deliverables
        /// </summary>
        /// <param name="cmmKeyword">Optional cmmKeyword for filtering</param>
        /// <param name="spName">Optional spName for filtering</param>
        /// <param name="foreignValue">Optional foreignValue for filtering</param>
        /// <returns>List of Deliverable data in <see cref="DocDocumentProjectDeliverableObject"/> format.</returns>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocDocumentProjectDeliverableObject>>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null, 
            [FromQuery] string? spName = null, 
            [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional and reach the service as null when absent.
            // foreignValue is int?, so a non-numeric value is a binding error (400) rather than
            // null.
            var retList = await _documentProjectDeliverableService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(retList));
        }

        /// <summary>
        /// Get all Document Project Deliverables full information
        /// </summary>
        /// <param name="cmmKeyword">Optional cmmKeyword for filtering</param>
        /// <param name="spName">Optional spName for filtering</param>
        /// <param name="foreignValue">Optional foreignValue for filtering</param>
        /// <returns>List of Deliverable data in <see cref="ViewDocDocumentProjectDeliverableObject"/> format.</returns>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentProjectDeliverableObject>>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null, 
            [FromQuery] string? spName = null, 
            [FromQuery] int? foreignValue = null)
        {
            // This is the Full view of GetAll, with filters passed through in the same order:
            // cmmKeyword, spName, foreignValue.
            var retList = await _documentProjectDeliverableService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(retList));
        }

        /// <summary>
        /// Get all Document Project Deliverables base information
        /// </summary>
        /// <param name="cmmKeyword">Optional cmmKeyword for filtering</param>
        /// <param name="spName">Optional spName for filtering</param>
        /// <param name="foreignValue">Optional foreignValue for filtering</param>
        /// <returns>List of Deliverable data in <see cref="ViewDocDocumentProjectDeliverableBaseObject"/> format.</returns>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentProjectDeliverableBaseObject>>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null, 
            [FromQuery] string? spName = null, 
            [FromQuery] int? foreignValue = null)
        {
            // This is the Base view of GetAll, with filters passed through in the same order:
            // cmmKeyword, spName, foreignValue.
            var retList = await _documentProjectDeliverableService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(retList));
        }

        /// <summary>
        /// Insert a new Document Project Deliverable
        /// </summary>
        /// <param name="documentProjectDeliverable">New data in <see cref="DocDocumentProjectDeliverableObject"/> format.</param>
        /// <returns>Inserted data in <see cref="DocDocumentProjectDeliverableObject"/> format.</returns>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<DocDocumentProjectDeliverableObject>), (int)StatusCodeEnum.Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> Insert(
            [FromBody] DocDocumentProjectDeliverableObject documentProjectDeliverable)
        {
            var inserted = await _documentProjectDeliverableService.Insert(documentProjectDeliverable);
            // This builds a 201 through StatusCode rather than CreatedAtAction, so the reply
            // carries no Location header. The created data travels only inside the response
            // envelope, built with the same Created code so that the envelope and the HTTP status
            // agree.
            return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, inserted));
        }

        /// <summary>
        /// Insert multiple Document Project Deliverables in bulk
        /// </summary>
        /// <param name="documentProjectDeliverables">List of new data in <see cref="DocDocumentProjectDeliverableObject"/> format.</param>
        /// <returns>List of inserted data in <see cref="DocDocumentProjectDeliverableObject"/> format.</returns>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<DocDocumentProjectDeliverableObject>>), (int)StatusCodeEnum.Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert(
            [FromBody] List<DocDocumentProjectDeliverableObject> documentProjectDeliverables)
        {
            // The whole list goes to the service in one call. How an empty list or a failing
            // element is handled rests with the service, not this action.
            var inserted = await _documentProjectDeliverableService.BulkInsert(documentProjectDeliverables);
            // The bulk form follows the same 201 rule as single insert: no Location header, and
            // the inserted list is returned in the envelope under the Created code.
            return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, inserted));
        }

        /// <summary>
        /// Update a Document Project Deliverable
        /// </summary>
        /// <param name="documentProjectDeliverable">Updated data in <see cref="DocDocumentProjectDeliverableObject"/> format.</param>
        /// <returns>No content.</returns>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType((int)StatusCodeEnum.NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> Update(
            [FromBody] DocDocumentProjectDeliverableObject documentProjectDeliverable)
        {
            // Update returns 204 with no body, even though the action declares JSON. Callers that
            // want the stored row must fetch it again by id.
            await _documentProjectDeliverableService.Update(documentProjectDeliverable);
            return NoContent();
        }

        /// <summary>
        /// Update multiple Document Project Deliverables in bulk
        /// </summary>
        /// <param name="documentProjectDeliverables">List of updated data in <see cref="DocDocumentProjectDeliverableObject"/> format.</param>
        /// <returns>No content.</returns>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType((int)StatusCodeEnum.NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate(
            [FromBody] List<DocDocumentProjectDeliverableObject> documentProjectDeliverables)
        {
            // The whole list goes to the service in one call, with the same 204-without-body reply
            // as single update.
            await _documentProjectDeliverableService.BulkUpdate(documentProjectDeliverables);
            return NoContent();
        }

        /// <summary>
        /// Set the active status of a Document Project Deliverable by its id
        /// </summary>
        /// <param name="id">Deliverable ID</param>
        /// <param name="isActive">New active status</param>
        /// <returns>Success response.</returns>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // isActive is bound from a route segment. Only text that parses as a bool, such as
            // "true" or "false", matches; anything else is a model binding error, which
            // ApiController turns into an automatic 400 before this line runs.
            await _documentProjectDeliverableService.SetActiveById(id, isActive);
            // The reply is a success envelope with no data, so the new state is not echoed back.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
