using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Literal segments such as "all", "code" and "get-set" take precedence over the "{id}" parameter
/// in ASP.NET Core routing. That is why GET all reaches GetAll rather than GetById, even though
/// "{id}" has no int constraint. Adding a route constraint or a new literal segment here changes
/// which action a URL reaches.
/// </summary>
[Route("api/database/type-pending")]
[ApiController]
public class TypePendingController : ControllerBase
{
    /// <summary>
    /// Injected with the other dependencies and checked for null in the constructor.
    /// </summary>
    private readonly ILogger<TypePendingController> _logger;
    private readonly TypePendingService             _typePendingService;

    /// <summary>
    /// The service is injected as the concrete TypePendingService, not through an interface. The
    /// dependency injection container must register that exact class, or activating this controller
    /// fails for every route.
    /// </summary>
    public TypePendingController(
        ILogger<TypePendingController> logger,
        TypePendingService typePendingService
    )
    {
        // Null checks run at construction, so a misconfigured container fails on the first request
        // to any action rather than inside one action later.
        _logger             = logger             ?? throw new ArgumentNullException(nameof(logger));
        // Every action delegates straight to this service. Apart from model binding and the
        // attribute filters, any validation, lookup failure or error mapping has to happen there
        // or further out.
        _typePendingService = typePendingService ?? throw new ArgumentNullException(nameof(typePendingService));
    }

    /// <summary>
    ///     Permet d'obtenir un type de demande en attente en fonction de son identifiant.
    /// </summary>
    /// <param name="id">Identifiant du type de demande en attente à récupérer.</param>
    /// <returns>Objet contenant les données du type de demande en attente demandé.</returns>
    /// <response code="200">Succès : Le type de demande en attente a été trouvé.</response>
    /// <response code="404">Erreur : Le type de demande en attente n'a pas été trouvé.</response>
    /// <response code="400">Erreur : La requête est invalide (par exemple, l'identifiant fourni est incorrect).</response>
    /// <response code="500">Erreur : Une erreur interne du serveur est survenue.</response>
    /// <remarks>
    ///     Exemple d'appel : GET /api/database/type-pending/{id}
    /// </remarks>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocTypePendingObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // This action itself only ever produces a 200. The 404, 400 and 500 answers documented
        // above can only come from what runs around or below it, such as filters, model binding,
        // or an exception thrown by the service. Whatever the service returns, including null, is
        // wrapped and sent with 200.
        var data = await _typePendingService.GetById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    /// <summary>
    ///     Permet d'obtenir un type de demande en attente complet par son identifiant.
    /// </summary>
    /// <param name="id">Identifiant du type de demande en attente à récupérer.</param>
    /// <returns>Objet contenant toutes les données du type de demande en attente demandé.</returns>
    /// <response code="200">Succès : Le type de demande en attente a été trouvé.</response>
    /// <response code="404">Erreur : Le type de demande en attente n'a pas été trouvé.</response>
    /// <response code="400">Erreur : La requête est invalide (par exemple, l'identifiant fourni est incorrect).</response>
    /// <response code="500">Erreur : Une erreur interne du serveur est survenue.</response>
    /// <remarks>
    ///     Exemple d'appel : GET /api/database/type-pending/{id}/full
    /// </remarks>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocTypePendingObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // The full and base variants call different service methods but share the same route shape
        // and status handling, so changes to one usually apply to all three.
        var data = await _typePendingService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    /// <summary>
    ///     Permet d'obtenir un type de demande en attente de base par son identifiant.
    /// </summary>
    /// <param name="id">Identifiant du type de demande en attente à récupérer.</param>
    /// <returns>Objet contenant les données de base du type de demande en attente demandé.</returns>
    /// <response code="200">Succès : Le type de demande en attente a été trouvé.</response>
    /// <response code="404">Erreur : Le type de demande en attente n'a pas été trouvé.</response>
    /// <response code="400">Erreur : La requête est invalide (par exemple, l'identifiant fourni est incorrect).</response>
    /// <response code="500">Erreur : Une erreur interne du serveur est survenue.</response>
    /// <remarks>
    ///     Exemple d'appel : GET /api/database/type-pending/{id}/base
    /// </remarks>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocTypePendingBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // Same pattern as GetById: any non-200 answer originates outside this method.
        var data = await _typePendingService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    /// <summary>
    ///     Permet d'obtenir un ensemble de types de demandes en attente en fonction des identifiants fournis.
    /// </summary>
    /// <param name="ids">Identifiants des types de demandes en attente à récupérer.</param>
    /// <returns>Objet contenant la liste des types de demandes en attente demandées.</returns>
    /// <response code="200">Succès : Les types de demandes en attente ont été trouvés.</response>
    /// <response code="404">Erreur : Aucun type de demande en attente n'a été trouvé.</response>
    /// <response code="400">Erreur : La requête est invalide (par exemple, l'ensemble d'identifiants fournis est incorrect).</response>
    /// <response code="500">Erreur : Une erreur interne du serveur est survenue.</response>
    /// <remarks>
    ///     Exemple d'appel : POST /api/database/type-pending/get-set
    /// </remarks>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocTypePendingObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The ids come from the request body. A missing or malformed body is rejected by
        // ApiController model validation before this line, but an empty list and duplicate ids are
        // passed through unchanged to the service.
        var data = await _typePendingService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    /// <summary>
    ///     Permet d'obtenir un ensemble de types de demandes en attente complets en fonction des identifiants fournis.
    /// </summary>
    /// <param name="ids">Identifiants des types de demandes en attente à récupérer.</param>
    /// <returns>Objet contenant la liste des types de demandes en attente complets demandées.</returns>
    /// <response code="200">Succès : Les types de demandes en attente ont été trouvés.</response>
    /// <response code="404">Erreur : Aucun type de demande en attente n'a été trouvé.</response>
    /// <response code="400">Erreur : La requête est invalide (par exemple, l'ensemble d'identifiants fournis est incorrect).</response>
    /// <response code="500">Erreur : Une erreur interne du serveur est survenue.</response>
    /// <remarks>
    ///     Exemple d'appel : POST /api/database/type-pending/get-set/full
    /// </remarks>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocTypePendingObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Same input rules as GetSetByIds: empty lists and duplicates reach the service as sent.
        var data = await _typePendingService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    /// <summary>
    ///     Permet d'obtenir un ensemble de types de demandes en attente de base en fonction des identifiants fournis.
    /// </summary>
    /// <param name="ids">Identifiants des types de demandes en attente à récupérer.</param>
    /// <returns>Objet contenant la liste des types de demandes en attente de base demandées.</returns>
    /// <response code="200">Succès : Les types de demandes en attente ont été trouvés.</response>
    /// <response code="404">Erreur : Aucun type de demande en attente n'a été trouvé.</response>
    /// <response code="400">Erreur : La requête est invalide (par exemple, l'ensemble d'identifiants fournis est incorrect).</response>
    /// <response code="500">Erreur : Une erreur interne du serveur est survenue.</response>
    /// <remarks>
    ///     Exemple d'appel : POST /api/database/type-pending/get-set/base
    /// </remarks>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocTypePendingBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Same input rules as GetSetByIds: empty lists and duplicates reach the service as sent.
        var data = await _typePendingService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    /// <summary>
    ///     Permet d'obtenir un type de demande en attente par son code.
    /// </summary>
    /// <param name="code">Code du type de demande en attente à récupérer.</param>
    /// <returns>Objet contenant les données du type de demande en attente demandé.</returns>
    /// <response code="200">Succès : Le type de demande en attente a été trouvé.</response>
    /// <response code="404">Erreur : Le type de demande en attente n'a pas été trouvé.</response>
    /// <response code="400">Erreur : La requête est invalide (par exemple, le code fourni est incorrect).</response>
    /// <response code="500">Erreur : Une erreur interne du serveur est survenue.</response>
    /// <remarks>
    ///     Exemple d'appel : GET /api/database/type-pending/code/{code}
    /// </remarks>
    [IdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocTypePendingObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code route segment is bound as a string. A segment like "123" still lands here,
        // because the literal "code" prefix decides the route, not the value's form.
        var data = await _typePendingService.GetByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    /// <summary>
    ///     Permet d'obtenir un type de demande en attente complet par son code.
    /// </summary>
    /// <param name="code">Code du type de demande en attente à récupérer.</param>
    /// <returns>Objet contenant toutes les données du type de demande en attente demandé.</returns>
    /// <response code="200">Succès : Le type de demande en attente a été trouvé.</response>
    /// <response code="404">Erreur : Le type de demande en attente n'a pas été trouvé.</response>
    /// <response code="400">Erreur : La requête est invalide (par exemple, le code fourni est incorrect).</response>
    /// <response code="500">Erreur : Une erreur interne du serveur est survenue.</response>
    /// <remarks>
    ///     Exemple d'appel : GET /api/database/type-pending/code/{code}/full
    /// </remarks>
    [IdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocTypePendingObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // Same pattern as GetByCode with the full view.
        var data = await _typePendingService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    /// <summary>
    ///     Permet d'obtenir un type de demande en attente de base par son code.
    /// </summary>
    /// <param name="code">Code du type de demande en attente à récupérer.</param>
    /// <returns>Objet contenant les données de base du type de demande en attente demandé.</returns>
    /// <response code="200">Succès : Le type de demande en attente a été trouvé.</response>
    /// <response code="404">Erreur : Le type de demande en attente n'a pas été trouvé.</response>
    /// <response code="400">Erreur : La requête est invalide (par exemple, le code fourni est incorrect).</response>
    /// <response code="500">Erreur : Une erreur interne du serveur est survenue.</response>
    /// <remarks>
    ///     Exemple d'appel : GET /api/database/type-pending/code/{code}/base
    /// </remarks>
    [IdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocTypePendingBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // Same pattern as GetByCode with the base view.
        var data = await _typePendingService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    /// <summary>
    ///     Permet d'obtenir la liste des types de demandes en attente en fonction des critères de filtrage
    ///     spécifiés.
    /// </summary>
    /// <param name="cmmKeyword">Un mot-clé facultatif pour filtrer les types de demandes en attente par mot-clé commun</param>
    /// <param name="spName">Un nom de SP facultatif pour filtrer les types de demandes en attente par nom de SP</param>
    /// <param name="foreignValue">Un identifiant facultatif pour filtrer les types de demandes en attente par valeur étrangère</param>
    /// <returns>Objet contenant les types de demandes en attente correspondant aux critères spécifiés.</returns>
    /// <response code="200">Succès : La liste des types de demandes en attente a été récupérée avec succès.</response>
    /// <response code="400">Erreur : La requête est invalide (par exemple, l'identifiant fourni est incorrect).</response>
    /// <response code="500">Erreur : Une erreur interne du serveur est survenue.</response>
    /// <remarks>
    ///     Exemple d'appel : GET /api/database/type-pending/all
    /// </remarks>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocTypePendingObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll(
        [FromQuery] string? cmmKeyword  = null,
        [FromQuery] string? spName      = null,
        [FromQuery] int?    foreignValue = null
    )
    {
        // All three filters are optional query values. Any of them left off the query arrives here
        // as null, and that null is handed to the service as is. A foreignValue that is not an
        // integer fails binding and yields an automatic 400.
        var data = await _typePendingService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    /// <summary>
    ///     Permet d'obtenir la liste des types de demandes en attente complets en fonction des critères de
    ///     filtrage spécifiés.
    /// </summary>
    /// <param name="cmmKeyword">Un mot-clé facultatif pour filtrer les types de demandes en attente par mot-clé commun</param>
    /// <param name="spName">Un nom de SP facultatif pour filtrer les types de demandes en attente par nom de SP</param>
    /// <param name="foreignValue">Un identifiant facultatif pour filtrer les types de demandes en attente par valeur étrangère</param>
    /// <returns>Objet contenant les types de demandes en attente complets correspondant aux critères spécifiés.</returns>
    /// <response code="200">Succès : La liste des types de demandes en attente a été récupérée avec succès.</response>
    /// <response code="400">Erreur : La requête est invalide (par exemple, l'identifiant fourni est incorrect).</response>
    /// <response code="500">Erreur : Une erreur interne du serveur est survenue.</response>
    /// <remarks>
    ///     Exemple d'appel : GET /api/database/type-pending/all/full
    /// </remarks>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocTypePendingObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull(
        [FromQuery] string? cmmKeyword  = null,
        [FromQuery] string? spName      = null,
        [FromQuery] int?    foreignValue = null
    )
    {
        // Same filter binding as GetAll; only the shape of the returned items differs.
        var data = await _typePendingService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    /// <summary>
    ///     Permet d'obtenir la liste des types de demandes en attente de base en fonction des critères de
    ///     filtrage spécifiés.
    /// </summary>
    /// <param name="cmmKeyword">Un mot-clé facultatif pour filtrer les types de demandes en attente par mot-clé commun</param>
    /// <param name="spName">Un nom de SP facultatif pour filtrer les types de demandes en attente par nom de SP</param>
    /// <param name="foreignValue">Un identifiant facultatif pour filtrer les types de demandes en attente par valeur étrangère</param>
    /// <returns>Objet contenant les types de demandes en attente de base correspondant aux critères spécifiés.</returns>
    /// <response code="200">Succès : La liste des types de demandes en attente a été récupérée avec succès.</response>
    /// <response code="400">Erreur : La requête est invalide (par exemple, l'identifiant fourni est incorrect).</response>
    /// <response code="500">Erreur : Une erreur interne du serveur est survenue.</response>
    /// <remarks>
    ///     Exemple d'appel : GET /api/database/type-pending/all/base
    /// </remarks>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocTypePendingBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase(
        [FromQuery] string? cmmKeyword  = null,
        [FromQuery] string? spName      = null,
        [FromQuery] int?    foreignValue = null
    )
    {
        // Same filter binding as GetAll; only the shape of the returned items differs.
        var data = await _typePendingService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    /// <summary>
    ///     Permet d'insérer un nouveau type de demande en attente dans la base de données.
    /// </summary>
    /// <param name="typePending">Objet contenant les données du type de demande en attente à insérer.</param>
    /// <returns>Objet contenant les données du type de demande en attente nouvellement créé.</returns>
    /// <response code="201">Succès : Le type de demande en attente a été inséré avec succès.</response>
    /// <response code="400">Erreur : La requête est invalide (par exemple, les données du type de demande en attente sont incorrectes ou incomplètes).</response>
    /// <response code="500">Erreur : Une erreur interne du serveur est survenue.</response>
    /// <remarks>
    ///		Exemple d'appel : POST /api/database/type-pending/insert
    /// </remarks>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<DocTypePendingObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] DocTypePendingObject typePending)
    {
        // The body is bound by ApiController. A missing or unreadable JSON body is answered with
        // 400 before the service is called.
        var data = await _typePendingService.Insert(typePending);
        // StatusCode is used here rather than CreatedAtAction, so the 201 response carries no
        // Location header. The status enum is passed explicitly so the code inside the body
        // matches the HTTP status, whereas the read actions rely on SetSuccessResponseWithData for
        // their code.
        return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, data));
    }

    /// <summary>
    ///     Permet d'insérer plusieurs nouveaux types de demandes en attente dans la base de données.
    /// </summary>
    /// <param name="typePendings">Liste des objets contenant les données des types de demandes en attente à insérer.</param>
    /// <returns>Objet contenant la liste des types de demandes en attente nouvellement créés.</returns>
    /// <response code="201">Succès : Les types de demandes en attente ont été insérés avec succès.</response>
    /// <response code="400">Erreur : La requête est invalide (par exemple, les données des types de demandes en attente sont incorrectes ou incomplètes).</response>
    /// <response code="500">Erreur : Une erreur interne du serveur est survenue.</response>
    /// <remarks>
    ///		Exemple d'appel : POST /api/database/type-pending/insert/bulk
    /// </remarks>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<DocTypePendingObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<DocTypePendingObject> typePendings)
    {
        // An empty list binds successfully and is passed on. Whether that inserts nothing or fails
        // is up to the service.
        var data = await _typePendingService.BulkInsert(typePendings);
        // The list returned by the service is sent back whole, in the same 201 envelope as a
        // single insert. If the service stops partway through the list, the exception replaces
        // this response, and the caller gets no partial result from this method.
        return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, data));
    }

    /// <summary>
    ///     Permet de mettre à jour un type de demande en attente dans la base de données.
    /// </summary>
    /// <param name="typePending">Objet contenant les données du type de demande en attente à mettre à jour.</param>
    /// <returns>Aucune donnée n'est retournée.</returns>
    /// <response code="204">Succès : Le type de demande en attente a été mis à jour avec succès.</response>
    /// <response code="404">Erreur : Le type de demande en attente n'est pas trouvé.</response>
    /// <response code="400">Erreur : La requête est invalide (par exemple, les données du type de demande en attente sont incorrectes ou incomplètes).</response>
    /// <response code="500">Erreur : Une erreur interne du serveur est survenue.</response>
    /// <remarks>
    ///		Exemple d'appel : PUT /api/database/type-pending/update
    /// </remarks>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] DocTypePendingObject typePending)
    {
        // The record to update is identified by data inside the body, not by the URL. The service
        // decides which row this touches.
        await _typePendingService.Update(typePending);
        // NoContent sends a 204 with no body, so a successful update does not use the uniform
        // response envelope. Clients must not try to parse JSON on this path, despite the Produces
        // attribute.
        return NoContent();
    }

    /// <summary>
    ///     Permet de mettre à jour un ensemble de types de demandes en attente dans la base de données.
    /// </summary>
    /// <param name="typePendings">Liste des objets contenant les données des types de demandes en attente à mettre à jour.</param>
    /// <returns>Aucune donnée n'est retournée.</returns>
    /// <response code="204">Succès : Les types de demandes en attente ont été mis à jour avec succès.</response>
    /// <response code="404">Erreur : Aucun type de demande en attente n'est trouvé.</response>
    /// <response code="400">Erreur : La requête est invalide (par exemple, les données des types de demandes en attente sont incorrectes ou incomplètes).</response>
    /// <response code="500">Erreur : Une erreur interne du serveur est survenue.</response>
    /// <remarks>
    ///		Exemple d'appel : PUT /api/database/type-pending/update/bulk
    /// </remarks>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<DocTypePendingObject> typePendings)
    {
        // An empty list binds successfully and is passed on to the service unchanged.
        await _typePendingService.BulkUpdate(typePendings);
        // Like the single update, success is an empty 204 with no per-item result. A caller cannot
        // tell from this response how many rows were affected.
        return NoContent();
    }

    /// <summary>
    ///     Permet de définir l'état actif d'un type de demande en attente en fonction de son identifiant.
    /// </summary>
    /// <param name="id">Identifiant du type de demande en attente à mettre à jour.</param>
    /// <param name="isActive">Nouvelle valeur de l'état actif du type de demande en attente.</param>
    /// <returns>Aucune donnée n'est retournée.</returns>
    /// <response code="200">Succès : L'état actif du type de demande en attente a été mis à jour avec succès.</response>
    /// <response code="404">Erreur : Le type de demande en attente n'est pas trouvé.</response>
    /// <response code="400">Erreur : La requête est invalide (par exemple, l'identifiant fourni est incorrect ou la valeur de l'état actif est incorrecte).</response>
    /// <response code="500">Erreur : Une erreur interne du serveur est survenue.</response>
    /// <remarks>
    ///		Exemple d'appel : PATCH /api/database/type-pending/{id}/active/{isActive}
    /// </remarks>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // If the route value for isActive is not a valid boolean, model binding marks the model
        // state invalid. With ApiController that produces an automatic 400 before this line runs,
        // so the service only ever receives true or false.
        await _typePendingService.SetActiveById(id, isActive);
        // Unlike Update, this returns 200 with an envelope that carries no data. Clients treating
        // both as "success" must accept either shape.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    ///     Permet de définir l'état actif d'un type de demande en attente en fonction de son code.
    /// </summary>
    /// <param name="code">Code du type de demande en attente à mettre à jour.</param>
    /// <param name="isActive">Nouvelle valeur de l'état actif du type de demande en attente.</param>
    /// <returns>Aucune donnée n'est retournée.</returns>
    /// <response code="200">Succès : L'état actif du type de demande en attente a été mis à jour avec succès.</response>
    /// <response code="404">Erreur : Le type de demande en attente n'est pas trouvé.</response>
    /// <response code="400">Erreur : La requête est invalide (par exemple, le code fourni est incorrect ou la valeur de l'état actif est incorrecte).</response>
    /// <response code="500">Erreur : Une erreur interne du serveur est survenue.</response>
    /// <remarks>
    ///		Exemple d'appel : PATCH /api/database/type-pending/code/{code}/active/{isActive}
    /// </remarks>
    [IdentifierFilter]
    [HttpPatch("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        // The code comes straight from the route and reaches the service as given. Any trimming or
        // case handling is left to the service.
        await _typePendingService.SetActiveByCode(code, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }
}
