using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Contrôleur pour la gestion des catalogues de visites fixes
/// </summary>
[Route("api/database/visit-fixed-catalog")]
[ApiController]
public class VisitFixedCatalogController : ControllerBase
{
    private readonly ILogger<VisitFixedCatalogController> _logger;
    private readonly VisitFixedCatalogService _visitFixedCatalogService;

    public VisitFixedCatalogController(
        ILogger<VisitFixedCatalogController> logger,
        VisitFixedCatalogService visitFixedCatalogService)
    {
        // Both dependencies are checked at construction so that a missing registration fails when
        // the controller is created, not later inside an action.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        // The service is injected as a concrete class rather than an interface, so it must be
        // registered in the container under this exact type, or construction fails.
        _visitFixedCatalogService = visitFixedCatalogService ?? throw new ArgumentNullException(nameof(visitFixedCatalogService));
    }

    #region GET Operations

    /// <summary>
    /// Récupérer un catalogue de visite fixe par ID
    /// </summary>
    /// <param name="id">ID du catalogue</param>
    /// <returns>Données du catalogue de visite fixe</returns>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CntVisitFixedCatalogObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // This action never produces a 404, 400 or 500 itself; it only returns 200 with the
        // service result. Every other status listed in the attributes above has to come from the
        // service, the filter or the pipeline. Because the declared return type is
        // ActionResult<object>, Swagger learns the real payload shape only from the
        // ProducesResponseType attributes, so they must be kept in step with what the service
        // returns. The same pattern applies to every action in this controller.
        var visitFixedCatalog = await _visitFixedCatalogService.GetById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(visitFixedCatalog));
    }

    /// <summary>
    /// Récupérer un catalogue de visite fixe complet par ID (avec données de vue)
    /// </summary>
    /// <param name="id">ID du catalogue</param>
    /// <returns>Données complètes du catalogue de visite fixe</returns>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntVisitFixedCatalogObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        var visitFixedCatalog = await _visitFixedCatalogService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(visitFixedCatalog));
    }

    /// <summary>
    /// Récupérer un catalogue de visite fixe de base par ID
    /// </summary>
    /// <param name="id">ID du catalogue</param>
    /// <returns>Données de base du catalogue de visite fixe</returns>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntVisitFixedCatalogBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        var visitFixedCatalog = await _visitFixedCatalogService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(visitFixedCatalog));
    }

    /// <summary>
    /// Récupérer plusieurs catalogues de visite fixe par IDs
    /// </summary>
    /// <param name="ids">Liste des IDs</param>
    /// <returns>Liste des catalogues trouvés</returns>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CntVisitFixedCatalogObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // Read-by-set is exposed as POST so the id list travels in the request body rather than in
        // the URL. Because the class carries [ApiController], a missing or malformed body is
        // rejected with a 400 before this line runs. The list is handed to the service unchanged,
        // so how empty lists, duplicate ids or unknown ids are handled is decided there. The same
        // holds for the full and base variants below.
        var visitFixedCatalogs = await _visitFixedCatalogService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(visitFixedCatalogs));
    }

    /// <summary>
    /// Récupérer plusieurs catalogues de visite fixe complets par IDs
    /// </summary>
    /// <param name="ids">Liste des IDs</param>
    /// <returns>Liste des catalogues complets trouvés</returns>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntVisitFixedCatalogObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        var visitFixedCatalogs = await _visitFixedCatalogService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(visitFixedCatalogs));
    }

    /// <summary>
    /// Récupérer plusieurs catalogues de visite fixe de base par IDs
    /// </summary>
    /// <param name="ids">Liste des IDs</param>
    /// <returns>Liste des catalogues de base trouvés</returns>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntVisitFixedCatalogBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        var visitFixedCatalogs = await _visitFixedCatalogService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(visitFixedCatalogs));
    }

    /// <summary>
    /// Récupérer tous les catalogues de visite fixe
    /// </summary>
    /// <param name="cmmKeyword">Filtre par mot-clé</param>
    /// <param name="spName">Filtre par nom</param>
    /// <param name="foreignValue">Filtre par valeur étrangère</param>
    /// <returns>Liste de tous les catalogues de visite fixe</returns>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CntVisitFixedCatalogObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // A null query parameter is passed straight through to the service, so an omitted filter
        // and an explicit null behave the same way. Whether a null means "no filter" is decided in
        // the service. The foreignValue parameter binds only integers; a non-numeric value leads
        // to an automatic 400.
        var visitFixedCatalogs = await _visitFixedCatalogService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(visitFixedCatalogs));
    }

    /// <summary>
    /// Récupérer tous les catalogues de visite fixe complets
    /// </summary>
    /// <param name="cmmKeyword">Filtre par mot-clé</param>
    /// <param name="spName">Filtre par nom</param>
    /// <param name="foreignValue">Filtre par valeur étrangère</param>
    /// <returns>Liste de tous les catalogues de visite fixe complets</returns>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntVisitFixedCatalogObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        var visitFixedCatalogs = await _visitFixedCatalogService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(visitFixedCatalogs));
    }

    /// <summary>
    /// Récupérer tous les catalogues de visite fixe de base
    /// </summary>
    /// <param name="cmmKeyword">Filtre par mot-clé</param>
    /// <param name="spName">Filtre par nom</param>
    /// <param name="foreignValue">Filtre par valeur étrangère</param>
    /// <returns>Liste de tous les catalogues de visite fixe de base</returns>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntVisitFixedCatalogBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        var visitFixedCatalogs = await _visitFixedCatalogService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(visitFixedCatalogs));
    }

    #endregion

    #region Insert Operations

    /// <summary>
    /// Insérer un nouveau catalogue de visite fixe
    /// </summary>
    /// <param name="visitFixedCatalog">Données du catalogue à insérer</param>
    /// <returns>Catalogue inséré</returns>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<CntVisitFixedCatalogObject>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Insert([FromBody] CntVisitFixedCatalogObject visitFixedCatalog)
    {
        var result = await _visitFixedCatalogService.Insert(visitFixedCatalog);
        // The 201 is built with StatusCode rather than CreatedAtAction, so no Location header is
        // sent and callers must read the new entry from the response body. The status passed to
        // ResponseHelper has to stay in step with the HTTP code set here, or the body and the
        // header will report different outcomes.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
    }

    /// <summary>
    /// Insérer plusieurs catalogues de visite fixe
    /// </summary>
    /// <param name="visitFixedCatalogs">Liste des catalogues à insérer</param>
    /// <returns>Catalogues insérés</returns>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<CntVisitFixedCatalogObject>>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<CntVisitFixedCatalogObject> visitFixedCatalogs)
    {
        var result = await _visitFixedCatalogService.BulkInsert(visitFixedCatalogs);
        // Bulk insert returns a single 201 for the whole list, with the service result as the
        // body. There is no per-item status here, so partial success can only be reported through
        // that result or an exception.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
    }

    #endregion

    #region Update Operations

    /// <summary>
    /// Mettre à jour un catalogue de visite fixe
    /// </summary>
    /// <param name="visitFixedCatalog">Données du catalogue à mettre à jour</param>
    /// <returns>Aucun contenu en cas de succès</returns>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Update([FromBody] CntVisitFixedCatalogObject visitFixedCatalog)
    {
        await _visitFixedCatalogService.Update(visitFixedCatalog);
        // On success the response is 204 with an empty body, even though the action declares
        // application/json. Callers get no updated entry back and must call a GET endpoint to read
        // the stored state.
        return NoContent();
    }

    /// <summary>
    /// Mettre à jour plusieurs catalogues de visite fixe
    /// </summary>
    /// <param name="visitFixedCatalogs">Liste des catalogues à mettre à jour</param>
    /// <returns>Aucun contenu en cas de succès</returns>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<CntVisitFixedCatalogObject> visitFixedCatalogs)
    {
        await _visitFixedCatalogService.BulkUpdate(visitFixedCatalogs);
        // As with the single update, success returns 204 with no body. Any per-item failure has to
        // surface from the service as an error, since nothing in the response reports individual
        // results.
        return NoContent();
    }

    #endregion

    #region Status Operations

    /// <summary>
    /// Définir le statut actif d'un catalogue de visite fixe
    /// </summary>
    /// <param name="id">ID du catalogue</param>
    /// <param name="isActive">Statut actif à définir</param>
    /// <returns>Confirmation de la modification</returns>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // The isActive value is bound from the route, so "true" or "false" in the path sets the
        // flag. A segment that does not bind to a bool leaves the model state invalid, and because
        // the class carries [ApiController], the framework answers with a 400 before this body
        // runs. The action itself only ever returns 200, with no data, after the service call
        // completes.
        await _visitFixedCatalogService.SetActiveById(id, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    #endregion
}
