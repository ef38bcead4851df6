using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Controlleur gérant les transferts de documents
/// </summary>
[Route("api/database/document-transfer")]
[ApiController]
public class DocumentTransferController : ControllerBase
{
    #region Properties

    private readonly ILogger<DocumentTransferController> _logger;
    private readonly DocumentTransferService _documentTransferService;

    #endregion Properties

    #region Constructors

    /// <summary>
    /// Constructeur par défaut du controlleur DocumentTransfer
    /// </summary>
    /// <param name="logger">Logger</param>
    /// <param name="documentTransferService">Service gérant les transferts de documents</param>
    public DocumentTransferController(ILogger<DocumentTransferController> logger, DocumentTransferService documentTransferService)
    {
        // Null checks fail fast at construction, so no action ever runs with a missing dependency.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        // The concrete DocumentTransferService is injected rather than an interface, so the
        // container must register that exact type.
        _documentTransferService = documentTransferService ?? throw new ArgumentNullException(nameof(documentTransferService));
    }

    #endregion Constructors

    #region GetById from Service

    /// <summary>
    /// Récupère un transfert de document par son identifiant
    /// </summary>
    /// <param name="id">Identifiant du transfert</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentTransferFullObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // This action itself only returns Ok. The 404 and 400 results declared above can therefore
        // only come from the service or from IdentifierFilter before this line runs.
        var documentTransfer = await _documentTransferService.GetById(id);
        // Every read is wrapped by SetSuccessResponseWithData, so clients always get the common
        // envelope and never the bare object.
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentTransfer));
    }

    /// <summary>
    /// Récupère un transfert de document par son identifiant
    /// </summary>
    /// <param name="id">Identifiant du transfert</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentTransferObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // The route segment "full" is matched as a literal, so it never collides with the plain
        // "{id}" route.
        var documentTransfer = await _documentTransferService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentTransfer));
    }

    /// <summary>
    /// Récupère un transfert de document par son identifiant
    /// </summary>
    /// <param name="id">Identifiant du transfert</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentTransferBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // Returns the base form. The route differs from GetById only by the trailing segment.
        var documentTransfer = await _documentTransferService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentTransfer));
    }

    /// <summary>
    /// Récupère un ensemble de transferts de document par leurs identifiants
    /// </summary>
    /// <param name="ids">Liste des identifiants des transferts à récupérer</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentTransferFullObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The ids arrive as a JSON body on a POST rather than in the query string. An empty or
        // missing list is passed to the service unchanged, since no check is made here. The 404
        // declared above can only come from the service or the filter.
        var documentTransferSet = await _documentTransferService.GetSetByIds(ids);
        // The list is enveloped whole, in whatever order the service returns it.
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentTransferSet));
    }

    /// <summary>
    /// Récupère un ensemble de transferts de document par leurs identifiants
    /// </summary>
    /// <param name="ids">Liste des identifiants des transferts à récupérer</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentTransferObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Full form of the set lookup, with the same body-based id list.
        var documentTransferSet = await _documentTransferService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentTransferSet));
    }

    /// <summary>
    /// Récupère un ensemble de transferts de document par leurs identifiants
    /// </summary>
    /// <param name="ids">Liste des identifiants des transferts à récupérer</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentTransferBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Base form of the set lookup, with the same body-based id list.
        var documentTransferSet = await _documentTransferService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentTransferSet));
    }

    #endregion GetById from Service

    #region GetAll from Service

    /// <summary>
    /// Récupère tous les transferts de document présents en DB
    /// </summary>
    /// <param name="cmmKeyword">Mot clé associé au type de valeur étrangère</param>
    /// <param name="spName">Nom donné à la valeur étrangère</param>
    /// <param name="foreignValue">Identifiant de la valeur étrangère</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentTransferFullObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // All three filters are optional and default to null. With none supplied, the service
        // receives three nulls, and its handling of nulls decides what "all" means. This action
        // adds no filtering of its own.
        var documentTransfers = await _documentTransferService.GetAll(cmmKeyword, spName, foreignValue);
        // A filter that matches nothing still goes through the success envelope, with whatever
        // collection the service returns.
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentTransfers));
    }

    /// <summary>
    /// Récupère tous les transferts de document présents en DB
    /// </summary>
    /// <param name="cmmKeyword">Mot clé associé au type de valeur étrangère</param>
    /// <param name="spName">Nom donné à la valeur étrangère</param>
    /// <param name="foreignValue">Identifiant de la valeur étrangère</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentTransferObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Same optional filter triple as GetAll, passed straight through in the same order:
        // keyword, name, then foreign value id.
        var documentTransfers = await _documentTransferService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentTransfers));
    }

    /// <summary>
    /// Récupère tous les transferts de document présents en DB
    /// </summary>
    /// <param name="cmmKeyword">Mot clé associé au type de valeur étrangère</param>
    /// <param name="spName">Nom donné à la valeur étrangère</param>
    /// <param name="foreignValue">Identifiant de la valeur étrangère</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentTransferBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Same optional filter triple as GetAll, passed straight through in the same order.
        var documentTransfers = await _documentTransferService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentTransfers));
    }

    #endregion GetAll from Service

    #region Insert from Service

    /// <summary>
    /// Ajoute un nouveau transfert de document dans la DB
    /// </summary>
    /// <param name="documentTransfer">Transfert de document à ajouter</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<ViewDocDocumentTransferFullObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] ViewDocDocumentTransferFullObject documentTransfer)
    {
        // The body is passed to the service as received. Any validation, and the building of the
        // returned record, happens in the service or in IdentifierFilter.
        var result = await _documentTransferService.Insert(documentTransfer);
        // The 201 is set twice on purpose: StatusCode(201) fixes the HTTP status, while the
        // Created enum value fixes the code carried inside the envelope. Change both together, or
        // clients reading either one will see the two disagree.
        return StatusCode(201, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, result));
    }

    /// <summary>
    /// Ajoute plusieurs nouveaux transferts de document dans la DB
    /// </summary>
    /// <param name="documentTransfers">Liste des transferts de document à ajouter</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<ViewDocDocumentTransferFullObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<ViewDocDocumentTransferFullObject> documentTransfers)
    {
        // The whole list goes to the service in one call. An empty list is forwarded as is.
        var result = await _documentTransferService.BulkInsert(documentTransfers);
        // Same pairing as the single insert: the HTTP status and the envelope's Created code must
        // move together. The whole list the service returns is wrapped as one data payload.
        return StatusCode(201, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, result));
    }

    #endregion Insert from Service

    #region Update from service

    /// <summary>
    /// Met a jour un transfert de document dans la DB
    /// </summary>
    /// <param name="documentTransfer">Transfert de document mit a jour</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] ViewDocDocumentTransferFullObject documentTransfer)
    {
        // The service result is not used. Success is signalled only by this call completing
        // without an exception.
        await _documentTransferService.Update(documentTransfer);
        // NoContent sends no body, so no envelope is built here. This matches the bare 204
        // declared above. Returning Ok with SetSuccessResponse, as SetActiveById does, would
        // change the contract clients rely on.
        return NoContent();
    }

    /// <summary>
    /// Met a jour un ensemble de transferts de document dans la DB
    /// </summary>
    /// <param name="documentTransfers">Ensemble des transferts de document mit a jour</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<ViewDocDocumentTransferFullObject> documentTransfers)
    {
        // Forwarded in a single call, so how a partial failure is handled depends on the service.
        await _documentTransferService.BulkUpdate(documentTransfers);
        // Empty 204 as in Update. This action never reports which items changed, so any per-item
        // outcome has to be surfaced by the service throwing.
        return NoContent();
    }

    /// <summary>
    /// Mets un transfert de document actif ou non par son identifiant
    /// </summary>
    /// <param name="id">Identifiant associé au transfert de document</param>
    /// <param name="isActive">Nouvelle valeur d'activité du transfert de document</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // The id and isActive both bind from the route. A value that is not a bool or an int fails
        // model binding, and ApiController rejects the request with a 400 before this line runs.
        await _documentTransferService.SetActiveById(id, isActive);
        // Unlike Update, this action answers 200 with a success envelope that has no data. Keep
        // that shape as long as BaseSuccessApiResponse is the declared 200 type.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    #endregion Update from service
}
