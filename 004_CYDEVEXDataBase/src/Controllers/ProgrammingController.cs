using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.Programming;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Literal segments such as "all", "code" and "inbox-services" take precedence over the "{id}"
/// parameter in ASP.NET Core routing. So GET "all" never binds to GetById, even though "{id}" has
/// no int constraint.
/// </summary>
[Route("api/database/programming")]
[ApiController]
public class ProgrammingController : ControllerBase
{
    private readonly ILogger<ProgrammingController> _logger;
    private readonly ProgrammingService _programmingService;

    /// <summary>
    /// Both dependencies are mandatory. A null from the container fails construction at once rather
    /// than at the first request.
    /// </summary>
    public ProgrammingController(ILogger<ProgrammingController> logger, ProgrammingService programmingService)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _programmingService = programmingService ?? throw new ArgumentNullException(nameof(programmingService));
    }

    /// <summary>
    /// Obtiene una programación ORT por su identificador único
    /// </summary>
    /// <param name="id">Identificador único de la programación</param>
    /// <returns>Programación ORT encontrada</returns>
    /// <response code="200">Programación encontrada exitosamente</response>
    /// <response code="404">Programación no encontrada</response>
    /// <response code="400">Error en la solicitud</response>
    /// <response code="500">Error interno del servidor</response>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<OrtProgrammingObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The service result is wrapped as it comes back. This action adds no not-found check of
        // its own, so the documented 404 must come from the service call.
        var programming = await _programmingService.GetById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(programming));
    }

    /// <summary>
    /// Obtiene una programación ORT completa por su identificador único
    /// </summary>
    /// <param name="id">Identificador único de la programación</param>
    /// <returns>Programación ORT completa encontrada</returns>
    /// <response code="200">Programación completa encontrada exitosamente</response>
    /// <response code="404">Programación no encontrada</response>
    /// <response code="400">Error en la solicitud</response>
    /// <response code="500">Error interno del servidor</response>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<ViewOrtProgrammingObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Same flow as GetById, but the payload is declared as ViewOrtProgrammingObject rather
        // than OrtProgrammingObject.
        var programming = await _programmingService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(programming));
    }

    /// <summary>
    /// Obtiene una programación ORT base por su identificador único
    /// </summary>
    /// <param name="id">Identificador único de la programación</param>
    /// <returns>Programación ORT base encontrada</returns>
    /// <response code="200">Programación base encontrada exitosamente</response>
    /// <response code="404">Programación no encontrada</response>
    /// <response code="400">Error en la solicitud</response>
    /// <response code="500">Error interno del servidor</response>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<ViewOrtProgrammingBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // Same flow as GetById, but the payload is declared as ViewOrtProgrammingBaseObject.
        var programming = await _programmingService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(programming));
    }

    /// <summary>
    /// Obtiene un conjunto de programaciones ORT por sus identificadores
    /// </summary>
    /// <param name="ids">Lista de identificadores de programaciones</param>
    /// <returns>Conjunto de programaciones ORT encontradas</returns>
    /// <response code="200">Conjunto de programaciones obtenido exitosamente</response>
    /// <response code="404">No se encontraron programaciones</response>
    /// <response code="400">Error en la solicitud</response>
    /// <response code="500">Error interno del servidor</response>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<OrtProgrammingObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The ids list arrives in the POST body, so a long list does not hit URL length limits. It
        // is passed as received, with no de-duplication or emptiness check here.
        var programmings = await _programmingService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(programmings));
    }

    /// <summary>
    /// Obtiene un conjunto de programaciones ORT completas por sus identificadores
    /// </summary>
    /// <param name="ids">Lista de identificadores de programaciones</param>
    /// <returns>Conjunto de programaciones ORT completas encontradas</returns>
    /// <response code="200">Conjunto de programaciones completas obtenido exitosamente</response>
    /// <response code="404">No se encontraron programaciones</response>
    /// <response code="400">Error en la solicitud</response>
    /// <response code="500">Error interno del servidor</response>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewOrtProgrammingObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // The list goes to the service untouched, as in GetSetByIds. This action adds no rule for
        // empty or duplicate ids.
        var programmings = await _programmingService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(programmings));
    }

    /// <summary>
    /// Obtiene un conjunto de programaciones ORT base por sus identificadores
    /// </summary>
    /// <param name="ids">Lista de identificadores de programaciones</param>
    /// <returns>Conjunto de programaciones ORT base encontradas</returns>
    /// <response code="200">Conjunto de programaciones base obtenido exitosamente</response>
    /// <response code="404">No se encontraron programaciones</response>
    /// <response code="400">Error en la solicitud</response>
    /// <response code="500">Error interno del servidor</response>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewOrtProgrammingBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // The list goes to the service untouched, as in GetSetByIds. This action adds no rule for
        // empty or duplicate ids.
        var programmings = await _programmingService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(programmings));
    }

    /// <summary>
    /// Obtiene una programación ORT por su código
    /// </summary>
    /// <param name="code">Código único de la programación</param>
    /// <returns>Programación ORT encontrada</returns>
    /// <response code="200">Programación encontrada exitosamente</response>
    /// <response code="404">Programación no encontrada</response>
    /// <response code="400">Error en la solicitud</response>
    /// <response code="500">Error interno del servidor</response>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<OrtProgrammingObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code is taken from a single route segment, so a value containing "/" cannot reach
        // this action unencoded.
        var programming = await _programmingService.GetByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(programming));
    }

    /// <summary>
    /// Obtiene una programación ORT completa por su código
    /// </summary>
    /// <param name="code">Código único de la programación</param>
    /// <returns>Programación ORT completa encontrada</returns>
    /// <response code="200">Programación completa encontrada exitosamente</response>
    /// <response code="404">Programación no encontrada</response>
    /// <response code="400">Error en la solicitud</response>
    /// <response code="500">Error interno del servidor</response>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<ViewOrtProgrammingObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // The lookup is keyed by code rather than id. The payload is declared as
        // ViewOrtProgrammingObject.
        var programming = await _programmingService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(programming));
    }

    /// <summary>
    /// Obtiene una programación ORT base por su código
    /// </summary>
    /// <param name="code">Código único de la programación</param>
    /// <returns>Programación ORT base encontrada</returns>
    /// <response code="200">Programación base encontrada exitosamente</response>
    /// <response code="404">Programación no encontrada</response>
    /// <response code="400">Error en la solicitud</response>
    /// <response code="500">Error interno del servidor</response>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<ViewOrtProgrammingBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // The lookup is keyed by code rather than id. The payload is declared as
        // ViewOrtProgrammingBaseObject.
        var programming = await _programmingService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(programming));
    }

    /// <summary>
    /// Obtiene la lista de todas las programaciones ORT con filtros opcionales
    /// </summary>
    /// <param name="cmmKeyword">Palabra clave para búsqueda de comunes (opcional)</param>
    /// <param name="spName">Nombre del subproducto para filtrar (opcional)</param>
    /// <param name="foreignValue">Valor de clave foránea para filtrar por orden de trabajo (opcional)</param>
    /// <returns>Lista de todas las programaciones ORT</returns>
    /// <response code="200">Lista de programaciones obtenida exitosamente</response>
    /// <response code="400">Error en la solicitud</response>
    /// <response code="500">Error interno del servidor</response>
    [IdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<OrtProgrammingObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // All three filters are optional query values and are forwarded as null when absent.
        // Whether null means "no filter" is up to the service.
        var programmings = await _programmingService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(programmings));
    }

    /// <summary>
    /// Obtiene la lista completa de todas las programaciones ORT con filtros opcionales
    /// </summary>
    /// <param name="cmmKeyword">Palabra clave para búsqueda de comunes (opcional)</param>
    /// <param name="spName">Nombre del subproducto para filtrar (opcional)</param>
    /// <param name="foreignValue">Valor de clave foránea para filtrar por orden de trabajo (opcional)</param>
    /// <returns>Lista completa de todas las programaciones ORT</returns>
    /// <response code="200">Lista completa de programaciones obtenida exitosamente</response>
    /// <response code="400">Error en la solicitud</response>
    /// <response code="500">Error interno del servidor</response>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewOrtProgrammingObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // This takes the same filters as GetAll, so the plain, full and base lists are all
        // filtered alike.
        var programmings = await _programmingService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(programmings));
    }

    /// <summary>
    /// Obtiene la lista base de todas las programaciones ORT con filtros opcionales
    /// </summary>
    /// <param name="cmmKeyword">Palabra clave para búsqueda de comunes (opcional)</param>
    /// <param name="spName">Nombre del subproducto para filtrar (opcional)</param>
    /// <param name="foreignValue">Valor de clave foránea para filtrar por orden de trabajo (opcional)</param>
    /// <returns>Lista base de todas las programaciones ORT</returns>
    /// <response code="200">Lista base de programaciones obtenida exitosamente</response>
    /// <response code="400">Error en la solicitud</response>
    /// <response code="500">Error interno del servidor</response>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewOrtProgrammingBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // This takes the same filters as GetAll, so the plain, full and base lists are all
        // filtered alike.
        var programmings = await _programmingService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(programmings));
    }

    /// <summary>
    /// Inserta una nueva programación ORT
    /// </summary>
    /// <param name="programming">Objeto OrtProgrammingObject con los datos a insertar</param>
    /// <returns>Programación insertada</returns>
    /// <response code="201">Programación insertada exitosamente</response>
    /// <response code="400">Error en la solicitud</response>
    /// <response code="500">Error interno del servidor</response>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseApiResponseWithData<OrtProgrammingObject>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Insert([FromBody] OrtProgrammingObject programming)
    {
        // The returned object, not the request body, is sent back, so the client sees whatever
        // values the service sets on insert.
        var insertedProgramming = await _programmingService.Insert(programming);
        // The response is built with SetResponseWithData and an explicit 201 code rather than
        // SetSuccessResponseWithData. This keeps the body code in step with the HTTP status.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, insertedProgramming));
    }

    /// <summary>
    /// Inserta múltiples programaciones ORT
    /// </summary>
    /// <param name="programmings">Lista de objetos OrtProgrammingObject con los datos a insertar</param>
    /// <returns>Lista de programaciones insertadas</returns>
    /// <response code="201">Programaciones insertadas exitosamente</response>
    /// <response code="400">Error en la solicitud</response>
    /// <response code="500">Error interno del servidor</response>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseApiResponseWithData<List<OrtProgrammingObject>>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<OrtProgrammingObject> programmings)
    {
        // The whole list is handed to the service in one call. Whether a failure in one item
        // affects the others is decided by the service.
        var insertedProgrammings = await _programmingService.BulkInsert(programmings);
        // As with single Insert, the body carries the 201 code alongside the HTTP status.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, insertedProgrammings));
    }

    /// <summary>
    /// Actualiza una programación ORT existente
    /// </summary>
    /// <param name="programming">Objeto OrtProgrammingObject con los datos a actualizar</param>
    /// <response code="204">Programación actualizada exitosamente</response>
    /// <response code="404">Programación no encontrada</response>
    /// <response code="400">Error en la solicitud</response>
    /// <response code="500">Error interno del servidor</response>
    [IdentifierFilter]
    [HttpPut]
    [Route("update")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Update([FromBody] OrtProgrammingObject programming)
    {
        // Nothing from the update is returned to the client.
        await _programmingService.Update(programming);
        // NoContent sends no body, even though the action declares application/json.
        return NoContent();
    }

    /// <summary>
    /// Actualiza múltiples programaciones ORT existentes
    /// </summary>
    /// <param name="programmings">Lista de objetos OrtProgrammingObject con los datos a actualizar</param>
    /// <response code="204">Programaciones actualizadas exitosamente</response>
    /// <response code="404">Programación no encontrada</response>
    /// <response code="400">Error en la solicitud</response>
    /// <response code="500">Error interno del servidor</response>
    [IdentifierFilter]
    [HttpPut]
    [Route("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<OrtProgrammingObject> programmings)
    {
        // The list is forwarded as a whole. A documented 404 for any single item can only come
        // from the service.
        await _programmingService.BulkUpdate(programmings);
        // As with single Update, the success response has no body.
        return NoContent();
    }

    /// <summary>
    /// Establece el estado activo/inactivo de una programación ORT por su ID
    /// </summary>
    /// <param name="id">Identificador único de la programación</param>
    /// <param name="isActive">Estado activo (true) o inactivo (false)</param>
    /// <response code="200">Estado actualizado exitosamente</response>
    /// <response code="404">Programación no encontrada</response>
    /// <response code="400">Error en la solicitud</response>
    /// <response code="500">Error interno del servidor</response>
    [IdentifierFilter]
    [HttpPatch]
    [Route("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // isActive is bound from the route as a bool. Values other than true or false fail binding
        // and never reach this call.
        await _programmingService.SetActiveById(id, isActive);
        // Success returns 200 with a body here, unlike Update, which returns 204 with none.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Establece el estado activo/inactivo de una programación ORT por su código
    /// </summary>
    /// <param name="code">Código único de la programación</param>
    /// <param name="isActive">Estado activo (true) o inactivo (false)</param>
    /// <response code="200">Estado actualizado exitosamente</response>
    /// <response code="404">Programación no encontrada</response>
    /// <response code="400">Error en la solicitud</response>
    /// <response code="500">Error interno del servidor</response>
    [IdentifierFilter]
    [HttpPatch]
    [Route("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        // The code is taken from a single route segment, as in GetByCode. isActive is bound from
        // the route the same way as in SetActiveById.
        await _programmingService.SetActiveByCode(code, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Genera programaciones ORT a partir de las órdenes de trabajo indicadas en la solicitud
    /// </summary>
    /// <param name="request">Datos de la solicitud de generación</param>
    /// <returns>Confirmación de la generación</returns>
    /// <response code="201">Programaciones generadas exitosamente</response>
    /// <response code="400">Error en la solicitud</response>
    /// <response code="500">Error interno del servidor</response>
    [IdentifierFilter]
    [HttpPost]
    [Route("generate-by-workorders")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseApiResponse), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GenerateByWorkorders([FromBody] GenerateByWorkordersRequest request)
    {
        // The generated schedules are not returned; only confirmation is sent back.
        await _programmingService.GenerateByWorkorders(request);
        // The response is built with SetResponse and carries no data, while the HTTP status is
        // still 201.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponse(StatusCodeEnum.Created));
    }

    /// <summary>
    /// Obtiene los servicios del InBox según fases de programación
    /// </summary>
    /// <returns>Lista de servicios categorizados por estado de programación</returns>
    /// <response code="200">Servicios obtenidos exitosamente</response>
    /// <response code="400">Error en la solicitud</response>
    /// <response code="500">Error interno del servidor</response>
    [IdentifierFilter]
    [HttpGet]
    [Route("inbox-services")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseApiResponseWithData<GetInboxServicesResponse>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetInboxServices()
    {
        // This takes no parameters, so every call returns the same full categorised set for the
        // current data.
        var data = await _programmingService.GetInboxServices();
        // The response is built with SetResponseWithData and an explicit 200 code, rather than
        // SetSuccessResponseWithData as in the lookups.
        return Ok(ResponseHelper.SetResponseWithData(StatusCodeEnum.OK, data));
    }
}
