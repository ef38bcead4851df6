using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Controlador API REST para operaciones CRUD sobre catálogos genéricos.
/// </summary>
/// <remarks>
/// Propósito: Exponer endpoints HTTP para gestionar catálogos. Rutas: api/database/catalog
/// </remarks>
[Route("api/database/catalog")]
[ApiController]
public class CatalogController : ControllerBase
{
    /// <summary>
    /// Logger para registrar eventos y errores del controlador.
    /// </summary>
    private readonly ILogger<CatalogController> _logger;

    /// <summary>
    /// Servicio de negocio para operaciones sobre catálogos.
    /// </summary>
    private readonly CatalogService _catalogService;

    /// <summary>
    /// Constructor del controlador.
    /// </summary>
    /// <param name="logger">Instancia de logger inyectada.</param>
    /// <param name="catalogService">Servicio de catálogos inyectado.</param>
    public CatalogController(ILogger<CatalogController> logger, CatalogService catalogService)
    {
        // The null check fails construction at resolve time, so a missing registration surfaces as
        // a startup or activation error instead of a null reference inside an action.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        // The service is injected as the concrete CatalogService type, so the container must
        // register that class itself; registering only an interface would not satisfy this
        // parameter.
        _catalogService = catalogService ?? throw new ArgumentNullException(nameof(catalogService));
    }

    #region GET - Consultas

    /// <summary>
    /// Obtiene un registro de catálogo por su ID.
    /// </summary>
    /// <param name="id">Identificador único del catálogo.</param>
    /// <returns>Objeto CatCatalogObject.</returns>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatCatalogObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // This action has no try/catch, so any exception from the service leaves the method
        // unhandled. The documented 404, 400 and 500 responses can only be produced outside this
        // method, because its own code path only ever returns 200.
        var catalog = await _catalogService.GetById(id);
        // The entity goes out wrapped in the success envelope, so clients read it from the data
        // field of the response rather than from the body root.
        return Ok(ResponseHelper.SetSuccessResponseWithData(catalog));
    }

    /// <summary>
    /// Obtiene un catálogo por su ID con información extendida.
    /// </summary>
    /// <param name="id">Identificador único del catálogo.</param>
    /// <returns>Objeto ViewCatCatalogObject.</returns>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // This is the same lookup as GetById but returns the extended view type. The "/full"
        // suffix keeps its route separate from "{id}".
        var catalog = await _catalogService.GetFullById(id);
        // The response shape differs from GetById only in the payload type, ViewCatCatalogObject.
        return Ok(ResponseHelper.SetSuccessResponseWithData(catalog));
    }

    /// <summary>
    /// Obtiene registro de catálogo por su ID con campos base.
    /// </summary>
    /// <param name="id">Identificador único del catálogo.</param>
    /// <returns>Objeto ViewCatCatalogBaseObject.</returns>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // This returns the base view, ViewCatCatalogBaseObject, for the same id. Keep the three id
        // routes in step when changing the lookup rules.
        var catalog = await _catalogService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(catalog));
    }

    /// <summary>
    /// Obtiene múltiples catálogos por sus IDs.
    /// </summary>
    /// <param name="ids">Lista de IDs de catálogos a obtener.</param>
    /// <returns>Lista de CatCatalogObject.</returns>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatCatalogObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // POST is used for a read because the id list comes from the request body. Under
        // [ApiController], a body that cannot be bound to a list of ints is rejected with 400
        // before this line runs.
        var catalogs = await _catalogService.GetSetByIds(ids);
        // The list is returned as the service gives it. This method neither reorders it nor
        // removes duplicates.
        return Ok(ResponseHelper.SetSuccessResponseWithData(catalogs));
    }

    /// <summary>
    /// Obtiene múltiples catálogos por sus IDs con información extendida.
    /// </summary>
    /// <param name="ids">Lista de IDs de catálogos a obtener.</param>
    /// <returns>Lista de ViewCatCatalogObject.</returns>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // This is the extended-view counterpart of get-set, taking the same body shape.
        var catalogs = await _catalogService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(catalogs));
    }

    /// <summary>
    /// Obtiene múltiples catálogos por sus IDs con campos base.
    /// </summary>
    /// <param name="ids">Lista de IDs de catálogos a obtener.</param>
    /// <returns>Lista de ViewCatCatalogBaseObject.</returns>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // This is the base-view counterpart of get-set, taking the same body shape.
        var catalogs = await _catalogService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(catalogs));
    }

    /// <summary>
    /// Obtiene un catálogo por su código.
    /// </summary>
    /// <param name="code">Código del catálogo.</param>
    /// <returns>Objeto CatCatalogObject.</returns>
    [IdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatCatalogObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code arrives as a route segment, so it cannot contain an unencoded slash. A code
        // that looks like "full" or "base" still routes here, because the "code/" prefix separates
        // these routes from the id routes.
        var catalog = await _catalogService.GetByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(catalog));
    }

    /// <summary>
    /// Obtiene un catálogo por su código con información extendida.
    /// </summary>
    /// <param name="code">Código del catálogo.</param>
    /// <returns>Objeto ViewCatCatalogObject.</returns>
    [IdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // This is the extended view looked up by code; the "/full" suffix distinguishes it from
        // GetByCode.
        var catalog = await _catalogService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(catalog));
    }

    /// <summary>
    /// Obtiene un catálogo por su código con campos base.
    /// </summary>
    /// <param name="code">Código del catálogo.</param>
    /// <returns>Objeto ViewCatCatalogBaseObject.</returns>
    [IdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // This is the base view looked up by code.
        var catalog = await _catalogService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(catalog));
    }

    /// <summary>
    /// Obtiene todos los catálogos con filtros opcionales.
    /// </summary>
    /// <param name="cmmKeyword">Filtro por palabra clave (opcional).</param>
    /// <param name="spName">Filtro por nombre de SP (opcional).</param>
    /// <param name="foreignValue">Filtro por valor foráneo (opcional).</param>
    /// <returns>Lista de CatCatalogObject.</returns>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatCatalogObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // All three filters are optional and are passed through unchanged, including as null. Any
        // "no filter" meaning given to null is decided by the service, not here.
        var catalogs = await _catalogService.GetAll(cmmKeyword, spName, foreignValue);
        // No 404 is declared for the list routes, so an empty match is expected to come back as a
        // 200 with an empty list.
        return Ok(ResponseHelper.SetSuccessResponseWithData(catalogs));
    }

    /// <summary>
    /// Obtiene todos los catálogos con información extendida.
    /// </summary>
    /// <param name="cmmKeyword">Filtro por palabra clave (opcional).</param>
    /// <param name="spName">Filtro por nombre de SP (opcional).</param>
    /// <param name="foreignValue">Filtro por valor foráneo (opcional).</param>
    /// <returns>Lista de ViewCatCatalogObject.</returns>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // The filters are the same as GetAll; only the returned view type differs.
        var catalogs = await _catalogService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(catalogs));
    }

    /// <summary>
    /// Obtiene todos los catálogos con campos base.
    /// </summary>
    /// <param name="cmmKeyword">Filtro por palabra clave (opcional).</param>
    /// <param name="spName">Filtro por nombre de SP (opcional).</param>
    /// <param name="foreignValue">Filtro por valor foráneo (opcional).</param>
    /// <returns>Lista de ViewCatCatalogBaseObject.</returns>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // The filters are the same as GetAll; the base view type is returned.
        var catalogs = await _catalogService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(catalogs));
    }

    /// <summary>
    /// Obtiene todos los catálogos base con filtrado adicional.
    /// </summary>
    /// <param name="cmmKeyword">Filtro opcional por palabra clave.</param>
    /// <param name="isCurrent">Filtro opcional por vigencia.</param>
    /// <returns>Lista de catálogos base filtrados.</returns>
    [IdentifierFilter]
    [HttpGet("all/base/filtered")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBaseFiltered(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] bool? isCurrent = null)
    {
        // This route filters by keyword and isCurrent only; it takes neither spName nor
        // foreignValue. A null isCurrent is forwarded as null.
        var catalogs = await _catalogService.GetAllBaseFiltered(cmmKeyword, isCurrent);
        return Ok(ResponseHelper.SetSuccessResponseWithData(catalogs));
    }

    #endregion

    #region POST - Inserts

    /// <summary>
    /// Inserta un nuevo catálogo.
    /// </summary>
    /// <param name="catalog">Objeto CatCatalogObject con los datos a insertar.</param>
    /// <returns>Objeto CatCatalogObject con los datos insertados.</returns>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<CatCatalogObject>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Insert([FromBody] CatCatalogObject catalog)
    {
        // The inserted value comes back from the service, so the response carries whatever the
        // service returns rather than the request object.
        var inserted = await _catalogService.Insert(catalog);
        // The 201 status is set explicitly through StatusCode, so no Location header is added. The
        // body uses the generic envelope with StatusCodeEnum.Created instead of the plain success
        // helper.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, inserted));
    }

    /// <summary>
    /// Inserta múltiples catálogos en una operación bulk.
    /// </summary>
    /// <param name="catalogs">Lista de CatCatalogObject a insertar.</param>
    /// <returns>Lista de CatCatalogObject insertados.</returns>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<CatCatalogObject>>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<CatCatalogObject> catalogs)
    {
        // The whole list goes to the service in one call. How a failure partway through is handled
        // is left to the service, because nothing here catches or splits the list.
        var inserted = await _catalogService.BulkInsert(catalogs);
        // The 201 status is returned with the service's list, using the same envelope as the
        // single Insert.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, inserted));
    }

    #endregion

    #region PUT - Updates

    /// <summary>
    /// Actualiza un catálogo existente.
    /// </summary>
    /// <param name="catalog">Objeto CatCatalogObject con los datos actualizados.</param>
    /// <returns>NoContent en caso de éxito.</returns>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Update([FromBody] CatCatalogObject catalog)
    {
        // The route has no id, so the record to update is identified only by the data in the body.
        await _catalogService.Update(catalog);
        // NoContent sends no body, so success is signalled only by the 204 status, even though
        // Produces declares JSON.
        return NoContent();
    }

    /// <summary>
    /// Actualiza múltiples catálogos en una operación bulk.
    /// </summary>
    /// <param name="catalogs">Lista de CatCatalogObject con los datos actualizados.</param>
    /// <returns>NoContent en caso de éxito.</returns>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<CatCatalogObject> catalogs)
    {
        // The entire list is updated in a single service call; this method never checks whether
        // the list is empty.
        await _catalogService.BulkUpdate(catalogs);
        // A 204 is returned for the bulk update as well, so callers get no per-item result.
        return NoContent();
    }

    #endregion

    #region PATCH - Active Status

    /// <summary>
    /// Activa o desactiva un catálogo por su ID.
    /// </summary>
    /// <param name="id">Identificador del catálogo.</param>
    /// <param name="isActive">Estado booleano a establecer (true = activo, false = inactivo).</param>
    /// <returns>BaseSuccessApiResponse en caso de éxito.</returns>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // isActive is bound from the route. A segment that is not a valid bool fails binding,
        // which [ApiController] turns into a 400 before this line.
        await _catalogService.SetActiveById(id, isActive);
        // Unlike Update, this route answers 200 with a success envelope that carries no data.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Activa o desactiva un catálogo por su código.
    /// </summary>
    /// <param name="code">Código del catálogo.</param>
    /// <param name="isActive">Estado booleano a establecer (true = activo, false = inactivo).</param>
    /// <returns>BaseSuccessApiResponse en caso de éxito.</returns>
    [IdentifierFilter]
    [HttpPatch("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        // This is the code-based counterpart of SetActiveById, with the same route binding rules
        // for isActive.
        await _catalogService.SetActiveByCode(code, isActive);
        // The response is the same as SetActiveById: a success envelope without data.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    #endregion
}
