using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Literal segments such as "all", "code" and "get-set" take precedence over the "{id}" parameter
/// in routing, so "api/database/activity/all" reaches GetAll, not GetById. Renaming or removing a
/// literal route changes which action a path reaches.
/// </summary>
[Route("api/database/activity")]
[ApiController]
public class ActivityController : ControllerBase
{
    #region Properties
    private readonly ILogger<ActivityController> _logger;
    /// <summary>
    /// The concrete service type is injected rather than an interface, so the container must
    /// register ActivityService itself for this controller to be constructed.
    /// </summary>
    private readonly ActivityService _activityService;
    #endregion

    public ActivityController(ILogger<ActivityController> logger, ActivityService activityService)
    {
        // These checks make construction fail at once when the controller is built by hand, for
        // example in a test, instead of failing later on first use.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _activityService = activityService ?? throw new ArgumentNullException(nameof(activityService));
    }

    #region Get actions
    /// <summary>
    /// Obtiene un elemento por su ID
    /// </summary>
    /// <param name="id">ID</param>
    /// <returns>Un objeto de la clase ProActivityObject</returns>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProActivityObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // There is no try/catch here. A lookup that finds nothing or fails can only produce the
        // documented 404 or 500 if the service throws and something above the controller turns the
        // exception into a BaseBadRequestApiResponse.
        var element = await _activityService.GetById(id);
        // This method only ever answers 200. If the service returns null instead of throwing, the
        // caller gets a success wrapper with null data.
        return Ok(ResponseHelper.SetSuccessResponseWithData(element));
    }

    /// <summary>
    /// Obtiene un elemento por su ID de forma completa
    /// </summary>
    /// <param name="id">ID</param>
    /// <returns>Un objeto de la clase ViewProActivityObject</returns>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProActivityObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // The full and base variants differ only in the service call and the view type they
        // return. Route, filter and response handling match GetById and should be kept in step
        // with it.
        var element = await _activityService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(element));
    }

    /// <summary>
    /// Obtiene un elemento por su ID de forma base
    /// </summary>
    /// <param name="id">ID</param>
    /// <returns>Un objeto de la clase ViewProActivityBaseObject</returns>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProActivityBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        var element = await _activityService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(element));
    }

    /// <summary>
    /// Obtiene lista filtrada por IDs
    /// </summary>
    /// <param name="ids">Lista de IDs</param>
    /// <returns>Un objeto con una lista de ProActivityObject</returns>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProActivityObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // POST is used so the identifier list can travel in the body. The list goes to the service
        // unchanged: duplicates, unknown IDs and an empty list are all the service's to handle. A
        // missing or unreadable body is rejected with 400 by [ApiController] model binding before
        // this line runs.
        var list = await _activityService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(list));
    }

    /// <summary>
    /// Obtiene lista filtrada por IDs
    /// </summary>
    /// <param name="ids">Lista de IDs</param>
    /// <returns>Un objeto con una lista de ViewProActivityObject</returns>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProActivityObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Same contract as GetSetByIds. Only the returned shape differs.
        var list = await _activityService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(list));
    }

    /// <summary>
    /// Obtiene lista filtrada por IDs
    /// </summary>
    /// <param name="ids">Lista de IDs</param>
    /// <returns>Un objeto con una lista de ViewProActivityBaseObject</returns>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProActivityBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Same contract as GetSetByIds. Only the returned shape differs.
        var list = await _activityService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(list));
    }

    /// <summary>
    /// Obtiene un elemento por su código
    /// </summary>
    /// <param name="code">Código</param>
    /// <returns>Un objeto de la clase ProActivityObject</returns>
    [IdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProActivityObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code comes from a single path segment and is passed on as received. No trimming or
        // case change happens here, so matching rules belong to the service.
        var element = await _activityService.GetByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(element));
    }

    /// <summary>
    /// Obtiene un elemento por su código de forma completa
    /// </summary>
    /// <param name="code">Código</param>
    /// <returns>Un objeto de la clase ViewProActivityObject</returns>
    [IdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProActivityObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // Same lookup as GetByCode, returning the full view.
        var element = await _activityService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(element));
    }

    /// <summary>
    /// Obtiene un elemento por su código de forma base
    /// </summary>
    /// <param name="code">Código</param>
    /// <returns>Un objeto de la clase ViewProActivityBaseObject</returns>
    [IdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProActivityBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // Same lookup as GetByCode, returning the base view.
        var element = await _activityService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(element));
    }

    /// <summary>
    /// Obtiene lista filtrada por keyword
    /// </summary>
    /// <param name="cmmKeyword">Filtro de keyword</param>
    /// <param name="spName">Filtro de stored procedure</param>
    /// <param name="foreignValue">Filtro de entero foraneo</param>
    /// <returns>Un objeto con una lista de ProActivityObject</returns>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProActivityObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // All three filters are optional and are passed through as null when absent. This endpoint
        // documents no 404, so no match is expected to come back as an empty list rather than an
        // error.
        var list = await _activityService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(list));
    }

    /// <summary>
    /// Obtiene lista filtrada por keyword de forma completa
    /// </summary>
    /// <param name="cmmKeyword">Filtro de keyword</param>
    /// <param name="spName">Filtro de stored procedure</param>
    /// <param name="foreignValue">Filtro de entero foraneo</param>
    /// <returns>Un objeto con una lista de ViewProActivityObject</returns>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProActivityObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Same filters and null handling as GetAll, returning full views.
        var list = await _activityService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(list));
    }

    /// <summary>
    /// Obtiene lista filtrada por keyword de forma base
    /// </summary>
    /// <param name="cmmKeyword">Filtro de keyword</param>
    /// <param name="spName">Filtro de stored procedure</param>
    /// <param name="foreignValue">Filtro de entero foraneo</param>
    /// <returns>Un objeto con una lista de ViewProActivityBaseObject</returns>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProActivityBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Same filters and null handling as GetAll, returning base views.
        var list = await _activityService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(list));
    }
    #endregion Get actions

    #region Modify actions
    #region Insert
    /// <summary>
    /// Inserta un registro
    /// </summary>
    /// <param name="activity">Objeto a insertar</param>
    /// <returns>Un objeto con el objeto insertado</returns>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<ProActivityObject>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Insert([FromBody] ProActivityObject activity)
    {
        // The result is sent with a plain 201 through StatusCode, so no Location header is added.
        // Callers must read the inserted record, including any generated ID, from the response
        // body.
        var element = await _activityService.Insert(activity);
        // Insert responses use SetResponseWithData with Completed instead of the success helper
        // used by the reads. The wrapper type therefore differs from the GET endpoints, as the 201
        // ProducesResponseType states.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, element));
    }

    /// <summary>
    /// Inserta una lista de registros
    /// </summary>
    /// <param name="activitys">Lista de objetos a insertar</param>
    /// <returns>Un objeto con la lista de los objetos insertados</returns>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<ProActivityObject>>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<ProActivityObject> activitys)
    {
        // The whole list is handed to the service in one call. Whether a failing item aborts the
        // batch or only itself is decided there, not here.
        var elements = await _activityService.BulkInsert(activitys);
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, elements));
    }
    #endregion Insert
    #region Update
    /// <summary>
    /// Actualiza un registro
    /// </summary>
    /// <param name="activity">Objeto a actualizar</param>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Update([FromBody] ProActivityObject activity)
    {
        // Update answers 204 with no body, unlike SetActive, which answers 200 with a success
        // wrapper. Callers must not expect data back from this endpoint.
        await _activityService.Update(activity);
        return NoContent();
    }

    /// <summary>
    /// Actualiza una lista de registros
    /// </summary>
    /// <param name="activitys">Lista de objetos a actualizar</param>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<ProActivityObject> activitys)
    {
        // As with BulkInsert, partial-failure behaviour for the list is left entirely to the
        // service.
        await _activityService.BulkUpdate(activitys);
        return NoContent();
    }
    #endregion Update
    #region Set
    /// <summary>
    /// Actualiza IsActive por ID
    /// </summary>
    /// <param name="id">ID a actualizar</param>
    /// <param name="isActive">Nuevo valor del flag IsActive</param>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // isActive is bound from the route, so only values that parse as bool ("true" or "false",
        // in any case) reach this method. Any other segment is refused with 400 by model binding.
        await _activityService.SetActiveById(id, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Actualiza IsActive por código
    /// </summary>
    /// <param name="code">Código a actualizar</param>
    /// <param name="isActive">Nuevo valor del flag IsActive</param>
    [IdentifierFilter]
    [HttpPatch("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        // The path for this action begins with the literal "code", so it never collides with
        // "{id}/active/{isActive}", even when a code looks numeric.
        await _activityService.SetActiveByCode(code, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }
    #endregion Set
    #endregion Modify actions
}
