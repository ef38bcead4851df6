/*
 * Exposes disaster-event records over HTTP under api/database/event as read, insert, update and
 * activation endpoints, each of which hands its bound arguments to one EventService and wraps what
 * comes back. Each kind of lookup exists in three shapes chosen by route suffix: the plain
 * DisEventObject, a "full" ViewDisEventObject and a "base" ViewDisEventBaseObject. Records can be
 * looked up by id, by code, by a posted id list or as a filtered list. Reads and SetActive calls
 * answer 200 with a ResponseHelper envelope, inserts answer 201 with an envelope, and updates
 * answer 204 with no body. No action catches anything, so a service exception leaves the
 * controller and its final status is decided outside this class; the only state held is the two
 * injected references, so calls need no particular order.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using Microsoft.AspNetCore.Authorization;
using CYDEVEX.DataBase.Utility.ActionFilters;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.DataBase.Services.Implementations;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Literal segments outrank parameters in attribute routing, so GET .../all reaches GetAll
    /// rather than GetById with id "all". Likewise GET .../code/full reaches GetByCode with code
    /// "full" rather than GetFullById with id "code".
    /// </summary>
    [Route($"api/database/event")]
    [ApiController]
    public class EventController : ControllerBase
    {
        private readonly ILogger<EventController> _logger;
        /// <summary>
        /// The concrete EventService type is injected rather than an interface, so the container
        /// must register EventService itself or this controller cannot be created.
        /// </summary>
        private readonly EventService _eventObjService;


        /// <summary>
        /// Both dependencies arrive through the constructor, and every action runs on the one
        /// service reference stored here.
        /// </summary>
        public EventController(
            ILogger<EventController> logger,
            EventService eventObjService)
        {
            // A null argument fails here, when the controller is built by hand or by the
            // container, with the parameter's name in the exception, instead of surfacing later as
            // a NullReferenceException inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _eventObjService = eventObjService ?? throw new ArgumentNullException(nameof(eventObjService));
        }

        #region Get

        /// <summary>
        /// Get disaster event by id
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>domain model</returns>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DisEventObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The template has no int constraint, so a path such as .../abc still matches this
            // route and then fails binding; under [ApiController] that gives an automatic 400
            // before this line runs. The body does not inspect the service's result and wraps it
            // exactly as returned.
            var eventObj = await _eventObjService.GetById(id);
            // The type argument must be one that GetById's result converts to, or this line does
            // not compile; it also fixes the payload type the envelope carries.
            return Ok(ResponseHelper.SetSuccessResponseWithData<DisEventObject>(eventObj));
        }

        /// <summary>
        /// Get full disaster event by id
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>domain model</returns>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisEventObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Id binding matches GetById; only the service call and payload type differ, so a
            // change to one of the three id lookups usually belongs in all three.
            var eventObj = await _eventObjService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDisEventObject>(eventObj));
        }

        /// <summary>
        /// Get disaster event base by id
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>domain model</returns>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisEventBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The "base" shape is returned here; the route suffix is the only thing that separates
            // it from the other id lookups at the HTTP level.
            var eventObj = await _eventObjService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDisEventBaseObject>(eventObj));
        }

        /// <summary>
        /// Get disaster event
        /// </summary>
        /// <param name="ids">ids</param>
        /// <returns>domain models</returns>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DisEventObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // POST is used so the id list travels in the JSON body, for example [3, 7, 7]. The
            // list is passed on unchanged, with order and duplicates kept, and [] reaches the
            // service as an empty list. A missing body fails [FromBody] binding and returns 400
            // under [ApiController].
            var eventObjs = await _eventObjService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<DisEventObject>>(eventObjs));
        }

        /// <summary>
        /// Get full disaster event
        /// </summary>
        /// <param name="ids">ids</param>
        /// <returns>domain models</returns>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisEventObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same body rules as GetSetByIds; the service returns full-shape records for the
            // posted ids.
            var eventObjs = await _eventObjService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDisEventObject>>(eventObjs));
        }

        /// <summary>
        /// Get disaster event base
        /// </summary>
        /// <param name="ids">ids</param>
        /// <returns>domain models</returns>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisEventBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same body rules again, with base-shape records as the payload.
            var eventObjs = await _eventObjService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDisEventBaseObject>>(eventObjs));
        }

        /// <summary>
        /// Get by code
        /// </summary>
        /// <param name="code">code</param>
        /// <returns>object</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DisEventObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // Code is one path segment with no constraint, and it goes to the service with no
            // trimming, case change or length check in this controller.
            var eventObj = await _eventObjService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData<DisEventObject>(eventObj));
        }

        /// <summary>
        /// Get full by code
        /// </summary>
        /// <param name="code">code</param>
        /// <returns>object</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisEventObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // A request to .../code/X/full matches this route only; the literal "code" prefix
            // keeps it from being read as an id lookup.
            var eventObj = await _eventObjService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDisEventObject>(eventObj));
        }

        /// <summary>
        /// Get base by code
        /// </summary>
        /// <param name="code">code</param>
        /// <returns>object</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisEventBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Same code handling as GetByCode, with the base shape as the payload.
            var eventObj = await _eventObjService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDisEventBaseObject>(eventObj));
        }

        /// <summary>
        /// Get all 
        /// </summary>
        /// <param name="cmmKeyword">cmmKeyword</param>
        /// <param name="spName">spName</param>
        /// <param name="foreignValue">foreignValue</param>
        /// <returns>object</returns>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DisEventObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll(
                    [FromQuery] string? cmmKeyword = null,
                    [FromQuery] string? spName = null,
                    [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional query values. Any that are omitted arrive as null and
            // are passed positionally in this order; for example ?foreignValue=5 calls
            // GetAll(null, null, 5). A foreignValue such as "x" fails int binding and gets a 400.
            var eventObjs = await _eventObjService.GetAll(
                cmmKeyword, spName, foreignValue);
            // Unlike the single-record lookups, the documented responses for the list endpoints
            // include no 404.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<DisEventObject>>(eventObjs));
        }

        /// <summary>
        /// Get all full 
        /// </summary>
        /// <param name="cmmKeyword">cmmKeyword</param>
        /// <param name="spName">spName</param>
        /// <param name="foreignValue">foreignValue</param>
        /// <returns>object</returns>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisEventObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull(
                    [FromQuery] string? cmmKeyword = null,
                    [FromQuery] string? spName = null,
                    [FromQuery] int? foreignValue = null)
        {
            // Same filter binding and order as GetAll; only the returned shape changes to full.
            var eventObjs = await _eventObjService.GetAllFull(
                cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDisEventObject>>(eventObjs));
        }

        /// <summary>
        /// Get all base 
        /// </summary>
        /// <param name="cmmKeyword">cmmKeyword</param>
        /// <param name="spName">spName</param>
        /// <param name="foreignValue">foreignValue</param>
        /// <returns>object</returns>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisEventBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase(
                    [FromQuery] string? cmmKeyword = null,
                    [FromQuery] string? spName = null,
                    [FromQuery] int? foreignValue = null)
        {
            // Same filter binding and order as GetAll, returning base-shape records.
            var eventObjs = await _eventObjService.GetAllBase(
                cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDisEventBaseObject>>(eventObjs));
        }
        #endregion

        #region Insert

        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="eventObj">object</param>
        /// <returns>response code</returns>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<DisEventObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] DisEventObject eventObj)
        {
            // The service's result, not the posted object, is what goes back to the caller, so any
            // value the service fills in during insert appears in the response. StatusCode(201,
            // ...) adds no Location header, unlike CreatedAtAction.
            var result = await _eventObjService.Insert(eventObj);                   
            // The HTTP status (201) and the envelope code (Created) are set independently. Changing
            // one without the other makes the status line and the body disagree.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper
                .SetResponseWithData<DisEventObject>(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Bulk Insert
        /// </summary>
        /// <param name="eventObjs">objects</param>
        /// <returns>response code</returns>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<DisEventObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<DisEventObject> eventObjs)
        {
            // The whole posted list goes to the service in one call; the controller neither splits
            // it into batches nor checks for an empty list.
            var result = await _eventObjService.BulkInsert(eventObjs);
            // As with single insert, the 201 status and the Created body code must be kept in step
            // by hand.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper
                .SetResponseWithData<List<DisEventObject>>(StatusCodeEnum.Created, result));
        }
        #endregion

        #region Update
        /// <summary>
        /// Update
        /// </summary>
        /// <param name="eventObj">object</param>
        /// <returns>NoContent</returns>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] DisEventObject eventObj)
        {
            // Which record is updated is decided only by the posted object, since the route
            // carries no id. Any value the service returns is not read.
            await _eventObjService.Update(eventObj);                  
            // NoContent sends 204 with an empty body, so the Produces("application/json")
            // attribute has nothing to format on success.
            return NoContent();
        }

        /// <summary>
        /// Bulk Update
        /// </summary>
        /// <param name="eventObjs">objects</param>
        /// <returns>NoContent</returns>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<DisEventObject> eventObjs)
        {
            // The list is handed over whole, as in BulkInsert, and success again yields 204 with
            // no body.
            await _eventObjService.BulkUpdate(eventObjs);
            return NoContent();
        }
        #endregion

        #region SetActive

        /// <summary>
        /// SetActive by id
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="isActive">isActive</param>
        /// <returns>object</returns>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // isActive binds from route text, where "true" or "false" in any letter case is
            // accepted and anything else, such as "1", fails binding and returns 400. For example,
            // PATCH .../42/active/false calls SetActiveById(42, false).
            await _eventObjService.SetActiveById(id, isActive);
            // The success envelope here carries no data, so the caller learns only that the call
            // completed and not the record's new state.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// SetActive by code
        /// </summary>
        /// <param name="code">code</param>
        /// <param name="isActive">isActive</param>
        /// <returns>object</returns>
        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // Route precedence works as for the reads: .../code/abc/active/true reaches this
            // action with code "abc", because the literal "code" segment outranks the {id}
            // parameter of SetActiveById.
            await _eventObjService.SetActiveByCode(code, isActive);
            // The reply matches SetActiveById: a 200 status with a data-less success envelope.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion
    }
}
