/*
 * Exposes functionality records over HTTP under api/database/functionality. Each action binds its
 * route, query or body input, awaits one matching call on the injected FunctionalityService, and
 * wraps the result. Reads come in three shapes (plain, full, base), keyed by id, by code, by a
 * posted id list, or over all rows, plus a menu list and a permissions lookup. Reads return 200
 * with ResponseHelper's data envelope, inserts return 201 with a Created envelope, updates return
 * 204 with no body, and active-flag changes return 200 with a data-less success envelope. Apart
 * from this mapping, the controller checks nothing beyond what model binding and the attributes
 * do.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Literal segments outrank parameters in ASP.NET Core route matching. So GET
/// api/database/functionality/all reaches GetAll and /menu reaches GetMenu, not GetById with a
/// non-numeric id.
/// </summary>
[Route("api/database/functionality")]
[ApiController]
public class FunctionalityController : ControllerBase
{
    private readonly ILogger<FunctionalityController> _logger;
    /// <summary>
    /// The service is requested as the concrete FunctionalityService class, not an interface, so
    /// the DI container must register that exact type for this controller to be created.
    /// </summary>
    private readonly FunctionalityService _functionalityService;

    public FunctionalityController
        (
            ILogger<FunctionalityController> logger, 
            FunctionalityService functionalityService
        )
    {
        // Throwing here makes a missing registration fail when the controller is constructed,
        // rather than as a null dereference inside an action.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _functionalityService = functionalityService ?? throw new ArgumentNullException(nameof(functionalityService));
    }

    /// <summary>
    /// The route value binds to int. Because of [ApiController], a value such as "abc" fails
    /// binding and gets an automatic 400 before this body runs. The ProducesResponseType list only
    /// describes outcomes for API metadata, since ActionResult&lt;object&gt; carries no schema of
    /// its own.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GuiFunctionalityObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        var result = await _functionalityService.GetById(id);
        // The service result goes into the envelope unchanged. Whatever the service returns, or
        // throws, decides what the caller sees.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Same lookup as GetById, but it asks the service for the full view shape, so the documented
    /// payload type differs.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiFunctionalityObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        var result = await _functionalityService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Same lookup again, asking for the base view shape.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiFunctionalityBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        var result = await _functionalityService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// This is a read, but it uses POST because the id list travels in the JSON body, e.g. [3, 7,
    /// 12]. The list reaches the service as bound, with no reordering or de-duplication here.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GuiFunctionalityObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        var result = await _functionalityService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Set lookup that returns the full view shape for each requested id.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiFunctionalityObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        var result = await _functionalityService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Set lookup that returns the base view shape for each requested id.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiFunctionalityBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        var result = await _functionalityService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// The code is bound as a raw string from the route. Since the literal "code" segment outranks
    /// "{id}", GET code/full matches this action with code "full", not GetFullById.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GuiFunctionalityObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        var result = await _functionalityService.GetByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Code lookup that asks the service for the full view shape.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiFunctionalityObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        var result = await _functionalityService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Code lookup that asks the service for the base view shape.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiFunctionalityBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        var result = await _functionalityService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// The three query parameters are optional. Any that are absent arrive as null and are
    /// forwarded to the service as they are. Unlike the single-item reads, no 404 is declared for
    /// this list.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GuiFunctionalityObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // The arguments go in the same order the service signature expects (keyword, name, foreign
        // value), so reordering parameters here would silently swap filters.
        var result = await _functionalityService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiFunctionalityObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Same filters as GetAll, returning the full view shape.
        var result = await _functionalityService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiFunctionalityBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Same filters as GetAll, returning the base view shape.
        var result = await _functionalityService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// The whole posted object goes to the service. The response is built with StatusCode rather
    /// than CreatedAtAction, so it carries a 201 and the Created envelope around the service
    /// result, but no Location header.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<GuiFunctionalityObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] GuiFunctionalityObject functionality)
    {
        var result = await _functionalityService.Insert(functionality);
        // The envelope's status enum is set to Created to match the HTTP 201 status, so the body
        // and the status line agree.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, result));
    }

    /// <summary>
    /// Bulk version of Insert: the posted list goes to the service in one call, and the service's
    /// result list is returned under the same 201 envelope.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<GuiFunctionalityObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<GuiFunctionalityObject> functionalitys)
    {
        var result = await _functionalityService.BulkInsert(functionalitys);
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, result));
    }

    /// <summary>
    /// The record to change is carried inside the posted object; no id comes from the route. On
    /// success the reply is a bare 204 with no envelope, so callers must not expect a JSON body.
    /// </summary>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] GuiFunctionalityObject functionality)
    {
        await _functionalityService.Update(functionality);
        return NoContent();
    }

    /// <summary>
    /// Bulk version of Update: one service call for the whole list, then a bare 204 on completion.
    /// </summary>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<GuiFunctionalityObject> functionalitys)
    {
        await _functionalityService.BulkUpdate(functionalitys);
        return NoContent();
    }

    /// <summary>
    /// Both route values are bound by type. In PATCH .../5/active/false, id becomes 5 and isActive
    /// becomes false. A flag value that is not a boolean fails binding and gets the automatic 400.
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
        await _functionalityService.SetActiveById(id, isActive);
        // Unlike Update, this action answers 200 with a success envelope that has no data.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Same flag change, keyed by code. The literal "code" prefix keeps it from being read as an id
    /// route.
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
        await _functionalityService.SetActiveByCode(code, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Takes no input; the list returned depends only on the service.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("menu")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GuiFunctionalityObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetMenu()
    {
        var result = await _functionalityService.GetMenu();
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// The declared payload type is referenced by its full namespace because it is not imported
    /// above. The id binds like GetById, so a non-numeric id gets the automatic 400.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}/permissions")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<Transverse.Models.Endpoints.DataBase.Functionality.GetPermissionsResponse>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetPermissions(int id)
    {
        var result = await _functionalityService.GetPermissions(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
}
