using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using System.Threading.Tasks;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Controller for handling State Type Document-related requests.
    /// </summary>
    /// <remarks>
    /// This controller provides API endpoints for managing State Type Documents, including retrieval, insertion,
    /// updating, and activation operations.
    /// </remarks>
    /// <param name="logger">Logger instance for logging purposes.</param>
    /// <param name="stateTypeDocumentService">State Type Document service instance for business logic.</param>
    [Route("api/database/state-type-document")]
    [ApiController]
    public class StateTypeDocumentController(
        ILogger<StateTypeDocumentController> logger,
        StateTypeDocumentService stateTypeDocumentService
    ) : ControllerBase
    {
        /// <summary>
        /// The null checks make a missing logger or service fail when the controller is built, not
        /// later on the first call that uses it.
        /// </summary>
        private readonly ILogger<StateTypeDocumentController> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        /// <summary>
        /// The concrete StateTypeDocumentService is injected rather than an interface, so the
        /// container must register that class itself.
        /// </summary>
        private readonly StateTypeDocumentService _stateTypeDocumentService = stateTypeDocumentService ?? throw new ArgumentNullException(nameof(stateTypeDocumentService));

        #region GetById

        /// <summary>
        /// Retrieves a State Type Document by its ID.
        /// </summary>
        /// <param name="id">The unique identifier of the State Type Document.</param>
        /// <returns>The State Type Document information.</returns>
        /// <response code="200">State Type Document information retrieved successfully.</response>
        /// <response code="404">State Type Document not found.</response>
        /// <response code="400">Invalid request.</response>
        /// <response code="500">Internal error.</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocStateTypeDocumentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // There is no not-found branch here. Any 404 for a missing id has to come from the
            // service or a filter, because this action only ever returns 200. A non-numeric id
            // fails int binding, and [ApiController] rejects it with a 400 before this line runs.
            var stateTypeDocument = await _stateTypeDocumentService.GetById(id);

            // Every read action wraps its result through the same helper, so the JSON envelope
            // stays identical across the plain, full and base views.
            return Ok(ResponseHelper.SetSuccessResponseWithData(stateTypeDocument));
        }

        /// <summary>
        /// Retrieves a State Type Document by its ID with full information.
        /// </summary>
        /// <param name="id">The unique identifier of the State Type Document.</param>
        /// <returns>The State Type Document information with full details.</returns>
        /// <response code="200">State Type Document information retrieved successfully.</response>
        /// <response code="404">State Type Document not found.</response>
        /// <response code="400">Invalid request.</response>
        /// <response code="500">Internal error.</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocStateTypeDocumentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The full view returns a different shape from GetById, as the declared
            // ViewDocStateTypeDocumentObject type shows. Swagger reads that declaration, so keep
            // it in step with what the service returns.
            var stateTypeDocument = await _stateTypeDocumentService.GetFullById(id);

            // This uses the same success envelope as the plain view. Only the payload type
            // differs.
            return Ok(ResponseHelper.SetSuccessResponseWithData(stateTypeDocument));
        }

        /// <summary>
        /// Retrieves a State Type Document by its ID with base information.
        /// </summary>
        /// <param name="id">The unique identifier of the State Type Document.</param>
        /// <returns>The State Type Document information with base details.</returns>
        /// <response code="200">State Type Document information retrieved successfully.</response>
        /// <response code="404">State Type Document not found.</response>
        /// <response code="400">Invalid request.</response>
        /// <response code="500">Internal error.</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocStateTypeDocumentBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The base view has the same id rules as the other two views. The "{id}/base" route
            // cannot clash with "code/..." routes because those start with a literal segment.
            var stateTypeDocument = await _stateTypeDocumentService.GetBaseById(id);

            // This has the same success envelope and status as the other single-id reads.
            return Ok(ResponseHelper.SetSuccessResponseWithData(stateTypeDocument));
        }

        #endregion

        #region GetByIds

        /// <summary>
        /// Retrieves a list of State Type Documents by their IDs.
        /// </summary>
        /// <param name="ids">The list of State Type Document IDs to retrieve.</param>
        /// <returns>The list of State Type Document information.</returns>
        /// <response code="200">List of State Type Documents retrieved successfully.</response>
        /// <response code="404">State Type Documents not found.</response>
        /// <response code="400">Invalid request.</response>
        /// <response code="500">Internal error.</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocStateTypeDocumentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids come from a POST body rather than the query string, so large lists do not
            // run into URL length limits. The controller passes the list on unchanged, including
            // an empty list or duplicate ids.
            var stateTypeDocuments = await _stateTypeDocumentService.GetSetByIds(ids);

            // The result is always wrapped as a 200 here. Whether some ids were not found is not
            // checked in this method.
            return Ok(ResponseHelper.SetSuccessResponseWithData(stateTypeDocuments));
        }

        /// <summary>
        /// Retrieves a list of State Type Documents by their IDs with full information.
        /// </summary>
        /// <param name="ids">The list of State Type Document IDs to retrieve.</param>
        /// <returns>The list of State Type Document information with full details.</returns>
        /// <response code="200">List of State Type Documents retrieved successfully.</response>
        /// <response code="404">State Type Documents not found.</response>
        /// <response code="400">Invalid request.</response>
        /// <response code="500">Internal error.</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocStateTypeDocumentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // The full-view set read follows the same body and list rules as GetSetByIds.
            var stateTypeDocuments = await _stateTypeDocumentService.GetFullSetByIds(ids);

            // This has the same envelope as the plain set read. The only difference is the element
            // type of the list.
            return Ok(ResponseHelper.SetSuccessResponseWithData(stateTypeDocuments));
        }

        /// <summary>
        /// Retrieves a list of State Type Documents by their IDs with base information.
        /// </summary>
        /// <param name="ids">The list of State Type Document IDs to retrieve.</param>
        /// <returns>The list of State Type Document information with base details.</returns>
        /// <response code="200">List of State Type Documents retrieved successfully.</response>
        /// <response code="404">State Type Documents not found.</response>
        /// <response code="400">Invalid request.</response>
        /// <response code="500">Internal error.</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocStateTypeDocumentBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // The base-view set read follows the same body and list rules as GetSetByIds.
            var stateTypeDocuments = await _stateTypeDocumentService.GetBaseSetByIds(ids);

            // This has the same envelope and 200 status as the other set reads.
            return Ok(ResponseHelper.SetSuccessResponseWithData(stateTypeDocuments));
        }

        #endregion

        #region GetByCode

        /// <summary>
        /// Retrieves a State Type Document by its code.
        /// </summary>
        /// <param name="code">The unique code of the State Type Document.</param>
        /// <returns>The State Type Document information.</returns>
        /// <response code="200">State Type Document information retrieved successfully.</response>
        /// <response code="404">State Type Document not found.</response>
        /// <response code="400">Invalid request.</response>
        /// <response code="500">Internal error.</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocStateTypeDocumentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code arrives as a route segment after the literal "code/" prefix. That keeps it
            // apart from the integer "{id}" routes even when a code looks numeric.
            var stateTypeDocument = await _stateTypeDocumentService.GetByCode(code);

            // As with GetById, this action has no not-found path of its own.
            return Ok(ResponseHelper.SetSuccessResponseWithData(stateTypeDocument));
        }

        /// <summary>
        /// Retrieves a State Type Document by its code with full information.
        /// </summary>
        /// <param name="code">The unique code of the State Type Document.</param>
        /// <returns>The State Type Document information with full details.</returns>
        /// <response code="200">State Type Document information retrieved successfully.</response>
        /// <response code="404">State Type Document not found.</response>
        /// <response code="400">Invalid request.</response>
        /// <response code="500">Internal error.</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocStateTypeDocumentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // This uses the same code routing as GetByCode, with the "/full" suffix selecting the
            // full view.
            var stateTypeDocument = await _stateTypeDocumentService.GetFullByCode(code);

            // This has the same envelope as the other single-item reads.
            return Ok(ResponseHelper.SetSuccessResponseWithData(stateTypeDocument));
        }

        /// <summary>
        /// Retrieves a State Type Document by its code with base information.
        /// </summary>
        /// <param name="code">The unique code of the State Type Document.</param>
        /// <returns>The State Type Document information with base details.</returns>
        /// <response code="200">State Type Document information retrieved successfully.</response>
        /// <response code="404">State Type Document not found.</response>
        /// <response code="400">Invalid request.</response>
        /// <response code="500">Internal error.</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocStateTypeDocumentBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // This uses the same code routing as GetByCode, with the "/base" suffix selecting the
            // base view.
            var stateTypeDocument = await _stateTypeDocumentService.GetBaseByCode(code);

            // This has the same envelope as the other single-item reads.
            return Ok(ResponseHelper.SetSuccessResponseWithData(stateTypeDocument));
        }

        #endregion

        #region GetAll
        
        /// <summary>
        /// Retrieves a list of State Type Documents.
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword filter.</param>
        /// <param name="spName">Optional stored procedure name.</param>
        /// <param name="foreignValue">Optional foreign value.</param>
        /// <returns>The list of State Type Document information.</returns>
        /// <response code="200">List of State Type Documents retrieved successfully.</response>
        /// <response code="400">Invalid request.</response>
        /// <response code="500">Internal error.</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocStateTypeDocumentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null
        )  
        {
            // All three filters default to null when left out of the query string. The order here
            // must match the service signature. cmmKeyword and spName are both strings, so
            // swapping them would still compile but pass each value in the wrong place.
            var stateTypeDocuments = await _stateTypeDocumentService.GetAll(cmmKeyword, spName, foreignValue);

            // An empty result still goes out as a 200. No 404 is declared for this route.
            return Ok(ResponseHelper.SetSuccessResponseWithData(stateTypeDocuments));
        }

        /// <summary>
        /// Retrieves a list of State Type Documents with full information.
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword filter.</param>
        /// <param name="spName">Optional stored procedure name.</param>
        /// <param name="foreignValue">Optional foreign value.</param>
        /// <returns>The list of State Type Document information with full details.</returns>
        /// <response code="200">List of State Type Documents retrieved successfully.</response>
        /// <response code="400">Invalid request.</response>
        /// <response code="500">Internal error.</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocStateTypeDocumentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null
        )  
        {
            // The argument order must be the same as in GetAll, because the two string filters are
            // easy to swap without a compile error.
            var stateTypeDocuments = await _stateTypeDocumentService.GetAllFull(cmmKeyword, spName, foreignValue);

            // This has the same envelope as GetAll.
            return Ok(ResponseHelper.SetSuccessResponseWithData(stateTypeDocuments));
        }

        /// <summary>
        /// Retrieves a list of State Type Documents with base information.
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword filter.</param>
        /// <param name="spName">Optional stored procedure name.</param>
        /// <param name="foreignValue">Optional foreign value.</param>
        /// <returns>The list of State Type Document information with base details.</returns>
        /// <response code="200">List of State Type Documents retrieved successfully.</response>
        /// <response code="400">Invalid request.</response>
        /// <response code="500">Internal error.</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocStateTypeDocumentBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null
        )  
        {
            // The argument order must be the same as in GetAll, because the two string filters are
            // easy to swap without a compile error.
            var stateTypeDocuments = await _stateTypeDocumentService.GetAllBase(cmmKeyword, spName, foreignValue);

            // This has the same envelope as GetAll.
            return Ok(ResponseHelper.SetSuccessResponseWithData(stateTypeDocuments));
        }

        #endregion

        #region Insert
        
        /// <summary>
        /// Inserts a new State Type Document.
        /// </summary>
        /// <param name="stateTypeDocument">The State Type Document information to insert.</param>
        /// <returns>The inserted State Type Document information.</returns>
        /// <response code="201">State Type Document inserted successfully.</response>
        /// <response code="400">Invalid request.</response>
        /// <response code="500">Internal error.</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<DocStateTypeDocumentObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] DocStateTypeDocumentObject stateTypeDocument)
        {
            // The posted object goes to the service as bound. The response returns what the
            // service hands back, not the request body.
            var inserted = await _stateTypeDocumentService.Insert(stateTypeDocument);

            // StatusCode(201, ...) sends no Location header, unlike CreatedAtAction. The body uses
            // the Created code so it matches the status line.
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, inserted));
        }

        /// <summary>
        /// Inserts multiple State Type Documents in bulk.
        /// </summary>
        /// <param name="stateTypeDocuments">The list of State Type Document information to insert.</param>
        /// <returns>The list of inserted State Type Document information.</returns>
        /// <response code="201">State Type Documents inserted successfully.</response>
        /// <response code="400">Invalid request.</response>
        /// <response code="500">Internal error.</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<DocStateTypeDocumentObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<DocStateTypeDocumentObject> stateTypeDocuments)
        {
            // The whole list goes to the service in a single call. How a failure part-way through
            // is handled depends on the service.
            var inserted = await _stateTypeDocumentService.BulkInsert(stateTypeDocuments);

            // This mirrors the single insert, returning a 201 with the Created code and the
            // service's returned list.
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, inserted));
        }
        #endregion

        #region Update
        
        /// <summary>
        /// Updates an existing State Type Document.
        /// </summary>
        /// <param name="stateTypeDocument">The State Type Document information to update.</param>
        /// <returns>No content.</returns>
        /// <response code="204">State Type Document updated successfully.</response>
        /// <response code="404">State Type Document not found.</response>
        /// <response code="400">Invalid request.</response>
        /// <response code="500">Internal error.</response>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] DocStateTypeDocumentObject stateTypeDocument)
        {
            // Nothing from the service is read back here. The action succeeds as long as this
            // await does not throw.
            await _stateTypeDocumentService.Update(stateTypeDocument);

            // 204 carries no body even though the route declares JSON. Clients must not expect the
            // envelope that other actions return.
            return NoContent();
        }

        /// <summary>
        /// Updates multiple State Type Documents in bulk.
        /// </summary>
        /// <param name="stateTypeDocuments">The list of State Type Document information to update.</param>
        /// <returns>No content.</returns>
        /// <response code="204">State Type Documents updated successfully.</response>
        /// <response code="404">One or more State Type Documents not found.</response>
        /// <response code="400">Invalid request.</response>
        /// <response code="500">Internal error.</response>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<DocStateTypeDocumentObject> stateTypeDocuments)
        {
            // The list goes to the service as one call. A 404 for one or more missing items is not
            // produced in this method.
            await _stateTypeDocumentService.BulkUpdate(stateTypeDocuments);

            // This returns no body, the same as the single Update.
            return NoContent();
        }

        /// <summary>
        /// Sets the active status of a State Type Document by its ID.
        /// </summary>
        /// <param name="id">The unique identifier of the State Type Document.</param>
        /// <param name="isActive">The new active status (true = active, false = inactive).</param>
        /// <returns>Success response.</returns>
        /// <response code="200">State Type Document status updated successfully.</response>
        /// <response code="404">State Type Document not found.</response>
        /// <response code="400">Invalid request.</response>
        /// <response code="500">Internal error.</response>
        [IdentifierFilter]
        [HttpPatch]
        [Route("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // isActive is bound from the path, so only values that parse as bool reach here.
            // Anything else becomes an automatic 400 under [ApiController].
            await _stateTypeDocumentService.SetActiveById(id, isActive);

            // Unlike Update, this returns 200 with a success envelope rather than 204. Clients
            // reading the body depend on that difference.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Sets the active status of a State Type Document by its code.
        /// </summary>
        /// <param name="code">The unique code of the State Type Document.</param>
        /// <param name="isActive">The new active status (true = active, false = inactive).</param>
        /// <returns>Success response.</returns>
        /// <response code="200">State Type Document status updated successfully.</response>
        /// <response code="404">State Type Document not found.</response>
        /// <response code="400">Invalid request.</response>
        /// <response code="500">Internal error.</response>
        [IdentifierFilter]
        [HttpPatch]
        [Route("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // The code and isActive both come from the path. The literal "code/" prefix keeps this
            // route apart from the id-based one.
            await _stateTypeDocumentService.SetActiveByCode(code, isActive);

            // This uses the same 200 success envelope as SetActiveById.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
        #endregion
    }
}
