using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Every action sits under this prefix. Fixed segments such as "all", "get-set" and "insert"
/// coexist with "{id}" because ASP.NET Core routing ranks literal segments ahead of parameters.
/// </summary>
[Route("api/database/family-failure")]
[ApiController]
public class FamilyFailureController : ControllerBase
{
    /// <summary>
    /// The logger is held for this controller's category, though none of the actions write to it.
    /// </summary>
    private readonly ILogger<FamilyFailureController> _logger;
    /// <summary>
    /// The service does all data access, and every action delegates to it without transforming
    /// input.
    /// </summary>
    private readonly FamilyFailureService _familyFailureService;

    #region [CONSTRUCTEUR]
    
    /// <summary>
    /// Constructeur du contrôleur FamilyFailureController
    /// </summary>
    /// <param name="logger">Interface pour la journalisation des événements</param>
    /// <param name="familyFailureService">Service de gestion des pannes familiales</param>
    /// <exception cref="ArgumentNullException">Si un paramètre requis est null</exception>
    public FamilyFailureController(ILogger<FamilyFailureController> logger, FamilyFailureService familyFailureService)
    {
        // Failing at construction exposes a missing registration on the first request, rather than
        // as a later NullReferenceException.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        // The concrete service type is injected rather than an interface, so the container must
        // register FamilyFailureService itself.
        _familyFailureService = familyFailureService ?? throw new ArgumentNullException(nameof(familyFailureService));
    }
    #endregion

    #region [GET SINGLE]

    /// <summary>
    /// Récupère une panne familiale par son identifiant (version simple)
    /// </summary>
    /// <param name="id">Identifiant de la panne familiale</param>
    /// <returns>Résultat de l'opération avec les données sérialisées JSON</returns>
    /// <response code="200">Panne familiale récupérée avec succès</response>
    /// <response code="400">Requête invalide</response>
    /// <response code="404">Panne familiale non trouvée</response>
    /// <response code="500">Erreur serveur interne</response>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<EquFamilyFailureObject>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The int route value must parse. A non-numeric id fails binding and returns 400 before
        // the service runs.
        var result = await _familyFailureService.GetById(id);
        // Whatever the service returns is wrapped with a 200, including a null result. Any other
        // documented status code cannot come from this body.
        return new OkObjectResult(ResponseHelper.SetSuccessResponseWithData(result));
    }

    #endregion

    #region [GET SINGLE FULL]

    /// <summary>
    /// Récupère une panne familiale avec toutes les données associées par son identifiant
    /// </summary>
    /// <param name="id">Identifiant de la panne familiale</param>
    /// <returns>Résultat de l'opération avec les données sérialisées JSON</returns>
    /// <response code="200">Panne familiale complète récupérée avec succès</response>
    /// <response code="400">Requête invalide</response>
    /// <response code="404">Panne familiale non trouvée</response>
    /// <response code="500">Erreur serveur interne</response>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<ViewEquFamilyFailureObject>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // The route shares the id parsing rules of GetById. The "/full" suffix keeps it from
        // matching the plain "{id}" route.
        var result = await _familyFailureService.GetFullById(id);
        // This always returns 200 when the call completes. Other statuses must arise from an
        // exception raised before this point.
        return new OkObjectResult(ResponseHelper.SetSuccessResponseWithData(result));
    }

    #endregion

    #region [GET SINGLE BASE]

    /// <summary>
    /// Récupère une panne familiale de base par son identifiant
    /// </summary>
    /// <param name="id">Identifiant de la panne familiale</param>
    /// <returns>Résultat de l'opération avec les données sérialisées JSON</returns>
    /// <response code="200">Panne familiale de base récupérée avec succès</response>
    /// <response code="400">Requête invalide</response>
    /// <response code="404">Panne familiale non trouvée</response>
    /// <response code="500">Erreur serveur interne</response>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<ViewEquFamilyFailureBaseObject>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // The "/base" suffix distinguishes this route from the other single-record routes that
        // share the id segment.
        var result = await _familyFailureService.GetBaseById(id);
        // This has the same success wrapping as the other single-record reads.
        return new OkObjectResult(ResponseHelper.SetSuccessResponseWithData(result));
    }

    #endregion

    #region [GET SET]

    /// <summary>
    /// Récupère un ensemble de pannes familiales par leurs identifiants (version simple)
    /// </summary>
    /// <param name="ids">Liste des identifiants des pannes familiales</param>
    /// <returns>Résultat de l'opération avec les données sérialisées JSON</returns>
    /// <response code="200">Pannes familiales récupérées avec succès</response>
    /// <response code="400">Requête invalide</response>
    /// <response code="404">Aucune panne familiale trouvée</response>
    /// <response code="500">Erreur serveur interne</response>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<EquFamilyFailureObject>>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The ids list is bound from the JSON body. POST is used rather than GET so that a large
        // identifier list is not limited by URL length. An empty array still reaches the service.
        // A missing or unparseable body is rejected by the ApiController model validation before
        // this line runs.
        var result = await _familyFailureService.GetSetByIds(ids);
        // The result is wrapped as a list with 200, even when it is empty.
        return new OkObjectResult(ResponseHelper.SetSuccessResponseWithData(result));
    }

    #endregion

    #region [GET SET FULL]

    /// <summary>
    /// Récupère un ensemble de pannes familiales complètes par leurs identifiants
    /// </summary>
    /// <param name="ids">Liste des identifiants des pannes familiales</param>
    /// <returns>Résultat de l'opération avec les données sérialisées JSON</returns>
    /// <response code="200">Pannes familiales complètes récupérées avec succès</response>
    /// <response code="400">Requête invalide</response>
    /// <response code="404">Aucune panne familiale trouvée</response>
    /// <response code="500">Erreur serveur interne</response>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewEquFamilyFailureObject>>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // The body binds the same way as the simple set lookup. Duplicate or unknown identifiers
        // are passed through untouched, and the service alone decides how they are handled.
        var result = await _familyFailureService.GetFullSetByIds(ids);
        // This has the same wrapping as the simple set lookup.
        return new OkObjectResult(ResponseHelper.SetSuccessResponseWithData(result));
    }

    #endregion

    #region [GET SET BASE]

    /// <summary>
    /// Récupère un ensemble de pannes familiales de base par leurs identifiants
    /// </summary>
    /// <param name="ids">Liste des identifiants des pannes familiales</param>
    /// <returns>Résultat de l'opération avec les données sérialisées JSON</returns>
    /// <response code="200">Pannes familiales de base récupérées avec succès</response>
    /// <response code="400">Requête invalide</response>
    /// <response code="404">Aucune panne familiale trouvée</response>
    /// <response code="500">Erreur serveur interne</response>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewEquFamilyFailureBaseObject>>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // The body binding and pass-through behaviour match the other set lookups. Only the
        // projection returned differs.
        var result = await _familyFailureService.GetBaseSetByIds(ids);
        // This has the same wrapping as the other set lookups.
        return new OkObjectResult(ResponseHelper.SetSuccessResponseWithData(result));
    }

    #endregion

    #region [GET ALL]

    /// <summary>
    /// Récupère l'ensemble des pannes familiales (version simple)
    /// </summary>
    /// <returns>Résultat de l'opération avec les données sérialisées JSON</returns>
    /// <response code="200">Pannes familiales récupérées avec succès</response>
    /// <response code="400">Requête invalide</response>
    /// <response code="500">Erreur serveur interne</response>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<EquFamilyFailureObject>>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, 
        [FromQuery] string? spName = null, 
        [FromQuery] int? foreignValue = null)
    {
        // The three filters pass to the service as received, so an omitted query parameter arrives
        // as null. Combining or ignoring the filters, and whether spName selects a stored
        // procedure, is decided by the service alone. Changing a default here changes the listing
        // returned for a bare call to "all".
        var result = await _familyFailureService.GetAll(cmmKeyword, spName, foreignValue);
        // An empty listing is still a 200 success.
        return new OkObjectResult(ResponseHelper.SetSuccessResponseWithData(result));
    }

    #endregion

    #region [GET ALL FULL]

    /// <summary>
    /// Récupère l'ensemble des pannes familiales complètes
    /// </summary>
    /// <returns>Résultat de l'opération avec les données sérialisées JSON</returns>
    /// <response code="200">Pannes familiales complètes récupérées avec succès</response>
    /// <response code="400">Requête invalide</response>
    /// <response code="500">Erreur serveur interne</response>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewEquFamilyFailureObject>>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, 
        [FromQuery] string? spName = null, 
        [FromQuery] int? foreignValue = null)
    {
        // These are the same three optional filters as the simple listing, passed on unchanged.
        // Keep the parameter names aligned across the three "all" actions, because they are the
        // query-string keys clients send.
        var result = await _familyFailureService.GetAllFull(cmmKeyword, spName, foreignValue);
        // An empty listing still returns 200.
        return new OkObjectResult(ResponseHelper.SetSuccessResponseWithData(result));
    }

    #endregion

    #region [GET ALL BASE]

    /// <summary>
    /// Récupère l'ensemble des pannes familiales de base
    /// </summary>
    /// <returns>Résultat de l'opération avec les données sérialisées JSON</returns>
    /// <response code="200">Pannes familiales de base récupérées avec succès</response>
    /// <response code="400">Requête invalide</response>
    /// <response code="500">Erreur serveur interne</response>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewEquFamilyFailureBaseObject>>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, 
        [FromQuery] string? spName = null, 
        [FromQuery] int? foreignValue = null)
    {
        // These are the same filter semantics as the other two listings. Only the returned view
        // type differs.
        var result = await _familyFailureService.GetAllBase(cmmKeyword, spName, foreignValue);
        // An empty listing still returns 200.
        return new OkObjectResult(ResponseHelper.SetSuccessResponseWithData(result));
    }

    #endregion

    #region [INSERT]

    /// <summary>
    /// Insère une nouvelle panne familiale
    /// </summary>
    /// <param name="familyFailure">Données de la panne familiale à insérer</param>
    /// <returns>Résultat de l'opération avec la panne familiale insérée</returns>
    /// <response code="201">Panne familiale créée avec succès</response>
    /// <response code="400">Données invalides</response>
    /// <response code="500">Erreur serveur interne</response>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseApiResponseWithData<EquFamilyFailureObject>), 201)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] EquFamilyFailureObject familyFailure)
    {
        // The body is bound by ApiController, so a null or malformed payload yields 400 before
        // this call runs.
        var result = await _familyFailureService.Insert(familyFailure);
        // The null-forgiving operator only silences the compiler warning. If Insert returns null,
        // null is still passed into the wrapper and the 201 is sent anyway. This line checks
        // nothing at runtime.
        return StatusCode(201, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result!));
    }

    /// <summary>
    /// Insère plusieurs pannes familiales en une seule opération
    /// </summary>
    /// <param name="familyFailures">Liste des pannes familiales à insérer</param>
    /// <returns>Résultat de l'opération avec la liste des pannes familiales insérées</returns>
    /// <response code="201">Pannes familiales créées avec succès</response>
    /// <response code="400">Données invalides</response>
    /// <response code="500">Erreur serveur interne</response>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseApiResponseWithData<List<EquFamilyFailureObject>>), 201)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<EquFamilyFailureObject> familyFailures)
    {
        // The list goes to the service as one operation. An empty array is not rejected here.
        var result = await _familyFailureService.BulkInsert(familyFailures);
        // The null-forgiving operator works the same way as in the single insert. The 201 status
        // and Created code are set here for the whole batch. This action does not report records
        // that were inserted separately from ones that were not.
        return StatusCode(201, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result!));
    }

    #endregion

    #region [UPDATE]

    /// <summary>
    /// Met à jour une panne familiale existante
    /// </summary>
    /// <param name="familyFailure">Données de la panne familiale à mettre à jour</param>
    /// <returns>Résultat de l'opération</returns>
    /// <response code="204">Panne familiale mise à jour avec succès</response>
    /// <response code="400">Données invalides</response>
    /// <response code="404">Panne familiale non trouvée</response>
    /// <response code="500">Erreur serveur interne</response>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] EquFamilyFailureObject familyFailure)
    {
        // Nothing is returned from the service. The record to change is identified by whatever key
        // the body object carries, since the route has no id.
        await _familyFailureService.Update(familyFailure);
        // This returns 204 with an empty body, even though the action declares application/json.
        // Clients must not try to parse a payload here.
        return NoContent();
    }

    /// <summary>
    /// Met à jour plusieurs pannes familiales en une seule opération
    /// </summary>
    /// <param name="familyFailures">Liste des pannes familiales à mettre à jour</param>
    /// <returns>Résultat de l'opération</returns>
    /// <response code="204">Pannes familiales mises à jour avec succès</response>
    /// <response code="400">Données invalides</response>
    /// <response code="404">Aucune panne familiale trouvée</response>
    /// <response code="500">Erreur serveur interne</response>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<EquFamilyFailureObject> familyFailures)
    {
        // The whole list is handed to the service in one call. Whether a failure in one element
        // stops the others is decided there.
        await _familyFailureService.BulkUpdate(familyFailures);
        // The action returns 204 with an empty body, the same as the single update.
        return NoContent();
    }

    #endregion

    #region [SET STATUS]

    /// <summary>
    /// Active ou désactive une panne familiale
    /// </summary>
    /// <param name="id">Identifiant de la panne familiale</param>
    /// <param name="isActive">État actif/inactif</param>
    /// <returns>Résultat de l'opération</returns>
    /// <response code="200">État de la panne familiale modifié avec succès</response>
    /// <response code="400">Requête invalide</response>
    /// <response code="404">Panne familiale non trouvée</response>
    /// <response code="500">Erreur serveur interne</response>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // Both route values must parse as their declared types: id as an int, isActive as a bool
        // such as "true" or "false". Otherwise model binding fails and ApiController returns 400
        // before the service is called. The call is not skipped when the record already has the
        // requested state.
        await _familyFailureService.SetActiveById(id, isActive);
        // On completion the method returns a success wrapper with no data. Clients should re-read
        // the record if they need its new state.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    #endregion
}
