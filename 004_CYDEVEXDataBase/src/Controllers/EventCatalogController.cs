using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Controller for managing Event Catalog operations
    /// </summary>
    [Route("api/database/event-catalog")]
    [ApiController]
    public class EventCatalogController : ControllerBase
    {
        /// <summary>
        /// Only the logger is stored. None of the actions shown here write to it, so any logging
        /// for these endpoints has to happen in the service or in the filters.
        /// </summary>
        private readonly ILogger<EventCatalogController> _logger;
        private readonly EventCatalogService _eventCatalogService;

        /// <summary>
        /// Constructor for EventCatalogController
        /// </summary>
        /// <param name="logger">Logger instance</param>
        /// <param name="eventCatalogService">EventCatalog service instance</param>
        public EventCatalogController(ILogger<EventCatalogController> logger, EventCatalogService eventCatalogService)
        {
            // Null checks in the constructor make a missing registration fail when the controller
            // is built, not later inside an action with a NullReferenceException.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _eventCatalogService = eventCatalogService ?? throw new ArgumentNullException(nameof(eventCatalogService));
        }


        /// <summary>
        /// Gets an event catalog by ID
        /// </summary>
        /// <param name="id">The event catalog ID</param>
        /// <returns>Event catalog information as DisEventCatalogObject</returns>
        /// <response code="200">Event catalog retrieved successfully</response>
        /// <response code="404">Event catalog not found</response>
        /// <response code="400">Invalid parameters</response>
        /// <response code="500">Internal server error</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DisEventCatalogObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async  Task<ActionResult<object>> GetById(int id)
        {
            // The id arrives unchecked. If the route segment is not an int, model binding fails
            // and [ApiController] answers 400 before this line runs. The only result this action
            // builds is a 200 with the wrapped data, so the 404 and 500 listed above must come
            // from the service or a filter.
            DisEventCatalogObject eventCatalog = await _eventCatalogService.GetById(id);
            // The payload is wrapped by ResponseHelper instead of being returned bare, so every
            // endpoint shares one envelope shape. Keep the generic argument in step with the
            // ProducesResponseType attribute, or the Swagger contract will drift from the real
            // body.
            return Ok(ResponseHelper.SetSuccessResponseWithData<DisEventCatalogObject>(eventCatalog));
        }

        /// <summary>
        /// Gets an event catalog by ID with full information
        /// </summary>
        /// <param name="id">The event catalog ID</param>
        /// <returns>Event catalog information as ViewDisEventCatalogObject</returns>
        /// <response code="200">Event catalog retrieved successfully</response>
        /// <response code="404">Event catalog not found</response>
        /// <response code="400">Invalid parameters</response>
        /// <response code="500">Internal server error</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisEventCatalogObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // This is the same lookup as GetById, but the service projects it to the full view.
            // Only the service call and the declared response type separate the three single-id
            // endpoints.
            ViewDisEventCatalogObject eventCatalog = await _eventCatalogService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDisEventCatalogObject>(eventCatalog));
        }

        /// <summary>
        /// Gets an event catalog by ID with base information
        /// </summary>
        /// <param name="id">The event catalog ID</param>
        /// <returns>Event catalog information as ViewDisEventCatalogBaseObject</returns>
        /// <response code="200">Event catalog retrieved successfully</response>
        /// <response code="404">Event catalog not found</response>
        /// <response code="400">Invalid parameters</response>
        /// <response code="500">Internal server error</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisEventCatalogBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // This is the base view of the same entry. Keep its route suffix "/base" in line with
            // the set and list endpoints, which follow the same pattern.
            ViewDisEventCatalogBaseObject eventCatalog = await _eventCatalogService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDisEventCatalogBaseObject>(eventCatalog));
        }

        /// <summary>
        /// Gets a set of event catalogs by their IDs
        /// </summary>
        /// <param name="ids">List of event catalog IDs</param>
        /// <returns>List of event catalog information as DisEventCatalogObject</returns>
        /// <response code="200">Event catalogs retrieved successfully</response>
        /// <response code="404">Event catalogs not found</response>
        /// <response code="400">Invalid parameters</response>
        /// <response code="500">Internal server error</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DisEventCatalogObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids travel in the request body, which is why this read is a POST. The list goes
            // on to the service as received: this code does not remove duplicates or fix the
            // order.
            List<DisEventCatalogObject> eventCatalogs = await _eventCatalogService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<DisEventCatalogObject>>(eventCatalogs));
        }

        /// <summary>
        /// Gets a set of event catalogs by their IDs with full information
        /// </summary>
        /// <param name="ids">List of event catalog IDs</param>
        /// <returns>List of event catalog information as ViewDisEventCatalogObject</returns>
        /// <response code="200">Event catalogs retrieved successfully</response>
        /// <response code="404">Event catalogs not found</response>
        /// <response code="400">Invalid parameters</response>
        /// <response code="500">Internal server error</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisEventCatalogObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // The full view of the set uses the same id list rules as GetSetByIds.
            List<ViewDisEventCatalogObject> eventCatalogs = await _eventCatalogService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDisEventCatalogObject>>(eventCatalogs));
        }

        /// <summary>
        /// Gets a set of event catalogs by their IDs with base information
        /// </summary>
        /// <param name="ids">List of event catalog IDs</param>
        /// <returns>List of event catalog information as ViewDisEventCatalogBaseObject</returns>
        /// <response code="200">Event catalogs retrieved successfully</response>
        /// <response code="404">Event catalogs not found</response>
        /// <response code="400">Invalid parameters</response>
        /// <response code="500">Internal server error</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisEventCatalogBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // The base view of the set uses the same id list rules as GetSetByIds.
            List<ViewDisEventCatalogBaseObject> eventCatalogs = await _eventCatalogService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDisEventCatalogBaseObject>>(eventCatalogs));
        }


        /// <summary>
        /// Gets all event catalogs with optional filtering
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword for filtering</param>
        /// <param name="spName">Optional SP name for filtering</param>
        /// <param name="foreignValue">Optional foreign value for filtering</param>
        /// <returns>List of event catalog information as DisEventCatalogObject</returns>
        /// <response code="200">Event catalogs retrieved successfully</response>
        /// <response code="400">Invalid parameters</response>
        /// <response code="500">Internal server error</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DisEventCatalogObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // Each filter that is left out of the query string reaches the service as null. A
            // foreignValue that is not numeric fails binding and gets an automatic 400 from
            // [ApiController].
            List<DisEventCatalogObject> eventCatalogs = await _eventCatalogService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<DisEventCatalogObject>>(eventCatalogs));
        }

        /// <summary>
        /// Gets all event catalogs with optional filtering (full information)
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword for filtering</param>
        /// <param name="spName">Optional SP name for filtering</param>
        /// <param name="foreignValue">Optional foreign value for filtering</param>
        /// <returns>List of event catalog information as ViewDisEventCatalogObject</returns>
        /// <response code="200">Event catalogs retrieved successfully</response>
        /// <response code="400">Invalid parameters</response>
        /// <response code="500">Internal server error</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisEventCatalogObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // The full view takes the same three optional filters, and they go on with the same
            // null-when-absent meaning.
            List<ViewDisEventCatalogObject> eventCatalogs = await _eventCatalogService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDisEventCatalogObject>>(eventCatalogs));
        }

        /// <summary>
        /// Gets all event catalogs with optional filtering (base information)
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword for filtering</param>
        /// <param name="spName">Optional SP name for filtering</param>
        /// <param name="foreignValue">Optional foreign value for filtering</param>
        /// <returns>List of event catalog information as ViewDisEventCatalogBaseObject</returns>
        /// <response code="200">Event catalogs retrieved successfully</response>
        /// <response code="400">Invalid parameters</response>
        /// <response code="500">Internal server error</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisEventCatalogBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // The base view takes the same three optional filters, and they go on with the same
            // null-when-absent meaning.
            List<ViewDisEventCatalogBaseObject> eventCatalogs = await _eventCatalogService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDisEventCatalogBaseObject>>(eventCatalogs));
        }


        /// <summary>
        /// Inserts a new event catalog
        /// </summary>
        /// <param name="eventCatalog">The event catalog data to insert</param>
        /// <returns>The inserted event catalog information</returns>
        /// <response code="201">Event catalog created successfully</response>
        /// <response code="400">Invalid request data</response>
        /// <response code="500">Internal server error</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<DisEventCatalogObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] DisEventCatalogObject eventCatalog)
        {
            // The body reaches the service without any checks in this controller. Validation of
            // the incoming object is left to the service and the filters.
            DisEventCatalogObject insertedEventCatalog = await _eventCatalogService.Insert(eventCatalog);
            // The HTTP status comes from StatusCode(201), and the code inside the envelope comes
            // from StatusCodeEnum.Created. They are set separately, so change both together. No
            // Location header is produced here, unlike CreatedAtAction.
            return StatusCode(201, ResponseHelper.SetResponseWithData<DisEventCatalogObject>(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, insertedEventCatalog));
        }

        /// <summary>
        /// Inserts multiple event catalogs in bulk
        /// </summary>
        /// <param name="eventCatalogs">List of event catalog data to insert</param>
        /// <returns>List of inserted event catalog information</returns>
        /// <response code="201">Event catalogs created successfully</response>
        /// <response code="400">Invalid request data</response>
        /// <response code="500">Internal server error</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<DisEventCatalogObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<DisEventCatalogObject> eventCatalogs)
        {
            // The whole list is handed over in one call. Whether it is saved all at once or in
            // part depends on the service, not on this action.
            List<DisEventCatalogObject> insertedEventCatalogs = await _eventCatalogService.BulkInsert(eventCatalogs);
            // As with the single insert, the HTTP 201 and the Created code in the envelope must
            // stay in agreement.
            return StatusCode(201, ResponseHelper.SetResponseWithData<List<DisEventCatalogObject>>(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, insertedEventCatalogs));
        }


        /// <summary>
        /// Updates an existing event catalog
        /// </summary>
        /// <param name="eventCatalog">The event catalog data to update</param>
        /// <returns>No content result</returns>
        /// <response code="204">Event catalog updated successfully</response>
        /// <response code="400">Invalid request data</response>
        /// <response code="404">Event catalog not found</response>
        /// <response code="500">Internal server error</response>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] DisEventCatalogObject eventCatalog)
        {
            // Any value the service returns is thrown away. The client gets no body back, so it
            // cannot read back the stored state from this call.
            await _eventCatalogService.Update(eventCatalog);
            // A 204 carries no body, so the Produces("application/json") attribute has no effect
            // on a successful response.
            return NoContent();
        }

        /// <summary>
        /// Updates multiple event catalogs in bulk
        /// </summary>
        /// <param name="eventCatalogs">List of event catalog data to update</param>
        /// <returns>No content result</returns>
        /// <response code="204">Event catalogs updated successfully</response>
        /// <response code="400">Invalid request data</response>
        /// <response code="404">Event catalogs not found</response>
        /// <response code="500">Internal server error</response>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<DisEventCatalogObject> eventCatalogs)
        {
            // The list is passed whole to the service. This action does no checking for an empty
            // list or for repeated entries.
            await _eventCatalogService.BulkUpdate(eventCatalogs);
            // A successful bulk update returns no content, the same as the single update.
            return NoContent();
        }


        /// <summary>
        /// Sets the active status of an event catalog
        /// </summary>
        /// <param name="id">The event catalog ID</param>
        /// <param name="isActive">The active status to set</param>
        /// <returns>Success response</returns>
        /// <response code="200">Event catalog status updated successfully</response>
        /// <response code="404">Event catalog not found</response>
        /// <response code="400">Invalid parameters</response>
        /// <response code="500">Internal server error</response>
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
            // Both values come from the route. isActive binds from text such as "true" or "false".
            // Any other text fails binding and gets an automatic 400 before the service is called.
            await _eventCatalogService.SetActiveById(id, isActive);
            // Unlike Update, this action replies 200 with an envelope that has no data, not a 204.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
