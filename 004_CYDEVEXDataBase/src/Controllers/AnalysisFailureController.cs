using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// API Controller for managing EquAnalysisFailure entities
    /// </summary>
    [Route("api/database/analysis-failure")]
    [ApiController]
    public class AnalysisFailureController : ControllerBase
    {
        private readonly ILogger<AnalysisFailureController> _logger;
        private readonly AnalysisFailureService _analysisFailureService;

        public AnalysisFailureController(
            ILogger<AnalysisFailureController> logger,
            AnalysisFailureService analysisFailureService)
        {
            // Fail fast at construction if dependency injection supplies null, so a misconfigured
            // container shows up when the controller is created rather than on the first request.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // The service is injected as a concrete class, not an interface, so the container must
            // register AnalysisFailureService under its own type for this controller to resolve.
            _analysisFailureService = analysisFailureService ?? throw new ArgumentNullException(nameof(analysisFailureService));
        }

        #region Get Methods

        /// <summary>
        /// Get an EquAnalysisFailure entity by its ID (using EquAnalysisFailureObject)
        /// </summary>
        /// <param name="id">The entity ID</param>
        /// <returns>The requested entity</returns>
        /// <response code="200">Success. Returns the entity</response>
        /// <response code="404">Not found</response>
        /// <response code="400">Bad request</response>
        /// <response code="500">Internal server error</response>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquAnalysisFailureObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // This action only ever returns 200. The 404, 400 and 500 responses listed above do
            // not come from this method; they arise when binding fails or the service throws, and
            // are shaped outside this action. A non-integer id such as "abc" fails binding, and
            // [ApiController] answers with 400 before this line runs.
            var baseResult = await _analysisFailureService.GetById(id);
            // Every successful read is wrapped in the same success envelope, so clients always
            // read the payload from its data field rather than from the root of the JSON.
            return Ok(ResponseHelper.SetSuccessResponseWithData(baseResult));
        }

        /// <summary>
        /// Get an EquAnalysisFailure with full details (using ViewEquAnalysisFailureObject)
        /// </summary>
        /// <param name="id">The entity ID</param>
        /// <returns>The requested entity with full details</returns>
        /// <response code="200">Success. Returns the full entity details</response>
        /// <response code="404">Not found</response>
        /// <response code="400">Bad request</response>
        /// <response code="500">Internal server error</response>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquAnalysisFailureObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same flow as GetById, but it asks the service for the full view type, so the data
            // shape differs while the status handling is identical.
            var full = await _analysisFailureService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(full));
        }

        /// <summary>
        /// Get an EquAnalysisFailure with base details (using ViewEquAnalysisFailureBaseObject)
        /// </summary>
        /// <param name="id">The entity ID</param>
        /// <returns>The requested entity with base details</returns>
        /// <response code="200">Success. Returns the base entity details</response>
        /// <response code="404">Not found</response>
        /// <response code="400">Bad request</response>
        /// <response code="500">Internal server error</response>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquAnalysisFailureBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Same flow as GetById, but it asks the service for the base view type.
            var baseView = await _analysisFailureService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(baseView));
        }

        /// <summary>
        /// Get a list of EquAnalysisFailure entities by their IDs (using EquAnalysisFailureObject)
        /// </summary>
        /// <param name="ids">The list of entity IDs</param>
        /// <returns>List of requested entities</returns>
        /// <response code="200">Success. Returns the list of entities</response>
        /// <response code="404">Not found</response>
        /// <response code="400">Bad request</response>
        /// <response code="500">Internal server error</response>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquAnalysisFailureObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The list comes from the JSON body, which is why this read uses POST instead of GET.
            // A missing or malformed body is rejected with 400 by [ApiController] before this
            // call. An empty array [] is valid JSON and is passed to the service unchanged, as are
            // any duplicate ids.
            var models = await _analysisFailureService.GetSetByIds(ids);
            // The payload is a list in the order the service returns it; this method does not
            // reorder or deduplicate it.
            return Ok(ResponseHelper.SetSuccessResponseWithData(models));
        }

        /// <summary>
        /// Get a list of EquAnalysisFailures with full details (using ViewEquAnalysisFailureObject)
        /// </summary>
        /// <param name="ids">The list of entity IDs</param>
        /// <returns>List of requested entities with full details</returns>
        /// <response code="200">Success. Returns the list of full entity details</response>
        /// <response code="404">Not found</response>
        /// <response code="400">Bad request</response>
        /// <response code="500">Internal server error</response>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquAnalysisFailureObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same body rules as GetSetByIds: an empty or duplicate-containing list reaches the
            // service as sent.
            var fullModels = await _analysisFailureService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(fullModels));
        }

        /// <summary>
        /// Get a list of EquAnalysisFailures with base details (using ViewEquAnalysisFailureBaseObject)
        /// </summary>
        /// <param name="ids">The list of entity IDs</param>
        /// <returns>List of requested entities with base details</returns>
        /// <response code="200">Success. Returns the list of base entity details</response>
        /// <response code="404">Not found</response>
        /// <response code="400">Bad request</response>
        /// <response code="500">Internal server error</response>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquAnalysisFailureBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same body rules as GetSetByIds, but it returns the base view type.
            var baseModels = await _analysisFailureService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(baseModels));
        }

        /// <summary>
        /// Get an EquAnalysisFailure by its code (using EquAnalysisFailureObject)
        /// </summary>
        /// <param name="code">The entity code</param>
        /// <returns>The requested entity</returns>
        /// <response code="200">Success. Returns the entity</response>
        /// <response code="404">Not found</response>
        /// <response code="400">Bad request</response>
        /// <response code="500">Internal server error</response>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquAnalysisFailureObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code arrives as a route segment, so it is always non-empty when the route
            // matches. Any characters it contains are URL-decoded by routing before they reach the
            // service.
            var baseResult = await _analysisFailureService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(baseResult));
        }

        /// <summary>
        /// Get an EquAnalysisFailure with full details by its code (using ViewEquAnalysisFailureObject)
        /// </summary>
        /// <param name="code">The entity code</param>
        /// <returns>The requested entity with full details</returns>
        /// <response code="200">Success. Returns the full entity details</response>
        /// <response code="404">Not found</response>
        /// <response code="400">Bad request</response>
        /// <response code="500">Internal server error</response>
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquAnalysisFailureObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Same flow as GetByCode, but it returns the full view type.
            var full = await _analysisFailureService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(full));
        }

        /// <summary>
        /// Get an EquAnalysisFailure with base details by its code (using ViewEquAnalysisFailureBaseObject)
        /// </summary>
        /// <param name="code">The entity code</param>
        /// <returns>The requested entity with base details</returns>
        /// <response code="200">Success. Returns the base entity details</response>
        /// <response code="404">Not found</response>
        /// <response code="400">Bad request</response>
        /// <response code="500">Internal server error</response>
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquAnalysisFailureBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Same flow as GetByCode, but it returns the base view type.
            var baseView = await _analysisFailureService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(baseView));
        }

        /// <summary>
        /// Get all EquAnalysisFailure entities (using EquAnalysisFailureObject)
        /// </summary>
        /// <param name="cmmKeyword">Optional command keyword filter</param>
        /// <param name="spName">Optional stored procedure name</param>
        /// <param name="foreignValue">Optional foreign value filter</param>
        /// <returns>List of all entities</returns>
        /// <response code="200">Success. Returns the list of all entities</response>
        /// <response code="400">Bad request</response>
        /// <response code="500">Internal server error</response>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquAnalysisFailureObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null, 
            [FromQuery] string? spName = null, 
            [FromQuery] int? foreignValue = null)
        {
            // All three query values are optional and are forwarded as they are, including null.
            // Filtering, or the lack of it, depends entirely on how the service treats each null.
            // A foreignValue that is not an integer fails binding and gets 400 before this line.
            // No 404 is declared here, because the result is a list.
            var result = await _analysisFailureService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get all EquAnalysisFailures with full details (using ViewEquAnalysisFailureObject)
        /// </summary>
        /// <param name="cmmKeyword">Optional command keyword filter</param>
        /// <param name="spName">Optional stored procedure name</param>
        /// <param name="foreignValue">Optional foreign value filter</param>
        /// <returns>List of all entities with full details</returns>
        /// <response code="200">Success. Returns the list of all full entity details</response>
        /// <response code="400">Bad request</response>
        /// <response code="500">Internal server error</response>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquAnalysisFailureObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null, 
            [FromQuery] string? spName = null, 
            [FromQuery] int? foreignValue = null)
        {
            // Same parameter handling as GetAll, but it returns the full view type.
            var full = await _analysisFailureService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(full));
        }

        /// <summary>
        /// Get all EquAnalysisFailures with base details (using ViewEquAnalysisFailureBaseObject)
        /// </summary>
        /// <param name="cmmKeyword">Optional command keyword filter</param>
        /// <param name="spName">Optional stored procedure name</param>
        /// <param name="foreignValue">Optional foreign value filter</param>
        /// <returns>List of all entities with base details</returns>
        /// <response code="200">Success. Returns the list of all base entity details</response>
        /// <response code="400">Bad request</response>
        /// <response code="500">Internal server error</response>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquAnalysisFailureBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null, 
            [FromQuery] string? spName = null, 
            [FromQuery] int? foreignValue = null)
        {
            // Same parameter handling as GetAll, but it returns the base view type.
            var baseViews = await _analysisFailureService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(baseViews));
        }

        #endregion

        #region Insert Methods

        /// <summary>
        /// Insert a new EquAnalysisFailure entity
        /// </summary>
        /// <param name="analysisFailure">The entity to insert</param>
        /// <returns>The created entity</returns>
        /// <response code="201">Created. Returns the created entity</response>
        /// <response code="400">Bad request</response>
        /// <response code="500">Internal server error</response>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<EquAnalysisFailureObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] EquAnalysisFailureObject analysisFailure)
        {
            // The created model returned by the service is the data sent back, so any values the
            // service sets during insert are visible to the caller.
            var createdModel = await _analysisFailureService.Insert(analysisFailure);
            // This returns 201 with a body built by SetResponseWithData, not
            // SetSuccessResponseWithData. The envelope's own status is set to Created so that it
            // matches the HTTP status. If you change one of the two, keep them in step.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(statusCode: Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, data: createdModel));
        }

        /// <summary>
        /// Insert multiple EquAnalysisFailure entities
        /// </summary>
        /// <param name="analysisFailures">The list of entities to insert</param>
        /// <returns>The created entities</returns>
        /// <response code="201">Created. Returns the created entities</response>
        /// <response code="400">Bad request</response>
        /// <response code="500">Internal server error</response>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<EquAnalysisFailureObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<EquAnalysisFailureObject> analysisFailures)
        {
            // The whole list is handed to the service in one call. Whether a failure on one item
            // affects the others is decided there, not here.
            var createdModels = await _analysisFailureService.BulkInsert(analysisFailures);
            // The same 201 envelope as Insert, but its data is the list of created models.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(statusCode: Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, data: createdModels));
        }

        #endregion

        #region Update Methods

        /// <summary>
        /// Update an existing EquAnalysisFailure entity
        /// </summary>
        /// <param name="analysisFailure">The entity with updated values</param>
        /// <returns>No content</returns>
        /// <response code="204">No content. The entity was updated successfully</response>
        /// <response code="404">Not found</response>
        /// <response code="400">Bad request</response>
        /// <response code="500">Internal server error</response>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] EquAnalysisFailureObject analysisFailure)
        {
            // The target record is identified only by fields inside the body object; this route
            // has no id segment.
            await _analysisFailureService.Update(analysisFailure);
            // This returns 204 with no body, so unlike the read and SetActive endpoints, the
            // success envelope is not sent. Clients must not expect JSON on success despite the
            // Produces attribute.
            return NoContent();
        }

        /// <summary>
        /// Update multiple EquAnalysisFailure entities
        /// </summary>
        /// <param name="analysisFailures">The list of entities with updated values</param>
        /// <returns>No content</returns>
        /// <response code="204">No content. The entities were updated successfully</response>
        /// <response code="404">Not found</response>
        /// <response code="400">Bad request</response>
        /// <response code="500">Internal server error</response>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<EquAnalysisFailureObject> analysisFailures)
        {
            // The whole list is handed to the service in one call. A null body gets 400 from
            // [ApiController], while an empty list is passed through.
            await _analysisFailureService.BulkUpdate(analysisFailures);
            // This returns 204 with no body, the same as Update.
            return NoContent();
        }

        /// <summary>
        /// Activate or deactivate an EquAnalysisFailure entity by its ID
        /// </summary>
        /// <param name="id">The entity ID</param>
        /// <param name="isActive">True to activate, False to deactivate</param>
        /// <returns>Success response</returns>
        /// <response code="200">Success. The entity state was changed</response>
        /// <response code="404">Not found</response>
        /// <response code="400">Bad request</response>
        /// <response code="500">Internal server error</response>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // isActive is bound from the route as a bool. Values such as "true" or "False" bind,
            // while something like "yes" fails binding and gets 400 before this call.
            await _analysisFailureService.SetActiveById(id, isActive);
            // The success envelope is sent without data, so the caller learns only that the call
            // succeeded, not the resulting record.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Activate or deactivate an EquAnalysisFailure entity by its code
        /// </summary>
        /// <param name="code">The entity code</param>
        /// <param name="isActive">True to activate, False to deactivate</param>
        /// <returns>Success response</returns>
        /// <response code="200">Success. The entity state was changed</response>
        /// <response code="404">Not found</response>
        /// <response code="400">Bad request</response>
        /// <response code="500">Internal server error</response>
        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // Same flow as SetActiveById, but the record is located by its code route segment.
            await _analysisFailureService.SetActiveByCode(code, isActive);
            // The response is the same empty-data success envelope as SetActiveById.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion
    }
}
