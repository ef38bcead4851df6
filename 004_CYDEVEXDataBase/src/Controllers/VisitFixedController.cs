using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.VisitFixed;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Literal segments such as "all", "code", "get-set" and "resources-to-filter" take precedence over
/// the "{id}" template in attribute routing, so they never reach the id actions. The "{id}"
/// parameter carries no route constraint, so a non-numeric segment fails model binding instead of
/// falling through to another route.
/// </summary>
[Route("api/database/visit-fixed")]
[ApiController]
public class VisitFixedController : ControllerBase
{
    #region Fields

    /// <summary>
    /// Propiedad que expone la instancia de ILogger
    /// </summary>
    private readonly ILogger<VisitFixedController> _logger;

    /// <summary>
    /// Propiedad que expone la instancia de VisitFixedService
    /// </summary>
    private readonly VisitFixedService _visitFixedService;

    #endregion

    #region Constructor

    /// <summary>
    /// Constructor de la clase / Inyeccion de dependencias
    /// </summary>
    /// <param name="logger">Instancia de ILogger</param>
    /// <param name="visitFixedService">Instancia de VisitFixedService</param>
    public VisitFixedController(ILogger<VisitFixedController> logger, VisitFixedService visitFixedService)
    {
        // Both guards make a missing dependency fail when the controller is built rather than on
        // the first request. The service is injected as the concrete VisitFixedService, so the
        // container must register that exact type.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _visitFixedService = visitFixedService ?? throw new ArgumentNullException(nameof(visitFixedService));
    }

    #endregion

    /// <summary>
    /// Gets a visitFixed by its id
    /// </summary>
    /// <param name="id">Id of the visitFixed.</param>
    /// <returns>Succeeded response (status code: 200 OK) with a single CntVisitFixedObject data, or Bad Request error response (different status code)</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CntVisitFixedObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The controller only wraps a value that came back. Every action here returns a success
        // status once the service call completes, so any 404, 400 or 500 listed in the attributes
        // has to come from the service or from the pipeline around this call.
        var response = await _visitFixedService.GetById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Same lookup as GetById, returning the full view (ViewCntVisitFixedObject) instead of the
    /// plain object.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntVisitFixedObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        var response = await _visitFixedService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Same lookup as GetById, returning the base view (ViewCntVisitFixedBaseObject).
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntVisitFixedBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        var response = await _visitFixedService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Gets a set of visitFixed by their ids
    /// </summary>
    /// <param name="ids">Ids of the visitFixed list.</param>
    /// <returns>Succeeded response (status code: 200 OK) with list CntVisitFixedObject data, or Bad Request error response (different status code)</returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CntVisitFixedObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // This is a POST only so the id list can travel in the body. It reads data and is meant to
        // change nothing. With ApiController, a missing or unreadable body is rejected with 400
        // before this line runs.
        var response = await _visitFixedService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Full-view variant of GetSetByIds, with the same body rules.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntVisitFixedObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        var response = await _visitFixedService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Base-view variant of GetSetByIds, with the same body rules.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntVisitFixedBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        var response = await _visitFixedService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Gets a visitFixed by its code
    /// </summary>
    /// <param name="code">Code of the visitFixed.</param>
    /// <returns>Succeeded response (status code: 200 OK) with a single CntVisitFixedObject data, or Bad Request error response (different status code)</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CntVisitFixedObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code arrives as a path segment, so a code containing "/" cannot be matched by this
        // route.
        var response = await _visitFixedService.GetByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Full-view variant of GetByCode.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntVisitFixedObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        var response = await _visitFixedService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Base-view variant of GetByCode.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntVisitFixedBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        var response = await _visitFixedService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Gets all visitFixed
    /// </summary>
    /// <param name="cmmKeyword">Keyword to be searched.</param>
    /// <param name="spName">EN: Name of the stored procedure to be executed; ES: Nombre del procedimiento almacenado a ejecutar.</param>
    /// <param name="foreignValue">Foreign value for the stored procedure call.</param>
    /// <returns>Succeeded response (status code: 200 OK) with a list CntVisitFixedObject data, or Bad Request error response (different status code)</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CntVisitFixedObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll(
        [FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // All three query values are optional and are passed through unchanged, nulls included.
        // Any defaulting when they are absent belongs to the service.
        var response = await _visitFixedService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Full-view variant of GetAll with the same optional query values.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntVisitFixedObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull(
        [FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        var response = await _visitFixedService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Base-view variant of GetAll with the same optional query values.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntVisitFixedBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase(
        [FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        var response = await _visitFixedService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Inserts a visitFixed
    /// </summary>
    /// <param name="visitFixed">CntVisitFixedObject object to insert.</param>
    /// <returns>Succeeded response (status code: 201 Created) with a single CntVisitFixedObject data, or Bad Request error response (different status code)</returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<CntVisitFixedObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] CntVisitFixedObject visitFixed)
    {
        var response = await _visitFixedService.Insert(visitFixed);
        // The HTTP status and the status inside the body are set separately, as 201 and
        // StatusCodeEnum.Created. Change both together so the response stays consistent.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
    }

    /// <summary>
    /// Inserts a list of visitFixed
    /// </summary>
    /// <param name="visitFixeds">CntVisitFixedObject objects to insert.</param>
    /// <returns>Succeeded response (status code: 201 Created) with a list CntVisitFixedObject as data, or Bad Request error response (different status code)</returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<CntVisitFixedObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<CntVisitFixedObject> visitFixeds)
    {
        var response = await _visitFixedService.BulkInsert(visitFixeds);
        // Same paired 201 and Created status as Insert, here wrapping the list the service
        // returned.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
    }

    /// <summary>
    /// Updates a visitFixed
    /// </summary>
    /// <param name="visitFixed">CntVisitFixedObject object to update.</param>
    /// <returns>Succeeded response (status code: 204 No content), or Bad Request error response (different status code)</returns>
    [IdentifierFilter]
    [HttpPut]
    [Route("update")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] CntVisitFixedObject visitFixed)
    {
        // Anything the service returns is discarded. The client gets 204 with an empty body, even
        // though the action declares JSON output.
        await _visitFixedService.Update(visitFixed);
        return NoContent();
    }

    /// <summary>
    /// Updates a list of visitFixed
    /// </summary>
    /// <param name="visitFixeds">CntVisitFixedObject objects to update.</param>
    /// <returns>Succeeded response (status code: 204 No content), or Bad Request error response (different status code)</returns>
    [IdentifierFilter]
    [HttpPut]
    [Route("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<CntVisitFixedObject> visitFixeds)
    {
        // As with Update, the result is dropped and 204 is sent with no body.
        await _visitFixedService.BulkUpdate(visitFixeds);
        return NoContent();
    }

    /// <summary>
    /// Sets the active flag of a visitFixed by its id
    /// </summary>
    /// <param name="id">Id of the visitFixed.</param>
    /// <param name="isActive">Boolean which is going to update.</param>
    /// <returns>Succeeded response (status code: 200 OK), or Bad Request error response (different status code)</returns>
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
        // isActive is bound from the route. Text that is not a boolean makes model state invalid,
        // and ApiController answers 400 before this runs.
        await _visitFixedService.SetActiveById(id, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Sets the active flag of a visitFixed by its code
    /// </summary>
    /// <param name="code">Code of the visitFixed.</param>
    /// <param name="isActive">Boolean which is going to update.</param>
    /// <returns>Succeeded response (status code: 200 OK), or Bad Request error response (different status code)</returns>
    [IdentifierFilter]
    [HttpPatch]
    [Route("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        // Same route-bound boolean as SetActiveById. The code is a single path segment here as
        // well.
        await _visitFixedService.SetActiveByCode(code, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// This POST changes data through the service using only the route id, with no body.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("generate-projection/id-setting-projection/{idSettingProjection}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GenerateProjection(int idSettingProjection)
    {
        await _visitFixedService.GenerateProjection(idSettingProjection);
        // Unlike the other actions, this one builds its body with SetResponse and an explicit OK
        // instead of SetSuccessResponse. The declared 200 type is BaseApiResponse to match that.
        return Ok(ResponseHelper.SetResponse(StatusCodeEnum.OK));
    }

    /// <summary>
    /// Filtering criteria travel in the body, which is why this listing uses POST. The shapes of
    /// GetAllFilterRequest and GetAllFilterResponse are defined outside this controller.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("all/filter")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GetAllFilterResponse>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFilter([FromBody] GetAllFilterRequest request)
    {
        var response = await _visitFixedService.GetAllFilter(request);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Takes no input and only relays what the service returns for building filter choices.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("resources-to-filter")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GetResourcesToFilterResponse>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetResourcesToFilter()
    {
        var response = await _visitFixedService.GetResourcesToFilter();
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
}
