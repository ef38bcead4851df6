using Microsoft.AspNetCore.Mvc;

using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Controlador para la gestión de integraciones de campos (FieldIntegration)
/// </summary>
[Route("api/database/field-integration")]
[ApiController]
public class FieldIntegrationController : ControllerBase
{
    #region Components

    /// <summary>
    /// Logger para el controlador
    /// </summary>
    private readonly ILogger<FieldIntegrationController> _logger;

    /// <summary>
    /// Servicio de integraciones de campos
    /// </summary>
    private readonly FieldIntegrationService _fieldIntegrationService;

    #endregion

    #region Constructor

    /// <summary>
    /// Constructor del controlador de integraciones de campos
    /// </summary>
    /// <param name="logger">Logger del controlador</param>
    /// <param name="fieldIntegrationService">Servicio de integraciones de campos</param>
    public FieldIntegrationController(ILogger<FieldIntegrationController> logger, FieldIntegrationService fieldIntegrationService)
    {
        // The constructor fails as soon as it is built when a dependency is missing, rather than
        // later at the first request.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        // The service is injected as the concrete FieldIntegrationService type. The container
        // therefore has to register that class itself, not just an interface it implements.
        _fieldIntegrationService = fieldIntegrationService ?? throw new ArgumentNullException(nameof(fieldIntegrationService));
    }

    #endregion

    #region Methods

    #region GET

    /// <summary>
    /// Obtiene un campo de integración por su identificador
    /// </summary>
    /// <param name="id">Identificador del campo de integración</param>
    /// <returns>Campo de integración encontrado</returns>
    /// <response code="200">Campo de integración encontrado exitosamente</response>
    /// <response code="404">Campo de integración no encontrado</response>
    /// <response code="500">Error interno del servidor</response>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SynFieldIntegrationObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // This action always wraps whatever the service returns in a 200. A 404 or 400 result
        // therefore cannot come from this method. It has to come from the service throwing or from
        // the filter stopping the request before it runs.
        SynFieldIntegrationObject getById = await _fieldIntegrationService.GetById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(getById));
    }

    /// <summary>
    /// Obtiene un campo de integración por su identificador con información completa
    /// </summary>
    /// <param name="id">Identificador del campo de integración</param>
    /// <returns>Campo de integración con información completa</returns>
    /// <response code="200">Campo de integración completo encontrado exitosamente</response>
    /// <response code="404">Campo de integración no encontrado</response>
    /// <response code="500">Error interno del servidor</response>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSynFieldIntegrationObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // The full detail level uses the ViewSynFieldIntegrationObject shape for the same
        // identifier. The not-found handling is the same as GetById.
        ViewSynFieldIntegrationObject getFullById = await _fieldIntegrationService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(getFullById));
    }

    /// <summary>
    /// Obtiene un campo de integración por su identificador con información interna
    /// </summary>
    /// <param name="id">Identificador del campo de integración</param>
    /// <returns>Campo de integración con información interna</returns>
    /// <response code="200">Campo de integración interno encontrado exitosamente</response>
    /// <response code="404">Campo de integración no encontrado</response>
    /// <response code="500">Error interno del servidor</response>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSynFieldIntegrationBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // The base detail level uses the ViewSynFieldIntegrationBaseObject shape. It is otherwise
        // identical to GetById, including that every result returned here is sent as a 200.
        ViewSynFieldIntegrationBaseObject getBaseById = await _fieldIntegrationService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(getBaseById));
    }

    /// <summary>
    /// Obtiene una lista de campos de integración por sus identificadores
    /// </summary>
    /// <param name="ids">Lista de identificadores de campos de integración</param>
    /// <returns>Lista de campos de integración encontrados</returns>
    /// <response code="200">Campos de integración encontrados exitosamente</response>
    /// <response code="404">Campos de integración no encontrados</response>
    /// <response code="500">Error interno del servidor</response>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SynFieldIntegrationObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The identifiers come from the request body, which is why a lookup by set is a POST. The
        // list is handed over unchanged, so empty or repeated identifiers are left to the service.
        // This method does not reorder the results to match the input.
        List<SynFieldIntegrationObject> getSetByIds = await _fieldIntegrationService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(getSetByIds));
    }

    /// <summary>
    /// Obtiene una lista de campos de integración por sus identificadores con información completa
    /// </summary>
    /// <param name="ids">Lista de identificadores de campos de integración</param>
    /// <returns>Lista de campos de integración con información completa</returns>
    /// <response code="200">Campos de integración completos encontrados exitosamente</response>
    /// <response code="404">Campos de integración no encontrados</response>
    /// <response code="500">Error interno del servidor</response>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSynFieldIntegrationObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // This is the same set lookup as GetSetByIds, but it returns the full detail shape.
        List<ViewSynFieldIntegrationObject> getFullSetByIds = await _fieldIntegrationService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(getFullSetByIds));
    }

    /// <summary>
    /// Obtiene una lista de campos de integración por sus identificadores con información interna
    /// </summary>
    /// <param name="ids">Lista de identificadores de campos de integración</param>
    /// <returns>Lista de campos de integración con información interna</returns>
    /// <response code="200">Campos de integración internos encontrados exitosamente</response>
    /// <response code="404">Campos de integración no encontrados</response>
    /// <response code="500">Error interno del servidor</response>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSynFieldIntegrationBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // This is the same set lookup as GetSetByIds, but it returns the base detail shape.
        List<ViewSynFieldIntegrationBaseObject> getBaseSetByIds = await _fieldIntegrationService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(getBaseSetByIds));
    }

    /// <summary>
    /// Obtiene un campo de integración por su código
    /// </summary>
    /// <param name="code">Código del campo de integración</param>
    /// <returns>Campo de integración encontrado</returns>
    /// <response code="200">Campo de integración encontrado exitosamente</response>
    /// <response code="404">Campo de integración no encontrado</response>
    /// <response code="500">Error interno del servidor</response>
    [IdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SynFieldIntegrationObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code is a route segment passed to the service unchanged. Whether a match is
        // case-sensitive, and what an unknown code produces, is decided there and not here.
        SynFieldIntegrationObject getByCode = await _fieldIntegrationService.GetByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(getByCode));
    }

    /// <summary>
    /// Obtiene un campo de integración por su código con información completa
    /// </summary>
    /// <param name="code">Código del campo de integración</param>
    /// <returns>Campo de integración con información completa</returns>
    /// <response code="200">Campo de integración completo encontrado exitosamente</response>
    /// <response code="404">Campo de integración no encontrado</response>
    /// <response code="500">Error interno del servidor</response>
    [IdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSynFieldIntegrationObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // This is the lookup by code in the full detail shape, with the same rules as GetByCode.
        ViewSynFieldIntegrationObject getFullByCode = await _fieldIntegrationService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(getFullByCode));
    }

    /// <summary>
    /// Obtiene un campo de integración por su código con información interna
    /// </summary>
    /// <param name="code">Código del campo de integración</param>
    /// <returns>Campo de integración con información interna</returns>
    /// <response code="200">Campo de integración interno encontrado exitosamente</response>
    /// <response code="404">Campo de integración no encontrado</response>
    /// <response code="500">Error interno del servidor</response>
    [IdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSynFieldIntegrationBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // This is the lookup by code in the base detail shape, with the same rules as GetByCode.
        ViewSynFieldIntegrationBaseObject getBaseByCode = await _fieldIntegrationService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(getBaseByCode));
    }

    /// <summary>
    /// Obtiene todos los campos de integración disponibles
    /// </summary>
    /// <param name="cmmKeyword">Palabra clave para filtrar los campos de integración</param>
    /// <returns>Lista de campos de integración</returns>
    /// <response code="200">Campos de integración encontrados exitosamente</response>
    /// <response code="500">Error interno del servidor</response>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SynFieldIntegrationObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll(
        [FromQuery] string? cmmKeyword = null, 
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // All three filters are optional query values and default to null. Null is forwarded
        // as-is, so whether null means "do not filter" is settled by the service. With no query
        // string at all, the call is GetAll(null, null, null).
        List<SynFieldIntegrationObject> getAll = await _fieldIntegrationService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(getAll));
    }

    /// <summary>
    /// Obtiene todos los campos de integración disponibles con información completa
    /// </summary>
    /// <param name="cmmKeyword">Palabra clave para filtrar los campos de integración</param>
    /// <param name="spName">Nombre del procedimiento almacenado</param>
    /// <param name="foreignValue">Valor foráneo para filtrar (opcional)</param>
    /// <returns>Lista de campos de integración con información completa</returns>
    /// <response code="200">Campos de integración completos encontrados exitosamente</response>
    /// <response code="500">Error interno del servidor</response>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSynFieldIntegrationObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // This is the same filtering as GetAll with the full detail shape. The three filter
        // arguments must stay in this order, because the service takes them positionally.
        List<ViewSynFieldIntegrationObject> getAllFull = await _fieldIntegrationService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(getAllFull));
    }

    /// <summary>
    /// Obtiene todos los campos de integración disponibles con información interna
    /// </summary>
    /// <param name="cmmKeyword">Palabra clave para filtrar los campos de integración</param>
    /// <returns>Lista de campos de integración con información interna</returns>
    /// <response code="200">Campos de integración internos encontrados exitosamente</response>
    /// <response code="500">Error interno del servidor</response>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSynFieldIntegrationBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // This is the same filtering as GetAll with the base detail shape. There is no 404
        // declared for the list routes, so an empty match is expected to come back as a 200 with
        // an empty list.
        List<ViewSynFieldIntegrationBaseObject> getAllBase = await _fieldIntegrationService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(getAllBase));
    }

    #endregion

    #region POST

    /// <summary>
    /// Inserta un nuevo campo de integración
    /// </summary>
    /// <param name="fieldIntegration">Campo de integración a insertar</param>
    /// <returns>Campo de integración insertado</returns>
    /// <response code="201">Campo de integración insertado exitosamente</response>
    /// <response code="400">Error de datos o validación</response>
    /// <response code="500">Error interno del servidor</response>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<SynFieldIntegrationObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] SynFieldIntegrationObject fieldIntegration)
    {
        SynFieldIntegrationObject insert = await _fieldIntegrationService.Insert(fieldIntegration);
        // Insert answers 201 through StatusCode and SetResponseWithData rather than
        // CreatedAtAction, so no Location header is sent. The cast of StatusCodeEnum.Created has
        // to equal 201 to match the declared ProducesResponseType. Callers read the stored record,
        // including any generated identifier, from the response body.
        return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, insert));
    }

    /// <summary>
    /// Inserta múltiples campos de integración
    /// </summary>
    /// <param name="fieldIntegrations">Lista de campos de integración a insertar</param>
    /// <returns>Lista de campos de integración insertados</returns>
    /// <response code="201">Campos de integración insertados exitosamente</response>
    /// <response code="400">Error de datos o validación</response>
    /// <response code="500">Error interno del servidor</response>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<SynFieldIntegrationObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<SynFieldIntegrationObject> fieldIntegrations)
    {
        // The whole list goes to the service in one call, and the created records come back as one
        // list with a single 201. This method does not split the batch, reorder it or drop
        // duplicates. Any per-item failure surfaces only if the service throws, and then the
        // client gets no partial result from here.
        List<SynFieldIntegrationObject> bulkInsert = await _fieldIntegrationService.BulkInsert(fieldIntegrations);
        return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, bulkInsert));
    }

    #endregion

    #region PUT

    /// <summary>
    /// Actualiza un campo de integración existente
    /// </summary>
    /// <param name="fieldIntegration">Campo de integración a actualizar</param>
    /// <returns>Sin contenido</returns>
    /// <response code="204">Campo de integración actualizado exitosamente</response>
    /// <response code="404">Campo de integración no encontrado</response>
    /// <response code="400">Error de datos o validación</response>
    /// <response code="500">Error interno del servidor</response>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] SynFieldIntegrationObject fieldIntegration)
    {
        // Update returns 204 with no body, so nothing the service might produce reaches the
        // client. A caller that needs the stored values after the change has to read them again
        // through one of the GET routes.
        await _fieldIntegrationService.Update(fieldIntegration);
        return NoContent();
    }

    /// <summary>
    /// Actualiza múltiples campos de integración existentes
    /// </summary>
    /// <param name="fieldIntegrations">Lista de campos de integración a actualizar</param>
    /// <returns>Sin contenido</returns>
    /// <response code="204">Campos de integración actualizados exitosamente</response>
    /// <response code="404">Campos de integración no encontrados</response>
    /// <response code="400">Error de datos o validación</response>
    /// <response code="500">Error interno del servidor</response>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<SynFieldIntegrationObject> fieldIntegrations)
    {
        // The bulk update also ends in a single 204 for the whole list. Per-record outcomes are
        // never reported from here, so a missing record has to be signalled by the service
        // throwing.
        await _fieldIntegrationService.BulkUpdate(fieldIntegrations);
        return NoContent();
    }

    #endregion

    #region PATCH/DELETE

    /// <summary>
    /// Establece el estado activo o inactivo de un campo de integración por su identificador
    /// </summary>
    /// <param name="id">Identificador del campo de integración</param>
    /// <param name="isActive">Estado activo (true) o inactivo (false)</param>
    /// <returns>Respuesta de éxito</returns>
    /// <response code="200">Estado del campo de integración actualizado exitosamente</response>
    /// <response code="404">Campo de integración no encontrado</response>
    /// <response code="400">Error de datos o validación</response>
    /// <response code="500">Error interno del servidor</response>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // The state change answers 200 with a body that carries no data, unlike Update's bare 204.
        // Clients handling both kinds of change must expect both shapes. isActive comes from the
        // route, so only values that bind to bool match this action.
        await _fieldIntegrationService.SetActiveById(id, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Establece el estado activo o inactivo de un campo de integración por su código
    /// </summary>
    /// <param name="code">Código del campo de integración</param>
    /// <param name="isActive">Estado activo (true) o inactivo (false)</param>
    /// <returns>Respuesta de éxito</returns>
    /// <response code="200">Estado del campo de integración actualizado exitosamente</response>
    /// <response code="404">Campo de integración no encontrado</response>
    /// <response code="400">Error de datos o validación</response>
    /// <response code="500">Error interno del servidor</response>
    [IdentifierFilter]
    [HttpPatch("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        // This is the same contract as SetActiveById, but the record is found by its code. The
        // code is passed to the service exactly as bound, with no trimming or case change here.
        await _fieldIntegrationService.SetActiveByCode(code, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    #endregion

    #endregion

}
