using Microsoft.AspNetCore.Mvc;

using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Controller for managing detail sparepart.<br/>
/// Gère les opérations sur les détails de pièce de rechange.
/// </summary>
[Route("api/database/detail-sparepart")]
[ApiController]
public class DetailSparepartController : ControllerBase
{
    /// <summary>
    /// Logger instance.<br/>
    /// Instance du logger.
    /// </summary>
    private readonly ILogger<DetailSparepartController> _logger;

    /// <summary>
    /// Reference to the detail sparepart service.<br/>
    /// Référence au service de détails de pièce de rechange.
    /// </summary>
    private readonly DetailSparepartService _detailSparepartService;

    /// <summary>
    /// Constructor for the detail sparepart controller.<br/>
    /// Constructeur pour le contrôleur de détails de pièce de rechange.
    /// </summary>
    /// <param name="logger">Logger instance.<br/>Instance du logger.</param>
    /// <param name="detailSparepartService">Detail sparepart service instance.<br/>Instance du service de détails de pièce de rechange.</param>
    /// <exception cref="ArgumentNullException">If any parameter is null.<br/>Si un des paramètres est null.</exception>
    public DetailSparepartController(
        ILogger<DetailSparepartController> logger,
        DetailSparepartService detailSparepartService)
    {
        // The dependency container normally supplies these, but the guard makes a manual
        // construction with null fail at once. Without it, the failure would surface later as a
        // NullReferenceException inside an action.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        // The concrete DetailSparepartService is injected rather than an interface. Registration
        // must therefore expose that exact type, or the controller cannot be activated.
        _detailSparepartService = detailSparepartService ?? throw new ArgumentNullException(nameof(detailSparepartService));
    }

    /// <summary>
    /// Retrieves a detail sparepart by its identifier (without navigation).<br/>
    /// Récupère un détail de pièce de rechange par son identifiant (sans navigation).
    /// </summary>
    /// <remarks>
    /// The request involves the following entities:<br/>
    /// - Detail Sparepart.<br/>
    /// <br/>
    /// La requête concerne les entités suivantes :<br/>
    /// - Detail Sparepart.
    /// </remarks>
    /// <param name="id">Detail sparepart identifier.<br/>Identifiant du détail de la pièce de rechange.</param>
    /// <returns>Detail sparepart object.<br/>Objet détail de pièce de rechange.</returns>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    // 200 Ok
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatDetailSparepartObject>), StatusCodes.Status200OK)]
    // 404 Not Found
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    // 400 Bad Request
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    // 500 Internal Server Error
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // This action never returns 404, 400 or 500 itself. It always ends in Ok once the service
        // call completes. Any other documented status can only come from the awaited call
        // throwing, or from code that runs around the action. Because the await comes first, a
        // failing lookup leaves the method before any success response is built.
        var detailSparepart = await _detailSparepartService.GetById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(detailSparepart));
    }

    /// <summary>
    /// Retrieves a detail sparepart by its identifier (with navigation as full).<br/>
    /// Récupère un détail de pièce de rechange par son identifiant (avec navigation au niveau complet).
    /// </summary>
    /// <remarks>
    /// The request involves the following entities:<br/>
    /// - Detail Sparepart.<br/>
    /// - Position.<br/>
    /// - Position Group.<br/>
    /// <br/>
    /// La requête concerne les entités suivantes :<br/>
    /// - Detail Sparepart.<br/>
    /// - Position.<br/>
    /// - Groupe de position.
    /// </remarks>
    /// <param name="id">Detail sparepart identifier.<br/>Identifiant du détail de la pièce de rechange.</param>
    /// <returns>Detail sparepart object.<br/>Objet détail de pièce de rechange.</returns>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    // 200 Ok
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatDetailSparepartObject>), StatusCodes.Status200OK)]
    // 404 Not Found
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    // 400 Bad Request
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    // 500 Internal Server Error
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // This follows the same path as GetById: it either awaits to completion and answers 200,
        // or it leaves through whatever the service call throws. The payload here is the view
        // object with Position and Position Group.
        var detailSparepart = await _detailSparepartService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(detailSparepart));
    }

    /// <summary>
    /// Retrieves a detail sparepart by its identifier (with navigation as base).<br/>
    /// Récupère un détail de pièce de rechange par son identifiant (avec navigation au niveau base).
    /// </summary>
    /// <remarks>
    /// The request involves the following entities:<br/>
    /// - Detail Sparepart.<br/>
    /// - Position.<br/>
    /// <br/>
    /// La requête concerne les entités suivantes :<br/>
    /// - Detail Sparepart.<br/>
    /// - Position.
    /// </remarks>
    /// <param name="id">Detail sparepart identifier.<br/>Identifiant du détail de la pièce de rechange.</param>
    /// <returns>Detail sparepart object.<br/>Objet détail de pièce de rechange.</returns>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    // 200 Ok
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatDetailSparepartBaseObject>), StatusCodes.Status200OK)]
    // 404 Not Found
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    // 400 Bad Request
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    // 500 Internal Server Error
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // This follows the same path as GetById, except that the payload is the base view object,
        // which reaches only Position.
        var detailSparepart = await _detailSparepartService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(detailSparepart));
    }

    /// <summary>
    /// Retrieves a set of detail spareparts by their identifiers (without navigation).<br/>
    /// Récupère un ensemble de détails de pièces de rechange par leur identifiant (sans navigation).
    /// </summary>
    /// <remarks>
    /// The request involves the following entities:<br/>
    /// - Detail Sparepart.<br/>
    /// <br/>
    /// La requête concerne les entités suivantes :<br/>
    /// - Detail Sparepart.
    /// </remarks>
    /// <param name="ids">Detail sparepart identifier list.<br/>Liste des identifiants des détails de la pièce de rechange.</param>
    /// <returns>Detail sparepart object list.<br/>Liste d'objets détail de pièce de rechange.</returns>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    // 200 Ok
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatDetailSparepartObject>>), StatusCodes.Status200OK)]
    // 404 Not Found
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    // 400 Bad Request
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    // 500 Internal Server Error
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The id list comes from the request body, not the route, which is why a lookup uses POST
        // here. An empty list, a null body or duplicate ids are passed through unchanged. The
        // shape and order of the result are decided by the service.
        var detailSparepart = await _detailSparepartService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(detailSparepart));
    }

    /// <summary>
    /// Retrieves a set of detail spareparts by their identifiers (with navigation as full).<br/>
    /// Récupère un ensemble de détails de pièces de rechange par leur identifiant (avec navigation au niveau complet).
    /// </summary>
    /// <remarks>
    /// The request involves the following entities:<br/>
    /// - Detail Sparepart.<br/>
    /// - Position.<br/>
    /// - Position Group.<br/>
    /// <br/>
    /// La requête concerne les entités suivantes :<br/>
    /// - Detail Sparepart.<br/>
    /// - Position.<br/>
    /// - Groupe de position.
    /// </remarks>
    /// <param name="ids">Detail sparepart identifier list.<br/>Liste des identifiants des détails de la pièce de rechange.</param>
    /// <returns>Detail sparepart object list.<br/>Liste d'objets détail de pièce de rechange.</returns>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    // 200 Ok
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatDetailSparepartObject>>), StatusCodes.Status200OK)]
    // 404 Not Found
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    // 400 Bad Request
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    // 500 Internal Server Error
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // This takes the same body-bound id list as GetSetByIds, with no filtering or
        // de-duplication in the controller. The result uses the full view with Position and
        // Position Group.
        var detailSparepart = await _detailSparepartService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(detailSparepart));
    }

    /// <summary>
    /// Retrieves a set of detail spareparts by their identifiers (with navigation as base).<br/>
    /// Récupère un ensemble de détail de pièces de rechange par leur identifiant (avec navigation au niveau base).
    /// </summary>
    /// <remarks>
    /// The request involves the following entities:<br/>
    /// - Detail Sparepart.<br/>
    /// - Position.<br/>
    /// <br/>
    /// La requête concerne les entités suivantes :<br/>
    /// - Detail Sparepart.<br/>
    /// - Position.
    /// </remarks>
    /// <param name="ids">Detail sparepart identifier list.<br/>Liste des identifiants des détails de la pièce de rechange.</param>
    /// <returns>Detail sparepart object list.<br/>Liste d'objets détail de pièce de rechange.</returns>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    // 200 Ok
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatDetailSparepartBaseObject>>), StatusCodes.Status200OK)]
    // 404 Not Found
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    // 400 Bad Request
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    // 500 Internal Server Error
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // This takes the same body-bound id list as GetSetByIds, unchanged. The result uses the
        // base view, which reaches only Position.
        var detailSparepart = await _detailSparepartService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(detailSparepart));
    }

    /// <summary>
    /// Retrieves a detail sparepart by its code (without navigation).<br/>
    /// Récupère un détail de pièce de rechange par son code (sans navigation).
    /// </summary>
    /// <remarks>
    /// The request involves the following entities:<br/>
    /// - Detail Sparepart.<br/>
    /// <br/>
    /// La requête concerne les entités suivantes :<br/>
    /// - Detail Sparepart.
    /// </remarks>
    /// <param name="code">Detail sparepart unique code.<br/>Code unique du détail de la pièce de rechange.</param>
    /// <returns>Detail sparepart object.<br/>Objet détail de pièce de rechange.</returns>
    [IdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    // 200 Ok
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatDetailSparepartObject>), StatusCodes.Status200OK)]
    // 404 Not Found
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    // 400 Bad Request
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    // 500 Internal Server Error
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code is taken from the route segment as a string and forwarded as is. Trimming, case
        // and matching rules are up to the service. Because the route is "code/{code}", a code
        // that itself contains a slash cannot be matched by this template.
        var detailSparepart = await _detailSparepartService.GetByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(detailSparepart));
    }

    /// <summary>
    /// Retrieves a detail sparepart by its code (with navigation as full).<br/>
    /// Récupère un détail de pièce de rechange par son code (avec navigation au niveau complet).
    /// </summary>
    /// <remarks>
    /// The request involves the following entities:<br/>
    /// - Detail Sparepart.<br/>
    /// - Position.<br/>
    /// - Position Group.<br/>
    /// <br/>
    /// La requête concerne les entités suivantes :<br/>
    /// - Detail Sparepart.<br/>
    /// - Position.<br/>
    /// - Groupe de position.
    /// </remarks>
    /// <param name="code">Detail sparepart unique code.<br/>Code unique du détail de la pièce de rechange.</param>
    /// <returns>Detail sparepart object.<br/>Objet détail de pièce de rechange.</returns>
    [IdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    // 200 Ok
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatDetailSparepartObject>), StatusCodes.Status200OK)]
    // 404 Not Found
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    // 400 Bad Request
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    // 500 Internal Server Error
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // The code is forwarded unchanged, as in GetByCode. The payload is the full view with
        // Position and Position Group.
        var detailSparepart = await _detailSparepartService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(detailSparepart));
    }

    /// <summary>
    /// Retrieves a detail sparepart by its code (with navigation as base).<br/>
    /// Récupère un détail de pièce de rechange par son code (avec navigation au niveau base).
    /// </summary>
    /// <remarks>
    /// The request involves the following entities:<br/>
    /// - Detail Sparepart.<br/>
    /// - Position.<br/>
    /// <br/>
    /// La requête concerne les entités suivantes :<br/>
    /// - Detail Sparepart.<br/>
    /// - Position.
    /// </remarks>
    /// <param name="code">Detail sparepart unique code.<br/>Code unique du détail de la pièce de rechange.</param>
    /// <returns>Detail sparepart object.<br/>Objet détail de pièce de rechange.</returns>
    [IdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    // 200 Ok
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatDetailSparepartBaseObject>), StatusCodes.Status200OK)]
    // 404 Not Found
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    // 400 Bad Request
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    // 500 Internal Server Error
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // The code is forwarded unchanged, as in GetByCode. The payload is the base view, which
        // reaches only Position.
        var detailSparepart = await _detailSparepartService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(detailSparepart));
    }

    /// <summary>
    /// Retrieves all detail spareparts (without navigation).<br/>
    /// Récupère tous les détails de pièces de rechange (sans navigation).
    /// </summary>
    /// <remarks>
    /// The request involves the following entities:<br/>
    /// - Detail Sparepart.<br/>
    /// <br/>
    /// La requête concerne les entités suivantes :<br/>
    /// - Detail Sparepart.
    /// </remarks>
    /// <param name="cmmKeyword">Optional keyword for filtering again other columns.<br/>Mot-clé en option permettant un filtre sur d'autres colonnes.</param>
    /// <param name="spName">Optional detail sparepart technical name.<br/>Nom technique optionnel du détail de la pièce de rechange.</param>
    /// <param name="foreignValue">Optional value of position foreign key.<br/>Valeur optionnelle de la clé étrangère de position.</param>
    /// <returns>Detail sparepart object list.<br/>Liste d'objets détail de pièce de rechange.</returns>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    // 200 Ok
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatDetailSparepartObject>>), StatusCodes.Status200OK)]
    // 400 Bad Request
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    // 500 Internal Server Error
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll(
        [FromQuery] string? cmmKeyword = null, 
        [FromQuery] string? spName = null, 
        [FromQuery] int? foreignValue = default)
    {
        // An omitted query parameter binds to null. For foreignValue, "default" on an int? is
        // null, not 0, so leaving it out means no position filter. Sending foreignValue=0 is a
        // real value and is passed on as 0. The same rule holds for cmmKeyword and spName, which
        // stay null when absent rather than becoming empty strings.
        var detailSparepart = await _detailSparepartService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(detailSparepart));
    }

    /// <summary>
    /// Retrieves all detail spareparts (with navigation as full).<br/>
    /// Récupère tous les détails de pièces de rechange (avec navigation au niveau complet).
    /// </summary>
    /// <remarks>
    /// The request involves the following entities:<br/>
    /// - Detail Sparepart.<br/>
    /// - Position.<br/>
    /// - Position Group.<br/>
    /// <br/>
    /// La requête concerne les entités suivantes :<br/>
    /// - Detail Sparepart.<br/>
    /// - Position.<br/>
    /// - Groupe de position.
    /// </remarks>
    /// <param name="cmmKeyword">Optional keyword for filtering again other columns.<br/>Mot-clé en option permettant un filtre sur d'autres colonnes.</param>
    /// <param name="spName">Optional detail sparepart technical name.<br/>Nom technique optionnel du détail de la pièce de rechange.</param>
    /// <param name="foreignValue">Optional value of position foreign key.<br/>Valeur optionnelle de la clé étrangère de position.</param>
    /// <returns>Detail sparepart object list.<br/>Liste d'objets détail de pièce de rechange.</returns>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    // 200 Ok
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatDetailSparepartObject>>), StatusCodes.Status200OK)]
    // 400 Bad Request
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    // 500 Internal Server Error
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull(
        [FromQuery] string? cmmKeyword = null, 
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = default)
    {
        // The filters follow the same rules as GetAll: absent parameters arrive as null, and an
        // explicit 0 for foreignValue is forwarded. Only the depth of navigation in the result
        // changes, here including Position and Position Group.
        var detailSparepart = await _detailSparepartService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(detailSparepart));
    }

    /// <summary>
    /// Retrieves all detail spareparts (with navigation as base).<br/>
    /// Récupère tous les détails de pièces de rechange (avec navigation au niveau base).
    /// </summary>
    /// <remarks>
    /// The request involves the following entities:<br/>
    /// - Detail Sparepart.<br/>
    /// - Position.<br/>
    /// <br/>
    /// La requête concerne les entités suivantes :<br/>
    /// - Detail Sparepart.<br/>
    /// - Position.
    /// </remarks>
    /// <param name="cmmKeyword">Optional keyword for filtering again other columns.<br/>Mot-clé en option permettant un filtre sur d'autres colonnes.</param>
    /// <param name="spName">Optional detail sparepart technical name.<br/>Nom technique optionnel du détail de la pièce de rechange.</param>
    /// <param name="foreignValue">Optional value of position foreign key.<br/>Valeur optionnelle de la clé étrangère de position.</param>
    /// <returns>Detail sparepart object list.<br/>Liste d'objets détail de pièce de rechange.</returns>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    // 200 Ok
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatDetailSparepartBaseObject>>), StatusCodes.Status200OK)]
    // 400 Bad Request
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    // 500 Internal Server Error
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase(
        [FromQuery] string? cmmKeyword = null, 
        [FromQuery] string? spName = null, 
        [FromQuery] int? foreignValue = default)
    {
        // The filters follow the same rules as GetAll and GetAllFull. The result carries
        // navigation to Position only, without Position Group.
        var detailSparepart = await _detailSparepartService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(detailSparepart));
    }

    /// <summary>
    /// Inserts a detail sparepart (without navigation).<br/>
    /// Insère un détail de pièce de rechange (sans navigation).
    /// </summary>
    /// <remarks>
    /// The request involves the following entities:<br/>
    /// - Detail Sparepart.<br/>
    /// <br/>
    /// La requête concerne les entités suivantes :<br/>
    /// - Detail Sparepart.
    /// </remarks>
    /// <param name="detailSparepart">Object representing a database entry that contains values.<br/>Objet représentant une entrée dans la base de données contenant des valeurs.</param>
    /// <returns>Detail sparepart object inserted.<br/>Objet détail de pièce de rechange insérée.</returns>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    // 201 Created
    [ProducesResponseType(typeof(BaseApiResponseWithData<CatDetailSparepartObject>), StatusCodes.Status201Created)]
    // 400 Bad Request
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    // 500 Internal Server Error
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Insert([FromBody] CatDetailSparepartObject detailSparepart)
    {
        // The body-bound object is handed straight to the service. The controller adds nothing, so
        // any validation of its values is left to the service. The inserted object that the
        // service returns is echoed back in the 201 body.
        var insertedDetailSparepart = await _detailSparepartService.Insert(detailSparepart);
        // The same StatusCodeEnum value sets both the HTTP status and the status inside the
        // response body, so the two always agree. If the cast is changed on one side only, a
        // client could see 201 in the header and a different code in the payload.
        return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, insertedDetailSparepart));
    }

    /// <summary>
    /// Inserts multiple detail spareparts (without navigation).<br/>
    /// Insère plusieurs détails de pièces de rechange (sans navigation).
    /// </summary>
    /// <remarks>
    /// The request involves the following entities:<br/>
    /// - Detail Sparepart.<br/>
    /// <br/>
    /// La requête concerne les entités suivantes :<br/>
    /// - Detail Sparepart.
    /// </remarks>
    /// <param name="detailSpareparts">List of objects representing a database entry that contains values.<br/>Objet représentant une entrée dans la base de données contenant des valeurs.</param>
    /// <returns>List of detail spareparts objects inserted.<br/>Liste d'objets détail des pièces de rechanges inserrées.</returns>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    // 201 Created
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<CatDetailSparepartObject>>), StatusCodes.Status201Created)]
    // 400 Bad Request
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    // 500 Internal Server Error
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<CatDetailSparepartObject> detailSpareparts)
    {
        // The list is forwarded whole. An empty list or a null body reaches the service untouched,
        // and the controller never splits or de-duplicates the items.
        var insertedDetailSpareparts = await _detailSparepartService.BulkInsert(detailSpareparts);
        // The bulk insert answers 201 once for the whole list, not once per item. Whatever the
        // service returns is wrapped as a single data payload. Both the header and the body status
        // come from StatusCodeEnum.Created, so they must be changed together.
        return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, insertedDetailSpareparts));
    }

    /// <summary>
    /// Updates a detail sparepart (without navigation).<br/>
    /// Met à jour un détail de pièce de rechange (sans navigation).
    /// </summary>
    /// <remarks>
    /// The request involves the following entities:<br/>
    /// - Detail Sparepart.<br/>
    /// <br/>
    /// La requête concerne les entités suivantes :<br/>
    /// - Detail Sparepart.
    /// </remarks>
    /// <param name="detailSparepart">Object representing a database entry that contains values.<br/>Objet représentant une entrée dans la base de données contenant des valeurs.</param>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json", Type = null)]
    // 204 No content
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    // 404 Not Found
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    // 400 Bad Request
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    // 500 Internal Server Error
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Update([FromBody] CatDetailSparepartObject detailSparepart)
    {
        // The body-bound object goes to the service unchanged. Which record gets updated is
        // decided from the object itself, because this route carries no id.
        await _detailSparepartService.Update(detailSparepart);
        // Update never returns a body, even on success. That is why this action is declared with
        // Produces Type = null and only a bare 204. Callers that need the stored values must read
        // them back through one of the GetById or GetByCode routes.
        return NoContent();
    }

    /// <summary>
    /// Updates multiple detail spareparts.<br/>
    /// Met à jour plusieurs détails de pièces de rechange.
    /// </summary>
    /// <remarks>
    /// The request involves the following entities:<br/>
    /// - Detail Sparepart.<br/>
    /// <br/>
    /// La requête concerne les entités suivantes :<br/>
    /// - Detail Sparepart.
    /// </remarks>
    /// <param name="detailSpareparts">List of objects representing a database entry that contains values.<br/>Objet représentant une entrée dans la base de données contenant des valeurs.</param>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json", Type = null)]
    // 204 No content
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    // 404 Not Found
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    // 400 Bad Request
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    // 500 Internal Server Error
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<CatDetailSparepartObject> detailSpareparts)
    {
        // Like the single update, no id appears in the route. Each item has to identify its own
        // record for the service.
        await _detailSparepartService.BulkUpdate(detailSpareparts);
        // The bulk update answers a single 204 for the whole list. The list is passed to the
        // service exactly as bound from the body, so an empty list, duplicate entries or a null
        // body are left for the service to handle.
        return NoContent();
    }

    /// <summary>
    /// Sets the active status of a detail sparepart by its identifier.<br/>
    /// Définit le statut actif d'un détail de pièce de rechange par son identifiant.
    /// </summary>
    /// <remarks>
    /// The request involves the following entity:<br/>
    /// - Detail Sparepart.<br/>
    /// <br/>
    /// La requête concerne l'entité suivante :<br/>
    /// - Detail Sparepart.
    /// </remarks>
    /// <param name="id">Detail Sparepart identifier.<br/>Identifiant du détail de la pièce de rechange.</param>
    /// <param name="isActive">Is active value.<br/>Valeur IsActive.</param>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    // 200 Ok
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    // 404 Not Found
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    // 400 Bad Request
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    // 500 Internal Server Error
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveById(
        int id, 
        bool isActive)
    {
        // isActive is bound from the route. A segment that does not parse as a bool fails model
        // binding, and with [ApiController] that yields an automatic 400 before this line runs. On
        // success the response carries no data, only the success envelope.
        await _detailSparepartService.SetActiveById(id, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Sets the active status of a detail sparepart by its code.<br/>
    /// Définit le statut actif d'un détail de pièce de rechange par son code.
    /// </summary>
    /// <remarks>
    /// The request involves the following entity:<br/>
    /// - Detail Sparepart.<br/>
    /// <br/>
    /// La requête concerne l'entité suivante :<br/>
    /// - Detail Sparepart.
    /// </remarks>
    /// <param name="code">Detail Sparepart unique code.<br/>Code unique du détail de la pièce de rechange.</param>
    /// <param name="isActive">Is active value.<br/>Valeur IsActive.</param>
    [IdentifierFilter]
    [HttpPatch("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    // 200 Ok
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    // 404 Not Found
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    // 400 Bad Request
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    // 500 Internal Server Error
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveByCode(
        string code, 
        bool isActive)
    {
        // The code and isActive come from the route, as in SetActiveById. A code containing a
        // slash cannot reach this template. The response is the success envelope without data.
        await _detailSparepartService.SetActiveByCode(code, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }
}
