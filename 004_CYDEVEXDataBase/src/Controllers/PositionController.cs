using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Controlador de la tabla [cat].[Position]
/// </summary>
[ApiController]
[Route("api/database/position")]
public class PositionController : ControllerBase
{
    /// <summary>
    /// Atributo para logger
    /// </summary>
    private readonly ILogger<PositionController> _logger;

    /// <summary>
    /// Atributo para centralizar los servicios relacionados a Position
    /// </summary>
    private readonly PositionService _positionService;

    /// <summary>
    /// Constructor del Controlador PositionController
    /// </summary>
    /// <param name="logger">servicio de logger</param>
    /// <param name="positionService">servicio de Position</param>
    /// <exception cref="ArgumentNullException"></exception>
    public PositionController(
        ILogger<PositionController> logger,
        PositionService positionService)
    {
        // The controller fails at construction when a dependency is missing, not at the first
        // request that uses it.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        // PositionService is injected as a concrete class, so it must be registered under that
        // type in the container, not through an interface.
        _positionService = positionService ?? throw new ArgumentNullException(nameof(positionService));
    }

    /// <summary>
    /// Obtener un puesto por su identificador
    /// </summary>
    /// <param name="id">identificador</param>
    /// <returns>CatPositionObject</returns>
    /// <response code = "200">OK. Respuesta exitosa con objeto en "Data".</response> 
    /// <response code = "404">Not found. Respuesta de error con lista de errores en "ErrorMessages".</response>
    /// <response code = "500">Internal server error.</response>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatPositionObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The route has no int constraint, so "/abc" still matches. Binding then fails, and
        // ApiController returns 400 before the action runs. The declared 404 can only come from
        // the service throwing when the id is not found, because the value is wrapped here without
        // a null check.
        var response = await _positionService.GetById(id);
        // The service result is awaited before it is wrapped, so any exception reaches the filters
        // and middleware instead of producing a partial 200 body.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Obtener un puesto full por su identificador
    /// </summary>
    /// <param name="id">identificador</param>
    /// <returns>ViewCatPositionObject</returns>
    /// <response code = "200">OK. Respuesta exitosa con objeto en "Data".</response> 
    /// <response code = "404">Not found. Respuesta de error con lista de errores en "ErrorMessages".</response>
    /// <response code = "500">Internal server error.</response>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatPositionObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // This is the full view of GetById, with the same binding and not-found behaviour. Any
        // null result would be wrapped as it is.
        var response = await _positionService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Obtener un puesto sin include por su identificador
    /// </summary>
    /// <param name="id">identificador</param>
    /// <returns>ViewCatPositionBaseObject</returns>
    /// <response code = "200">OK. Respuesta exitosa con objeto en "Data".</response> 
    /// <response code = "404">Not found. Respuesta de error con lista de errores en "ErrorMessages".</response>
    /// <response code = "500">Internal server error.</response>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatPositionBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // This is the base view of GetById, with the same binding and not-found behaviour.
        var response = await _positionService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Obtener un conjunto de puestos por sus identificadores
    /// </summary>
    /// <param name="ids">conjunto de identificadores</param>
    /// <returns>Lista de CatPositionObject</returns>
    /// <response code = "200">OK. Respuesta exitosa con objeto en "Data".</response> 
    /// <response code = "404">Not found. Respuesta de error con lista de errores en "ErrorMessages".</response>
    /// <response code = "500">Internal server error.</response>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatPositionObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The identifiers travel in a POST body, not in the query, so a large set does not hit URL
        // length limits. A null or empty list goes to the service unchanged. Whether that gives an
        // empty "Data" or an error is decided there.
        var response = await _positionService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Obtener un conjunto de puestos full por sus identificadores
    /// </summary>
    /// <param name="ids">conjunto de identificadores</param>
    /// <returns>Lista de ViewCatPositionObject</returns>
    /// <response code = "200">OK. Respuesta exitosa con objeto en "Data".</response> 
    /// <response code = "404">Not found. Respuesta de error con lista de errores en "ErrorMessages".</response>
    /// <response code = "500">Internal server error.</response>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatPositionObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // This is the full-view form of GetSetByIds. It has the same body binding and the same
        // empty-list behaviour, and only the returned shape differs.
        var response = await _positionService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Obtener un conjunto de puestos sin include por sus identificadores
    /// </summary>
    /// <param name="ids">conjunto de identificadores</param>
    /// <returns>Lista de ViewCatPositionBaseObject</returns>
    /// <response code = "200">OK. Respuesta exitosa con objeto en "Data".</response> 
    /// <response code = "404">Not found. Respuesta de error con lista de errores en "ErrorMessages".</response>
    /// <response code = "500">Internal server error.</response>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatPositionBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // This is the base-view form of GetSetByIds, with the same binding rules.
        var response = await _positionService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Obtener un puesto por su código único
    /// </summary>
    /// <param name="code">código único</param>
    /// <returns>CatPositionObject</returns>
    /// <response code = "200">OK. Respuesta exitosa con objeto en "Data".</response> 
    /// <response code = "404">Not found. Respuesta de error con lista de errores en "ErrorMessages".</response>
    /// <response code = "500">Internal server error.</response>
    [IdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatPositionObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // A route like "code/{code}" is matched before "{id}", because the literal segment gives
        // it priority. This means a code is never mistaken for an id. Any characters in the code
        // reach the service already URL-decoded.
        var response = await _positionService.GetByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Obtener un puesto full por su código único
    /// </summary>
    /// <param name="code">código único</param>
    /// <returns>ViewCatPositionObject</returns>
    /// <response code = "200">OK. Respuesta exitosa con objeto en "Data".</response> 
    /// <response code = "404">Not found. Respuesta de error con lista de errores en "ErrorMessages".</response>
    /// <response code = "500">Internal server error.</response>
    [IdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatPositionObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // This is the full view of GetByCode.
        var response = await _positionService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Obtener un puesto sin include por su código único
    /// </summary>
    /// <param name="code">código único</param>
    /// <returns>ViewCatPositionBaseObject</returns>
    /// <response code = "200">OK. Respuesta exitosa con objeto en "Data".</response> 
    /// <response code = "404">Not found. Respuesta de error con lista de errores en "ErrorMessages".</response>
    /// <response code = "500">Internal server error.</response>
    [IdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatPositionBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // This is the base view of GetByCode.
        var response = await _positionService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }


    /// <summary>
    /// Obtener todos los puestos registrados
    /// </summary>
    /// <param name="cmmKeyword">Palabra clave del catálogo (Opcional - default:null)</param>
    /// <param name="spName">Nombre del procedimiento almacenado filtro (Opcional - default:null)</param>
    /// <param name="foreignValue">Valor de la llave foránea a filtrar (Opcional - default:null)</param>
    /// <returns>Lista de CatPositionObject</returns>
    /// <response code = "200">OK. Respuesta exitosa con objeto en "Data".</response> 
    /// <response code = "500">Internal server error.</response>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatPositionObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // All three filters are optional and default to null, so calling "all" with no query
        // string passes three nulls. The service decides whether spName and foreignValue are used
        // together or on their own. foreignValue must parse as an int, or binding fails with 400.
        var response = await _positionService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Obtener todos los puestos registrados full
    /// </summary>
    /// <param name="cmmKeyword">Palabra clave del catálogo (Opcional - default:null)</param>
    /// <param name="spName">Nombre del procedimiento almacenado filtro (Opcional - default:null)</param>
    /// <param name="foreignValue">Valor de la llave foránea a filtrar (Opcional - default:null)</param>
    /// <returns>Lista de ViewCatPositionObject</returns>
    /// <response code = "200">OK. Respuesta exitosa con objeto en "Data".</response> 
    /// <response code = "500">Internal server error.</response>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatPositionObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // This takes the same filter parameters as GetAll and returns the full view.
        var response = await _positionService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Obtener todos los puestos registrados sin include
    /// </summary>
    /// <param name="cmmKeyword">Palabra clave del catálogo (Opcional - default:null)</param>
    /// <param name="spName">Nombre del procedimiento almacenado filtro (Opcional - default:null)</param>
    /// <param name="foreignValue">Valor de la llave foránea a filtrar (Opcional - default:null)</param>
    /// <returns>Lista de ViewCatPositionBaseObject</returns>
    /// <response code = "200">OK. Respuesta exitosa con objeto en "Data".</response> 
    /// <response code = "500">Internal server error.</response>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatPositionBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // This takes the same filter parameters as GetAll and returns the base view.
        var response = await _positionService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Crea un nuevo puesto
    /// </summary>
    /// <param name="position">datos del nuevo puesto</param>
    /// <response code = "201">Created. Respuesta exitosa con un objeto en "Data".</response> 
    /// <response code = "400">Bad Request. Respuesta de error con lista de errores en "ErrorMessages".</response>
    /// <response code = "500">Internal server error.</response>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<CatPositionObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> Insert([FromBody] CatPositionObject position)
    {
        var response = await _positionService.Insert(position);
        // This returns 201 through StatusCode rather than CreatedAtAction, so the response carries
        // no Location header. Clients get the stored record only from "Data" in the body.
        return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
    }

    /// <summary>
    /// Crea varios puestos
    /// </summary>
    /// <param name="positions">conjunto de puestos</param>
    /// <response code = "201">Created. Respuesta exitosa con un objeto en "Data".</response> 
    /// <response code = "400">Bad Request. Respuesta de error con lista de errores en "ErrorMessages".</response>
    /// <response code = "500">Internal server error.</response>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<CatPositionObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<CatPositionObject> positions)
    {
        var response = await _positionService.BulkInsert(positions);
        // The whole list is handed to the service in one call, so how an empty list or a duplicate
        // code is treated depends on BulkInsert. The controller adds no per-item status, so the
        // caller gets one 201 for the whole set.
        return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
    }

    /// <summary>
    /// Actualiza un puesto de acuerdo a sus datos
    /// </summary>
    /// <param name="position">datos del nuevo puesto</param>
    /// <response code = "204">No Content. Actualización exitosa.</response>
    /// <response code = "400">Bad Request. Respuesta de error con lista de errores en "ErrorMessages".</response>
    /// <response code = "404">Not Found. Respuesta de error con lista de errores en "ErrorMessages".</response>
    /// <response code = "500">Internal server error.</response>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> Update([FromBody] CatPositionObject position)
    {
        // Nothing here looks at a result. A 404 or 400 for a missing or invalid position has to
        // come from Update throwing, or from IdentifierFilter. If it returns normally, the caller
        // always gets 204.
        await _positionService.Update(position);
        // A 204 has no body, so "Data" is never sent here even though the action declares
        // application/json.
        return NoContent();
    }

    /// <summary>
    /// Actualiza varios puestos
    /// </summary>
    /// <param name="positions">conjunto de puestos</param>
    /// <response code = "204">No Content. Actualización exitosa.</response>
    /// <response code = "400">Bad Request. Respuesta de error con lista de errores en "ErrorMessages".</response>
    /// <response code = "404">Not Found. Respuesta de error con lista de errores en "ErrorMessages".</response>
    /// <response code = "500">Internal server error.</response>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<CatPositionObject> positions)
    {
        // As with single updates, the controller reports one 204 for the whole set. Any failure
        // for a single item must surface as an exception from BulkUpdate, which stops the 204.
        await _positionService.BulkUpdate(positions);
        return NoContent();
    }

    /// <summary>
    /// Cambia el estado de Active por su identificador
    /// </summary>
    /// <param name="id">identificador</param>
    /// <param name="isActive">estado de Active</param>
    /// <response code = "200">OK. Respuesta exitosa.</response> 
    /// <response code = "400">Bad Request. Respuesta de error con lista de errores en "ErrorMessages".</response>
    /// <response code = "404">Not Found. Respuesta de error con lista de errores en "ErrorMessages".</response>
    /// <response code = "500">Internal server error.</response>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // isActive comes from the route and binds only to values like "true" or "false". Any other
        // segment fails model binding, and ApiController answers 400 before this line runs.
        await _positionService.SetActiveById(id, isActive);
        // The success body has no "Data". The changed record is not returned, so a client that
        // needs it has to read it again.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Cambia el estado de Active por su código único
    /// </summary>
    /// <param name="code">código único</param>
    /// <param name="isActive">estado de Active</param>
    /// <response code = "200">OK. Respuesta exitosa.</response> 
    /// <response code = "400">Bad Request. Respuesta de error con lista de errores en "ErrorMessages".</response>
    /// <response code = "404">Not Found. Respuesta de error con lista de errores en "ErrorMessages".</response>
    /// <response code = "500">Internal server error.</response>
    [IdentifierFilter]
    [HttpPatch("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        // The code goes to the service exactly as it came from the route. Any trimming, case
        // handling or check for an empty code happens outside this action.
        await _positionService.SetActiveByCode(code, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }
}
