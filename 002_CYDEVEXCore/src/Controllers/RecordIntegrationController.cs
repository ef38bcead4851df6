using AutoMapper;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using Microsoft.AspNetCore.Mvc;

namespace CYDEVEX.Core.Controllers;

/// <summary>
///     Controlador para gestionar los registros de integración
/// </summary>
[Route("api/core/record-integration")]
[ApiController]
public class RecordIntegrationController : ControllerBase
{
    private readonly ILogger<RecordIntegrationController> _logger;
    private readonly IMapper _mapper;
    private readonly IRecordIntegrationService _recordIntegrationService;

    /// <summary>
    ///     Constructor de la clase RecordIntegrationController
    /// </summary>
    /// <param name="logger">Interfaz para el registro de logs</param>
    /// <param name="mapper">Interfaz para el mapeo de objetos</param>
    /// <param name="recordIntegrationService">Servicio de RecordIntegration</param>
    public RecordIntegrationController(
        ILogger<RecordIntegrationController> logger,
        IMapper mapper,
        IRecordIntegrationService recordIntegrationService
    )
    {
        // Each dependency is checked here so a missing registration fails when the controller is
        // built, not midway through a request.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _recordIntegrationService = recordIntegrationService ?? throw new ArgumentNullException(nameof(recordIntegrationService));
    }

    // Endpoint para obtener un registro por su id
    /// <summary>
    ///     Obtiene un registro por su id
    /// </summary>
    /// <param name="id">Id del registro a buscar</param>
    /// <returns>
    ///     200 si el registro fue encontrado
    ///     404 si el registro no fue encontrado
    /// </returns>
    [PrivateIdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SegRecordIntegrationDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetById([FromRoute] int id)
    {
        // Non-numeric ids never reach this method: [ApiController] answers 400 when the route
        // value can't bind to int. Nothing here checks for a null result, so any normal return is
        // a 200. The documented 404 can only come from the service throwing or from the filter.
        var data = _mapper.Map<SegRecordIntegrationDTO>(
            await _recordIntegrationService.GetById(id)
        );
        // Every endpoint wraps its payload the same way. A caller sees one envelope shape whatever
        // the view.
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    // Endpoint para obtener un registro por su id con todas sus relaciones
    /// <summary>
    ///     Obtiene un registro por su id con todas sus relaciones
    /// </summary>
    /// <param name="id">Id del registro a buscar</param>
    /// <returns>
    ///     200 si el registro fue encontrado
    ///     404 si el registro no fue encontrado
    /// </returns>
    [PrivateIdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegRecordIntegrationDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetFullById([FromRoute] int id)
    {
        // The full view maps to ViewSegRecordIntegrationDTO. The service result must have a
        // mapping configured to that type, or AutoMapper throws at this call.
        var data = _mapper.Map<ViewSegRecordIntegrationDTO>(
            await _recordIntegrationService.GetFullById(id)
        );
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    // Endpoint para obtener un registro por su id con sus relaciones principales
    /// <summary>
    ///     Obtiene un registro por su id con sus relaciones principales
    /// </summary>
    /// <param name="id">Id del registro a buscar</param>
    /// <returns>
    ///     200 si el registro fue encontrado
    ///     404 si el registro no fue encontrado
    /// </returns>
    [PrivateIdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegRecordIntegrationBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetBaseById([FromRoute] int id)
    {
        // The base view uses its own DTO and service call. Changing one view does not change the
        // others.
        var data = _mapper.Map<ViewSegRecordIntegrationBaseDTO>(
            await _recordIntegrationService.GetBaseById(id)
        );
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    // Endpoint para obtener un conjunto de registros por sus ids
    /// <summary>
    ///     Obtiene un conjunto de registros por sus ids
    /// </summary>
    /// <param name="ids">Lista de ids de los registros a buscar</param>
    /// <returns>
    ///     200 si el registro fue encontrado
    ///     404 si el registro no fue encontrado
    /// </returns>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegRecordIntegrationDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetSetByIds([FromBody] List<int> ids)
    {
        // The ids come from the JSON body, which is why this is a POST rather than a GET. The list
        // goes to the service unchanged, so duplicates or an empty list are handled there. The
        // mapped list keeps the order the service returns, not necessarily the order of the ids.
        var data = _mapper.Map<List<SegRecordIntegrationDTO>>(
            await _recordIntegrationService.GetSetByIds(ids)
        );
        // A partial match still returns 200 here. Only the service can turn missing ids into
        // another status.
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    // Endpoint para obtener un conjunto de registros por sus ids con todas sus relaciones
    /// <summary>
    ///     Obtiene un conjunto de registros por sus ids con todas sus relaciones
    /// </summary>
    /// <param name="ids">Lista de ids de los registros a buscar</param>
    /// <returns>
    ///     200 si el registro fue encontrado
    ///     404 si el registro no fue encontrado
    /// </returns>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegRecordIntegrationDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Same contract as GetSetByIds, but with the full view for each element.
        var data = _mapper.Map<List<ViewSegRecordIntegrationDTO>>(
            await _recordIntegrationService.GetFullSetByIds(ids)
        );
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    // Endpoint para obtener un conjunto de registros por sus ids con sus relaciones principales
    /// <summary>
    ///     Obtiene un conjunto de registros por sus ids con sus relaciones principales
    /// </summary>
    /// <param name="ids">Lista de ids de los registros a buscar</param>
    /// <returns>
    ///     200 si el registro fue encontrado
    ///     404 si el registro no fue encontrado
    /// </returns>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegRecordIntegrationBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Same contract as GetSetByIds, but with the base view for each element.
        var data = _mapper.Map<List<ViewSegRecordIntegrationBaseDTO>>(
            await _recordIntegrationService.GetBaseSetByIds(ids)
        );
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    // Endpoint para obtener un registro por su codigo
    /// <summary>
    ///     Obtiene un registro por su codigo
    /// </summary>
    /// <param name="code">Codigo del registro a buscar</param>
    /// <returns>
    ///     200 si el registro fue encontrado
    ///     404 si el registro no fue encontrado
    /// </returns>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SegRecordIntegrationDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetByCode([FromRoute] string code)
    {
        // The literal "code" segment keeps this route apart from "{id}". The code string is passed
        // on exactly as bound from the route.
        var data = _mapper.Map<SegRecordIntegrationDTO>(
            await _recordIntegrationService.GetByCode(code)
        );
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    // Endpoint para obtener un registro por su codigo con todas sus relaciones
    /// <summary>
    ///     Obtiene un registro por su codigo con todas sus relaciones
    /// </summary>
    /// <param name="code">Codigo del registro a buscar</param>
    /// <returns>
    ///     200 si el registro fue encontrado
    ///     404 si el registro no fue encontrado
    /// </returns>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegRecordIntegrationDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetFullByCode([FromRoute] string code)
    {
        // Full view by code. The lookup rules are the service's, as in GetByCode.
        var data = _mapper.Map<ViewSegRecordIntegrationDTO>(
            await _recordIntegrationService.GetFullByCode(code)
        );
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    // Endpoint para obtener un registro por su codigo con sus relaciones principales
    /// <summary>
    ///     Obtiene un registro por su codigo con sus relaciones principales
    /// </summary>
    /// <param name="code">Codigo del registro a buscar</param>
    /// <returns>
    ///     200 si el registro fue encontrado
    ///     404 si el registro no fue encontrado
    /// </returns>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegRecordIntegrationBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetBaseByCode([FromRoute] string code)
    {
        // Base view by code. The lookup rules are the service's, as in GetByCode.
        var data = _mapper.Map<ViewSegRecordIntegrationBaseDTO>(
            await _recordIntegrationService.GetBaseByCode(code)
        );
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    // Endpoint para obtener todos los registros con filtro opcional por palabra clave
    /// <summary>
    ///     Obtiene todos los registros, con filtro opcional por palabra clave
    /// </summary>
    /// <param name="cmmKeyword">Palabra clave para filtrar</param>
    /// <returns>
    ///     200 si se encontraron registros
    /// </returns>
    [PrivateIdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegRecordIntegrationDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetAll([FromQuery] string? cmmKeyword = null)
    {
        // A missing cmmKeyword arrives as null and is forwarded as is. The service decides what
        // null or an empty string means for filtering. No 404 is declared: an empty result is
        // still a 200 with an empty list.
        var data = _mapper.Map<List<SegRecordIntegrationDTO>>(
            await _recordIntegrationService.GetAll(cmmKeyword)
        );
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    // Endpoint para obtener todos los registros con sus relaciones y filtro opcional por palabra clave
    /// <summary>
    ///     Obtiene todos los registros con sus relaciones y filtro opcional por palabra clave
    /// </summary>
    /// <param name="cmmKeyword">Palabra clave para filtrar</param>
    /// <returns>
    ///     200 si se encontraron registros
    /// </returns>
    [PrivateIdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegRecordIntegrationDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetAllFull([FromQuery] string? cmmKeyword = null)
    {
        // Same keyword handling as GetAll, but with the full view per record.
        var data = _mapper.Map<List<ViewSegRecordIntegrationDTO>>(
            await _recordIntegrationService.GetAllFull(cmmKeyword)
        );
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    // Endpoint para obtener todos los registros con sus relaciones principales y filtro opcional por palabra clave
    /// <summary>
    ///     Obtiene todos los registros con sus relaciones principales y filtro opcional por palabra clave
    /// </summary>
    /// <param name="cmmKeyword">Palabra clave para filtrar</param>
    /// <returns>
    ///     200 si se encontraron registros
    /// </returns>
    [PrivateIdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegRecordIntegrationBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetAllBase([FromQuery] string? cmmKeyword = null)
    {
        // Same keyword handling as GetAll, but with the base view per record.
        var data = _mapper.Map<List<ViewSegRecordIntegrationBaseDTO>>(
            await _recordIntegrationService.GetAllBase(cmmKeyword)
        );
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }
}
