using AutoMapper;

using Microsoft.AspNetCore.Mvc;

using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// Core API gestion contrôleur du module principal. Les stratégies d'authentification peuvent être ajustées par endpoint si fonctionnalité publique.
/// </summary>
[Route("api/core/schedule-project")]
[ApiController]
public class ScheduleProjectController : ControllerBase
{
    /// <summary>
    /// Paramètre d'injection des dépendances - ILogger<ScheduleProjectController> 
    /// </summary>
    private readonly ILogger<ScheduleProjectController> _logger;
    /// <summary>
    /// Paramètre d'injection des dépendances - IMapper
    /// </summary>
    private readonly IMapper _mapper;
    /// <summary>
    /// Paramètre d'injection des dépendances - IScheduleProjectService
    /// </summary>
    private readonly IScheduleProjectService _scheduleProjectService;

    /// <summary>
    /// Initialise une nouvelle instance de <see cref="ScheduleProjectController"/> pour la gestion de la ressource associée.
    /// </summary>
    /// <param name="logger">Service de journalisation - fourni par DI.</param>
    /// <param name="mapper">Mapper AutoMapper pour mapping Objects ↔ DTOs - fourni par DI.</param>
    /// <param name="scheduleProjectService">Service métier - fourni par DI.</param>
    public ScheduleProjectController(ILogger<ScheduleProjectController> logger, IMapper mapper, IScheduleProjectService scheduleProjectService)
    {
        // Each dependency is checked here so a missing registration fails when the controller is
        // built, not later inside a request.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        // The mapper turns service objects into transfer objects for every endpoint, so the
        // profiles must cover each object and list pair used below.
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        // Every endpoint goes through this one service. The controller adds no filtering or checks
        // of its own.
        _scheduleProjectService = scheduleProjectService ?? throw new ArgumentNullException(nameof(scheduleProjectService));
    }
	
/// <summary>
/// Récupère Schéma de planification du projet par son id.
/// </summary>
[PrivateIdentifierFilter]
[HttpGet("{id}")]
[Produces("application/json")]
[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProScheduleProjectDTO>), StatusCodes.Status200OK)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
public async Task<ActionResult<object>> GetById(int id)
{
    // The route template puts no constraint on {id}, so a value that is not a number fails model
    // binding, and the API controller attribute then answers 400 before this line runs. The
    // literal "all" and "code" routes outrank this template, so they are never read as an id. The
    // second argument is false here, as in every single-record lookup in this controller.
    var objectResult = await _scheduleProjectService.GetById(id, false);
    // If the service returns null, AutoMapper's default maps it to a null transfer object, and
    // that null is wrapped in the success envelope as it is.
    var dto = _mapper.Map<ProScheduleProjectDTO>(objectResult);
    // Every endpoint answers through the same success envelope, so a client can read the data from
    // the same place whatever the detail level.
    return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
}

/// <summary>
/// Récupère une structure complète de schéma planifié de projet par id.
/// </summary>
[PrivateIdentifierFilter]
[HttpGet("{id}/full")]
[Produces("application/json")]
[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProScheduleProjectDTO>), StatusCodes.Status200OK)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
public async Task<ActionResult<object>> GetFullById(int id)
{
    // This is the full detail level. It calls the service's full lookup, with the same false
    // argument as the plain lookup by id.
    var objectResult = await _scheduleProjectService.GetFullById(id, false);
    // The full lookup maps to the view transfer object. Its profile must match the object the
    // service's full lookup returns, or mapping fails at run time.
    var dto = _mapper.Map<ViewProScheduleProjectDTO>(objectResult);
    return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
}

/// <summary>
/// Récupère une structure de base de schéma planifié de projet par id.
/// </summary>
[PrivateIdentifierFilter]
[HttpGet("{id}/base")]
[Produces("application/json")]
[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProScheduleProjectBaseDTO>), StatusCodes.Status200OK)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
public async Task<ActionResult<object>> GetBaseById(int id)
{
    // This is the base detail level, the third variant of the lookup by id, with the same false
    // argument.
    var objectResult = await _scheduleProjectService.GetBaseById(id, false);
    var dto = _mapper.Map<ViewProScheduleProjectBaseDTO>(objectResult);
    return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
}

/// <summary>
/// Récupère la liste des enregistrements par ensemble d'ids.
/// </summary>
[PrivateIdentifierFilter]
[HttpPost("get-set/id")]
[Produces("application/json")]
[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProScheduleProjectDTO>>), StatusCodes.Status200OK)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
{
    // The list comes straight from the body, with duplicates, order and size passed on unchanged.
    // A missing body is rejected with 400 by default model binding before this call.
    var objectResult = await _scheduleProjectService.GetSetByIds(ids);
    // AutoMapper maps a null source list to an empty list by default, so clients may get an empty
    // array rather than null.
    var dto = _mapper.Map<List<ProScheduleProjectDTO>>(objectResult);
    return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
}

/// <summary>
/// Récupère la liste des structures complètes par ensemble d'ids.
/// </summary>
[PrivateIdentifierFilter]
[HttpPost("get-set/id/full")]
[Produces("application/json")]
[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProScheduleProjectDTO>>), StatusCodes.Status200OK)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
{
    // This works like the plain set lookup but returns full structures, with no extra checks on
    // the ids.
    var objectResult = await _scheduleProjectService.GetFullSetByIds(ids);
    var dto = _mapper.Map<List<ViewProScheduleProjectDTO>>(objectResult);
    return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
}

/// <summary>
/// Récupère la liste des structures de base par ensemble d'ids.
/// </summary>
[PrivateIdentifierFilter]
[HttpPost("get-set/id/base")]
[Produces("application/json")]
[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProScheduleProjectBaseDTO>>), StatusCodes.Status200OK)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
{
    // This works like the plain set lookup but returns base structures.
    var objectResult = await _scheduleProjectService.GetBaseSetByIds(ids);
    var dto = _mapper.Map<List<ViewProScheduleProjectBaseDTO>>(objectResult);
    return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
}

/// <summary>
/// Récupère Schéma de planification du projet par son code.
/// </summary>
[PrivateIdentifierFilter]
[HttpGet("code/{code}")]
[Produces("application/json")]
[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProScheduleProjectDTO>), StatusCodes.Status200OK)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
public async Task<ActionResult<object>> GetByCode(string code)
{
    // The code comes from the route segment as given, with no trimming or case change here. Any
    // normalization must happen in the service.
    var objectResult = await _scheduleProjectService.GetByCode(code, false);
    var dto = _mapper.Map<ProScheduleProjectDTO>(objectResult);
    return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
}

/// <summary>
/// Récupère une structure complète de schéma planifié de projet par code.
/// </summary>
[PrivateIdentifierFilter]
[HttpGet("code/{code}/full")]
[Produces("application/json")]
[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProScheduleProjectDTO>), StatusCodes.Status200OK)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
public async Task<ActionResult<object>> GetFullByCode(string code)
{
    // This is the full detail lookup by code, with the same false argument as the other
    // single-record lookups.
    var objectResult = await _scheduleProjectService.GetFullByCode(code, false);
    var dto = _mapper.Map<ViewProScheduleProjectDTO>(objectResult);
    return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
}

/// <summary>
/// Récupère une structure de base de schéma planifié de projet par code.
/// </summary>
[PrivateIdentifierFilter]
[HttpGet("code/{code}/base")]
[Produces("application/json")]
[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProScheduleProjectBaseDTO>), StatusCodes.Status200OK)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
public async Task<ActionResult<object>> GetBaseByCode(string code)
{
    // This is the base detail lookup by code.
    var objectResult = await _scheduleProjectService.GetBaseByCode(code, false);
    var dto = _mapper.Map<ViewProScheduleProjectBaseDTO>(objectResult);
    return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
}

/// <summary>
/// Récupère une liste d'enregistrements de Schéma de planification du projet selon des critères.
/// </summary>
[PrivateIdentifierFilter]
[HttpGet("all")]
[Produces("application/json")]
[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProScheduleProjectDTO>>), StatusCodes.Status200OK)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
{
    // The keyword is optional. When it is absent, null is passed, and how that is handled depends
    // on the service. No 404 is declared for the list endpoints, since an empty result is still a
    // success.
    var objectResult = await _scheduleProjectService.GetAll(cmmKeyword);
    var dto = _mapper.Map<List<ProScheduleProjectDTO>>(objectResult);
    return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
}

/// <summary>
/// Récupère une liste complète de structures de schéma planifié de projet selon des critères.
/// </summary>
[PrivateIdentifierFilter]
[HttpGet("all/full")]
[Produces("application/json")]
[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProScheduleProjectDTO>>), StatusCodes.Status200OK)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
{
    // This is the full detail list, using the same optional keyword as the plain list.
    var objectResult = await _scheduleProjectService.GetAllFull(cmmKeyword);
    var dto = _mapper.Map<List<ViewProScheduleProjectDTO>>(objectResult);
    return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
}

/// <summary>
/// Récupère une liste de structures de base de schéma planifié de projet selon des critères.
/// </summary>
[PrivateIdentifierFilter]
[HttpGet("all/base")]
[Produces("application/json")]
[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProScheduleProjectBaseDTO>>), StatusCodes.Status200OK)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
{
    // This is the base detail list, using the same optional keyword as the plain list.
    var objectResult = await _scheduleProjectService.GetAllBase(cmmKeyword);
    var dto = _mapper.Map<List<ViewProScheduleProjectBaseDTO>>(objectResult);
    return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
}
}
