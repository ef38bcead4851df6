/*
 * Exposes state equipment records over HTTP under api/database/state-equipment. Each action takes
 * its route, query or body values, passes them to StateEquipmentService and wraps what comes back
 * with ResponseHelper. Reads come in three shapes (plain, full and base), and each shape can be
 * fetched by id, by a posted set of ids, by code, or as the whole filtered collection. Writes
 * cover single and bulk insert and update, plus switching the active flag by id or by code. No
 * action catches exceptions, so a failure in the service leaves the action, and the status the
 * client sees depends on handling configured outside this class.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// All actions share this route prefix. The templates mix literal segments (code, all, get-set)
/// with the {id} parameter, and ASP.NET Core routing gives literal segments precedence, so a GET to
/// all reaches GetAll rather than GetById. With [ApiController], a value that fails model binding
/// answers 400 automatically before the action body runs.
/// </summary>
[Route("api/database/state-equipment")]
[ApiController]
public class StateEquipmentController : ControllerBase
{
    private readonly ILogger<StateEquipmentController> _logger;
    /// <summary>
    /// The service is injected as the concrete class rather than an interface, so the container
    /// must register StateEquipmentService itself for this controller to be built.
    /// </summary>
    private readonly StateEquipmentService _stateEquipmentService;

    public StateEquipmentController(ILogger<StateEquipmentController> logger, StateEquipmentService stateEquipmentService)
    {
        // These guards make direct construction with null fail at once, instead of failing later
        // inside an action.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _stateEquipmentService = stateEquipmentService ?? throw new ArgumentNullException(nameof(stateEquipmentService));
    }

    /// <summary>
    /// Get an state equipment by id
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquStateEquipmentObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // id is bound from the route as an int, so a segment such as abc fails binding and is
        // answered with 400 before this call. The three id lookups differ only in the service
        // method and the documented payload: EquStateEquipmentObject here,
        // ViewEquStateEquipmentObject for full and ViewEquStateEquipmentBaseObject for base.
        var result = await _stateEquipmentService.GetById(id);
        // The result is wrapped without a null check. This action returns 200 whenever the awaited
        // call completes, so the documented 404 can only come from the service or from outer
        // exception handling.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Get full state equipment by id
    /// </summary>

    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquStateEquipmentObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Same flow as GetById, but the service returns the full view shape for the record.
        var result = await _stateEquipmentService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Get base state equipment by id
    /// </summary>

    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquStateEquipmentBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // Same flow as GetById, but the service returns the base view shape for the record.
        var result = await _stateEquipmentService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Get set state equipments by ids
    /// </summary>

    [IdentifierFilter]
    [HttpPost]
    [Route("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquStateEquipmentObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // POST is used so the ids travel as a JSON array in the body, for example [3, 7, 7]. The
        // list is passed on unchanged, so empty lists, duplicate ids and ids with no record are
        // all left to the service.
        var result = await _stateEquipmentService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Get set full state equipments by ids
    /// </summary>

    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquStateEquipmentObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Same body handling as GetSetByIds; only the returned shape changes, to the full view
        // list.
        var result = await _stateEquipmentService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Get set base state equipments by ids
    /// </summary>

    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquStateEquipmentBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Same body handling as GetSetByIds; only the returned shape changes, to the base view
        // list.
        var result = await _stateEquipmentService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Get an state equipment by code
    /// </summary>

    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquStateEquipmentObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // code is taken as a string from the segment after the literal code, with no trimming or
        // case change here, so GET code/ABC passes "ABC" exactly.
        var result = await _stateEquipmentService.GetByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Get full state equipment by code
    /// </summary>

    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquStateEquipmentObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // Same lookup by code as GetByCode, returning the full view shape.
        var result = await _stateEquipmentService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Get base state equipment by code
    /// </summary>

    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquStateEquipmentBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // Same lookup by code as GetByCode, returning the base view shape.
        var result = await _stateEquipmentService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Get all state equipments
    /// </summary>

    [IdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquStateEquipmentObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // All three filters are optional query values that stay null when omitted and are
        // forwarded in the same order. For example, ?cmmKeyword=x&foreignValue=5 passes ("x",
        // null, 5). A non-integer foreignValue fails binding and yields 400.
        var result = await _stateEquipmentService.GetAll(cmmKeyword, spName, foreignValue);
        // No 404 is documented for the list routes; whatever list the service produces, including
        // an empty one, is wrapped and returned with 200.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Get all full state equipments
    /// </summary>

    [IdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquStateEquipmentObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Same filter binding as GetAll, with the full view shape requested from the service.
        var result = await _stateEquipmentService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Get all base state equipments
    /// </summary>

    [IdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquStateEquipmentBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Same filter binding as GetAll, with the base view shape requested from the service.
        var result = await _stateEquipmentService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Insert an state equipment
    /// </summary>

    [IdentifierFilter]
    [HttpPost]
    [Route("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<EquStateEquipmentObject>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Insert([FromBody] EquStateEquipmentObject stateEquipment)
    {
        // The body is bound to EquStateEquipmentObject and handed over as it stands. Any
        // defaulting or validation of its fields happens in the service, not here.
        var result = await _stateEquipmentService.Insert(stateEquipment);
        // StatusCode with 201 sends the Created envelope holding the object the service returned.
        // It sets no Location header, unlike CreatedAtAction, so clients must read the new record
        // from the body.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
    }

    /// <summary>
    /// Insert many state equipments
    /// </summary>

    [IdentifierFilter]
    [HttpPost]
    [Route("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<EquStateEquipmentObject>>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<EquStateEquipmentObject> stateEquipments)
    {
        // The whole list goes to the service in one call. Whether a failing item stops the rest is
        // decided there.
        var result = await _stateEquipmentService.BulkInsert(stateEquipments);
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
    }

    /// <summary>
    /// Update a state equipment
    /// </summary>

    [IdentifierFilter]
    [HttpPut]
    [Route("update")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Update([FromBody] EquStateEquipmentObject stateEquipment)
    {
        // The service's outcome is only awaited; if no record matches, a 404 appears only if the
        // service raises something that outer handling maps to it.
        await _stateEquipmentService.Update(stateEquipment);
        // A 204 carries no body, so the client gets no updated object back and must call GetById
        // to see the stored state.
        return NoContent();
    }

    /// <summary>
    /// Update a state equipments
    /// </summary>

    [IdentifierFilter]
    [HttpPut]
    [Route("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<EquStateEquipmentObject> stateEquipments)
    {
        // The list is forwarded in a single call, mirroring BulkInsert, and success again yields
        // 204 with no body.
        await _stateEquipmentService.BulkUpdate(stateEquipments);
        return NoContent();
    }

    /// <summary>
    /// Set active state of a state equipment by id
    /// </summary>

    [IdentifierFilter]
    [HttpPatch]
    [Route("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // isActive is bound from its route segment, for example PATCH 12/active/false passes (12,
        // false). Text that is not a boolean fails binding and yields 400.
        await _stateEquipmentService.SetActiveById(id, isActive);
        // The success envelope here has no data, unlike the read actions, so the client must fetch
        // the record to see its new state.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Set active state of a state equipment by code
    /// </summary>

    [IdentifierFilter]
    [HttpPatch]
    [Route("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        // Same flow as SetActiveById, but the record is selected by the string code from the path.
        // For example, code/ABC/active/true passes ("ABC", true).
        await _stateEquipmentService.SetActiveByCode(code, isActive);
        // Same data-less success envelope as SetActiveById.
        return Ok(ResponseHelper.SetSuccessResponse());
    }
}
