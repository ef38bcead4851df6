using System;
using System.Collections.Generic;
using System.Net.Mime;
using System.Threading.Tasks;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;

namespace CYDEVEX.DataBase.Controllers;
/// <summary>
/// Each route below appears only once per HTTP verb. "{id}" takes no type constraint in the
/// template and relies on binding to int, so "all" and "get-set" stay separate only because they
/// are literal segments or use another verb.
/// </summary>
[Route("api/database/catalog-maintenanceroutine")]
[ApiController]
public class CatalogMaintenanceroutineController : ControllerBase
{
    private readonly ILogger<CatalogMaintenanceroutineController> _logger;
    /// <summary>
    /// The service is injected as its concrete class, not an interface, so dependency injection
    /// must register CatalogMaintenanceroutineService itself or this controller cannot be built.
    /// </summary>
    private readonly CatalogMaintenanceroutineService _catalogMaintenanceroutineService;
    public CatalogMaintenanceroutineController(ILogger<CatalogMaintenanceroutineController> logger, CatalogMaintenanceroutineService catalogMaintenanceroutineService)
    {
        // Null dependencies are rejected at construction, so a missing registration fails when the
        // controller is created rather than on the first request.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _catalogMaintenanceroutineService = catalogMaintenanceroutineService ?? throw new ArgumentNullException(nameof(catalogMaintenanceroutineService));
    }

    /// <summary>
    /// Obtiene información de un registro de catalog-maintenanceroutine por su identificador.
    /// </summary>
    /// <param name="id">Identificador único del registro catalog-maintenanceroutine.</param>
    /// <returns>Objeto con información del registro catalog-maintenanceroutine.</returns>
    /// <remarks>
    /// Consideraciones adicionales:
    /// - Utiliza el servicio <c>_catalogMaintenanceroutineService</c> para obtener los datos.
    /// - En caso de error, el <c>ApplicationExceptionFilter</c> se encargará del manejo de excepciones.
    /// </remarks>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogMaintenanceroutineFullObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The 200 type declared for this plain route is
        // ViewCatCatalogMaintenanceroutineFullObject, while "{id}/full" declares
        // ViewCatCatalogMaintenanceroutineObject. Keep each ProducesResponseType matched to what
        // the service method actually returns, since Swagger reads the attribute, not the object.
        var catalogMaintenanceroutine = await _catalogMaintenanceroutineService.GetById(id);
        // The result is wrapped in the shared success envelope, so clients read the record from
        // its data member rather than from the top level.
        return Ok(ResponseHelper.SetSuccessResponseWithData(catalogMaintenanceroutine));
    }


    /// <summary>
    /// Obtiene información detallada de un registro de catalog-maintenanceroutine por su identificador.
    /// </summary>
    /// <param name="id">Identificador único del registro.</param>
    /// <returns>Objeto con información del registro catalog-maintenanceroutine.</returns>
    /// <remarks>
    /// Consideraciones adicionales:
    /// - Utiliza el servicio <c>_catalogMaintenanceroutineService</c> para realizar la consulta.
    /// - En caso de error, el <c>ApplicationExceptionFilter</c> gestionará las excepciones.
    /// </remarks>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogMaintenanceroutineObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // This returns whatever GetFullById yields. No mapping or null check is done here, so a
        // missing record has to be signalled by the service throwing for the declared 404 to
        // occur.
        var catalogMaintenanceroutine = await _catalogMaintenanceroutineService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(catalogMaintenanceroutine));
    }


    /// <summary>
    /// Obtiene información básica de un registro de catalog-maintenanceroutine por su identificador.
    /// </summary>
    /// <param name="id">Identificador único del registro catalog-maintenanceroutine.</param>
    /// <returns>Objeto con información básica del registro catalog-maintenanceroutine.</returns>
    /// <remarks>
    /// Consideraciones adicionales:
    /// - Utiliza el servicio <c>_catalogMaintenanceroutineService</c> para consultar datos.
    /// - En caso de errores, el <c>ApplicationExceptionFilter</c> manejará la excepción.
    /// </remarks>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogMaintenanceroutineBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // This returns the base shape. A missing record must be signalled by the service for the
        // declared 404.
        var catalogMaintenanceroutine = await _catalogMaintenanceroutineService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(catalogMaintenanceroutine));
    }

    /// <summary>
    /// Obtiene información de un conjunto de registros de catalog-maintenanceroutine por sus identificadores.
    /// </summary>
    /// <param name="ids">Lista de identificadores únicos del registro catalog-maintenanceroutine.</param>
    /// <returns>Lista de objetos con información del registro catalog-maintenanceroutine.</returns>
    /// <remarks>
    /// Consideraciones adicionales:
    /// - Utiliza el servicio <c>_catalogMaintenanceroutineService</c> para obtener los datos por identificadores.
    /// - En caso de error, el <c>ApplicationExceptionFilter</c> se encargará del manejo de excepciones.
    /// </remarks>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogMaintenanceroutineFullObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The identifiers arrive in a POST body rather than the query string, so long lists are
        // not limited by URL length. The list is forwarded as received, and handling of empty
        // lists or duplicates is up to the service.
        var catalogMaintenanceroutines = await _catalogMaintenanceroutineService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(catalogMaintenanceroutines));
    }

    /// <summary>
    /// Obtiene información detallada de un conjunto de registros de catalog-maintenanceroutine por sus identificadores.
    /// </summary>
    /// <param name="ids">Lista de identificadores únicos de los registros.</param>
    /// <returns>Lista de objetos con información detallada del registro catalog-maintenanceroutine.</returns>
    /// <remarks>
    /// Consideraciones adicionales:
    /// - Utiliza el servicio <c>_catalogMaintenanceroutineService</c> para realizar la consulta por identificadores.
    /// - En caso de error, el <c>ApplicationExceptionFilter</c> gestionará las excepciones.
    /// </remarks>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/full")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogMaintenanceroutineObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // This is the same as GetSetByIds but for the "/full" shape, which declares a list of
        // ViewCatCatalogMaintenanceroutineObject.
        var catalogMaintenanceroutines = await _catalogMaintenanceroutineService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(catalogMaintenanceroutines));
    }

    /// <summary>
    /// Obtiene información básica de un conjunto de registros de catalog-maintenanceroutine por sus identificadores.
    /// </summary>
    /// <param name="ids">Lista de identificadores únicos del registro catalog-maintenanceroutine.</param>
    /// <returns>Lista de objetos con información básica del registro catalog-maintenanceroutine.</returns>
    /// <remarks>
    /// Consideraciones adicionales:
    /// - Utiliza el servicio <c>_catalogMaintenanceroutineService</c> para consultar datos por identificadores.
    /// - En caso de errores, el <c>ApplicationExceptionFilter</c> manejará la excepción.
    /// </remarks>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/base")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogMaintenanceroutineBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // This returns the "/base" shape, which declares a list of
        // ViewCatCatalogMaintenanceroutineBaseObject.
        var catalogMaintenanceroutines = await _catalogMaintenanceroutineService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(catalogMaintenanceroutines));
    }

    /// <summary>
    /// Obtiene todos los registros de catalog-maintenanceroutine.
    /// </summary>
    /// <param name="cmmKeyword">Filtro que suele ser un texto.</param>
    /// <param name="spName">Nombre del procedimiento almacenado de busqueda que se usara.</param>
    /// <param name="foreignValue">Valor de la llave foránea por la que se filtra.</param>
    /// <returns>Lista de los objetos con información detallada.</returns>
    /// <remarks>
    /// Consideraciones adicionales:
    /// - Utiliza el servicio <c>_catalogMaintenanceroutineService</c> para obtener todos los registros detallados.
    /// - El manejo de excepciones es gestionado por el <c>ApplicationExceptionFilter</c>.
    /// </remarks>
    [IdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogMaintenanceroutineFullObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery]string? cmmKeyword = null, [FromQuery]string? spName = null, [FromQuery]int? foreignValue = null)
    {
        // Every filter is optional and passed through unchanged, including null. Omitting a query
        // parameter means the service receives null for it, not an empty string.
        var catalogMaintenanceroutines = await _catalogMaintenanceroutineService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(catalogMaintenanceroutines));
    }

    /// <summary>
    /// Obtiene todos los registros detallados de catalog-maintenanceroutine.
    /// </summary>
    /// <param name="cmmKeyword">Filtro que suele ser un texto.</param>
    /// <param name="spName">Nombre del procedimiento almacenado de busqueda que se usara.</param>
    /// <param name="foreignValue">Valor de la llave foránea por la que se filtra.</param>
    /// <returns>Lista de objetos con información completa.</returns>
    /// <remarks>
    /// Consideraciones adicionales:
    /// - Utiliza el servicio <c>_catalogMaintenanceroutineService</c> para obtener todos los registros completos.
    /// - El manejo de excepciones es gestionado por el <c>ApplicationExceptionFilter</c>.
    /// </remarks>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogMaintenanceroutineObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery]string? cmmKeyword = null, [FromQuery]string? spName = null, [FromQuery]int? foreignValue = null)
    {
        // The filters go through unchanged, as in GetAll. Only the returned shape differs.
        var catalogMaintenanceroutines = await _catalogMaintenanceroutineService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(catalogMaintenanceroutines));
    }

    /// <summary>
    /// Obtiene todos los registros de catalog-maintenanceroutine, mostrando solo información esencial.
    /// </summary>
    /// <param name="cmmKeyword">Filtro que suele ser un texto.</param>
    /// <param name="spName">Nombre del procedimiento almacenado de busqueda que se usara.</param>
    /// <param name="foreignValue">Valor de la llave foránea por la que se filtra.</param>
    /// <returns>Lista de identificadores y nombres del registro catalog-maintenanceroutine.</returns>
    /// <remarks>
    /// Consideraciones adicionales:
    /// - Utiliza el servicio <c>_catalogMaintenanceroutineService</c> para obtener todos los registros básicos.
    /// - El manejo de excepciones es gestionado por el <c>ApplicationExceptionFilter</c>.
    /// </remarks>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogMaintenanceroutineBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery]string? cmmKeyword = null, [FromQuery]string? spName = null, [FromQuery]int? foreignValue = null)
    {
        // The filters go through unchanged, as in GetAll. Only the returned shape differs.
        var catalogMaintenanceroutines = await _catalogMaintenanceroutineService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(catalogMaintenanceroutines));
    }

    /// <summary>
    /// Inserta un registro de catalog-maintenanceroutine.
    /// </summary>
    /// <param name="catalogMaintenanceroutine">Objeto de catalog-maintenanceroutine a insertar.</param>
    /// <returns>Resultado del registro insertado.</returns>
    /// <remarks>
    /// Consideraciones adicionales:
    /// - Utiliza el servicio <c>_catalogMaintenanceroutineService</c> para insertar los datos proporcionados.
    /// - El manejo de excepciones es gestionado por el <c>ApplicationExceptionFilter</c>.
    /// </remarks>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseApiResponseWithData<ViewCatCatalogMaintenanceroutineFullObject>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Insert([FromBody] ViewCatCatalogMaintenanceroutineFullObject catalogMaintenanceroutine)
    {
        // The parameter is overwritten with the service result, so the 201 body holds what the
        // service returned (for example, values assigned on insert) rather than the request body
        // as sent.
        catalogMaintenanceroutine = await _catalogMaintenanceroutineService.Insert(catalogMaintenanceroutine);
        // StatusCode is used instead of CreatedAtAction, so the 201 response carries no Location
        // header; clients must read the inserted record from the body.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, catalogMaintenanceroutine));
    }

    /// <summary>
    /// Inserta un conjunto de registros de catalog-maintenanceroutine.
    /// </summary>
    /// <param name="catalogMaintenanceroutines">Lista de objetos de catalog-maintenanceroutine a insertar.</param>
    /// <returns>Resultado de los registros insertados.</returns>
    /// <remarks>
    /// Consideraciones adicionales:
    /// - Utiliza el servicio <c>_catalogMaintenanceroutineService</c> para insertar los datos proporcionados de forma masiva.
    /// - El manejo de excepciones es gestionado por el <c>ApplicationExceptionFilter</c>.
    /// </remarks>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert/bulk")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<ViewCatCatalogMaintenanceroutineFullObject>>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<ViewCatCatalogMaintenanceroutineFullObject> catalogMaintenanceroutines)
    {
        // The whole list goes to the service in one call, and the reassigned list is what the 201
        // body returns, so its contents match the service output rather than the input.
        catalogMaintenanceroutines = await _catalogMaintenanceroutineService.BulkInsert(catalogMaintenanceroutines);
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, catalogMaintenanceroutines));
    }

    /// <summary>
    /// Actualiza un registro de catalog-maintenanceroutine.
    /// </summary>
    /// <param name="catalogMaintenanceroutine">Objeto de catalog-maintenanceroutine a actualizar.</param>
    /// <returns>Sin contenido.</returns>
    /// <remarks>
    /// Consideraciones adicionales:
    /// - Utiliza el servicio <c>_catalogMaintenanceroutineService</c> para actualizar los datos proporcionados.
    /// - El manejo de excepciones es gestionado por el <c>ApplicationExceptionFilter</c>.
    /// </remarks>
    [IdentifierFilter]
    [HttpPut]
    [Route("update")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Update([FromBody] ViewCatCatalogMaintenanceroutineFullObject catalogMaintenanceroutine)
    {
        // Update returns nothing to the client. Any not-found or validation outcome must come from
        // the service throwing, since this method always answers 204 once the call completes.
        await _catalogMaintenanceroutineService.Update(catalogMaintenanceroutine);
        // With 204 there is no body, so the JSON Produces attribute only applies to the error
        // responses.
        return NoContent();
    }

    /// <summary>
    /// Actualiza un conjunto de registros de catalog-maintenanceroutine.
    /// </summary>
    /// <param name="catalogMaintenanceroutines">Lista de objetos de catalog-maintenanceroutine a actualizar.</param>
    /// <returns>Sin contenido.</returns>
    /// <remarks>
    /// Consideraciones adicionales:
    /// - Utiliza el servicio <c>_catalogMaintenanceroutineService</c> para actualizar los datos proporcionados.
    /// - El manejo de excepciones es gestionado por el <c>ApplicationExceptionFilter</c>.
    /// </remarks>
    [IdentifierFilter]
    [HttpPut]
    [Route("update/bulk")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<ViewCatCatalogMaintenanceroutineFullObject> catalogMaintenanceroutines)
    {
        // The full list goes to the service in one call. Whether a failure partway leaves earlier
        // records updated is decided by the service, not here.
        await _catalogMaintenanceroutineService.BulkUpdate(catalogMaintenanceroutines);
        return NoContent();
    }

    /// <summary>
    /// Cambia el estado de activación de un registro de catalog-maintenanceroutine.
    /// </summary>
    /// <param name="id">Identificador único del registro.</param>
    /// <param name="isActive">Nuevo estado de activación (activo/inactivo).</param>
    /// <returns>Confirmación del cambio de estado.</returns>
    /// <remarks>
    /// Consideraciones adicionales:
    /// - Utiliza el servicio <c>_catalogMaintenanceroutineService</c> para ejecutar el cambio.
    /// - En caso de error, el <c>ApplicationExceptionFilter</c> manejará la excepción.
    /// </remarks>
    [IdentifierFilter]
    [HttpPatch]
    [Route("{id}/active/{isActive}")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // Both values come from the path. Because of [ApiController], a segment that does not
        // bind, such as a non-numeric id or an isActive other than true or false, yields an
        // automatic 400 before this line runs.
        await _catalogMaintenanceroutineService.SetActiveById(id, isActive);
        // The response is a success envelope with no data, not 204, so clients receive a body here
        // unlike Update and BulkUpdate.
        return Ok(ResponseHelper.SetSuccessResponse());
    }
}
