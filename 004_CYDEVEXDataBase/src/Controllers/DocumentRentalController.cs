using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.DataBase.Utility.ActionFilters;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// The literal segments "all" and "get-set" sit beside the unconstrained "{id}" segment.
    /// ASP.NET Core routing ranks literal segments above parameters, so GET "all" reaches GetAll
    /// and is never bound as an id.
    /// </summary>
    [Route("api/database/document-rental")]
    [ApiController]
    public class DocumentRentalController : ControllerBase
    {
        #region Constructor and Props

        private readonly ILogger<DocumentRentalController> _logger;
        private readonly DocumentRentalService _documentRentalService;

        public DocumentRentalController(ILogger<DocumentRentalController> logger, DocumentRentalService documentRentalService)
        {
            // Null dependencies fail at construction, so the action methods never need to check
            // these fields.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _documentRentalService = documentRentalService ?? throw new ArgumentNullException(nameof(documentRentalService));
        }

        #endregion

        #region Any Call Methods

        /// <summary>
        /// Get document rental by ID (full objects)
        /// </summary>
        /// <param name="id">Document rental ID</param>
        /// <returns>Document rental object</returns>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentRentalFullObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetById(int id)
        {
            // The bare id route returns the FullObject type, while the "/full" route returns
            // ViewDocDocumentRentalObject. A client picks the shape by the route suffix, not by
            // the word in it.
            var result = await _documentRentalService.GetById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get document rental by ID (full objects)
        /// </summary>
        /// <param name="id">Document rental ID</param>
        /// <returns>Document rental object</returns>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentRentalObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetFullById(int id)
        {
            // This result is a ViewDocDocumentRentalObject, not the FullObject type used by the
            // bare id route. The ProducesResponseType above must name the same type, or Swagger
            // documents the wrong shape.
            var result = await _documentRentalService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get document rental by ID (base objects)
        /// </summary>
        /// <param name="id">Document rental ID</param>
        /// <returns>Document rental object</returns>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentRentalBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetBaseById(int id)
        {
            var result = await _documentRentalService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get document rentals by list of IDs (full objects)
        /// </summary>
        /// <param name="ids">List of document rental IDs</param>
        /// <returns>List of document rental objects</returns>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentRentalFullObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetSetByIds([FromBody] List<int> ids)
        {
            // Set results are wrapped without a cast, so the envelope carries whatever the service
            // returns. The 200 type declared above is documentation only and is not enforced here.
            // POST is used so the id list can travel in the body instead of the query string.
            var result = await _documentRentalService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get document rentals by list of IDs (full objects)
        /// </summary>
        /// <param name="ids">List of document rental IDs</param>
        /// <returns>List of document rental objects</returns>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentRentalObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // As with GetSetByIds, the service result is passed straight into the envelope.
            var result = await _documentRentalService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get document rentals by list of IDs (base objects)
        /// </summary>
        /// <param name="ids">List of document rental IDs</param>
        /// <returns>List of document rental objects</returns>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentRentalBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // The base set follows the same uncast path as the other two set endpoints.
            var result = await _documentRentalService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get all document rentals with optional filters (full objects)
        /// </summary>
        /// <param name="cmmKeyword">Common keyword filter</param>
        /// <param name="spName">SP name filter</param>
        /// <param name="foreignValue">Foreign value filter</param>
        /// <returns>List of document rental objects</returns>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentRentalFullObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetAll(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // All three filters are forwarded unchanged, including nulls when a query parameter is
            // absent. How a null filter is read is decided by the service.
            var result = await _documentRentalService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get all document rentals with optional filters (full objects)
        /// </summary>
        /// <param name="cmmKeyword">Common keyword filter</param>
        /// <param name="spName">SP name filter</param>
        /// <param name="foreignValue">Foreign value filter</param>
        /// <returns>List of document rental objects</returns>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentRentalObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetAllFull(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // These filters match GetAll. Only the returned object shape differs between the three
            // "all" routes.
            var result = await _documentRentalService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get all document rentals with optional filters (base objects)
        /// </summary>
        /// <param name="cmmKeyword">Common keyword filter</param>
        /// <param name="spName">SP name filter</param>
        /// <param name="foreignValue">Foreign value filter</param>
        /// <returns>List of document rental objects</returns>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentRentalBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetAllBase(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // The base variant takes the same filter parameters, in the same order, as the full
            // and standard variants.
            var result = await _documentRentalService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Insert a new document rental
        /// </summary>
        /// <param name="documentRental">Document rental object to insert</param>
        /// <returns>Created document rental with full objects</returns>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<ViewDocDocumentRentalFullObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> Insert([FromBody] ViewDocDocumentRentalFullObject documentRental)
        {
            // The HTTP status and the code inside the envelope are both set to 201. Changing one
            // without the other makes the envelope disagree with the transport status. This uses
            // SetResponseWithData with an explicit code rather than the success helper used by the
            // reads.
            var result = await _documentRentalService.Insert(documentRental);
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Insert multiple document rentals in bulk
        /// </summary>
        /// <param name="documentRentals">List of document rental objects to insert</param>
        /// <returns>List of created document rentals with full objects</returns>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<ViewDocDocumentRentalFullObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> BulkInsert([FromBody] List<ViewDocDocumentRentalFullObject> documentRentals)
        {
            var result = await _documentRentalService.BulkInsert(documentRentals);
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Update a document rental
        /// </summary>
        /// <param name="documentRental">Document rental object to update</param>
        /// <returns>Success response</returns>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> Update([FromBody] ViewDocDocumentRentalFullObject documentRental)
        {
            // The returned value, if any, is discarded. A completed await is the only signal of
            // success at this level.
            await _documentRentalService.Update(documentRental);
            // 204 carries no body, so update responses never use the standard envelope, unlike
            // reads, inserts and SetActiveById.
            return NoContent();
        }

        /// <summary>
        /// Update multiple document rentals in bulk
        /// </summary>
        /// <param name="documentRentals">List of document rental objects to update</param>
        /// <returns>Success response</returns>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> BulkUpdate([FromBody] List<ViewDocDocumentRentalFullObject> documentRentals)
        {
            // This returns nothing per item. The caller learns only that the whole call completed,
            // not which records changed.
            await _documentRentalService.BulkUpdate(documentRentals);
            return NoContent();
        }

        /// <summary>
        /// Set document rental active status
        /// </summary>
        /// <param name="id">Document rental ID</param>
        /// <param name="isActive">Active status</param>
        /// <returns>Success response</returns>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> SetActiveById(int id, bool isActive)
        {
            // isActive is bound from the route as a bool. Under [ApiController], a segment that is
            // not parseable as a bool fails model binding and yields a 400 before this line runs.
            await _documentRentalService.SetActiveById(id, isActive);
            // This returns an envelope without data, keeping 200 with a body here, whereas Update
            // answers 204 with none.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion
    }
}
