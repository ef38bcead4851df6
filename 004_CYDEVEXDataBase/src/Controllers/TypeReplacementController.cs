using System.Net.Mime;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Controlador para la tabla de reemplazos de tipo
/// </summary>
[Route("api/database/type-replacement")]
[ApiController]
public class TypeReplacementController : ControllerBase {
    private readonly Microsoft.Extensions.Logging.ILogger<TypeReplacementController> _logger;
    private readonly TypeReplacementService _typeReplacementService;
    /// <summary>
    /// Constructor de la clase <see cref="TypeReplacementController"/> usando dependency injection.
    /// </summary>
    /// <param name="logger">ILogger</param>
    /// <param name="typeReplacementService">Servicio de acceso a datos</param>
    public TypeReplacementController(Microsoft.Extensions.Logging.ILogger<TypeReplacementController> logger, TypeReplacementService typeReplacementService) {
        // Both dependencies are checked here so a wiring mistake fails when the controller is
        // built, not on the first request that uses them.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        // The concrete service type is injected, so it must be registered as itself in the
        // container, not only behind an interface.
        _typeReplacementService = typeReplacementService ?? throw new ArgumentNullException(nameof(typeReplacementService));
    }

    #region Read

    /// <summary>
    /// Consultar un reemplazo por su id
    /// </summary>
    /// <param name="id">Id del reemplazo</param>
    /// <returns>Datos del reemplazo</returns>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatTypeReplacementObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id) {
        // With [ApiController], an id that does not parse as int fails binding and returns 400.
        // Zero and negative values still reach the service.
        CatTypeReplacementObject typeReplacement = await _typeReplacementService.GetById(id);
        // The entry is wrapped in the common success envelope. The controller adds no null check,
        // so a missing entry must be handled by the service.
        return Ok(ResponseHelper.SetSuccessResponseWithData(typeReplacement));
    }

    /// <summary>
    /// Consultar un reemplazo de tipo completo por su id
    /// </summary>
    /// <param name="id">Id del tipo reemplazo</param>
    /// <returns>Datos del reemplazo</returns>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatTypeReplacementObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id) {
        // The id binds the same way as in GetById. Only the returned projection differs.
        ViewCatTypeReplacementObject typeReplacement = await _typeReplacementService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(typeReplacement));
    }

    /// <summary>
    /// Consultar un reemplazo de tipo base por su id
    /// </summary>
    /// <param name="id">Id del tipo reemplazo</param>
    /// <returns>Datos del reemplazo</returns>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatTypeReplacementBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id) {
        // The id binds the same way as in GetById. Only the returned projection differs.
        ViewCatTypeReplacementBaseObject typeReplacement = await _typeReplacementService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(typeReplacement));
    }

    /// <summary>
    /// Consultar un set de reemplazos de tipo por sus ids
    /// </summary>
    /// <param name="ids">Sets de id de reemplazos de tipo a consultar</param>
    /// <returns>Set de datos de reemplazos de tipo</returns>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatTypeReplacementObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids) {
        // POST is used so the id list can travel in the request body. With [ApiController], a
        // missing or non-JSON body is rejected with 400 before this line runs.
        List<CatTypeReplacementObject> typeReplacements = await _typeReplacementService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(typeReplacements));
    }

    /// <summary>
    /// Consultar un set de reemplazos de tipo completo por sus ids
    /// </summary>
    /// <param name="ids">Sets de id de reemplazos de tipo a consultar</param>
    /// <returns>Set de datos de reemplazos de tipo completos</returns>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatTypeReplacementObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids) {
        // This uses the same id-list rules as GetSetByIds, but returns the full view objects.
        List<ViewCatTypeReplacementObject> typeReplacements = await _typeReplacementService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(typeReplacements));
    }

    /// <summary>
    /// Consultar un set de reemplazos de tipo base por sus ids
    /// </summary>
    /// <param name="ids">Sets de id de reemplazos de tipo a consultar</param>
    /// <returns>Set de datos de reemplazos de tipo base</returns>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatTypeReplacementBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids) {
        // This uses the same id-list rules as GetSetByIds, but returns the base view objects.
        List<ViewCatTypeReplacementBaseObject> typeReplacements = await _typeReplacementService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(typeReplacements));
    }

    /// <summary>
    /// Consultar un reemplazo de tipo por su código
    /// </summary>
    /// <param name="code">Código del reemplazo de tipo</param>
    /// <returns>Datos del reemplazo de tipo</returns>
    [IdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatTypeReplacementObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code) {
        // The code comes from a single route segment, so a value containing '/' cannot reach this
        // action as one code.
        CatTypeReplacementObject typeReplacements = await _typeReplacementService.GetByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(typeReplacements));
    }

    /// <summary>
    /// Consultar un reemplazo de tipo completo por su código
    /// </summary>
    /// <param name="code">Código del reemplazo de tipo</param>
    /// <returns>Datos del reemplazo de tipo</returns>
    [IdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatTypeReplacementObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code) {
        // The code binds the same way as in GetByCode, and the full view is returned.
        ViewCatTypeReplacementObject typeReplacement = await _typeReplacementService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(typeReplacement));
    }

    /// <summary>
    /// Consultar un reemplazo de tipo base por su código
    /// </summary>
    /// <param name="code">Código del reemplazo de tipo</param>
    /// <returns>Datos del reemplazo de tipo base</returns>
    [IdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatTypeReplacementBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code) {
        // The code binds the same way as in GetByCode, and the base view is returned.
        ViewCatTypeReplacementBaseObject typeReplacement = await _typeReplacementService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(typeReplacement));
    }

    /// <summary>
    /// Consultar todos los reemplazos de tipo
    /// </summary>
    /// <param name="cmmKeyword">Código BASE del reemplazo de tipo</param>
    /// <param name="spName">Nombre del SP que contiene el respectivo tipo</param>
    /// <param name="foreignValue">Llave foránea que puede contener el registro - IdMcomTipoComprobante</param>
    /// <returns>Datos de los reemplazos de tipo</returns>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatTypeReplacementObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null) {
        // Each filter that is not supplied stays null and is passed on unchanged. The controller
        // adds no defaults, so what an absent filter means is decided by the service.
        List<CatTypeReplacementObject> typeReplacements = await _typeReplacementService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(typeReplacements));
    }

    /// <summary>
    /// Consultar todos los reemplazos de tipos completos
    /// </summary>
    /// <param name="cmmKeyword">Código BASE del reemplazo de tipo</param>
    /// <param name="spName">Nombre del SP que contiene el respectivo tipo</param>
    /// <param name="foreignValue">Llave foránea que puede contener el registro - IdMcomTipoComprobante</param>
    /// <returns>Datos de los reemplazos de tipos</returns>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatTypeReplacementObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null) {
        // The same three optional filters as GetAll are passed in the same order. Keep the
        // parameter order in step with the service signature, because all three are positional.
        List<ViewCatTypeReplacementObject> typeReplacements = await _typeReplacementService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(typeReplacements));
    }

    /// <summary>
    /// Consultar todos los reemplazos de tipos base
    /// </summary>
    /// <param name="cmmKeyword">Código BASE del reemplazo de tipo</param>
    /// <param name="spName">Nombre del SP que contiene el respectivo tipo</param>
    /// <param name="foreignValue">Llave foránea que puede contener el registro - IdMcomTipoComprobante</param>
    /// <returns>Datos de los reemplazos de tipos</returns>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatTypeReplacementBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null) {
        // The filters follow the same rules as GetAll. Only the projected view type is different.
        List<ViewCatTypeReplacementBaseObject> typeReplacements = await _typeReplacementService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(typeReplacements));
    }
    #endregion Read

    #region Write
    /// <summary>
    /// Insertar un nuevo Reemplazo de tipo
    /// </summary>
    /// <param name="typeReplacement">Datos del Reemplazo de tipo</param>
    /// <returns>Datos del Reemplazo de tipo insertado</returns>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseApiResponseWithData<CatTypeReplacementObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] CatTypeReplacementObject typeReplacement) {
        // The body is passed to the service as received. Any validation, beyond what
        // [ApiController] model-state checking enforces, happens outside this action.
        CatTypeReplacementObject response = await _typeReplacementService.Insert(typeReplacement);
        // StatusCode(201, ...) is used instead of CreatedAtAction, so no Location header is sent.
        // Clients must read the new entry from the response body.
        return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
    }

    /// <summary>
    /// Insertar un conjunto de reemplazos de tipo
    /// </summary>
    /// <param name="typeReplacements">Datos del conjunto de reemplazos de tipo</param>
    /// <returns>Datos del conjunto de reemplazos de tipo insertado</returns>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<CatTypeReplacementObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<CatTypeReplacementObject> typeReplacements) {
        List<CatTypeReplacementObject> response = await _typeReplacementService.BulkInsert(typeReplacements);
        // The bulk insert answers with the full list the service returns, in the same created
        // envelope used for a single insert.
        return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
    }

    /// <summary>
    /// Actualizar un reemplazo de tipo específico
    /// </summary>
    /// <param name="typeReplacement">Datos del reemplazo de tipo a actualizar</param>
    /// <returns>No content</returns>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] CatTypeReplacementObject typeReplacement) {
        // The target entry is identified by data inside the body, not by the route. A body that
        // names no existing entry is dealt with by the service.
        await _typeReplacementService.Update(typeReplacement);
        // NoContent sends an empty body, so a successful update has no response envelope. Clients
        // must rely on the 204 status alone.
        return NoContent();
    }

    /// <summary>
    /// Actualizar un conjunto específico de reemplazos de tipo
    /// </summary>
    /// <param name="typeReplacements">Datos del conjunto de reemplazos de tipo a actualizar</param>
    /// <returns>No content</returns>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<CatTypeReplacementObject> typeReplacements) {
        // Every item in the list identifies its own target. An empty list is passed through as it
        // is.
        await _typeReplacementService.BulkUpdate(typeReplacements);
        // As with the single update, success has no body. Whether a partial failure is possible
        // depends only on the service.
        return NoContent();
    }

    /// <summary>
    /// Actualizar el estado de isActive de un reemplazo de tipo por su id
    /// </summary>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive) {
        // isActive is bound from the route, so only values that parse as bool ("true"/"false")
        // reach this call. Any other value fails model binding, and [ApiController] answers 400
        // before the action runs.
        await _typeReplacementService.SetActiveById(id, isActive);
        // The reply is the success envelope with no data. The new state is not echoed back, so
        // callers that need it must read the entry again.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Actualizar el estado de isActive de un reemplazo de tipo por su código
    /// </summary>
    [IdentifierFilter]
    [HttpPatch("code/{code}/active/{isActive}")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive) {
        // The code is taken from the route segment as given. Any trimming or case handling is left
        // to the service.
        await _typeReplacementService.SetActiveByCode(code, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }
    #endregion Write
}
