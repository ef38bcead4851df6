/*
 * Exposes document expense records over HTTP under api/database/document-expense, passing each
 * request straight to DocumentExpenseService and wrapping what it returns in the shared response
 * envelope from ResponseHelper. Reads come in three shapes (default, full and base) and three
 * access patterns (one id, a posted list of ids, or an optional filter), and writes cover single
 * and bulk insert, single and bulk update, and toggling the active flag. Every action carries
 * IdentifierFilter, so that filter runs around each of them. The actions hold no state of their
 * own and catch nothing, so any exception from the service ends the action before a response is
 * built.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Controller for document expense operations.
    /// </summary>
    [Route("api/database/document-expense")]
    [ApiController]
    public class DocumentExpenseController : ControllerBase
    {
        /// <summary>
        /// Assigned once in the constructor and never null afterwards, because the constructor
        /// rejects a null logger.
        /// </summary>
        private readonly ILogger<DocumentExpenseController> _logger;
        /// <summary>
        /// The concrete service type is injected rather than an interface, so the dependency
        /// container must be able to resolve DocumentExpenseService itself.
        /// </summary>
        private readonly DocumentExpenseService _documentExpenseService;

        /// <summary>
        /// Both dependencies are checked here, so a missing registration fails when the controller
        /// is created rather than midway through a request.
        /// </summary>
        public DocumentExpenseController(ILogger<DocumentExpenseController> logger, DocumentExpenseService documentExpenseService)
        {
            // Throws ArgumentNullException naming the parameter, which points straight at the
            // dependency that was not supplied.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // Same guard for the service, which every action below relies on without checking it
            // again.
            _documentExpenseService = documentExpenseService ?? throw new ArgumentNullException(nameof(documentExpenseService));
        }

        #region GETTERS

        /// <summary>
        /// Get a document expense by id.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentExpenseFullObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The id comes from the route segment; the literal routes "all", "get-set" and
            // "insert" do not collide with "{id}", because ASP.NET Core routing prefers literal
            // segments over parameters.
            var result = await _documentExpenseService.GetById(id);
            // Whatever the service returns, including null, is wrapped as the data of a success
            // envelope and sent with status 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get a document expense by id.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentExpenseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Matches GET {id}/full, so a request for 12/full reaches here with id 12 and is
            // served from the service's full-shape query.
            var result = await _documentExpenseService.GetFullById(id);
            // Wrapped in the same success envelope as the other single-id reads, so callers unpack
            // all three shapes the same way.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get a document expense by id.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentExpenseBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Matches GET {id}/base and asks the service for the base shape of the same record.
            var result = await _documentExpenseService.GetBaseById(id);
            // Returns 200 with the result as the envelope's data.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get document expenses by ids.
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentExpenseFullObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids arrive as a JSON array in the body, for example [3, 8, 15]. They are passed
            // on unchanged, so an empty list or a repeated id is left to the service to deal with.
            var result = await _documentExpenseService.GetSetByIds(ids);
            // The list the service returns becomes the envelope's data under status 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get document expenses by ids.
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentExpenseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same body format as get-set; only the service method, and so the shape of each
            // returned item, differs.
            var result = await _documentExpenseService.GetFullSetByIds(ids);
            // Returns 200 with the service's list.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get document expenses by ids.
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentExpenseBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same body format again, asking the service for the base shape of each requested
            // record.
            var result = await _documentExpenseService.GetBaseSetByIds(ids);
            // Returns 200 with the service's list.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get document expenses by filter.
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentExpenseFullObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three query parameters are optional and arrive as null when left out. For
            // example, all?cmmKeyword=x&foreignValue=5 calls the service with ("x", null, 5), so
            // how nulls affect filtering is up to the service.
            var result = await _documentExpenseService.GetAll(cmmKeyword, spName, foreignValue);
            // Returns 200 with the service's list as the envelope's data.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get document expenses by filter.
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentExpenseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Takes the same optional filters, in the same order, as GetAll.
            var result = await _documentExpenseService.GetAllFull(cmmKeyword, spName, foreignValue);
            // Returns 200 with the service's list.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get document expenses by filter.
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentExpenseBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Takes the same optional filters as GetAll and returns the base shape.
            var result = await _documentExpenseService.GetAllBase(cmmKeyword, spName, foreignValue);
            // Returns 200 with the service's list.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        #endregion

        #region INSERTERS

        /// <summary>
        /// Insert a document expense.
        /// </summary>
        /// <param name="documentExpense"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<ViewDocDocumentExpenseFullObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] ViewDocDocumentExpenseFullObject documentExpense)
        {
            // The posted object is handed to the service, and the value it returns, not the posted
            // object, is what goes back to the caller.
            var result = await _documentExpenseService.Insert(documentExpense);
            // StatusCode(201) sets the HTTP status and the envelope is marked with the Created
            // code so the two match. Unlike CreatedAtAction, no Location header is added.
            return StatusCode(201, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Insert a set of document expenses.
        /// </summary>
        /// <param name="documentExpenses"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<ViewDocDocumentExpenseFullObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<ViewDocDocumentExpenseFullObject> documentExpenses)
        {
            // The whole list goes to the service in a single call, so how a partial failure is
            // handled depends on the service.
            var result = await _documentExpenseService.BulkInsert(documentExpenses);
            // Responds with 201 and the service's list in the same Created envelope used by
            // Insert.
            return StatusCode(201, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, result));
        }

        #endregion

        #region UPDATERS

        /// <summary>
        /// Update a document expense.
        /// </summary>
        /// <param name="documentExpense"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] ViewDocDocumentExpenseFullObject documentExpense)
        {
            // Nothing the service returns is used. The record to change is identified by the body
            // alone, because the route has no id.
            await _documentExpenseService.Update(documentExpense);
            // Responds with 204 and an empty body, so callers must read the record again to see
            // the stored values.
            return NoContent();
        }

        /// <summary>
        /// Update a set of document expenses.
        /// </summary>
        /// <param name="documentExpenses"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<ViewDocDocumentExpenseFullObject> documentExpenses)
        {
            // The list is passed to the service in a single call; as with Update, there is no
            // return value to forward.
            await _documentExpenseService.BulkUpdate(documentExpenses);
            // Responds with 204 and no body, matching the single Update.
            return NoContent();
        }

        /// <summary>
        /// Set the active status of a document expense by id.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="isActive"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // Both values come from the route, so PATCH 7/active/false calls the service with (7,
            // false), and a route value that is not a valid bool cannot bind to isActive.
            await _documentExpenseService.SetActiveById(id, isActive);
            // Unlike the updates, which return 204, this action returns 200 with a success
            // envelope that carries no data.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion
    }
}
