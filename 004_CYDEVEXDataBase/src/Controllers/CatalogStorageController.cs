using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.CatalogStorage;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using Microsoft.AspNetCore.Http;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Controlador de API para el manejo de los catalogosStorage.
/// </summary>
[Route("api/database/catalog-storage")]
[ApiController]
public class CatalogStorageController : ControllerBase
{
    private readonly ILogger<CatalogStorageController> _logger;
    /// <summary>
    /// The concrete CatalogStorageService is injected, not an interface, so dependency injection
    /// must register that class itself for this controller to be created.
    /// </summary>
    private readonly CatalogStorageService _catalogStorageService;

    /// <summary>
    /// Constructor del CataologStorageController.
    /// </summary>
    /// <param name="logger">Instancia del logger</param>
    /// <param name="catalogStorageService">Instancia del servicio catalogoStorage</param>
    public CatalogStorageController(ILogger<CatalogStorageController> logger, CatalogStorageService catalogStorageService)
    {
        // Failing at construction with a named argument makes a missing registration show up at
        // once, rather than as a null reference inside a request.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _catalogStorageService = catalogStorageService ?? throw new ArgumentNullException(nameof(catalogStorageService));
    }

    /// <summary>
    /// Obtiene un catálogo-storage por su identificador.
    /// </summary>
    /// <param name="id">Identificador único del catológo-storage.</param>
    /// <returns>Un objeto catalogo-storage que coincide con el identificador.</returns>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatCatalogStorageObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // This method only produces 200 with the result wrapped in the success envelope. The 404,
        // 400 and 500 responses listed in the attributes are not raised here.
        var result = await _catalogStorageService.GetById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Obtiene un catológo-storage full por su identificador.
    /// </summary>
    /// <param name="id">Identificador único del catológo-storage.</param>
    /// <returns>Un objeto catológo-storage que coincide con el identificador</returns>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogStorageObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // This is the same flow as GetById, returning the full view of the record.
        var result = await _catalogStorageService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Obtiene un catológo-storage base por su identificador.
    /// </summary>
    /// <param name="id">Identificador único del catológo-storage.</param>
    /// <returns>Un objeto catológo-storage que coincide con el identificador</returns>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogStorageBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // This is the same flow as GetById, returning the base view of the record.
        var result = await _catalogStorageService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Obtiene un conjunto de catológos-storage por sus identificadors.
    /// </summary>
    /// <param name="ids">Identificadores únicos de los catológos-storage</param>
    /// <returns>Un conjunto de objetos catológos-storage que coinciden con los identificadores</returns>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatCatalogStorageObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The ids are passed through untouched, including an empty list or repeated ids. Whether
        // duplicates produce repeated entries or missing ids cause a 404 is up to the service;
        // this method only returns 200.
        var result = await _catalogStorageService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Obtiene un conjunto de catológos-storage full por sus identificadors.
    /// </summary>
    /// <param name="ids">Identificadores únicos de los catológos-storage</param>
    /// <returns>Un conjunto de objetos catológos-storage que coinciden con los identificadores</returns>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogStorageObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // This is the same pass-through as GetSetByIds but uses the full view. Keep the three
        // get-set variants in step when changing the input rules.
        var result = await _catalogStorageService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Obtiene un conjunto de catológos-storage base por sus identificadors.
    /// </summary>
    /// <param name="ids">Identificadores únicos de los catológos-storage</param>
    /// <returns>Un conjunto de objetos catológos-storage que coinciden con los identificadores</returns>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogStorageBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // This is the same pass-through as GetSetByIds, using the base view.
        var result = await _catalogStorageService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Obtiene todos los catálogo-storage.
    /// </summary>
    /// <param name="cmmKeyword">Parámetro para ordenar los elementos de la respuesta.</param>
    /// <param name="spName">Nombre del catalogo que se quiere consultar</param>
    /// <param name="foreignValue">Valor para obtener catalogos que tienen la misma llave foranea</param>
    /// <returns>Todos los objetos catálogo-storage existentes.</returns>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatCatalogStorageObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // All three filters are optional and reach the service as null when they are left out of
        // the query string. Ordering by cmmKeyword and filtering by spName and foreignValue are
        // applied there, not here.
        var result = await _catalogStorageService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Obtiene todos los catálogo-storage full.
    /// </summary>
    /// <param name="cmmKeyword">Parámetro para ordenar los elementos de la respuesta.</param>
    /// <param name="spName">Nombre del catalogo que se quiere consultar</param>
    /// <param name="foreignValue">Valor para obtener catalogos que tienen la misma llave foranea</param>
    /// <returns>Todos los objetos catálogo-storage existentes.</returns>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogStorageObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // This uses the same filter semantics as GetAll; only the returned shape differs (full
        // view).
        var result = await _catalogStorageService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Obtiene todos los catálogo-storage base.
    /// </summary>
    /// <param name="cmmKeyword">Parámetro para ordenar los elementos de la respuesta.</param>
    /// <param name="spName">Nombre del catalogo que se quiere consultar</param>
    /// <param name="foreignValue">Valor para obtener catalogos que tienen la misma llave foranea</param>
    /// <returns>Todos los objetos catálogo-storage existentes.</returns>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogStorageBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // This uses the same filter semantics as GetAll; only the returned shape differs (base
        // view).
        var result = await _catalogStorageService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Inserta un nuevo catálogo-storage.
    /// </summary>
    /// <param name="catalogStorage">Objeto catálogo-storage que se incluirá.</param>
    /// <returns>El objeto catalogo-storage incluido.</returns>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<CatCatalogStorageObject>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Insert([FromBody] CatCatalogStorageObject catalogStorage)
    {
        // The body is passed to the service as bound, with no checks in this method. Validation
        // errors from model binding are turned into a 400 by [ApiController] before this runs.
        var result = await _catalogStorageService.Insert(catalogStorage);
        // The 201 status is set by hand with StatusCode instead of CreatedAtAction, so no Location
        // header is sent. StatusCodeEnum.Created is passed into the envelope so the code in the
        // JSON body matches the HTTP status. If one of them changes, change the other too.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
    }

    /// <summary>
    /// Inserta un conjunto de catálogo-storages.
    /// </summary>
    /// <param name="catalogStorages">Conjunto que de catálogo-storages que se quieren insertar</param>
    /// <returns>Resultado de la operación de inserción bulk.</returns>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<CatCatalogStorageObject>>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<CatCatalogStorageObject> catalogStorages)
    {
        var result = await _catalogStorageService.BulkInsert(catalogStorages);
        // This works like single Insert: 201 with the Created code in the envelope and no Location
        // header. The data is whatever the service returns for the list, passed through unchanged.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
    }

    /// <summary>
    /// Actualiza un catalogo existente.
    /// </summary>
    /// <param name="catalogStorage">Objeto catálogo-storage que se actualizará.</param>
    /// <returns>No content.</returns>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Update([FromBody] CatCatalogStorageObject catalogStorage)
    {
        await _catalogStorageService.Update(catalogStorage);
        // Update answers 204 with no body, so callers get no JSON envelope here, unlike the other
        // endpoints. The 404 listed in the attributes is not produced by this method; this line
        // only produces the 204.
        return NoContent();
    }

    /// <summary>
    /// Actualiza un conjunto de catálogo-storages.
    /// </summary>
    /// <param name="catalogStorages">Conjunto de catálogo-storages que se quieren actualizar</param>
    /// <returns>No content.</returns>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<CatCatalogStorageObject> catalogStorages)
    {
        await _catalogStorageService.BulkUpdate(catalogStorages);
        // As with single Update, success is a bare 204 with no envelope. Whether a partly failing
        // list is all-or-nothing is left to the service.
        return NoContent();
    }

    /// <summary>
    /// Actualiza el valor IsActive de un registro.
    /// </summary>
    /// <param name="id">Id a cambiar de estatus.</param>
    /// <param name="isActive">Estatus que se asignara al registro</param>
    /// <returns>Resultado del proceso.</returns>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // isActive is bound from the route as a bool, so only values such as "true" or "false"
        // bind. Under [ApiController], a value that does not bind gets an automatic 400 before
        // this method runs.
        await _catalogStorageService.SetActiveById(id, isActive);
        // Changing the status answers 200 with a success envelope that has no data, unlike Update
        // and BulkUpdate, which return 204. Clients that check status codes need to tell these two
        // apart.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Obtiene la información de catálogo-storage para el reporte técnico.
    /// </summary>
    /// <param name="request">Request con los datos de la consulta del reporte técnico.</param>
    /// <returns>La información de catálogo-storage para el reporte técnico.</returns>
    [IdentifierFilter]
    [HttpPost("get-by-storages/technical-report")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GetByStoragesTechnicalReportResponse>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetByIdStorageTechnicalReport(GetByStoragesTechnicalReportRequest request)
    {
        // The parameter has no [FromBody], but [ApiController] infers the body for a complex type.
        // Adding a [FromQuery] or another source attribute would change where the request is read
        // from.
        var result = await _catalogStorageService.GetByStoragesTechnicalReport(request);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Obtiene un catálogo-storage por el identificador de su almacén y su identificador de catálogo. Búsqueda por pk compuesta.
    /// </summary>
    /// <param name="idStorage">Identificador único del catológo-storage.</param>
    /// <param name="idCatalog">Identificador único del catálogo.</param>
    /// <returns>Un objeto catalogo-storage que coincide con los identificadores proporcionados.</returns>
    [IdentifierFilter]
    [HttpGet("id-storage/{idStorage}/id-catalog/{idCatalog}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatCatalogStorageObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetByIdStorageAndCatalog(int idStorage, int idCatalog)
    {
        // Both keys are ints and are passed positionally in the order storage, then catalog.
        // Swapping them still compiles and looks up the reverse pair instead of failing.
        var result = await _catalogStorageService.GetByIdStorageAndCatalog(idStorage, idCatalog);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Retorna catalogos por su id de catalogo
    /// </summary>
    /// <param name="idsCatalog">Identificadores únicos de los catálogos</param>
    /// <returns>Un conjunto de objetos catálogo-storage que coinciden con los catálogos</returns>
    [IdentifierFilter]
    [HttpPost("get-set/catalog")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatCatalogStorageObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetByCatalogs([FromBody] List<int> idsCatalog)
    {
        // The list goes to the service as received. An empty list, duplicate ids or a null body
        // (when the body is empty) are not filtered here. The 404 declared above does not come
        // from this method.
        var result = await _catalogStorageService.GetByCatalogs(idsCatalog);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
}
