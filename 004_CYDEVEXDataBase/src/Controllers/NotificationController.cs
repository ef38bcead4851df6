/*
 * Exposes notification records over HTTP under the route prefix api/database/notification, and
 * forwards every request to the injected NotificationService. Each action awaits exactly one
 * service call and wraps the result through ResponseHelper, so all lookup, filtering and
 * persistence logic lives in the service. Reads come in three shapes: the plain object, a "full"
 * view and a "base" view. Each of those is reachable by id, by code, by a set of ids or as a whole
 * list. Writes cover single and bulk insert and update, plus toggling the active flag by id or by
 * code. No action catches exceptions, so any failure thrown by the service or filter leaves the
 * action unhandled.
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
/// Literal route segments such as "all", "ids", "code" and "id-user-destination" take precedence
/// over the "{id}" parameter in ASP.NET Core routing, so GET .../all reaches GetAll rather than
/// GetById. Because of ApiController, a request whose route, query or body values fail to bind gets
/// an automatic 400 before the action body runs, for example an id of "abc" or an isActive of
/// "yes".
/// </summary>
[Route("api/database/notification")]
[ApiController]
public class NotificationController : ControllerBase
{
    private readonly ILogger<NotificationController> _logger;
    /// <summary>
    /// This is the only collaborator the actions call, and each action makes a single awaited call
    /// on it.
    /// </summary>
    private readonly NotificationService _notificationService;


    public NotificationController(ILogger<NotificationController> logger, NotificationService notificationService)
    {
        // Null checks make a misconfigured container fail when the controller is constructed,
        // rather than on the first request.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _notificationService = notificationService ?? throw new ArgumentNullException(nameof(notificationService));
    }
    
    //GET api/database/notification/{id}
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenNotificationObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object?>> GetById(int id)
    {
        // The id comes straight from the route segment and is passed on unchanged; any range check
        // on it belongs to the filter or the service.
        var result = await _notificationService.GetById(id);
        // The controller always answers 200 here; the 404 declared above can only arise outside
        // this line, since the result is wrapped whatever it contains.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
    
    //GET api/database/notification/{id}/full
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenNotificationObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object?>> GetFullById(int id)
    {
        // Same lookup key as GetById, but the service returns the "full" view shape instead of the
        // plain object.
        var result = await _notificationService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
    
    //GET api/database/notification/{id}/base
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenNotificationBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object?>> GetBaseById(int id)
    {
        // Same lookup key again, returning the "base" view shape.
        var result = await _notificationService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
    
    //POST api/database/notification/get-set
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenNotificationObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object?>> GetSetByIds([FromBody] List<int> ids)
    {
        // POST is used so the id list can travel in the JSON body, for example [3, 7, 9], rather
        // than in the URL.
        var result = await _notificationService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
    
    //POST api/database/notification/get-set/full
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenNotificationObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object?>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Full-view counterpart of GetSetByIds; the body list is forwarded unchanged, duplicates
        // and empty lists included.
        var result = await _notificationService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
    
    //POST api/database/notification/get-set/base
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenNotificationBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object?>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Base-view counterpart of GetSetByIds, with the same body format.
        var result = await _notificationService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
    
    //GET api/database/notification/code/{code}
    [IdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenNotificationObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object?>> GetByCode(string code)
    {
        // The code is taken from the path segment as text; what counts as a match, such as case
        // handling, is decided by the service.
        var result = await _notificationService.GetByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
    
    //GET api/database/notification/code/{code}/full
    [IdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenNotificationObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object?>> GetFullByCode(string code)
    {
        // Full view looked up by code, with the same path handling as GetByCode.
        var result = await _notificationService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
    
    //GET api/database/notification/code/{code}/base
    [IdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenNotificationBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object?>> GetBaseByCode(string code)
    {
        // Base view looked up by code.
        var result = await _notificationService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
    
    //GET api/database/notification/all
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenNotificationObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object?>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // All three query filters are optional and default to null, so GET .../all with no query
        // string passes (null, null, null). A call such as ?foreignValue=5 passes (null, null, 5);
        // how each null is treated is up to the service.
        var result = await _notificationService.GetAll(cmmKeyword, spName, foreignValue);
        // No 404 is declared for this route, unlike the single-item lookups.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
    
    //GET api/database/notification/all/full
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenNotificationObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object?>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Same optional filters as GetAll, forwarded in the same order, returning the full view.
        var result = await _notificationService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
    
    //GET api/database/notification/all/base
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenNotificationBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object?>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Same optional filters again, returning the base view.
        var result = await _notificationService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
    
    
    //POST api/database/notification/insert
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<GenNotificationObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object?>> Insert([FromBody] GenNotificationObject notification)
    {
        // The whole posted object goes to the service, and the stored object it returns is sent
        // back to the caller.
        var result = await _notificationService.Insert(notification);
        // The HTTP status 201 and StatusCodeEnum.Created are set separately, so changing one here
        // requires changing the other to keep the body consistent with the status line.
        return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
    }
    
    //POST api/database/notification/insert/bulk
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<GenNotificationObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object?>> BulkInsert([FromBody] List<GenNotificationObject> notifications)
    {
        // The list is passed as a single call, so whether items are saved together or one by one
        // is decided inside the service.
        var result = await _notificationService.BulkInsert(notifications);
        // Uses the same Created pairing as Insert, wrapping whatever list the service returns.
        return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
    }
    
    //PUT api/database/notification/update
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object?>> Update([FromBody] GenNotificationObject notification)
    {
        // Any return value of Update is not read; the object in the body is the only input, so it
        // must carry whatever key the service matches on.
        await _notificationService.Update(notification);
        // A 204 carries no body, so no ResponseHelper wrapper is used, despite the Produces
        // attribute.
        return NoContent();
    }
    
    //PUT api/database/notification/update/bulk
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object?>> BulkUpdate([FromBody] List<GenNotificationObject> notifications)
    {
        // Bulk form of Update with the same 204 response and no per-item result.
        await _notificationService.BulkUpdate(notifications);
        return NoContent();
    }
    
    //PATCH api/database/notification/{id}/active/{isActive}
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object?>> SetActiveById(int id, bool isActive)
    {
        // isActive is bound from the path, so .../5/active/false sends (5, false) to the service.
        await _notificationService.SetActiveById(id, isActive);
        // Success here returns a wrapped body with no data, unlike Update, which returns 204 with
        // no body.
        return Ok(ResponseHelper.SetSuccessResponse());
    }
    
    //PATCH api/database/notification/code/{code}/active/{isActive}
    [IdentifierFilter]
    [HttpPatch("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object?>> SetActiveByCode(string code, bool isActive)
    {
        // Code-based variant of SetActiveById with the same response shape.
        await _notificationService.SetActiveByCode(code, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }
    
    //GET api/database/notification/id-user-destination/{idUserDestination}
    [IdentifierFilter]
    [HttpGet("id-user-destination/{idUserDestination}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<ViewGenNotificationObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object?>> GetByIdUserDestination(int idUserDestination)
    {
        // Unlike most read actions here, this one builds its body through SetResponseWithData with
        // an explicit OK code rather than SetSuccessResponseWithData. Callers parsing the body
        // should check the shape this helper produces.
        var result = await _notificationService.GetByIdUserDestination(idUserDestination);
        return Ok(ResponseHelper.SetResponseWithData(StatusCodeEnum.OK, result));
    }
    
    //GET api/database/notification/ids
    [IdentifierFilter]
    [HttpGet("ids")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<GenNotificationObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object?>> GetByIds([FromQuery] string ids)
    {
        // The ids arrive as one raw query string and are handed over unparsed, so the accepted
        // format is defined by the service, not by model binding. This differs from GetSetByIds,
        // which takes a JSON list in the body.
        var result = await _notificationService.GetByIds(ids);
        // Uses the same explicit OK wrapper as GetByIdUserDestination.
        return Ok(ResponseHelper.SetResponseWithData(StatusCodeEnum.OK, result));
    }
}
