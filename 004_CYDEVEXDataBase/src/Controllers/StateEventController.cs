/*
 * Serves state-event records over HTTP under one route prefix, turning each request into a single
 * awaited call on the injected StateEventService and wrapping whatever it returns in a response
 * envelope from ResponseHelper. Reads come in three shapes (plain, "full" and "base"), each
 * reachable by integer id, by code, by a posted list of ids, or as an optionally filtered list of
 * all records. Inserts answer 201 with the created data, updates answer 204 with no body, and
 * active-flag changes answer 200 with a success envelope that carries no data. No action catches
 * exceptions, so a failing service call goes to the framework's error handling rather than to any
 * response built here. Every action is marked with IdentifierFilter.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// StateEventController.
/// </summary>
[Route("api/database/state-event")]
[ApiController]
public class StateEventController : ControllerBase {
    /// <summary>
    /// Stored by the constructor alongside the service; these two fields are the controller's only
    /// state, and they are set once per controller instance.
    /// </summary>
    private readonly ILogger<StateEventController> _logger;
    /// <summary>
    /// Requested as the concrete StateEventService type rather than an interface, so dependency
    /// injection must register that exact class or constructing the controller fails.
    /// </summary>
    private readonly StateEventService _stateEventService;

    public StateEventController(
        ILogger<StateEventController> logger,
        StateEventService stateEventService
    ) {
        // Checking for null here makes a missing dependency fail when the controller is built, not
        // later inside an action.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _stateEventService = stateEventService ?? throw new ArgumentNullException(nameof(stateEventService));
    }

    #region GET

    /// <summary>
    /// The ProducesResponseType attributes only describe possible responses for API metadata. The
    /// action itself only ever builds a 200; any 400, 404 or 500 comes from the filter, model
    /// binding or the service.
    /// </summary>
    [IdentifierFilter]
    [HttpGet, Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DisStateEventObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id) {
        // If "{id}" is not a valid int, model binding fails and the ApiController attribute turns
        // that into an automatic 400 before this line runs.
        var output = await _stateEventService.GetById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(output));
    }

    /// <summary>
    /// GET ".../all/full" matches this route too. Literal segments outrank parameters in route
    /// precedence, so that request goes to GetAllFull instead of here.
    /// </summary>
    [IdentifierFilter]
    [HttpGet, Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisStateEventObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id) {
        // Uses the same id handling as GetById; the only difference is the service method, which
        // chooses the "full" shape of the result.
        var output = await _stateEventService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(output));
    }

    /// <summary>
    /// Same id binding as GetById, served with the "base" shape.
    /// </summary>
    [IdentifierFilter]
    [HttpGet, Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisStateEventBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id) {
        var output = await _stateEventService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(output));
    }

    /// <summary>
    /// Uses POST only so the id list can be read from the JSON body. The verb does not change any
    /// data, and the literal "get-set" segment keeps this route apart from the "{id}" routes.
    /// </summary>
    [IdentifierFilter]
    [HttpPost, Route("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DisStateEventObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids) {
        // The list is passed through unchanged, so empty lists, duplicate ids and ids that don't
        // match any record are all handled by the service, not here.
        var output = await _stateEventService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(output));
    }

    /// <summary>
    /// This is the "full" version of GetSetByIds. It takes the same body and follows the same
    /// pass-through rules.
    /// </summary>
    [IdentifierFilter]
    [HttpPost, Route("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisStateEventObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids) {
        var output = await _stateEventService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(output));
    }

    /// <summary>
    /// This is the "base" version of GetSetByIds. It takes the same body and follows the same
    /// pass-through rules.
    /// </summary>
    [IdentifierFilter]
    [HttpPost, Route("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisStateEventBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids) {
        var output = await _stateEventService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(output));
    }

    /// <summary>
    /// A request for "code/full" or "code/base" matches this route with code set to "full" or
    /// "base". The literal "code" in the first segment outranks the "{id}" parameter in "{id}/full"
    /// and "{id}/base".
    /// </summary>
    [IdentifierFilter]
    [HttpGet, Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DisStateEventObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(string code) {
        // The code is taken from the URL path and passed on as it is. Whether a match ignores case
        // or must be exact is decided by the service.
        var output = await _stateEventService.GetByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(output));
    }

    /// <summary>
    /// This is the "full" version of GetByCode, with the same route-matching behaviour.
    /// </summary>
    [IdentifierFilter]
    [HttpGet, Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisStateEventObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(string code) {
        var output = await _stateEventService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(output));
    }

    /// <summary>
    /// This is the "base" version of GetByCode, with the same route-matching behaviour.
    /// </summary>
    [IdentifierFilter]
    [HttpGet, Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisStateEventBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(string code) {
        var output = await _stateEventService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(output));
    }

    /// <summary>
    /// GET ".../all" lands here rather than on GetById, because the literal "all" outranks the
    /// "{id}" parameter.
    /// </summary>
    [IdentifierFilter]
    [HttpGet, Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DisStateEventObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null
    ) {
        // Each query parameter is null when it is left out of the URL, and all three are passed on
        // in the same order. How a null filter is treated depends on StateEventService.GetAll.
        var output = await _stateEventService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(output));
    }

    /// <summary>
    /// This is the "full" version of GetAll. It has the same optional query filters, which are
    /// passed through unchanged.
    /// </summary>
    [IdentifierFilter]
    [HttpGet, Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisStateEventObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null
    ) {
        var output = await _stateEventService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(output));
    }

    /// <summary>
    /// This is the "base" version of GetAll. It has the same optional query filters, which are
    /// passed through unchanged.
    /// </summary>
    [IdentifierFilter]
    [HttpGet, Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisStateEventBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null
    ) {
        var output = await _stateEventService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(output));
    }

    #endregion
    #region INSERT

    /// <summary>
    /// The 201 is sent with StatusCode instead of CreatedAtAction, so the response includes the
    /// created record in its body but has no Location header.
    /// </summary>
    [IdentifierFilter]
    [HttpPost, Route("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<DisStateEventObject>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Insert([FromBody] DisStateEventObject stateEvent) {
        var result = await _stateEventService.Insert(stateEvent);
        // The envelope's own status is set to Created explicitly; the HTTP status and this value
        // must be changed together to stay consistent.
        return StatusCode(StatusCodes.Status201Created,
            ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
    }

    /// <summary>
    /// Accepts a JSON array of records. Whether the bulk insert is all-or-nothing or saves records
    /// one at a time depends on StateEventService.BulkInsert.
    /// </summary>
    [IdentifierFilter]
    [HttpPost, Route("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<DisStateEventObject>>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<DisStateEventObject> stateEvents) {
        // As in Insert, the HTTP status and the envelope status are both set to Created and must
        // be changed together.
        var result = await _stateEventService.BulkInsert(stateEvents);
        return StatusCode(StatusCodes.Status201Created,
            ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
    }

    #endregion
    #region UPDATE

    /// <summary>
    /// Changed records are not returned. A caller that needs the stored values has to read them
    /// again through one of the GET routes.
    /// </summary>
    [IdentifierFilter]
    [HttpPut, Route("update")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Update([FromBody] DisStateEventObject stateEvent) {
        // Any not-found or validation failure has to come from the service, for example as an
        // exception. Otherwise this action always reaches NoContent.
        await _stateEventService.Update(stateEvent);
        return NoContent();
    }

    /// <summary>
    /// This is the list version of Update, with the same 204 response and the same reliance on the
    /// service for errors.
    /// </summary>
    [IdentifierFilter]
    [HttpPut, Route("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<DisStateEventObject> stateEvents) {
        await _stateEventService.BulkUpdate(stateEvents);
        return NoContent();
    }

    /// <summary>
    /// isActive is bound from the path. The values "true" and "false" parse in any letter case, and
    /// any other value fails model binding, which gives the automatic 400.
    /// </summary>
    [IdentifierFilter]
    [HttpPatch, Route("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive) {
        // Only the flag is sent to the service. The 200 response carries a success envelope with
        // no record data.
        await _stateEventService.SetActiveById(id, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// This matches a different path from "{id}/active/{isActive}" because it has four segments and
    /// starts with the literal "code".
    /// </summary>
    [IdentifierFilter]
    [HttpPatch, Route("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive) {
        // This works like SetActiveById, but the record is chosen by the code from the URL path
        // instead of by id.
        await _stateEventService.SetActiveByCode(code, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    #endregion
}
