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
/// Every route below is relative to this prefix, so renaming it moves every team endpoint at once.
/// Each action maps the service result with AutoMapper and wraps it in the same success envelope
/// from ResponseHelper.
/// </summary>
[Route("api/core/equipe")]
[ApiController]
public class EquEquipeController: ControllerBase
{
  /// <summary>
  /// The logger is required by the constructor but no action here writes to it.
  /// </summary>
  private readonly ILogger<EquEquipeController> _logger;
  private readonly IMapper _mapper;
  private readonly IEquipmentService _equEquipeService;

  /// <summary>
  /// Constructeur du contrôleur EquEquipe.
  /// Permet d'initialiser les services et autres dépendances.
  /// </summary>
  public EquEquipeController(
    ILogger<EquEquipeController> logger,
    IMapper mapper,
    IEquipmentService equEquipeService
  ) {
    // The null checks make a missing dependency registration fail at construction, with the
    // parameter name, instead of as a null reference inside an action.
    _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    _equEquipeService = equEquipeService ?? throw new ArgumentNullException(nameof(equEquipeService));
  }

  /// <summary>
  /// Retourne un enregistrement précis de la table équipe à partir de son id
  /// </summary>
  /// <return>Enregistrement de la table équipe ou message d'erreur</return>
  /// <param name="id">Identifiant unique de l'équipe</param>
  /// <response code="200">Publication de l'équipe récupérée avec succès</response>
  /// <response code="400">Erreur commise par l'utilisateur lors de la publication de l'équipe</response>
  /// <response code="404">Requête non autorisée.</response>
  /// <response code="500">Erreur interne du serveur.</response>
  [PrivateIdentifierFilter]
  [HttpGet]
  [Route("{id}")]
  [Produces("application/json")]
  [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquEquipmentDTO>), StatusCodes.Status200OK)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
  public async Task<ActionResult<object>> GetById(int id) {
    // The standard form maps the service result to EquEquipmentDTO. The id comes from the route and
    // is bound as an int, so a non-numeric segment never reaches the service.
    var dto = _mapper.Map<EquEquipmentDTO>(await _equEquipeService.GetById(id));
    return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
  }

  /// <summary>
  /// Retourne un enregistrement précis de la table équipe à partir de son id
  /// </summary>
  /// <return>Enregistrement de la table équipe ou message d'erreur</return>
  /// <param name="id">Identifiant unique de l'équipe</param>
  /// <response code="200">Publication de l'équipe récupérée avec succès</response>
  /// <response code="400">Erreur commise par l'utilisateur lors de la publication de l'équipe</response>
  /// <response code="404">Requête non autorisée.</response>
  /// <response code="500">Erreur interne du serveur.</response>
  [PrivateIdentifierFilter]
  [HttpGet]
  [Route("{id}/full")]
  [Produces("application/json")]
  [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquEquipmentDTO>), StatusCodes.Status200OK)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
  public async Task<ActionResult<object>> GetFullById(int id) {
    // The "full" form calls a separate service method and maps to ViewEquEquipmentDTO, so the two
    // forms can differ in shape. Changing one mapping does not affect the other.
    var dto = _mapper.Map<ViewEquEquipmentDTO>(await _equEquipeService.GetFullById(id));
    return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
  }

  /// <summary>
  /// Retourne un ensemble d'enregistrements précis de la table équipe à partir de leurs id
  /// </summary>
  /// <return>Enregistrement de la table équipe ou message d'erreur</return>
  /// <param name="ids">Liste des identifiants uniques des équipes</param>
  /// <response code="200">Publication des équipes récupérées avec succès</response>
  /// <response code="400">Erreur commise par l'utilisateur lors de la publication des équipes</response>
  /// <response code="404">Requête non autorisée.</response>
  /// <response code="500">Erreur interne du serveur.</response>
  [PrivateIdentifierFilter]
  [HttpPost]
  [Route("get-set/id")]
  [Produces("application/json")]
  [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquEquipmentDTO>>), StatusCodes.Status200OK)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
  public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids) {
    // Set lookups use POST so the id list travels in the body rather than the URL. An empty list
    // is passed to the service as it is, and whether duplicates or unknown ids are dropped depends
    // on the service.
    var dto = _mapper.Map<List<EquEquipmentDTO>>(await _equEquipeService.GetSetByIds(ids));
    return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
  }

  /// <summary>
  /// Retourne un ensemble d'enregistrements précis de la table équipe à partir de leurs id
  /// </summary>
  /// <return>Enregistrement complet de la table équipe ou message d'erreur</return>
  /// <param name="ids">Liste des identifiants uniques des équipes</param>
  /// <response code="200">Publication des équipes récupérées avec succès</response>
  /// <response code="400">Erreur commise par l'utilisateur lors de la publication des équipes</response>
  /// <response code="404">Requête non autorisée.</response>
  /// <response code="500">Erreur interne du serveur.</response>
  [PrivateIdentifierFilter]
  [HttpPost]
  [Route("get-set/id/full")]
  [Produces("application/json")]
  [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquEquipmentDTO>>), StatusCodes.Status200OK)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
  public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids) {
    // Same contract as the standard set lookup, but through the full service method and the view
    // DTO. The two set routes differ only by the trailing "full" segment.
    var dto = _mapper.Map<List<ViewEquEquipmentDTO>>(await _equEquipeService.GetFullSetByIds(ids));
    return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
  }

  /// <summary>
  /// Retourne un enregistrement précis de la table équipe à partir de son code
  /// </summary>
  /// <return>Enregistrement de la table équipe ou message d'erreur</return>
  /// <param name="code">Code de l'équipe</param>
  /// <response code="200">Publication de l'équipe récupérée avec succès</response>
  /// <response code="400">Erreur commise par l'utilisateur lors de la publication de l'équipe</response>
  /// <response code="404">Requête non autorisée.</response>
  /// <response code="500">Erreur interne du serveur.</response>
  [PrivateIdentifierFilter]
  [HttpGet]
  [Route("code/{code}")]
  [Produces("application/json")]
  [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquEquipmentDTO>), StatusCodes.Status200OK)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
  public async Task<ActionResult<object>> GetByCode(string code) {
    // The code is a free string taken from the route and passed unchanged, so any trimming or case
    // rules belong to the service.
    var dto = _mapper.Map<EquEquipmentDTO>(await _equEquipeService.GetByCode(code));
    return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
  }

  /// <summary>
  /// Retourne un enregistrement précis de la table équipe à partir de son code
  /// </summary>
  /// <return>Enregistrement de la table équipe ou message d'erreur</return>
  /// <param name="code">Code de l'équipe</param>
  /// <response code="200">Publication de l'équipe récupérée avec succès</response>
  /// <response code="400">Erreur commise par l'utilisateur lors de la publication de l'équipe</response>
  /// <response code="404">Requête non autorisée.</response>
  /// <response code="500">Erreur interne du serveur.</response>
  [PrivateIdentifierFilter]
  [HttpGet]
  [Route("code/{code}/full")]
  [Produces("application/json")]
  [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquEquipmentDTO>), StatusCodes.Status200OK)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
  public async Task<ActionResult<object>> GetFullByCode(string code) {
    // The literal "code" segment keeps these routes apart from "{id}". Without it, "{id}" and
    // "code/{code}" would compete for single-segment paths.
    var dto = _mapper.Map<ViewEquEquipmentDTO>(await _equEquipeService.GetFullByCode(code));
    return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
  }

  /// <summary>
  /// Retourne tous les enregistrements de la table équipe
  /// </summary>
  /// <return>Tous les enregistrements de la table équipe ou message d'erreur</return>
  /// <response code="200">Publication des équipes récupérés avec succès</response>
  /// <response code="400">Erreur commise par l'utilisateur lors de la publication des équipes</response>
  /// <response code="500">Erreur interne du serveur.</response>
  [PrivateIdentifierFilter]
  [HttpGet]
  [Route("all")]
  [Produces("application/json")]
  [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquEquipmentDTO>>), StatusCodes.Status200OK)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
  [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<BaseBadRequestApiResponse>), StatusCodes.Status500InternalServerError)]
  public async Task<ActionResult<object>> GetAll() {
    // Unlike the loan list, the team list takes no keyword, so every record is returned and
    // mapped.
    var dto = _mapper.Map<List<EquEquipmentDTO>>(await _equEquipeService.GetAll());
    return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
  }

  /// <summary>
  /// Retourne tous les enregistrements de la table équipe
  /// </summary>
  /// <return>Tous les enregistrements complets de la table équipe ou message d'erreur</return>
  /// <response code="200">Publication des équipes récupérés avec succès</response>
  /// <response code="400">Erreur commise par l'utilisateur lors de la publication des équipes</response>
  /// <response code="500">Erreur interne du serveur.</response>
  [PrivateIdentifierFilter]
  [HttpGet]
  [Route("all/full")]
  [Produces("application/json")]
  [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquEquipmentDTO>>), StatusCodes.Status200OK)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
  [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<BaseBadRequestApiResponse>), StatusCodes.Status500InternalServerError)]
  public async Task<ActionResult<object>> GetAllFull() {
    // The full list maps every record to the view DTO. Its declared 500 response type differs from
    // the by-id actions, which only affects the generated Swagger description.
    var dto = _mapper.Map<List<ViewEquEquipmentDTO>>(await _equEquipeService.GetAllFull());
    return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
  }
}
