using Microsoft.AspNetCore.Http.Features;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// Every action returns its payload inside the success envelope; error statuses are expected to
/// come from exceptions raised below and turned into responses elsewhere.
/// </summary>
[Route("api/core/parameter")]
[ApiController]
public class ParameterController : ControllerBase
{
    private readonly ILogger<ParameterController> _logger;
    private readonly IMapper _mapper;
    private readonly IParameterService _parameterService;

    /// <summary>
    /// Each dependency is checked at construction so a missing registration fails as soon as the
    /// controller is built instead of during an action.
    /// </summary>
    public ParameterController(ILogger<ParameterController> logger, IMapper mapper, IParameterService parameterService)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _parameterService = parameterService ?? throw new ArgumentNullException(nameof(parameterService));
    }

    /// <summary>
    /// Recherche un paramètre par identifiant
    /// </summary>
    /// <param name="id">Identifiant unique du paramètre</param>
    /// <returns>Le paramètre correspondant à l'identifiant</returns>
    /// <response code="200">Paramètre récupéré avec succès</response>
    /// <response code="400">Paramètre id manquant ou autre problème inattendu</response>
    /// <response code="404">Paramètre non trouvé</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<LicParameterDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(
    int id)
    {
        // A non-numeric id does not bind to the int parameter, so route binding rejects it before
        // the service is called. False is passed as the second argument on every single-item
        // lookup by id or code.
        var licParameterDTO = _mapper.Map<LicParameterDTO>(await _parameterService.GetById(id, false));
        return Ok(ResponseHelper.SetSuccessResponseWithData(licParameterDTO, null));
    }

    /// <summary>
    /// Recherche un paramètre avec ses données associées par identifiant
    /// </summary>
    /// <param name="id">Identifiant unique du paramètre</param>
    /// <returns>Le paramètre avec ses données associées correspondant à l'identifiant</returns>
    /// <response code="200">Paramètre récupéré avec succès</response>
    /// <response code="400">Paramètre id manquant ou autre problème inattendu</response>
    /// <response code="404">Paramètre non trouvé</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewLicParameterDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(
    int id)
    {
        // The full form maps the service result to ViewLicParameterDTO, so related data reaches
        // the client only if that mapping carries it.
        var viewLicParameterDTO = _mapper.Map<ViewLicParameterDTO>(await _parameterService.GetFullById(id, false));
        return Ok(ResponseHelper.SetSuccessResponseWithData(viewLicParameterDTO, null));
    }

    /// <summary>
    /// Recherche un paramètre de base avec ses données associées par identifiant
    /// </summary>
    /// <param name="id">Identifiant unique du paramètre</param>
    /// <returns>Le paramètre de base avec ses données associées correspondant à l'identifiant</returns>
    /// <response code="200">Paramètre récupéré avec succès</response>
    /// <response code="400">Paramètre id manquant ou autre problème inattendu</response>
    /// <response code="404">Paramètre non trouvé</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewLicParameterBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(
    int id)
    {
        // Same lookup as the full form, but mapped to the reduced ViewLicParameterBaseDTO.
        var viewLicParameterBaseDTO = _mapper.Map<ViewLicParameterBaseDTO>(await _parameterService.GetBaseById(id, false));
        return Ok(ResponseHelper.SetSuccessResponseWithData(viewLicParameterBaseDTO, null));
    }

    /// <summary>
    /// Recherche une liste de paramètres par identifiants
    /// </summary>
    /// <param name="ids">Liste des identifiants uniques de paramètres (Array[int])</param>
    /// <returns>La liste des paramètres correspondant aux identifiants</returns>
    /// <response code="200">Paramètres récupérés avec succès</response>
    /// <response code="400">Liste d'identifiants de paramètres manquants ou autre problème inattendu</response>
    /// <response code="404">Paramètres non trouvés</response>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<LicParameterDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds(
    [FromBody]
    List<int>? ids)
    {
        // The body may be null or empty; ids is handed to the service unchanged, so how a null
        // list, an empty list, duplicates or unknown ids are handled is decided there, not here.
        // POST is used because the id list travels in the body.
        var licParameterDTO = _mapper.Map<List<LicParameterDTO>>(await _parameterService.GetSetByIds(ids));
        return Ok(ResponseHelper.SetSuccessResponseWithData(licParameterDTO, null));
    }

    /// <summary>
    /// Recherche une liste de paramètres avec leurs données associées par identifiants
    /// </summary>
    /// <param name="ids">Liste des identifiants uniques de paramètres (Array[int])</param>
    /// <returns>La liste des paramètres avec leurs données associées correspondant aux identifiants</returns>
    /// <response code="200">Paramètres récupérés avec succès</response>
    /// <response code="400">Liste d'identifiants de paramètres manquants ou autre problème inattendu</response>
    /// <response code="404">Paramètres non trouvés</response>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewLicParameterDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds(
    [FromBody]
    List<int>? ids)
    {
        // Like GetSetByIds, the id list goes to the service as received and the result is mapped
        // to the full DTO list.
        var viewLicParameterDTO = _mapper.Map<List<ViewLicParameterDTO>>(await _parameterService.GetFullSetByIds(ids));
        return Ok(ResponseHelper.SetSuccessResponseWithData(viewLicParameterDTO, null));
    }

    /// <summary>
    /// Recherche une liste de paramètres de base avec leurs données associées par identifiants
    /// </summary>
    /// <param name="ids">Liste des identifiants uniques de paramètres (Array[int])</param>
    /// <returns>La liste des paramètres de base avec leurs données associées correspondant aux identifiants</returns>
    /// <response code="200">Paramètres récupérés avec succès</response>
    /// <response code="400">Liste d'identifiants de paramètres manquants ou autre problème inattendu</response>
    /// <response code="404">Paramètres non trouvés</response>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewLicParameterBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds(
    [FromBody]
    List<int>? ids)
    {
        // Like GetSetByIds, the id list goes to the service as received and the result is mapped
        // to the base DTO list.
        var viewLicParameterBaseDTO = _mapper.Map<List<ViewLicParameterBaseDTO>>(await _parameterService.GetBaseSetByIds(ids));
        return Ok(ResponseHelper.SetSuccessResponseWithData(viewLicParameterBaseDTO, null));
    }

    /// <summary>
    /// Recherche un paramètre par code
    /// </summary>
    /// <param name="code">Code unique du paramètre</param>
    /// <returns>Le paramètre correspondant au code</returns>
    /// <response code="200">Paramètre récupéré avec succès</response>
    /// <response code="400">Paramètre code manquant ou autre problème inattendu</response>
    /// <response code="404">Paramètre non trouvé</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<LicParameterDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(
    string code)
    {
        // The code comes from the route as a string and is passed through unchanged, so case and
        // surrounding spaces reach the service exactly as sent.
        var licParameterDTO = _mapper.Map<LicParameterDTO>(await _parameterService.GetByCode(code, false));
        return Ok(ResponseHelper.SetSuccessResponseWithData(licParameterDTO, null));
    }

    /// <summary>
    /// Recherche un paramètre avec ses données associées par code
    /// </summary>
    /// <param name="code">Identifiant unique du paramètre</param>
    /// <returns>Le paramètre avec ses données associées correspondant au code</returns>
    /// <response code="200">Paramètre récupéré avec succès</response>
    /// <response code="400">Paramètre code manquant ou autre problème inattendu</response>
    /// <response code="404">Paramètre non trouvé</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewLicParameterDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(
    string code)
    {
        // Same passthrough of the route code as GetByCode, with the result mapped to the full DTO.
        var viewLicParameterDTO = _mapper.Map<ViewLicParameterDTO>(await _parameterService.GetFullByCode(code, false));
        return Ok(ResponseHelper.SetSuccessResponseWithData(viewLicParameterDTO, null));
    }

    /// <summary>
    /// Recherche un paramètre de base avec ses données associées par code
    /// </summary>
    /// <param name="code">Identifiant unique du paramètre</param>
    /// <returns>Le paramètre de base avec ses données associées correspondant au code</returns>
    /// <response code="200">Paramètre récupéré avec succès</response>
    /// <response code="400">Paramètre code manquant ou autre problème inattendu</response>
    /// <response code="404">Paramètre non trouvé</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewLicParameterBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(
    string code)
    {
        // Same passthrough of the route code as GetByCode, with the result mapped to the base DTO.
        var viewLicParameterBaseDTO = _mapper.Map<ViewLicParameterBaseDTO>(await _parameterService.GetBaseByCode(code, false));
        return Ok(ResponseHelper.SetSuccessResponseWithData(viewLicParameterBaseDTO, null));
    }

    /// <summary>
    /// Recherche tous les paramètres
    /// </summary>
    /// <param name="cmmKeyword">Filtre sur le mot clé des paramètres</param>
    /// <returns>La liste des paramètres</returns>
    /// <response code="200">Paramètres récupérés avec succès</response>
    /// <response code="400">Autre problème inattendu</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<LicParameterDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll(
    [FromQuery]
    string? cmmKeyword = null)
    {
        // When cmmKeyword is omitted, null is passed to the service; whether that means no filter
        // is decided there.
        var licParameterDTO = _mapper.Map<List<LicParameterDTO>>(await _parameterService.GetAll(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData(licParameterDTO, null));
    }

    /// <summary>
    /// Recherche tous les paramètres avec leurs données associées
    /// </summary>
    /// <param name="cmmKeyword">Filtre sur le mot clé des paramètres</param>
    /// <returns>La liste des paramètres avec leurs données associées</returns>
    /// <response code="200">Paramètres récupérés avec succès</response>
    /// <response code="400">Autre problème inattendu</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewLicParameterDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull(
    [FromQuery]
    string? cmmKeyword = null)
    {
        // cmmKeyword is optional here as well and is forwarded as given, null included, to
        // GetAllFull.
        var viewLicParameterDTO = _mapper.Map<List<ViewLicParameterDTO>>(await _parameterService.GetAllFull(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData(viewLicParameterDTO, null));
    }

    /// <summary>
    /// Recherche tous les paramètres de base avec leurs données associées
    /// </summary>
    /// <param name="cmmKeyword">Filtre sur le mot clé des paramètres</param>
    /// <returns>La liste des paramètres de base avec leurs données associées</returns>
    /// <response code="200">Paramètres récupérés avec succès</response>
    /// <response code="400">Autre problème inattendu</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewLicParameterBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase(
    [FromQuery]
    string? cmmKeyword = null)
    {
        // cmmKeyword is optional here as well and is forwarded as given, null included, to
        // GetAllBase.
        var viewLicParameterBaseDTO = _mapper.Map<List<ViewLicParameterBaseDTO>>(await _parameterService.GetAllBase(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData(viewLicParameterBaseDTO, null));
    }
}
