using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Every action sits under this fixed prefix, so renaming it changes the address of every
    /// endpoint at once. Read routes come in three forms of the same record: plain, "/full" and
    /// "/base". Each maps to its own service method and response type.
    /// </summary>
    [Route("api/database/document-workorder-detail-expense")]
    [ApiController]
    public class DocumentWorkorderDetailExpenseController : ControllerBase
    {
        private readonly ILogger<DocumentWorkorderDetailExpenseController> _logger;
        private readonly DocumentWorkorderDetailExpenseService _documentWorkorderDetailExpenseService;

        /// <summary>
        /// Both dependencies are required. Passing null for either one throws ArgumentNullException
        /// when the controller is built, so a missing registration fails at construction and not on
        /// the first request that uses it.
        /// </summary>
        public DocumentWorkorderDetailExpenseController(ILogger<DocumentWorkorderDetailExpenseController> logger,
        DocumentWorkorderDetailExpenseService documentWorkorderDetailExpenseService)
        {
            // The logger is stored but no action shown here writes to it.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _documentWorkorderDetailExpenseService = documentWorkorderDetailExpenseService ?? throw new ArgumentNullException(nameof(documentWorkorderDetailExpenseService));
        }

        /// <summary>
        /// Send a get request with an ID to get a document_workorder_detail_expense object
        /// </summary>
        /// <param name="id">The document_workorder_detail_expense identifier (PK) </param>
        /// <returns>The document_workorder_detail_expense object data</returns>
        [IdentifierFilter]
        [HttpGet, Route("{id}"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GasDocumentWorkorderDetailExpenseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The plain form returns GasDocumentWorkorderDetailExpenseObject, which is the same
            // type that Insert and Update accept. A client can therefore send a fetched record
            // back to Update. The full and base forms return view types instead.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _documentWorkorderDetailExpenseService.GetById(id)));
        }

        /// <summary>
        /// Send a get full request with an ID to get a document_workorder_detail_expense object
        /// </summary>
        /// <param name="id">The document_workorder_detail_expense identifier (PK) </param>
        /// <returns>The document_workorder_detail_expense object data</returns>
        [IdentifierFilter]
        [HttpGet, Route("{id}/full"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGasDocumentWorkorderDetailExpenseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _documentWorkorderDetailExpenseService.GetFullById(id)));
        }

        /// <summary>
        /// Send a get base request with an ID to get a document_workorder_detail_expense object
        /// </summary>
        /// <param name="id">The document_workorder_detail_expense identifier (PK) </param>
        /// <returns>The document_workorder_detail_expense object data</returns>
        [IdentifierFilter]
        [HttpGet, Route("{id}/base"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGasDocumentWorkorderDetailExpenseBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _documentWorkorderDetailExpenseService.GetBaseById(id)));
        }

        /// <summary>
        /// Send a post request with a list of IDs to get a set of document_workorder_detail_expense objects
        /// </summary>
        /// <param name="ids">The ids of the document_workorder_detail_expense objects to get </param>
        /// <returns>A set of document_workorder_detail_expense objects</returns>
        [IdentifierFilter]
        [HttpPost, Route("get-set"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GasDocumentWorkorderDetailExpenseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // Identifiers travel in the POST body rather than the query string, which is why a
            // read uses POST here. The controller passes the list as given, so an empty list,
            // duplicate ids and ids that do not exist are all handled by the service.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _documentWorkorderDetailExpenseService.GetSetByIds(ids)));
        }

        /// <summary>
        /// Send a post full request with a list of IDs to get a set of document_workorder_detail_expense objects
        /// </summary>
        /// <param name="ids">The ids of the document_workorder_detail_expense objects to get </param>
        /// <returns>A set of document_workorder_detail_expense objects</returns>
        [IdentifierFilter]
        [HttpPost, Route("get-set/full"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGasDocumentWorkorderDetailExpenseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _documentWorkorderDetailExpenseService.GetFullSetByIds(ids)));
        }

        /// <summary>
        /// Send a post base request with a list of IDs to get a set of document_workorder_detail_expense objects
        /// </summary>
        /// <param name="ids">The ids of the document_workorder_detail_expense objects to get </param>
        /// <returns>A set of document_workorder_detail_expense objects</returns>
        [IdentifierFilter]
        [HttpPost, Route("get-set/base"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGasDocumentWorkorderDetailExpenseBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _documentWorkorderDetailExpenseService.GetBaseSetByIds(ids)));
        }

        /// <summary>
        /// Send a get all request to get all document_workorder_detail_expense objects
        /// </summary>
        /// <returns>A set of document_workorder_detail_expense objects</returns>
        [IdentifierFilter]
        [HttpGet, Route("all"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GasDocumentWorkorderDetailExpenseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional and default to null. They are forwarded unchanged and
            // in this order: cmmKeyword, spName, foreignValue. The service decides what a null
            // filter means. Unlike the by-id routes, the "all" routes declare no 404, so a result
            // with nothing in it is still a success response.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _documentWorkorderDetailExpenseService.GetAll(cmmKeyword, spName, foreignValue)));
        }


        /// <summary>
        /// Send a get all full request to get all document_workorder_detail_expense objects
        /// </summary>
        /// <returns>A set of document_workorder_detail_expense objects</returns>
        [IdentifierFilter]
        [HttpGet, Route("all/full"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGasDocumentWorkorderDetailExpenseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _documentWorkorderDetailExpenseService.GetAllFull(cmmKeyword, spName, foreignValue)));
        }


        /// <summary>
        /// Send a get all base request to get all document_workorder_detail_expense objects
        /// </summary>
        /// <returns>A set of document_workorder_detail_expense objects</returns>
        [IdentifierFilter]
        [HttpGet, Route("all/base"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGasDocumentWorkorderDetailExpenseBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _documentWorkorderDetailExpenseService.GetAllBase(cmmKeyword, spName, foreignValue)));
        }


        /// <summary>
        /// Send a post request with a document_workorder_detail_expense object to create a new document_workorder_detail_expense
        /// </summary>
        /// <param name="documentWorkorderDetailExpense"> The document_workorder_detail_expense object to create </param>
        /// <returns>The new document_workorder_detail_expense object</returns>
        [IdentifierFilter]
        [HttpPost, Route("insert"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GasDocumentWorkorderDetailExpenseObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] GasDocumentWorkorderDetailExpenseObject documentWorkorderDetailExpense)
        {
            // This action answers 201 rather than 200. The status appears twice, once in
            // StatusCode and once as ResponseCode.StatusCodeEnum.Created inside the body, so the
            // two must be changed together. The body carries the object the service returns, not
            // the object that was sent in.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, await _documentWorkorderDetailExpenseService.Insert(documentWorkorderDetailExpense)));
        }

        /// <summary>
        /// Send a post request with a list of document_workorder_detail_expense objects to create a new document_workorder_detail_expense
        /// </summary>
        /// <param name="documentWorkorderDetailExpenses"> The document_workorder_detail_expense objects to create </param>
        /// <returns>The new document_workorder_detail_expense object</returns>
        [IdentifierFilter]
        [HttpPost, Route("insert/bulk"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<GasDocumentWorkorderDetailExpenseObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<GasDocumentWorkorderDetailExpenseObject> documentWorkorderDetailExpenses)
        {
            // The bulk insert uses the same 201 pattern as the single insert. The list is handed
            // to the service in a single call, so how an empty list or one failing item affects
            // the rest of the batch depends on the service.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, await _documentWorkorderDetailExpenseService.BulkInsert(documentWorkorderDetailExpenses)));
        }

        /// <summary>
        /// Update a document_workorder_detail_expense object
        /// </summary>
        /// <param name="documentWorkorderDetailExpense">The document_workorder_detail_expense object to update </param>
        /// <returns>A well formatted status code message</returns>
        [IdentifierFilter]
        [HttpPut, Route("update"), Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] GasDocumentWorkorderDetailExpenseObject documentWorkorderDetailExpense)
        {
            // The await comes before NoContent, so the 204 is sent only after the service call
            // finishes without throwing. Any exception from the service skips the 204 and comes
            // out through the error responses declared above (404, 400, 500).
            await _documentWorkorderDetailExpenseService.Update(documentWorkorderDetailExpense);
            // On success this returns 204 with an empty body, whereas the insert and read actions
            // wrap their results with ResponseHelper. Clients must not expect a response envelope
            // from Update.
            return NoContent();
        }

        /// <summary>
        /// Update multiple document_workorder_detail_expense objects
        /// </summary>
        /// <param name="documentWorkorderDetailExpenses">The document_workorder_detail_expense objects to update </param>
        /// <returns>A well formatted status code message</returns>
        [IdentifierFilter]
        [HttpPut, Route("update/bulk"), Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<GasDocumentWorkorderDetailExpenseObject> documentWorkorderDetailExpenses)
        {
            // The whole list goes to the service in one call, and 204 is returned only if that
            // call completes. Whether a failure on one item keeps the other updates depends on the
            // service.
            await _documentWorkorderDetailExpenseService.BulkUpdate(documentWorkorderDetailExpenses);
            return NoContent();
        }

        /// <summary>
        /// Send a set active request to set the active status of a document_workorder_detail_expense object
        /// </summary>
        /// <param name="id">The document_workorder_detail_expense identifier (PK) </param>
        /// <param name="isActive">The active status to set </param>
        /// <returns>A well formatted status code message</returns>
        [IdentifierFilter]
        [HttpPatch, Route("{id}/active/{isActive}"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // Both values come from the route. With the bool route value, "true" and "false" bind;
            // a value that does not bind is rejected as bad input. This endpoint replies 200 with
            // a success body and no data, unlike Update, which replies 204.
            await _documentWorkorderDetailExpenseService.SetActiveById(id, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
