using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Controller for managing document associations with localization items
    /// </summary>
    /// <remarks>
    /// Provides endpoints for:
    /// - Retrieval of document associations (GET)
    /// - Creation of new associations (POST)
    /// - Modification of existing associations (PUT/PATCH)
    /// Follows RESTful principles with consistent response formatting
    /// </remarks>
    [Route("api/database/localization-item-document")]
    [ApiController]
    public class LocalizationItemDocumentController : ControllerBase
    {
        /// <summary>
        /// The logger is held but not called in any action shown, so errors are recorded only if
        /// the service or filters log them.
        /// </summary>
        private readonly ILogger<LocalizationItemDocumentController> _logger;
        /// <summary>
        /// The concrete service class is injected rather than an interface, so the container must
        /// register that class itself for activation to succeed.
        /// </summary>
        private readonly LocalizationItemDocumentService _localizationItemDocumentService;

        /// <summary>
        /// Initializes the Localization Item Document controller
        /// </summary>
        /// <param name="logger">Logging system for traceability</param>
        /// <param name="localizationItemDocumentService">Service for managing localization item document associations</param>
        /// <exception cref="ArgumentNullException">Thrown if any dependencies are null</exception>
        public LocalizationItemDocumentController(
            ILogger<LocalizationItemDocumentController> logger,
            LocalizationItemDocumentService localizationItemDocumentService)
        {
            // The null guards make a missing registration fail at construction with the parameter
            // name, instead of later as a NullReferenceException inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // This guard fails fast at construction in the same way, naming the service parameter
            // if the service is missing.
            _localizationItemDocumentService = localizationItemDocumentService ?? throw new ArgumentNullException(nameof(localizationItemDocumentService));
        }
        /// <summary>
        /// Retrieves a specific localization item document by its unique identifier
        /// </summary>
        /// <param name="id">Unique identifier of the localization item document</param>
        /// <returns>Localization item document object</returns>
        /// <response code="200">Document found and returned successfully</response>
        /// <response code="404">No document found with the specified ID</response>
        /// <response code="400">Invalid request parameters or validation error</response>
        /// <response code="500">Internal server error during retrieval</response>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenLocalizationItemDocumentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The route template has no int constraint, so a non-numeric id still matches and
            // fails binding, which by default gives 400 rather than 404. This action itself always
            // returns 200 once the service call completes. Any 404, 400 or 500 listed above must
            // therefore come from the service throwing or from filters.
            GenLocalizationItemDocumentObject localizationItemDocument = await _localizationItemDocumentService.GetById(id);
            // The entity is wrapped in the uniform success envelope, so clients always read the
            // payload from the envelope and never from a bare object.
            return Ok(ResponseHelper.SetSuccessResponseWithData(localizationItemDocument));
        }

        /// <summary>
        /// Retrieves a specific localization item document with complete related information by its unique identifier
        /// </summary>
        /// <param name="id">Unique identifier of the localization item document</param>
        /// <returns>Complete localization item document object with related information</returns>
        /// <response code="200">Document found and returned successfully</response>
        /// <response code="404">No document found with the specified ID</response>
        /// <response code="400">Invalid request parameters or validation error</response>
        /// <response code="500">Internal server error during retrieval</response>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenLocalizationItemDocumentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The "/full" suffix keeps this route distinct from "{id}", so both can share the id
            // segment without ambiguity.
            ViewGenLocalizationItemDocumentObject localizationItemDocument = await _localizationItemDocumentService.GetFullById(id);
            // Same envelope as GetById. Only the projection returned by the service differs.
            return Ok(ResponseHelper.SetSuccessResponseWithData(localizationItemDocument));
        }

        /// <summary>
        /// Retrieves a specific localization item document with basic information by its unique identifier
        /// </summary>
        /// <param name="id">Unique identifier of the localization item document</param>
        /// <returns>Basic localization item document object</returns>
        /// <response code="200">Document found and returned successfully</response>
        /// <response code="404">No document found with the specified ID</response>
        /// <response code="400">Invalid request parameters or validation error</response>
        /// <response code="500">Internal server error during retrieval</response>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenLocalizationItemDocumentBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The "/base" suffix keeps this route distinct from "{id}" and "{id}/full".
            ViewGenLocalizationItemDocumentBaseObject localizationItemDocument = await _localizationItemDocumentService.GetBaseById(id);
            // Same envelope as GetById. Only the projection returned by the service differs.
            return Ok(ResponseHelper.SetSuccessResponseWithData(localizationItemDocument));
        }

        /// <summary>
        /// Retrieves multiple localization item document records by their IDs
        /// </summary>
        /// <param name="ids">List of unique identifiers for the localization item documents to retrieve</param>
        /// <returns>List of localization item document objects matching the provided IDs</returns>
        /// <response code="200">Documents found and returned successfully</response>
        /// <response code="400">Invalid request parameters or validation error</response>
        /// <response code="500">Internal server error during retrieval</response>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenLocalizationItemDocumentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids travel in a POST body so a long set does not hit query-string length limits.
            // Duplicates and order are passed to the service untouched. A missing body fails
            // binding for this non-nullable parameter and by default yields 400. An empty array is
            // forwarded, and what comes back for it depends on the service.
            List<GenLocalizationItemDocumentObject> localizationItemDocuments = await _localizationItemDocumentService.GetSetByIds(ids);
            // The list is wrapped in the envelope as returned. An empty result is still a 200 from
            // this action.
            return Ok(ResponseHelper.SetSuccessResponseWithData(localizationItemDocuments));
        }

        /// <summary>
        /// Retrieves multiple localization item document records by their IDs with complete information
        /// </summary>
        /// <param name="ids">List of unique identifiers for the localization item documents to retrieve</param>
        /// <returns>List of complete localization item document objects with all related information</returns>
        /// <response code="200">Complete documents found and returned successfully</response>
        /// <response code="400">Invalid request parameters or validation error</response>
        /// <response code="500">Internal server error during retrieval</response>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenLocalizationItemDocumentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same body rules as GetSetByIds. Duplicates, order and an empty list are passed
            // through unchanged.
            List<ViewGenLocalizationItemDocumentObject> localizationItemDocuments = await _localizationItemDocumentService.GetFullSetByIds(ids);
            // The list is wrapped in the envelope as returned. An empty result is still a 200
            // here.
            return Ok(ResponseHelper.SetSuccessResponseWithData(localizationItemDocuments));
        }

        /// <summary>
        /// Retrieves multiple localization item document records by their IDs with basic information
        /// </summary>
        /// <param name="ids">List of unique identifiers for the localization item documents to retrieve</param>
        /// <returns>List of basic localization item document objects with simple information</returns>
        /// <response code="200">Basic documents found and returned successfully</response>
        /// <response code="400">Invalid request parameters or validation error</response>
        /// <response code="500">Internal server error during retrieval</response>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenLocalizationItemDocumentBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same body rules as GetSetByIds. Duplicates, order and an empty list are passed
            // through unchanged.
            List<ViewGenLocalizationItemDocumentBaseObject> localizationItemDocuments = await _localizationItemDocumentService.GetBaseSetByIds(ids);
            // The list is wrapped in the envelope as returned. An empty result is still a 200
            // here.
            return Ok(ResponseHelper.SetSuccessResponseWithData(localizationItemDocuments));
        }

        /// <summary>
        /// Retrieves all localization item document records, optionally filtered by various criteria
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword filter</param>
        /// <param name="spName">Optional stored procedure name</param>
        /// <param name="foreignValue">Optional foreign key value filter</param>
        /// <returns>List of localization item documents that match the specified filter criteria</returns>
        /// <response code="200">Documents retrieved successfully</response>
        /// <response code="400">Invalid request parameters or validation error</response>
        /// <response code="500">Internal server error during retrieval</response>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenLocalizationItemDocumentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // The literal segment "all" takes routing precedence over the "{id}" parameter, so GET
            // all never reaches GetById. Each omitted query parameter arrives as null and is
            // passed unchanged, so the service alone decides what "no filter" means.
            List<GenLocalizationItemDocumentObject> localizationItemDocuments = await _localizationItemDocumentService.GetAll(cmmKeyword, spName, foreignValue);
            // No paging is applied, so every matching record is serialized in one response.
            return Ok(ResponseHelper.SetSuccessResponseWithData(localizationItemDocuments));
        }

        /// <summary>
        /// Retrieves all localization item document records with complete information, optionally filtered by various criteria
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword filter</param>
        /// <param name="spName">Optional stored procedure name</param>
        /// <param name="foreignValue">Optional foreign key value filter</param>
        /// <returns>List of complete localization item documents that match the specified filter criteria</returns>
        /// <response code="200">Complete documents retrieved successfully</response>
        /// <response code="400">Invalid request parameters or validation error</response>
        /// <response code="500">Internal server error during retrieval</response>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenLocalizationItemDocumentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // Same filter handling as GetAll. Nulls are forwarded as-is and the literal "all/full"
            // route wins over "{id}/full".
            List<ViewGenLocalizationItemDocumentObject> localizationItemDocuments = await _localizationItemDocumentService.GetAllFull(cmmKeyword, spName, foreignValue);
            // No paging is applied, so every matching record is serialized in one response.
            return Ok(ResponseHelper.SetSuccessResponseWithData(localizationItemDocuments));
        }

        /// <summary>
        /// Retrieves all localization item document records with basic information, optionally filtered by various criteria
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword filter</param>
        /// <param name="spName">Optional stored procedure name</param>
        /// <param name="foreignValue">Optional foreign key value filter</param>
        /// <returns>List of basic localization item documents that match the specified filter criteria</returns>
        /// <response code="200">Basic documents retrieved successfully</response>
        /// <response code="400">Invalid request parameters or validation error</response>
        /// <response code="500">Internal server error during retrieval</response>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenLocalizationItemDocumentBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // Same filter handling as GetAll. Nulls are forwarded as-is and the literal "all/base"
            // route wins over "{id}/base".
            List<ViewGenLocalizationItemDocumentBaseObject> localizationItemDocuments = await _localizationItemDocumentService.GetAllBase(cmmKeyword, spName, foreignValue);
            // No paging is applied, so every matching record is serialized in one response.
            return Ok(ResponseHelper.SetSuccessResponseWithData(localizationItemDocuments));
        }

        /// <summary>
        /// Creates a new localization item document record
        /// </summary>
        /// <param name="localizationItemDocument">The localization item document object to create</param>
        /// <returns>The created localization item document record with its assigned ID</returns>
        /// <response code="201">Document created successfully</response>
        /// <response code="400">Invalid request parameters or validation error</response>
        /// <response code="500">Internal server error during document creation</response>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GenLocalizationItemDocumentObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] GenLocalizationItemDocumentObject localizationItemDocument)
        {
            // The body is passed straight to the service. No id or field checks are made here, so
            // any rule on a client-supplied id must live in the service or its validators.
            GenLocalizationItemDocumentObject insertedLocalizationItemDocument = await _localizationItemDocumentService.Insert(localizationItemDocument);
            // The 201 is produced with StatusCode rather than CreatedAtAction, so no Location
            // header is sent and clients must read the assigned id from the returned body. This is
            // also the only place that builds the envelope with SetResponseWithData and an
            // explicit Success code, matching the BaseApiResponseWithData type declared for 201.
            // The read endpoints use SetSuccessResponseWithData instead, so keep the declared type
            // and the helper call in step if either changes.
            return StatusCode(201, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, insertedLocalizationItemDocument));
        }

        /// <summary>
        /// Creates multiple localization item document records in a single operation
        /// </summary>
        /// <param name="localizationItemDocuments">List of localization item document objects to create</param>
        /// <returns>The created localization item document records with their assigned IDs</returns>
        /// <response code="201">Documents created successfully</response>
        /// <response code="400">Invalid request parameters or validation error</response>
        /// <response code="500">Internal server error during documents creation</response>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<GenLocalizationItemDocumentObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<GenLocalizationItemDocumentObject> localizationItemDocuments)
        {
            // The whole list is handed over in one call. Size limits, empty lists and duplicate
            // entries are left to the service.
            List<GenLocalizationItemDocumentObject> insertedLocalizationItemDocuments = await _localizationItemDocumentService.BulkInsert(localizationItemDocuments);
            // This matches the single insert: a 201 with no Location header and the full inserted
            // list in the envelope. The returned list is whatever the service gives back, so
            // callers should match records by content or id rather than rely on request order
            // unless the service guarantees it.
            return StatusCode(201, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, insertedLocalizationItemDocuments));
        }

        /// <summary>
        /// Updates an existing localization item document record
        /// </summary>
        /// <param name="localizationItemDocument">The updated localization item document object</param>
        /// <returns>A success response with no content</returns>
        /// <response code="204">Document updated successfully</response>
        /// <response code="404">Document not found with the specified ID</response>
        /// <response code="400">Invalid request parameters or validation error</response>
        /// <response code="500">Internal server error during document update</response>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] GenLocalizationItemDocumentObject localizationItemDocument)
        {
            // The id to update is taken from the body, not the route. The service must locate the
            // record from the object itself.
            await _localizationItemDocumentService.Update(localizationItemDocument);
            // NoContent sends an empty body, so unlike every other endpoint here no success
            // envelope is returned. Clients that always parse the envelope must treat 204 as a
            // success with nothing to read. Produces("application/json") has no effect on this
            // response.
            return NoContent(); // 204 No Content
        }

        /// <summary>
        /// Updates multiple localization item document records in a single operation
        /// </summary>
        /// <param name="localizationItemDocuments">List of localization item document objects to update</param>
        /// <returns>A success response with no content</returns>
        /// <response code="204">Documents updated successfully</response>
        /// <response code="404">Document not found within the provided list</response>
        /// <response code="400">Invalid request parameters or validation error</response>
        /// <response code="500">Internal server error during document updates</response>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<GenLocalizationItemDocumentObject> localizationItemDocuments)
        {
            // Every item carries its own id. The list goes to the service in one call with no
            // per-item handling here.
            await _localizationItemDocumentService.BulkUpdate(localizationItemDocuments);
            // This matches the single update: a 204 with no envelope. Whether a partial failure
            // leaves earlier items updated is decided entirely by the service; this action adds no
            // transaction of its own.
            return NoContent(); // 204 No Content
        }

        /// <summary>
        /// Updates the active status of a specific localization item document
        /// </summary>
        /// <param name="id">Unique identifier of the localization item document</param>
        /// <param name="isActive">New active status value</param>
        /// <returns>A success response</returns>
        /// <response code="200">Active status updated successfully</response>
        /// <response code="404">Document not found with the specified ID</response>
        /// <response code="400">Invalid request parameters or validation error</response>
        /// <response code="500">Internal server error during status update</response>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // isActive is bound from a route segment. "true" and "false" bind case-insensitively,
            // and any other text fails model binding. By default, [ApiController] then answers 400
            // before this action runs.
            await _localizationItemDocumentService.SetActiveById(id, isActive);
            // Unlike the updates, this status change answers 200 with a data-less success envelope
            // rather than 204. Changing it would break clients that expect a body.
            return Ok(ResponseHelper.SetSuccessResponse()); // 200 OK
        }
    }
}
