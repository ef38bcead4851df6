/*
 * Exposes document-contract records over HTTP under api/database/document-contract by forwarding
 * each request to the injected DocumentContractService and wrapping what it returns in the
 * response envelopes built by ResponseHelper. Reads come in three shapes, each in single-id,
 * id-list and filtered-list form. Writes cover single and bulk insert, single and bulk update, and
 * toggling the active flag. No action holds state between calls or catches exceptions, so any
 * failure thrown by the service leaves the action unhandled.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers;

// <summary>
/// Contrôleur pour la gestion des documents Contrats
/// </summary>
[Route("api/database/document-contract")]
[ApiController]
public class DocumentContractController : ControllerBase
{
    #region Globals

    private readonly ILogger<DocumentContractController> _logger;
    /// <summary>
    /// Typed as the concrete DocumentContractService rather than an interface, so the
    /// dependency-injection container must register that exact class for this controller to be
    /// constructed.
    /// </summary>
    private readonly DocumentContractService _documentContractService;

    #endregion

    #region Constructors

    public DocumentContractController(ILogger<DocumentContractController> logger, DocumentContractService documentContractService)
    {
        // The null guards make a missing registration fail when the controller is created, instead
        // of as a NullReferenceException inside an endpoint.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _documentContractService = documentContractService ?? throw new ArgumentNullException(nameof(documentContractService));
    }

    #endregion

    #region API Endpoints

    /// <summary>
    /// Récupère un document Contrat par son ID
    /// </summary>
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentContractFullObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    [IdentifierFilter]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The route template "{id}" has no int constraint. A segment such as "abc" still matches
        // the route, but binding to int fails and leaves the model state invalid, which
        // [ApiController] by default answers with 400 without entering this method. The literal
        // "all" routes outrank "{id}" in attribute routing, so GET .../all reaches GetAll rather
        // than this action.
        ViewDocDocumentContractFullObject result = await _documentContractService.GetById(id);

        // Any object the service returns is wrapped as a 200 success envelope; the action itself
        // never produces the declared 404.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Récupère un document Contrat complet par son ID
    /// </summary>
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentContractObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    [IdentifierFilter]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Same flow as GetById, except that the service call and the payload type are
        // ViewDocDocumentContractObject. The route adds the literal segment "full", so GET
        // .../42/full reaches this action with id 42.
        ViewDocDocumentContractObject result = await _documentContractService.GetFullById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Récupère un document Contrat de base par son ID
    /// </summary>
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentContractBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    [IdentifierFilter]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // Returns the ViewDocDocumentContractBaseObject shape for the id from the "{id}/base"
        // route, with the same wrapping as the other single-id reads.
        ViewDocDocumentContractBaseObject result = await _documentContractService.GetBaseById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Récupère une liste des documents Contrat par leur ID
    /// </summary>
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentContractFullObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    [IdentifierFilter]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The ids come from a JSON array in the body, which is why this read uses POST. A body of
        // [1, 2, 3] binds to a three-element list that goes to the service unchanged. An empty
        // array binds to an empty list. A missing body is rejected by [ApiController] with 400
        // under the default body-binding settings.
        List<ViewDocDocumentContractFullObject> result = await _documentContractService.GetSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Récupère une liste complète des documents Contrat par leur ID
    /// </summary>
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentContractObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    [IdentifierFilter]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Set variant returning ViewDocDocumentContractObject items; the id list is forwarded
        // exactly as bound, including any duplicates.
        List<ViewDocDocumentContractObject> result = await _documentContractService.GetFullSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Récupère une liste des documents Contrat de base par leur ID
    /// </summary>
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentContractBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    [IdentifierFilter]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Set variant returning ViewDocDocumentContractBaseObject items, with the same body
        // binding as GetSetByIds.
        List<ViewDocDocumentContractBaseObject> result = await _documentContractService.GetBaseSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Récupère une liste de document Contrat
    /// </summary>
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentContractFullObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    [IdentifierFilter]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // All three query values are optional and default to null when absent. They are passed
        // positionally, so their order here must match the service's parameter order. For example,
        // ?spName=x&foreignValue=5 calls GetAll(null, "x", 5). A non-numeric foreignValue fails
        // binding and is answered with 400.
        List<ViewDocDocumentContractFullObject> result = await _documentContractService.GetAll(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Récupère une liste complète de document Contrat
    /// </summary>
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentContractObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    [IdentifierFilter]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Same filter passing as GetAll, with the ViewDocDocumentContractObject shape for each
        // item.
        List<ViewDocDocumentContractObject> result = await _documentContractService.GetAllFull(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Récupère une liste de base de document Contrat
    /// </summary>
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentContractBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    [IdentifierFilter]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Same filter passing as GetAll, with the ViewDocDocumentContractBaseObject shape for each
        // item.
        List<ViewDocDocumentContractBaseObject> result = await _documentContractService.GetAllBase(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Ajoute un document Contrat à la source de données
    /// </summary>
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<ViewDocDocumentContractFullObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    [IdentifierFilter]
    public async Task<ActionResult<object>> Insert([FromBody] ViewDocDocumentContractFullObject documentContract)
    {
        // The object sent back to the client is the one the service returns, not the bound input.
        // Any values the service fills in appear only in the response.
        ViewDocDocumentContractFullObject result = await _documentContractService.Insert(documentContract);

        // The HTTP status is set explicitly to 201, and StatusCodeEnum.Created is placed in the
        // body envelope. The two must be changed together or the body code will disagree with the
        // transport status.
        return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
    }

    /// <summary>
    /// Ajoute des documents Contrat en masse à la source de données
    /// </summary>
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<ViewDocDocumentContractFullObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    [IdentifierFilter]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<ViewDocDocumentContractFullObject> documentContracts)
    {
        // The whole list goes to the service in one call. The response carries the list the
        // service returns, in whatever order and count it produces.
        List<ViewDocDocumentContractFullObject> result = await _documentContractService.BulkInsert(documentContracts);

        // Uses the same explicit 201 status and Created body code as Insert.
        return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
    }

    /// <summary>
    /// Met à jour un document Contrat
    /// </summary>
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    [IdentifierFilter]
    public async Task<ActionResult<object>> Update([FromBody] ViewDocDocumentContractFullObject documentContract)
    {
        // Nothing the service returns is used; success is signalled only by the call completing
        // without throwing.
        await _documentContractService.Update(documentContract);

        // NoContent sends 204 with an empty body and no envelope. Callers expecting the usual JSON
        // wrapper, as SetActiveById returns, get none here.
        return NoContent();
    }

    /// <summary>
    /// Met à jour des documents Contrat
    /// </summary>
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    [IdentifierFilter]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<ViewDocDocumentContractFullObject> documentContracts)
    {
        // The list is handed to the service as bound; the action does not check for an empty list
        // or for duplicate entries.
        await _documentContractService.BulkUpdate(documentContracts);

        // A bulk update succeeds or fails as a whole from the client's view. The action reports
        // 204 only after the single service call finishes.
        return NoContent();
    }

    /// <summary>
    /// Modifie l'état actif d'un document Contrat
    /// </summary>
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    [IdentifierFilter]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // Both values come from the route, and the bool segment is parsed case-insensitively as
        // true or false. For example, PATCH .../42/active/false calls SetActiveById(42, false),
        // while a segment such as "no" fails binding and is answered with 400.
        await _documentContractService.SetActiveById(id, isActive);

        // Unlike the update actions, this returns 200 with a success envelope that carries no
        // data.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    #endregion
}
