using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// The literal segments "all", "code" and "get-set" rank ahead of the "{id}" parameter in ASP.NET
/// Core routing, so "api/core/indicator/all" reaches GetAll and is never read as an id. Keep that
/// in mind before adding another route that starts with a parameter.
/// </summary>
[Route("api/core/indicator")]
[ApiController]
public class IndicatorController : ControllerBase
{
    private readonly ILogger<IndicatorController> _logger;
    private readonly IMapper _mapper;
    private readonly IIndicatorService _indicatorService;

    public IndicatorController(ILogger<IndicatorController> logger, IMapper mapper, IIndicatorService indicatorService)
    {
        // The guards make a missing registration fail when the controller is built, not on first
        // use of the dependency.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _indicatorService = indicatorService ?? throw new ArgumentNullException(nameof(indicatorService));
    }

    /// <summary>
    /// Récupération informations nécessaires à l'affichage d'un indicateur à partir de son id
    /// </summary>
    /// <param name="id" example="">Identifiant de l'indicateur</param>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<RepIndicatorDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The id has already been bound as an int. Under [ApiController], a value that does not
        // parse, such as "abc", is rejected with a 400 before this line runs.
        var indicatorObjectList = await _indicatorService.GetById(id);
        // Mapping happens in the controller, so the service returns its own model and each route
        // picks its DTO shape: RepIndicatorDTO here, ViewRepIndicatorDTO for "full",
        // ViewRepIndicatorBaseDTO for "base".
        var indicatorDTOList = _mapper.Map<RepIndicatorDTO>(indicatorObjectList);

        // Every endpoint wraps its result the same way, which matches the
        // BaseSuccessApiResponseWithData<T> declared in ProducesResponseType. A change to the
        // payload type needs both places updated.
        return Ok(ResponseHelper.SetSuccessResponseWithData(indicatorDTOList));
    }

    /// <summary>
    /// Récupération informations nécessaires à l'affichage complet d'un indicateur à partir de son id
    /// </summary>
    /// <param name="id" example="">Identifiant de l'indicateur</param>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepIndicatorDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // This is the same lookup as GetById, but it goes through the service's full variant. Only
        // the service call and the mapping target differ between the three shapes.
        var indicatorObjectList = await _indicatorService.GetFullById(id);
        var indicatorDTOList = _mapper.Map<ViewRepIndicatorDTO>(indicatorObjectList);

        return Ok(ResponseHelper.SetSuccessResponseWithData(indicatorDTOList));
    }

    /// <summary>
    /// Récupération informations nécessaires à l'affichage réduit d'un indicateur à partir de son id
    /// </summary>
    /// <param name="id" example="">Identifiant de l'indicateur</param>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepIndicatorBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // This is the reduced variant. The returned shape must stay mappable to
        // ViewRepIndicatorBaseDTO.
        var indicatorObjectList = await _indicatorService.GetBaseById(id);
        var indicatorDTOList = _mapper.Map<ViewRepIndicatorBaseDTO>(indicatorObjectList);

        return Ok(ResponseHelper.SetSuccessResponseWithData(indicatorDTOList));
    }

    /// <summary>
    /// Récupération informations nécessaires à l'affichage d'une liste d'indicateurs à partir d'une liste d'ids
    /// </summary>
    /// <param name="ids" example="">Liste des Ids d'identifiants d'indicateurs recherchés</param>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<RepIndicatorDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The ids arrive in a POST body rather than the query string, so a long list is not
        // limited by URL length.
        var indicatorObjectList = await _indicatorService.GetSetByIds(ids);
        // The result is mapped as a list, so each element needs a RepIndicatorDTO map. The order
        // of the returned items is the one the service gives.
        var indicatorDTOList = _mapper.Map<List<RepIndicatorDTO>>(indicatorObjectList);

        return Ok(ResponseHelper.SetSuccessResponseWithData(indicatorDTOList));
    }

    /// <summary>
    /// Récupération informations nécessaires à l'affichage complet d'une liste d'indicateurs à partir d'une liste d'ids
    /// </summary>
    /// <param name="ids" example="">Liste des Ids d'identifiants d'indicateurs recherchés</param>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepIndicatorDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // This is the full variant of the set lookup. It takes the same body format as get-set/id.
        var indicatorObjectList = await _indicatorService.GetFullSetByIds(ids);
        var indicatorDTOList = _mapper.Map<List<ViewRepIndicatorDTO>>(indicatorObjectList);

        return Ok(ResponseHelper.SetSuccessResponseWithData(indicatorDTOList));
    }

    /// <summary>
    /// Récupération informations nécessaires à l'affichage réduit d'une liste d'indicateurs à partir d'une liste d'ids
    /// </summary>
    /// <param name="ids" example="">Liste des Ids d'identifiants d'indicateurs recherchés</param>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepIndicatorBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // This is the reduced variant of the set lookup. It takes the same body format as
        // get-set/id.
        var indicatorObjectList = await _indicatorService.GetBaseSetByIds(ids);
        var indicatorDTOList = _mapper.Map<List<ViewRepIndicatorBaseDTO>>(indicatorObjectList);

        return Ok(ResponseHelper.SetSuccessResponseWithData(indicatorDTOList));
    }

    /// <summary>
    /// Récupération informations nécessaires à l'affichage d'un indicateur à partir de son code
    /// </summary>
    /// <param name="code" example="">Code métier de l'indicateur</param>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<RepIndicatorDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code comes from the path segment after "code/". Matching rules and case handling are
        // left to the service.
        var indicatorObjectList = await _indicatorService.GetByCode(code);
        var indicatorDTOList = _mapper.Map<RepIndicatorDTO>(indicatorObjectList);

        return Ok(ResponseHelper.SetSuccessResponseWithData(indicatorDTOList));
    }

    /// <summary>
    /// Récupération informations nécessaires à l'affichage complet d'un indicateur à partir de son code
    /// </summary>
    /// <param name="code" example="">Code métier de l'indicateur</param>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepIndicatorDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // This is the full variant of the lookup by code.
        var indicatorObjectList = await _indicatorService.GetFullByCode(code);
        var indicatorDTOList = _mapper.Map<ViewRepIndicatorDTO>(indicatorObjectList);

        return Ok(ResponseHelper.SetSuccessResponseWithData(indicatorDTOList));
    }

    /// <summary>
    /// Récupération informations nécessaires à l'affichage réduit d'un indicateur à partir de son code
    /// </summary>
    /// <param name="code" example="">Code métier de l'indicateur</param>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepIndicatorBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // This is the reduced variant of the lookup by code.
        var indicatorObjectList = await _indicatorService.GetBaseByCode(code);
        var indicatorDTOList = _mapper.Map<ViewRepIndicatorBaseDTO>(indicatorObjectList);

        return Ok(ResponseHelper.SetSuccessResponseWithData(indicatorDTOList));
    }

    /// <summary>
    /// Récupération informations nécessaires à l'affichage d'une liste d'indicateurs
    /// </summary>
	/// <param name="cmmKeyword" example="">Permet de retourner les indicateurs dont le code correspond à ce mot-clé.
    /// Pour récupérer les indicateurs d'un répertoire spécifique, utiliser la syntaxe suivante :
	/// "?cmmKeyword=CodeRepertoire_NUMINCREMENT"</param>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<RepIndicatorDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
    {
        // A missing cmmKeyword binds to null, and the null is passed on unchanged. Filtering,
        // including the "CodeRepertoire_NUMINCREMENT" form for one repository, is decided by the
        // service. No 404 is declared for this route, so a keyword that matches nothing is
        // expected to give an empty list.
        var indicatorObjectList = await _indicatorService.GetAll(cmmKeyword);
        // Each item is mapped to the standard shape, so the list matches what GetById returns per
        // item.
        var indicatorDTOList = _mapper.Map<List<RepIndicatorDTO>>(indicatorObjectList);

        return Ok(ResponseHelper.SetSuccessResponseWithData(indicatorDTOList));
    }

    /// <summary>
    /// Récupération informations nécessaires à l'affichage complet d'une liste d'indicateurs
    /// </summary>
    /// <param name="cmmKeyword" example="">Permet de retourner les indicateurs dont le code correspond à ce mot-clé.
    /// Pour récupérer les indicateurs d'un répertoire spécifique, utiliser la syntaxe suivante :
	/// "?cmmKeyword=CodeRepertoire_NUMINCREMENT"</param>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepIndicatorDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
    {
        // This is the full variant of the list. It uses the same keyword rules as GetAll.
        var indicatorObjectList = await _indicatorService.GetAllFull(cmmKeyword);
        var indicatorDTOList = _mapper.Map<List<ViewRepIndicatorDTO>>(indicatorObjectList);

        return Ok(ResponseHelper.SetSuccessResponseWithData(indicatorDTOList));
    }

    /// <summary>
    /// Récupération informations nécessaires à l'affichage réduit d'une liste d'indicateurs
    /// </summary>
    /// <param name="cmmKeyword" example="">Permet de retourner les indicateurs dont le code correspond à ce mot-clé.
    /// Pour récupérer les indicateurs d'un répertoire spécifique, utiliser la syntaxe suivante :
	/// "?cmmKeyword=CodeRepertoire_NUMINCREMENT"</param>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepIndicatorBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
    {
        // This is the reduced variant of the list. It uses the same keyword rules as GetAll.
        var indicatorObjectList = await _indicatorService.GetAllBase(cmmKeyword);
        var indicatorDTOList = _mapper.Map<List<ViewRepIndicatorBaseDTO>>(indicatorObjectList);

        return Ok(ResponseHelper.SetSuccessResponseWithData(indicatorDTOList));
    }
}
