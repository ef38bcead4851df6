/*
 * Exposes unit records over HTTP under api/database/unit, and every action hands its arguments
 * unchanged to the injected UnitService and wraps whatever comes back. Reads come in three shapes
 * (plain, full and base), chosen by the route suffix. Each shape is offered by id, by a list of
 * ids in a POST body, by code, and as an optionally filtered list of all units. Writes insert one
 * or many records with 201, update with 204, and toggle an active flag with 200. Every action
 * carries IdentifierFilter, and no action body returns 404, 400 or 500 itself, so those declared
 * statuses come from outside the method bodies.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// ApiController makes ASP.NET Core answer 400 on its own when binding or validation fails, before
/// the action runs, and requires attribute routing like the prefix here.
/// </summary>
[Route("api/database/unit")]
[ApiController]
public class UnitController : ControllerBase
{
    private readonly ILogger<UnitController> _logger;
    /// <summary>
    /// The concrete UnitService type is injected rather than an interface, so the container must
    /// register that exact class or constructing the controller fails.
    /// </summary>
    private readonly UnitService _unitService;

    public UnitController(ILogger<UnitController> logger, UnitService unitService)
    {
        // These guards make a missing registration fail at construction with a named argument,
        // instead of as a NullReferenceException inside a later request.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _unitService = unitService ?? throw new ArgumentNullException(nameof(unitService));
    }

    /// <summary>
    /// The id segment has no route constraint, so a non-integer segment such as "abc" still matches
    /// this route. Binding then fails and ApiController returns 400 without calling the service.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenUnitObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The controller does no null or not-found check of its own, and whatever the service
        // returns is wrapped and sent with 200.
        var serverResponse = await _unitService.GetById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData(serverResponse));
    }
    
    /// <summary>
    /// Same lookup as GetById, but the result is declared as the ViewGenUnitObject shape, selected
    /// by the /full suffix.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenUnitObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        var serverResponse = await _unitService.GetFullById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData(serverResponse));
    }
    
    /// <summary>
    /// Same lookup again, declared as the ViewGenUnitBaseObject shape for the /base suffix.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenUnitBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        var serverResponse = await _unitService.GetBaseById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData(serverResponse));
    }
    
    /// <summary>
    /// POST is used for a read because the id list travels in the JSON body. A body of [3, 7]
    /// reaches the service as that list, with no deduplication, ordering or empty-list check here.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenUnitObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        var serverResponse = await _unitService.GetSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(serverResponse));
    }
    
    /// <summary>
    /// Body handling matches GetSetByIds; only the declared element type differs.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenUnitObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        var serverResponse = await _unitService.GetFullSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(serverResponse));
    }
    
    /// <summary>
    /// Body handling matches GetSetByIds, returning the base shape per element.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenUnitBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        var serverResponse = await _unitService.GetBaseSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(serverResponse));
    }
    
    /// <summary>
    /// The code is a string route value, so any non-empty segment binds. The literal "code/" prefix
    /// keeps these routes apart from the integer-id routes above.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenUnitObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        var serverResponse = await _unitService.GetByCode(code);

        return Ok(ResponseHelper.SetSuccessResponseWithData(serverResponse));
    }
    
    /// <summary>
    /// Same code lookup as GetByCode, declared with the full shape.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenUnitObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        var serverResponse = await _unitService.GetFullByCode(code);

        return Ok(ResponseHelper.SetSuccessResponseWithData(serverResponse));
    }
    
    /// <summary>
    /// Same code lookup as GetByCode, declared with the base shape.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenUnitBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        var serverResponse = await _unitService.GetBaseByCode(code);

        return Ok(ResponseHelper.SetSuccessResponseWithData(serverResponse));
    }
    
    /// <summary>
    /// All three filters are optional query values that default to null. They are passed
    /// positionally, so all?cmmKeyword=abc becomes GetAll("abc", null, null). Unlike the
    /// single-record reads, no 404 is declared for an empty result.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenUnitObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Argument order must match the service signature, because the two string filters share a
        // type and a swap would still compile.
        var serverResponse = await _unitService.GetAll(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(serverResponse));
    }
    
    /// <summary>
    /// Filters are handled as in GetAll; only the declared result shape differs.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenUnitObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        var serverResponse = await _unitService.GetAllFull(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(serverResponse));
    }
    
    /// <summary>
    /// Filters are handled as in GetAll, returning the base shape.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenUnitBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        var serverResponse = await _unitService.GetAllBase(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(serverResponse));
    }
    
    /// <summary>
    /// The record arrives as a JSON body. The declared 201 body type is BaseApiResponseWithData,
    /// not the success variant the read actions use.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<GenUnitObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] GenUnitObject unit)
    {
        var serverResponse = await _unitService.Insert(unit);

        // StatusCode(201, ...) sends no Location header, unlike CreatedAtAction. The literal 201
        // and the Created enum value passed to the wrapper must be changed together, or the HTTP
        // status and the body's code will disagree.
        return StatusCode(
            201,
            ResponseHelper.SetResponseWithData(
                Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created,
                serverResponse));
    }
    
    /// <summary>
    /// The whole list goes to the service in one call, and whatever it returns is wrapped with the
    /// same Created code as a single insert.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<GenUnitObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<GenUnitObject> units)
    {
        var serverResponse = await _unitService.BulkInsert(units);

        return StatusCode(
            201,
            ResponseHelper.SetResponseWithData(
                Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created,
                serverResponse));
    }
    
    /// <summary>
    /// Produces declares JSON, yet a successful update ends with an empty 204 body.
    /// </summary>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] GenUnitObject unit)
    {
        // The service call is awaited only for completion; any value it might return is not used.
        await _unitService.Update(unit);

        return NoContent();
    }
    
    /// <summary>
    /// The list is passed whole to the service, and success again ends with an empty 204.
    /// </summary>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<GenUnitObject> units)
    {
        await _unitService.BulkUpdate(units);

        return NoContent();
    }
    
    /// <summary>
    /// isActive is bound from the path, so "true" or "false" set the flag. Text that is not a
    /// boolean fails binding and gets ApiController's 400.
    /// </summary>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        await _unitService.SetActiveById(id, isActive);

        // SetSuccessResponse carries no data, matching the BaseSuccessApiResponse type declared
        // for 200.
        return Ok(ResponseHelper.SetSuccessResponse());
    }
    
    /// <summary>
    /// Same toggle as SetActiveById, keyed by the string code instead of the integer id.
    /// </summary>
    [IdentifierFilter]
    [HttpPatch("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        await _unitService.SetActiveByCode(code, isActive);

        return Ok(ResponseHelper.SetSuccessResponse());
    }
}
