using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// Literal route segments such as "all" and "code" outrank the parameter segments in "{id}", so
/// "all" and "code/x" never reach the ID endpoints. Keep the literal prefixes distinct from
/// anything a client could send as an ID.
/// </summary>
[ApiController]
[Route("api/core/event")]
public class EventController : ControllerBase
{
    private readonly ILogger<EventController> _logger;
    private readonly IMapper _mapper;
    private readonly IEventService _eventObjService;

    /// <summary>
    /// The null checks make a missing registration fail when the controller is built, not later
    /// inside an action with a null reference.
    /// </summary>
    public EventController(ILogger<EventController> logger, IMapper mapper, IEventService eventObjService)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _eventObjService = eventObjService ?? throw new ArgumentNullException(nameof(eventObjService));
    }

    #region Get-by-id
    /// <summary>
    /// The same filter sits on every action, so any new endpoint added here should carry it too.
    /// </summary>
    [PrivateIdentifierFilter]
    /// <summary>
    /// Retrieves event details by its ID.
    /// </summary>
    /// <param name="id">The ID of the event to retrieve.</param>
    /// <returns>Detailed information about the specified event.</returns>
    [HttpGet, Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DisEventDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // Every single-item lookup passes false as the second argument. The standard, full and
        // base views should keep the same value so the three routes behave alike apart from their
        // shape.
        var data = _mapper.Map<DisEventDTO>(await _eventObjService.GetById(id, false));
        // All actions wrap their data through the same helper, so clients always get the same
        // success envelope whatever the view.
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    [PrivateIdentifierFilter]
    /// <summary>
    /// Retrieves full event details by its ID.
    /// </summary>
    /// <param name="id">The ID of the event to retrieve.</param>
    /// <returns>Detailed information about the specified event.</returns>
    [HttpGet, Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisEventDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Only the service call and the target DTO differ from GetById. The full view maps to
        // ViewDisEventDTO.
        var data = _mapper.Map<ViewDisEventDTO>(await _eventObjService.GetFullById(id, false));
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    [PrivateIdentifierFilter]
    /// <summary>
    /// Retrieves base event details by its ID.
    /// </summary>
    /// <param name="id">The ID of the event to retrieve.</param>
    /// <returns>Basic information about the specified event.</returns>
    [HttpGet, Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisEventBaseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // The base view maps to ViewDisEventBaseDTO. Changing the service call without the DTO
        // type, or the reverse, breaks only at runtime inside the mapper.
        var data = _mapper.Map<ViewDisEventBaseDTO>(await _eventObjService.GetBaseById(id, false));
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }
    #endregion

    #region Get-set
    [PrivateIdentifierFilter]
    /// <summary>
    /// Retrieves multiple event details based on provided IDs.
    /// </summary>
    /// <param name="ids">List of event IDs.</param>
    /// <returns>List of event details for the specified IDs.</returns>
    [HttpPost, Route("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DisEventDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The set lookups take no second argument, unlike the single-item ones.
        var data = _mapper.Map<List<DisEventDTO>>(await _eventObjService.GetSetByIds(ids));
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    [PrivateIdentifierFilter]
    /// <summary>
    /// Retrieves multiple full event details based on provided IDs.
    /// </summary>
    /// <param name="ids">List of event IDs.</param>
    /// <returns>List of event details for the specified IDs.</returns>
    [HttpPost, Route("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisEventDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // This is the full view of the ID set. The list shape must match the List<ViewDisEventDTO>
        // declared above.
        var data = _mapper.Map<List<ViewDisEventDTO>>(await _eventObjService.GetFullSetByIds(ids));
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    [PrivateIdentifierFilter]
    /// <summary>
    /// Retrieves multiple base event details based on provided IDs.
    /// </summary>
    /// <param name="ids">List of event IDs.</param>
    /// <returns>List of event details for the specified IDs.</returns>
    [HttpPost, Route("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisEventBaseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // This is the base view of the ID set. The list shape must match the
        // List<ViewDisEventBaseDTO> declared above.
        var data = _mapper.Map<List<ViewDisEventBaseDTO>>(await _eventObjService.GetBaseSetByIds(ids));
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }
    #endregion

    #region Get
    [PrivateIdentifierFilter]
    /// <summary>
    /// Retrieves event details by its code.
    /// </summary>
    /// <param name="code">The code of the event to retrieve.</param>
    /// <returns>Detailed information about the specified event.</returns>
    [HttpGet, Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DisEventDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // This passes the same false flag as the ID lookups.
        var data = _mapper.Map<DisEventDTO>(await _eventObjService.GetByCode(code, false));
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    [PrivateIdentifierFilter]
    /// <summary>
    /// Retrieves full event details by its code.
    /// </summary>
    /// <param name="code">The code of the event to retrieve.</param>
    /// <returns>Detailed information about the specified event.</returns>
    [HttpGet, Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisEventDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // The full view by code mirrors GetFullById.
        var data = _mapper.Map<ViewDisEventDTO>(await _eventObjService.GetFullByCode(code, false));
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    [PrivateIdentifierFilter]
    /// <summary>
    /// Retrieves base event details by its code.
    /// </summary>
    /// <param name="code">The code of the event to retrieve.</param>
    /// <returns>Basic information about the specified event.</returns>
    [HttpGet, Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisEventBaseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // The base view by code mirrors GetBaseById.
        var data = _mapper.Map<ViewDisEventBaseDTO>(await _eventObjService.GetBaseByCode(code, false));
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    [PrivateIdentifierFilter]
    /// <summary>
    /// Retrieves all events details.
    /// </summary>
    /// <returns>List of all events details.</returns>
    [HttpGet, Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DisEventDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string cmmKeyword = null)
    {
        // The keyword is handed to the service as the only filter, so every row it returns is
        // mapped.
        var data = _mapper.Map<List<DisEventDTO>>(await _eventObjService.GetAll(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    [PrivateIdentifierFilter]
    /// <summary>
    /// Retrieves all events full details.
    /// </summary>
    /// <returns>List of all events details.</returns>
    [HttpGet, Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisEventDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string cmmKeyword = null)
    {
        // The full view of all events takes the same optional keyword.
        var data = _mapper.Map<List<ViewDisEventDTO>>(await _eventObjService.GetAllFull(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    [PrivateIdentifierFilter]
    /// <summary>
    /// Retrieves all events base details.
    /// </summary>
    /// <returns>List of all events details.</returns>
    [HttpGet, Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisEventBaseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string cmmKeyword = null)
    {
        // The base view of all events takes the same optional keyword.
        var data = _mapper.Map<List<ViewDisEventBaseDTO>>(await _eventObjService.GetAllBase(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }
    #endregion
}
