using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Contrôleur pour la gestion des licences
/// </summary>
[Route("api/database/license")]
[ApiController]
public class LicenseController : ControllerBase
{
    private readonly ILogger<LicenseController> _logger;
    private readonly LicenseService _licenseService;

    /// <summary>
    /// Constructeur du contrôleur License
    /// </summary>
    public LicenseController(ILogger<LicenseController> logger,
        LicenseService licenseService)
    {
        // Both guards make a missing registration fail when the controller is built, so no action
        // runs against a null dependency.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _licenseService = licenseService ?? throw new ArgumentNullException(nameof(licenseService));
    }

    #region GET METHODS

    /// <summary>
    /// Récupère une licence par son ID (objet simple)
    /// </summary>
    /// <param name="id">Identifiant de la licence</param>
    /// <returns>La licence correspondante</returns>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType<BaseSuccessApiResponseWithData<LicLicenseObject>>(StatusCodes.Status200OK)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status404NotFound)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status400BadRequest)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The id route has no type constraint, so a path such as "abc" still selects this action.
        // Binding it to int then fails, and ApiController returns an automatic 400 before this
        // line runs. Literal routes such as "all" and "code/..." take precedence over "{id}", so
        // "all" is never read as an id.
        LicLicenseObject license = await _licenseService.GetById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(license));
    }

    /// <summary>
    /// Récupère une licence par son ID avec informations complètes
    /// </summary>
    /// <param name="id">Identifiant de la licence</param>
    /// <returns>La licence avec ses relations complètes</returns>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType<BaseSuccessApiResponseWithData<ViewLicLicenseObject>>(StatusCodes.Status200OK)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status404NotFound)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status400BadRequest)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // "{id}/full" and "code/{code}" both match two segments. The literal "code" segment wins,
        // so GET code/full reaches GetByCode with code "full", not this action.
        ViewLicLicenseObject license = await _licenseService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(license));
    }

    /// <summary>
    /// Récupère une licence par son ID
    /// </summary>
    /// <param name="id">Identifiant de la licence</param>
    /// <returns>La licence avec ses relations</returns>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType<BaseSuccessApiResponseWithData<ViewLicLicenseBaseObject>>(StatusCodes.Status200OK)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status404NotFound)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status400BadRequest)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // Mirrors GetById and GetFullById with the base projection. Only the returned type differs
        // between the three detail levels.
        ViewLicLicenseBaseObject license = await _licenseService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(license));
    }

    /// <summary>
    /// Récupère un ensemble de licences par une liste d'identifiants
    /// </summary>
    /// <param name="ids">Liste des identifiants</param>
    /// <returns>Liste de licences</returns>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType<BaseSuccessApiResponseWithData<List<LicLicenseObject>>>(StatusCodes.Status200OK)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status404NotFound)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status400BadRequest)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // POST is used only so the id list can travel in the request body; nothing is written. An
        // empty list or duplicate ids go to the service unchanged, so what they return depends on
        // the service.
        List<LicLicenseObject> licenses = await _licenseService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(licenses));
    }

    /// <summary>
    /// Récupère un ensemble de licences avec informations complètes par une liste d'identifiants
    /// </summary>
    /// <param name="ids">Liste des identifiants</param>
    /// <returns>Liste de licences avec informations complètes</returns>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType<BaseSuccessApiResponseWithData<List<ViewLicLicenseObject>>>(StatusCodes.Status200OK)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status404NotFound)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status400BadRequest)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Same contract as GetSetByIds, with the full projection.
        List<ViewLicLicenseObject> licenses = await _licenseService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(licenses));
    }

    /// <summary>
    /// Récupère un ensemble de licences avec informations de base par une liste d'identifiants
    /// </summary>
    /// <param name="ids">Liste des identifiants</param>
    /// <returns>Liste de licences avec informations de base</returns>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType<BaseSuccessApiResponseWithData<List<ViewLicLicenseBaseObject>>>(StatusCodes.Status200OK)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status404NotFound)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status400BadRequest)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Same contract as GetSetByIds, with the base projection.
        List<ViewLicLicenseBaseObject> licenses = await _licenseService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(licenses));
    }

    /// <summary>
    /// Récupère une licence par son code
    /// </summary>
    /// <param name="code">Code de la licence</param>
    /// <returns>La licence correspondante</returns>
    [IdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType<BaseSuccessApiResponseWithData<LicLicenseObject>>(StatusCodes.Status200OK)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status404NotFound)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status400BadRequest)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code is a single route segment, so a code containing "/" cannot reach this action.
        // It is passed to the service as it arrives in the path.
        LicLicenseObject license = await _licenseService.GetByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(license));
    }

    /// <summary>
    /// Récupère une licence par son code
    /// </summary>
    /// <param name="code">Code de la licence</param>
    /// <returns>La licence avec ses relations</returns>
    [IdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType<BaseSuccessApiResponseWithData<ViewLicLicenseObject>>(StatusCodes.Status200OK)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status404NotFound)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status400BadRequest)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // Same lookup as GetByCode, with the full projection. 404 handling is left to the service,
        // as for the id routes.
        ViewLicLicenseObject license = await _licenseService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(license));
    }

    /// <summary>
    /// Récupère une licence par son code
    /// </summary>
    /// <param name="code">Code de la licence</param>
    /// <returns>La licence correspondante</returns>
    [IdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType<BaseSuccessApiResponseWithData<ViewLicLicenseBaseObject>>(StatusCodes.Status200OK)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status404NotFound)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status400BadRequest)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // Same lookup as GetByCode, with the base projection.
        ViewLicLicenseBaseObject license = await _licenseService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(license));
    }

    /// <summary>
    /// Récupère toutes les licences
    /// </summary>
    /// <param name="cmmKeyword">Mot-clé de commune via GET</param>
    /// <param name="spName">Mot-clé de SP via GET</param>
    /// <param name="foreignValue">Valeur de clé étrangère</param>
    /// <returns>Liste de toutes les licences</returns>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType<BaseSuccessApiResponseWithData<List<LicLicenseObject>>>(StatusCodes.Status200OK)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status400BadRequest)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // All three filters are optional and go to the service as they are, null included. Whether
        // they combine and how null is treated is decided there. This route declares no 404, so
        // the result may be an empty list.
        List<LicLicenseObject> licenses = await _licenseService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(licenses));
    }

    /// <summary>
    /// Récupère toutes les licences
    /// </summary>
    /// <param name="cmmKeyword">Mot-clé de commune via GET</param>
    /// <param name="spName">Mot-clé de SP via GET</param>
    /// <param name="foreignValue">Valeur de clé étrangère</param>
    /// <returns>Liste de toutes les licences avec informations complètes</returns>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType<BaseSuccessApiResponseWithData<List<ViewLicLicenseObject>>>(StatusCodes.Status200OK)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status400BadRequest)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // Same filter contract as GetAll, with the full projection.
        List<ViewLicLicenseObject> licenses = await _licenseService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(licenses));
    }

    /// <summary>
    /// Récupère toutes les licences
    /// </summary>
    /// <param name="cmmKeyword">Mot-clé de commune via GET</param>
    /// <param name="spName">Mot-clé de SP via GET</param>
    /// <param name="foreignValue">Valeur de clé étrangère</param>
    /// <returns>Liste de toutes les licences avec informations de base</returns>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType<BaseSuccessApiResponseWithData<List<ViewLicLicenseBaseObject>>>(StatusCodes.Status200OK)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status400BadRequest)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // Same filter contract as GetAll, with the base projection.
        List<ViewLicLicenseBaseObject> licenses = await _licenseService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(licenses));
    }
    #endregion
    #region POST METHODS

    /// <summary>
    /// Insère une nouvelle licence (objet simple)
    /// </summary>
    /// <param name="license">Licence à insérer</param>
    /// <returns>La licence insérée</returns>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType<BaseApiResponseWithData<LicLicenseObject>>(201)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status400BadRequest)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Insert([FromBody] LicLicenseObject license)
    {
        // The object sent back is the one returned by the service, not the request body. Any
        // values set during insertion reach the client only through it.
        LicLicenseObject insertedLicense = await _licenseService.Insert(license);
        // Returns 201 through StatusCode with the standard envelope instead of CreatedAtAction, so
        // the response carries no Location header. The Created enum value in the body must stay in
        // step with the HTTP status.
        return StatusCode(StatusCodes.Status201Created,
            ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created,
                insertedLicense));
    }

    /// <summary>
    /// Insère plusieurs licences (objet simple)
    /// </summary>
    /// <param name="licenses">Liste des licences à insérer</param>
    /// <returns>Liste des licences insérées</returns>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType<BaseApiResponseWithData<List<LicLicenseObject>>>(201)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status400BadRequest)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<LicLicenseObject> licenses)
    {
        // The whole list goes to the service in one call. Whether a failure on one item affects
        // the others is up to the service; this action returns either all results or the error.
        List<LicLicenseObject> insertedLicenses = await _licenseService.BulkInsert(licenses);
        // Same 201 envelope as Insert, with the list the service returned.
        return StatusCode(StatusCodes.Status201Created,
            ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created,
                insertedLicenses));
    }

    #endregion
    #region PUT METHODS

    /// <summary>
    /// Met à jour une licence
    /// </summary>
    /// <param name="license">Licence à mettre à jour</param>
    /// <returns>Confirmation de la mise à jour</returns>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status404NotFound)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status400BadRequest)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Update([FromBody] LicLicenseObject license)
    {
        // The license in the body selects the row to update; no id is taken from the route.
        // Nothing is returned, so the client gets no copy of the stored state.
        await _licenseService.Update(license);
        // 204 carries no body, unlike the PATCH actions, which answer 200 with a success envelope.
        // Clients must handle both shapes.
        return NoContent();
    }

    /// <summary>
    /// Met à jour plusieurs licences
    /// </summary>
    /// <param name="licenses">Liste des licences à mettre à jour</param>
    /// <returns>Confirmation de la mise à jour</returns>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status404NotFound)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status400BadRequest)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<LicLicenseObject> licenses)
    {
        // The list goes to the service in one call. Handling of an empty list or missing items
        // belongs to the service.
        await _licenseService.BulkUpdate(licenses);
        return NoContent();
    }
    #endregion
    #region PATCH METHODS

    /// <summary>
    /// Désactive ou active une licence
    /// </summary>
    /// <param name="id">ID de la licence</param>
    /// <param name="isActive">Nouvel état d'activation</param>
    /// <returns>Confirmation de la mise à jour</returns>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status404NotFound)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status400BadRequest)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // isActive comes from the route. Only values that bind to bool, such as "true" or "false",
        // reach this line; anything else gives an automatic 400 from ApiController. The same value
        // can be sent again, and the action still answers 200.
        await _licenseService.SetActiveById(id, isActive);
        // The success envelope carries no data, so the new state must be read with a GET.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Désactive ou active une licence
    /// </summary>
    /// <param name="code">Code de la licence</param>
    /// <param name="isActive">Nouvel état d'activation</param>
    /// <returns>Confirmation de la mise à jour</returns>
    [IdentifierFilter]
    [HttpPatch("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status404NotFound)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status400BadRequest)]
    [ProducesResponseType<BaseBadRequestApiResponse>(StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        // Same behaviour as SetActiveById, keyed by code. The code cannot contain "/" because it
        // is one route segment.
        await _licenseService.SetActiveByCode(code, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    #endregion
}
