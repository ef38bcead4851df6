using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.Transverse.Helpers;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Catálogo: detalles de rutinas de mantenimiento por versión de equipo
/// </summary>
[Route("api/database/version-equipment-detail-maintenanceroutine")]
[ApiController]
public class VersionEquipmentDetailMaintenanceroutineController : ControllerBase
{
    /// <summary>
    /// The logger is held for this controller's category. None of the actions shown write to it.
    /// </summary>
    private readonly ILogger<VersionEquipmentDetailMaintenanceroutineController> _logger;
    /// <summary>
    /// All data access for these routes goes through this one service instance. The actions
    /// themselves hold no state.
    /// </summary>
    private readonly VersionEquipmentDetailMaintenanceroutineService _versionEquipmentDetailMaintenanceroutineService;

    public VersionEquipmentDetailMaintenanceroutineController(ILogger<VersionEquipmentDetailMaintenanceroutineController> logger, VersionEquipmentDetailMaintenanceroutineService versionEquipmentDetailMaintenanceroutineService)
    {
        // The constructor fails at resolution time if dependency injection supplies no logger,
        // instead of failing later on first use.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        // The concrete service class is injected, not an interface, so it must be registered under
        // this exact type in the container.
        _versionEquipmentDetailMaintenanceroutineService = versionEquipmentDetailMaintenanceroutineService ?? throw new ArgumentNullException(nameof(versionEquipmentDetailMaintenanceroutineService));
    }

    #region ==================== GET

    /// <summary>
    /// Obtiene un detalle por Id
    /// </summary>
    /// <param name="id">Id del detalle de plan de mantenimiento</param>
    /// <returns>Detalle de plan de mantenimiento</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatVersionEquipmentDetailMaintenanceroutineObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The controller passes the result to Ok without checking for null. The 404 declared above
        // can only come from the service or a filter, never from this method.
        var record = await _versionEquipmentDetailMaintenanceroutineService.GetById(id);
        // Every success is wrapped by ResponseHelper, so the payload sits inside the envelope type
        // named in ProducesResponseType rather than at the top level.
        return Ok(ResponseHelper.SetSuccessResponseWithData(record));
    }

    /// <summary>
    /// Obtiene un detalle completo con relaciones por Id
    /// </summary>
    /// <param name="id">Id del detalle de plan de mantenimiento</param>
    /// <returns>Detalle de plan de mantenimiento completo</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatVersionEquipmentDetailMaintenanceroutineObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // The full form returns the related-data view type, which differs from GetById. Keep the
        // ProducesResponseType type in line with what the service returns, because Swashbuckle
        // documents only the attribute.
        var record = await _versionEquipmentDetailMaintenanceroutineService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(record));
    }

    /// <summary>
    /// Obtiene un detalle base por Id
    /// </summary>
    /// <param name="id">Id del detalle de plan de mantenimiento</param>
    /// <returns>Detalle de plan de mantenimiento base</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatVersionEquipmentDetailMaintenanceroutineBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // The base form returns the lighter view type. The three id routes share the {id} prefix,
        // and they only stay distinct because of the literal suffixes full and base.
        var record = await _versionEquipmentDetailMaintenanceroutineService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(record));
    }

    /// <summary>
    /// Obtiene un conjunto de detalles por Ids
    /// </summary>
    /// <param name="ids">Ids de los detalles de planes de mantenimiento</param>
    /// <returns>Conjunto de detalles de planes de mantenimiento</returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatVersionEquipmentDetailMaintenanceroutineObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The ids arrive in a POST body rather than the query string, so long id lists fit.
        // Duplicate or unknown ids, and an empty list, are passed to the service as they are.
        var records = await _versionEquipmentDetailMaintenanceroutineService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(records));
    }

    /// <summary>
    /// Obtiene un conjunto de detalles completos con relaciones por Ids
    /// </summary>
    /// <param name="ids">Ids de los detalles de planes de mantenimiento</param>
    /// <returns>Conjunto de detalles de planes de mantenimiento completos</returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatVersionEquipmentDetailMaintenanceroutineObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // This is the full-form counterpart of get-set. The same rules apply to the ids list.
        var records = await _versionEquipmentDetailMaintenanceroutineService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(records));
    }

    /// <summary>
    /// Obtiene un conjunto de detalles bases por Ids
    /// </summary>
    /// <param name="ids">Ids de los detalles de planes de mantenimiento</param>
    /// <returns>Conjunto de detalles de planes de mantenimiento base</returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatVersionEquipmentDetailMaintenanceroutineBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // This is the base-form counterpart of get-set. The same rules apply to the ids list.
        var records = await _versionEquipmentDetailMaintenanceroutineService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(records));
    }

    /// <summary>
    /// Obtiene todos los detalles
    /// </summary>
    /// <param name="cmmKeyword">Palabra clave</param>
    /// <param name="spName">Nombre del procedimiento almacenado</param>
    /// <param name="foreignValue">Valor foráneo</param>
    /// <returns>Todos los detalles de planes de mantenimiento</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatVersionEquipmentDetailMaintenanceroutineObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // All three filters are optional and are forwarded as they are, including null. How a null
        // or empty keyword, a missing stored procedure name or a missing foreignValue changes the
        // result is decided by the service.
        var records = await _versionEquipmentDetailMaintenanceroutineService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(records));
    }

    /// <summary>
    /// Obtiene todos los detalles completos con relaciones
    /// </summary>
    /// <param name="cmmKeyword">Palabra clave</param>
    /// <param name="spName">Nombre del procedimiento almacenado</param>
    /// <param name="foreignValue">Valor foráneo</param>
    /// <returns>Todos los detalles de planes de mantenimiento completos</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatVersionEquipmentDetailMaintenanceroutineObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // This uses the same filter pass-through as GetAll, but returns the full view type.
        var records = await _versionEquipmentDetailMaintenanceroutineService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(records));
    }

    /// <summary>
    /// Obtiene todos los detalles bases
    /// </summary>
    /// <param name="cmmKeyword">Palabra clave</param>
    /// <param name="spName">Nombre del procedimiento almacenado</param>
    /// <param name="foreignValue">Valor foráneo</param>
    /// <returns>Todos los detalles de planes de mantenimiento base</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatVersionEquipmentDetailMaintenanceroutineBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // This uses the same filter pass-through as GetAll, but returns the base view type.
        var records = await _versionEquipmentDetailMaintenanceroutineService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(records));
    }

    #endregion == == == == == == == == == == == == == == == == == == == == GET

    #region ==================== POST

    /// <summary>
    /// Inserta un nuevo detalle
    /// </summary>
    /// <param name="versionEquipmentDetailMaintenanceroutine">Detalle de plan de mantenimiento</param>
    /// <returns>Detalle de plan de mantenimiento creado</returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<CatVersionEquipmentDetailMaintenanceroutineObject>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Insert([FromBody] CatVersionEquipmentDetailMaintenanceroutineObject versionEquipmentDetailMaintenanceroutine)
    {
        // The response body is whatever the service returns, not the request object. Any values
        // the service fills in during the insert reach the caller only through this returned
        // object.
        var inserted = await _versionEquipmentDetailMaintenanceroutineService.Insert(versionEquipmentDetailMaintenanceroutine);
        // The status is set twice on purpose: StatusCode(201) fixes the HTTP status, and
        // StatusCodeEnum.Created goes into the body so the response wrapper reports the same code.
        // Change both together, or clients reading the body will disagree with the HTTP status.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, inserted));
    }

    /// <summary>
    /// Inserta un conjunto de detalles
    /// </summary>
    /// <param name="versionEquipmentDetailMaintenanceroutines">Conjunto de detalles de planes de mantenimiento</param>
    /// <returns>Conjunto de detalles de planes de mantenimiento creados</returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<CatVersionEquipmentDetailMaintenanceroutineObject>>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<CatVersionEquipmentDetailMaintenanceroutineObject> versionEquipmentDetailMaintenanceroutines)
    {
        // The whole list goes to the service in one call. This action does not check for an empty
        // list, duplicate entries or a null body, so how those cases end is decided by the
        // service.
        var inserted = await _versionEquipmentDetailMaintenanceroutineService.BulkInsert(versionEquipmentDetailMaintenanceroutines);
        // This is the same 201 pattern as the single insert. The data is the list the service
        // returned, so its order and length follow the service, not necessarily the request.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, inserted));
    }

    #endregion == == == == == == == == == == == == == == == == == == == == POST

    #region ==================== PUT

    /// <summary>
    /// Actualiza un detalle
    /// </summary>
    /// <param name="versionEquipmentDetailMaintenanceroutine">Detalle de plan de mantenimiento</param>
    [IdentifierFilter]
    [HttpPut]
    [Route("update")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Update([FromBody] CatVersionEquipmentDetailMaintenanceroutineObject versionEquipmentDetailMaintenanceroutine)
    {
        // Nothing is returned from the update. Any not-found or validation outcome declared for
        // this route must come from the service or the pipeline, because this action always ends
        // in 204 when the call returns normally.
        await _versionEquipmentDetailMaintenanceroutineService.Update(versionEquipmentDetailMaintenanceroutine);
        // The response is 204 with no body, so callers must read the record again to see the
        // stored state.
        return NoContent();
    }

    /// <summary>
    /// Actualiza un conjunto de detalles
    /// </summary>
    /// <param name="versionEquipmentDetailMaintenanceroutines">Conjunto de detalles de planes de mantenimiento</param>
    [IdentifierFilter]
    [HttpPut]
    [Route("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<CatVersionEquipmentDetailMaintenanceroutineObject> versionEquipmentDetailMaintenanceroutines)
    {
        // This passes the list as a whole, so partial success, duplicates and an empty list are
        // handled by the service, not here.
        await _versionEquipmentDetailMaintenanceroutineService.BulkUpdate(versionEquipmentDetailMaintenanceroutines);
        return NoContent();
    }

    #endregion == == == == == == == == == == == == == == == == == == == == PUT

    #region ==================== PATCH

    /// <summary>
    /// Establece el estado activo de un detalle
    /// </summary>
    /// <param name="id">Id del detalle de plan de mantenimiento</param>
    /// <param name="isActive">Estado activo</param>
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
        // The isActive value comes from the route segment, and model binding must turn it into a
        // bool. A segment that is not a valid bool is caught by model validation before the
        // service is called.
        await _versionEquipmentDetailMaintenanceroutineService.SetActiveById(id, isActive);
        // Unlike update, this returns 200 with a success envelope rather than 204. Clients may
        // rely on that body, so do not switch it to NoContent lightly.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    #endregion == == == == == == == == == == == == == == == == == == == == PATCH
}
