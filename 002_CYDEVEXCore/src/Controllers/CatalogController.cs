using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Endpoints.Core.Catalog;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Helpers.ResponseHelper;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// Controlador para la gestión de catálogos maestros en el sistema CYDEVEX.
/// </summary>
[ApiController]
[Route("api/core/catalog")]
public class CatalogController : ControllerBase
{
    /// <summary>
    /// Only the constructor assigns these fields and no action reads _logger. Each field holds one
    /// instance per controller, created per request by ASP.NET Core.
    /// </summary>
    private readonly ILogger<CatalogController> _logger;
    private readonly IMapper _mapper;
    private readonly ICatalogService _catalogService;

    /// <summary>
    /// Constructor del controlador de catálogos.
    /// </summary>
    /// <param name="logger">Instancia del logger para registro de eventos.</param>
    /// <param name="mapper">Instancia del mapper para conversión entre objetos y DTOs.</param>
    /// <param name="catalogService">Servicio que contiene la lógica de negocio de catálogos.</param>
    /// <exception cref="ArgumentNullException">Se lanza cuando alguno de los parámetros es nulo.</exception>
    /// <remarks>
    /// Inicializa el controlador con las dependencias necesarias para el funcionamiento correcto de las operaciones CRUD de catálogos.
    /// </remarks>
    public CatalogController(
        ILogger<CatalogController> logger,
        IMapper mapper,
        ICatalogService catalogService)
    {
        // The dependencies are checked eagerly, so a bad DI registration fails when the controller
        // is built instead of on the first request that uses it.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _catalogService = catalogService ?? throw new ArgumentNullException(nameof(catalogService));
    }

    /// <summary>
    /// Obtiene un registro de catálogo por su identificador.
    /// </summary>
    /// <param name="id">Identificador del registro de catálogo.</param>
    /// <returns>Registro de catálogo base.</returns>
    /// <remarks>
    /// Endpoint restringido: Solo puede ser invocado desde Launcher y QBuilder. No usar. Consulte la documentación interna.
    ///
    /// Este endpoint contiene los campos básicos del catálogo.
    ///
    /// **Códigos de respuesta:**
    /// - `200 OK`: Registro encontrado exitosamente
    /// - `400 Bad Request`: Error de validación o solicitud incorrecta
    /// - `404 Not Found`: Registro no encontrado
    /// - `500 Internal Server Error`: Error interno del servidor
    /// </remarks>
    /// <response code="200">Registro encontrado exitosamente</response>
    /// <response code="400">Error de validación o solicitud incorrecta</response>
    /// <response code="404">Registro no encontrado</response>
    /// <response code="500">Error interno del servidor</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatCatalogDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(
        int id)
    {
        // The controller never checks for a missing record. The documented 404 and 400 responses
        // have to come from the service, the filter or middleware. Whatever the service returns is
        // mapped and sent back as 200.
        var result = _mapper.Map<CatCatalogDTO>(
            await _catalogService.GetById(id));

        // SetSuccessResponseWithData wraps the mapped DTO in the shared success envelope. Every
        // action except the storages report relies on this same wrapper, so changing it affects
        // all of them.
        return Ok(result.SetSuccessResponseWithData());
    }

    /// <summary>
    /// Obtiene un registro de catálogo por su identificador.
    /// </summary>
    /// <param name="id">Identificador del registro de catálogo.</param>
    /// <returns>Registro de catálogo dentro de la vista full.</returns>
    /// <remarks>
    /// Endpoint restringido: Solo puede ser invocado desde Launcher y QBuilder. No usar. Consulte la documentación interna.
    ///
    /// Este endpoint contiene los campos básicos del catálogo, así como los datos de departamentos y estatus de catalogo.
    ///
    /// **Códigos de respuesta:**
    /// - `200 OK`: Registro encontrado exitosamente
    /// - `400 Bad Request`: Error de validación o solicitud incorrecta
    /// - `404 Not Found`: Registro no encontrado
    /// - `500 Internal Server Error`: Error interno del servidor
    /// </remarks>
    /// <response code="200">Registro encontrado exitosamente</response>
    /// <response code="400">Error de validación o solicitud incorrecta</response>
    /// <response code="404">Registro no encontrado</response>
    /// <response code="500">Error interno del servidor</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(
        int id)
    {
        // Uses the full view (departments plus catalog status). The DTO type here must stay in
        // step with the ProducesResponseType attribute, or the Swagger contract drifts from the
        // real payload.
        var result = _mapper.Map<ViewCatCatalogDTO>(
            await _catalogService.GetFullById(id));

        return Ok(result.SetSuccessResponseWithData());
    }

    /// <summary>
    /// Obtiene un registro de catálogo por su identificador.
    /// </summary>
    /// <param name="id">Identificador del registro de catálogo.</param>
    /// <returns>Registro de catálogo dentro de la vista base.</returns>
    /// <remarks>
    /// Endpoint restringido: Solo puede ser invocado desde Launcher y QBuilder. No usar. Consulte la documentación interna.
    ///
    /// Este endpoint contiene los campos básicos del catálogo, así como los datos de estatus de catalogo.
    ///
    /// **Códigos de respuesta:**
    /// - `200 OK`: Registro encontrado exitosamente
    /// - `400 Bad Request`: Error de validación o solicitud incorrecta
    /// - `404 Not Found`: Registro no encontrado
    /// - `500 Internal Server Error`: Error interno del servidor
    /// </remarks>
    /// <response code="200">Registro encontrado exitosamente</response>
    /// <response code="400">Error de validación o solicitud incorrecta</response>
    /// <response code="404">Registro no encontrado</response>
    /// <response code="500">Error interno del servidor</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(
        int id)
    {
        // Uses the base view (catalog status only). As in the other variants, there is no
        // not-found check at this level.
        var result = _mapper.Map<ViewCatCatalogBaseDTO>(
            await _catalogService.GetBaseById(id));

        return Ok(result.SetSuccessResponseWithData());
    }

    /// <summary>
    /// Obtiene un conjunto de registros de catálogo por sus identificadores.
    /// </summary>
    /// <param name="ids">Listado de ids de catálogo a obtener.</param>
    /// <returns>Conjunto de registros de catálogo.</returns>
    /// <remarks>
    /// Endpoint restringido: Solo puede ser invocado desde Launcher y QBuilder. No usar. Consulte la documentación interna.
    ///
    /// Este endpoint contiene los campos básicos del catálogo.
    ///
    /// **Códigos de respuesta:**
    /// - `200 OK`: Registro encontrado exitosamente
    /// - `400 Bad Request`: Error de validación o solicitud incorrecta
    /// - `404 Not Found`: Registro no encontrado
    /// - `500 Internal Server Error`: Error interno del servidor
    /// </remarks>
    /// <response code="200">Registro encontrado exitosamente</response>
    /// <response code="400">Error de validación o solicitud incorrecta</response>
    /// <response code="404">Registro no encontrado</response>
    /// <response code="500">Error interno del servidor</response>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatCatalogDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds(
        [FromBody]
        List<int> ids)
    {
        // The id list goes to the service unchanged, so ordering, duplicates and an empty list are
        // all left to the service. The controller returns whatever set it gets back and always
        // answers with 200.
        var result = _mapper.Map<List<CatCatalogDTO>>(
            await _catalogService.GetSetByIds(
                ids));

        return Ok(result.SetSuccessResponseWithData());
    }

    /// <summary>
    /// Obtiene un conjunto de registros de catálogo por sus identificadores.
    /// </summary>
    /// <param name="ids">Listado de ids de catálogo a obtener.</param>
    /// <returns>Registro de catálogo dentro de la vista full.</returns>
    /// <remarks>
    /// Endpoint restringido: Solo puede ser invocado desde Launcher y QBuilder. No usar. Consulte la documentación interna.
    ///
    /// Este endpoint contiene los campos básicos del catálogo, así como los datos de departamentos y estatus de catalogo.
    ///
    /// **Códigos de respuesta:**
    /// - `200 OK`: Registro encontrado exitosamente
    /// - `400 Bad Request`: Error de validación o solicitud incorrecta
    /// - `404 Not Found`: Registro no encontrado
    /// - `500 Internal Server Error`: Error interno del servidor
    /// </remarks>
    /// <response code="200">Registro encontrado exitosamente</response>
    /// <response code="400">Error de validación o solicitud incorrecta</response>
    /// <response code="404">Registro no encontrado</response>
    /// <response code="500">Error interno del servidor</response>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds(
        [FromBody]
        List<int> ids)
    {
        // The full view for a batch of ids. Each element is mapped to ViewCatCatalogDTO, so the
        // service must return a collection AutoMapper can map element by element.
        var result = _mapper.Map<List<ViewCatCatalogDTO>>(
            await _catalogService.GetFullSetByIds(
                ids));

        return Ok(result.SetSuccessResponseWithData());
    }

    /// <summary>
    /// Obtiene un conjunto de registros de catálogo por sus identificadores.
    /// </summary>
    /// <param name="ids">Listado de ids de catálogo a obtener.</param>
    /// <returns>Conjunto de registros de catálogo dentro de la vista base.</returns>
    /// <remarks>
    /// Endpoint restringido: Solo puede ser invocado desde Launcher y QBuilder. No usar. Consulte la documentación interna.
    ///
    /// Este endpoint contiene los campos básicos del catálogo, así como los datos de estatus de catalogo.
    ///
    /// **Códigos de respuesta:**
    /// - `200 OK`: Registro encontrado exitosamente
    /// - `400 Bad Request`: Error de validación o solicitud incorrecta
    /// - `404 Not Found`: Registro no encontrado
    /// - `500 Internal Server Error`: Error interno del servidor
    /// </remarks>
    /// <response code="200">Registro encontrado exitosamente</response>
    /// <response code="400">Error de validación o solicitud incorrecta</response>
    /// <response code="404">Registro no encontrado</response>
    /// <response code="500">Error interno del servidor</response>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds(
        [FromBody]
        List<int> ids)
    {
        // The base view for a batch of ids. Like the other batch endpoints, this is a POST so the
        // list can travel in the body instead of the query string.
        var result = _mapper.Map<List<ViewCatCatalogBaseDTO>>(
            await _catalogService.GetBaseSetByIds(
                ids));

        return Ok(result.SetSuccessResponseWithData());
    }

    /// <summary>
    /// Obtiene un registro de catálogo por su code.
    /// </summary>
    /// <param name="code">Estatus deseado.</param>
    /// <returns>Registro de catálogo base.</returns>
    /// <remarks>
    /// Endpoint restringido: Solo puede ser invocado desde Launcher y QBuilder. No usar. Consulte la documentación interna.
    ///
    /// Este endpoint contiene los campos básicos del catálogo.
    ///
    /// **Códigos de respuesta:**
    /// - `200 OK`: Registro encontrado exitosamente
    /// - `400 Bad Request`: Error de validación o solicitud incorrecta
    /// - `404 Not Found`: Registro no encontrado
    /// - `500 Internal Server Error`: Error interno del servidor
    /// </remarks>
    /// <response code="200">Registro encontrado exitosamente</response>
    /// <response code="400">Error de validación o solicitud incorrecta</response>
    /// <response code="404">Registro no encontrado</response>
    /// <response code="500">Error interno del servidor</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatCatalogDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(
        string code)
    {
        // The code comes from the route segment and is passed through untouched. Any trimming or
        // case handling is up to the service. A request with an empty segment does not reach this
        // action, because the route template requires a value.
        var result = _mapper.Map<CatCatalogDTO>(
            await _catalogService.GetByCode(code));

        return Ok(result.SetSuccessResponseWithData());
    }

    /// <summary>
    /// Obtiene un registro de catálogo por su code.
    /// </summary>
    /// <param name="code">Estatus deseado.</param>
    /// <returns>Registro de catálogo dentro de la vista full.</returns>
    /// <remarks>
    /// Endpoint restringido: Solo puede ser invocado desde Launcher y QBuilder. No usar. Consulte la documentación interna.
    ///
    /// Este endpoint contiene los campos básicos del catálogo, así como los datos de departamentos y estatus de catalogo.
    ///
    /// **Códigos de respuesta:**
    /// - `200 OK`: Registro encontrado exitosamente
    /// - `400 Bad Request`: Error de validación o solicitud incorrecta
    /// - `404 Not Found`: Registro no encontrado
    /// - `500 Internal Server Error`: Error interno del servidor
    /// </remarks>
    /// <response code="200">Registro encontrado exitosamente</response>
    /// <response code="400">Error de validación o solicitud incorrecta</response>
    /// <response code="404">Registro no encontrado</response>
    /// <response code="500">Error interno del servidor</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(
        string code)
    {
        // The full view by code. It follows the same no-check, map-and-return pattern as the
        // lookups by id.
        var result = _mapper.Map<ViewCatCatalogDTO>(
            await _catalogService.GetFullByCode(code));

        return Ok(result.SetSuccessResponseWithData());
    }

    /// <summary>
    /// Obtiene un registro de catálogo por su code.
    /// </summary>
    /// <param name="code">Estatus deseado.</param>
    /// <returns>Registro de catálogo dentro de la vista base.</returns>
    /// <remarks>
    /// Endpoint restringido: Solo puede ser invocado desde Launcher y QBuilder. No usar. Consulte la documentación interna.
    ///
    /// Este endpoint contiene los campos básicos del catálogo, así como los datos de estatus de catalogo.
    ///
    /// **Códigos de respuesta:**
    /// - `200 OK`: Registro encontrado exitosamente
    /// - `400 Bad Request`: Error de validación o solicitud incorrecta
    /// - `404 Not Found`: Registro no encontrado
    /// - `500 Internal Server Error`: Error interno del servidor
    /// </remarks>
    /// <response code="200">Registro encontrado exitosamente</response>
    /// <response code="400">Error de validación o solicitud incorrecta</response>
    /// <response code="404">Registro no encontrado</response>
    /// <response code="500">Error interno del servidor</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(
        string code)
    {
        // The base view by code. The route differs from the full and plain variants only by its
        // suffix, so new routes under "code/{code}" must not clash with "full" or "base".
        var result = _mapper.Map<ViewCatCatalogBaseDTO>(
            await _catalogService.GetBaseByCode(code));

        return Ok(result.SetSuccessResponseWithData());
    }

    /// <summary>
    /// Elementos del catálogo por keyword.
    /// </summary>
    /// <param name="cmmKeyword">Keyword del registro en el catpalogo general.</param>
    /// <returns>Lista de elementos del catálogo base.</returns>
    /// <remarks>
    /// Endpoint restringido: Solo puede ser invocado desde Launcher y QBuilder. No usar. Consulte la documentación interna.
    ///
    /// Este endpoint contiene los campos básicos del catálogo.
    ///
    /// **Códigos de respuesta:**
    /// - `200 OK`: Registros encontrado exitosamente
    /// - `400 Bad Request`: Error de validación o solicitud incorrecta
    /// - `500 Internal Server Error`: Error interno del servidor
    /// </remarks>
    /// <response code="200">Registro encontrado exitosamente</response>
    /// <response code="400">Error de validación o solicitud incorrecta</response>
    /// <response code="500">Error interno del servidor</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatCatalogDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll(
        [FromQuery]
        string? cmmKeyword = null)
    {
        // cmmKeyword is optional, and null is forwarded as is. Whether null means "all entries" or
        // "none" is decided by the service, not here. The 404 response is not declared for this
        // endpoint, so an empty list is the expected result for no matches.
        var result = _mapper.Map<List<CatCatalogDTO>>(
            await _catalogService.GetAll(cmmKeyword));

        return Ok(result.SetSuccessResponseWithData());
    }

    /// <summary>
    /// Elementos del catálogo por keyword.
    /// </summary>
    /// <param name="cmmKeyword">Keyword del registro en el catpalogo general.</param>
    /// <returns>Lista de elementos del catálogo dentro de la vista full.</returns>
    /// <remarks>
    /// Endpoint restringido: Solo puede ser invocado desde Launcher y QBuilder. No usar. Consulte la documentación interna.
    ///
    /// Este endpoint contiene los campos básicos del catálogo, así como los datos de departamentos y estatus de catalogo.
    ///
    /// **Códigos de respuesta:**
    /// - `200 OK`: Registros encontrado exitosamente
    /// - `400 Bad Request`: Error de validación o solicitud incorrecta
    /// - `500 Internal Server Error`: Error interno del servidor
    /// </remarks>
    /// <response code="200">Registro encontrado exitosamente</response>
    /// <response code="400">Error de validación o solicitud incorrecta</response>
    /// <response code="500">Error interno del servidor</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull(
        [FromQuery]
        string? cmmKeyword = null)
    {
        // The full view for the keyword listing. The same null-keyword rule applies as in GetAll.
        var result = _mapper.Map<List<ViewCatCatalogDTO>>(
            await _catalogService.GetAllFull(cmmKeyword));

        return Ok(result.SetSuccessResponseWithData());
    }

    /// <summary>
    /// Elementos del catálogo por keyword.
    /// </summary>
    /// <param name="cmmKeyword">Keyword del registro en el catpalogo general.</param>
    /// <returns>Lista de elementos del catálogo dentro de la vista base.</returns>
    /// <remarks>
    /// Endpoint restringido: Solo puede ser invocado desde Launcher y QBuilder. No usar. Consulte la documentación interna.
    ///
    /// Este endpoint contiene los campos básicos del catálogo, así como los datos de estatus de catalogo.
    ///
    /// **Códigos de respuesta:**
    /// - `200 OK`: Registros encontrado exitosamente
    /// - `400 Bad Request`: Error de validación o solicitud incorrecta
    /// - `500 Internal Server Error`: Error interno del servidor
    /// </remarks>
    /// <response code="200">Registro encontrado exitosamente</response>
    /// <response code="400">Error de validación o solicitud incorrecta</response>
    /// <response code="500">Error interno del servidor</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase(
        [FromQuery]
        string? cmmKeyword = null)
    {
        // The base view for the keyword listing. The "all/base/filtered" route lives under this
        // path, so the two templates must stay distinct.
        var result = _mapper.Map<List<ViewCatCatalogBaseDTO>>(
            await _catalogService.GetAllBase(cmmKeyword));

        return Ok(result.SetSuccessResponseWithData());
    }

    /// <summary>
    /// Este endpoint se utiliza para obtener la información de descripción técnica de un cubo de información en específico, filtrando por keyword y por el código de almacenamiento
    /// </summary>
    /// <returns>Una lista de strings con la información técnica solicitada</returns>
    /// <response code="200">Registro encontrado exitosamente</response>
    /// <response code="400">Error de validación o solicitud incorrecta</response>
    /// <response code="500">Error interno del servidor</response>
    [HttpPost]
    [PrivateIdentifierFilter]
    [Route("get-by-storages/technical-report")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GetCatalogsByStoragesResponse>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetCatalogsByStorages(
        [FromBody]
        GetCatalogsByStoragesRequest request)
    {
        // Unlike the other endpoints, the service result is returned as is, with no AutoMapper
        // step, so the JSON shape is whatever GetCatalogsByStoragesResponse exposes. This action
        // also wraps it with SetResponseWithData and an explicit OK code rather than the
        // SetSuccessResponseWithData extension. Changing the response type changes the public
        // contract directly.
        GetCatalogsByStoragesResponse result = await _catalogService.GetCatalogsByStorages(request);

        return Ok(
            SetResponseWithData(
                ResponseCode.StatusCodeEnum.OK,
                result));
    }

    /// <summary>
    /// Obtiene una lista de elementos del catálogo dentro de la vista base, esto de forma filtrada.
    /// </summary>
    /// <param name="cmmKeyword">Keyword del catalogo general en ccatd. Por ejemplo: a_ittypes</param>
    /// <param name="isCurrent">Parámetro opcional de filtrado.</param>
    /// <returns>Lista de elementos del catálogo dentro de la vista base.</returns>
    /// <response code="200">Registros encontrados exitosamente</response>
    /// <response code="400">Error de validación o solicitud incorrecta</response>
    /// <response code="500">Error interno del servidor</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/base/filtered")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBaseFiltered(
        [FromQuery]
        string? cmmKeyword = null,
        [FromQuery]
        bool? isCurrent = null)
    {
        // Both filters are optional, and each null is forwarded unchanged. A null isCurrent leaves
        // the choice between current and non-current entries to the service, so it differs from
        // passing false.
        var result = _mapper.Map<List<ViewCatCatalogBaseDTO>>(
            await _catalogService.GetAllBaseFiltered(cmmKeyword, isCurrent));

        return Ok(result.SetSuccessResponseWithData());
    }
}
