/*
 * Exposes lookup, listing, insert, update and activation endpoints for document state type
 * document records under a single route prefix, each a thin pass-through to
 * DocumentStateTypeDocumentService. Every action awaits exactly one service call and wraps the
 * result through ResponseHelper, or returns an empty 204 for updates. The read endpoints come in
 * three shapes for the same lookup: the plain object, a "full" view object and a "base" view
 * object, as the declared response types show. The controller holds no state of its own beyond the
 * injected logger and service.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Controlador para la gestión de <see cref="DocDocumentStateTypeDocumentObject"/>.
/// </summary>
[Route("api/database/document-state-type-document")]
[ApiController]
public class DocumentStateTypeDocumentController : ControllerBase
{
    #region ATRIBUTOS
    private readonly ILogger<DocumentStateTypeDocumentController> _logger;
    /// <summary>
    /// The service is injected as its concrete class rather than an interface, so dependency
    /// injection must register DocumentStateTypeDocumentService itself for this controller to be
    /// constructed.
    /// </summary>
    private readonly DocumentStateTypeDocumentService _documentStateTypeDocumentService;
    #endregion

    #region CONSTRUCTORES
    /// <summary>
    /// Constructor del controlador de DocumentStateTypeDocument
    /// </summary>
    /// <param name="logger">Logger para registrar eventos y errores</param>
    /// <param name="documentStateTypeDocumentService">Servicio de document state type document</param>
    public DocumentStateTypeDocumentController(
        ILogger<DocumentStateTypeDocumentController> logger,
        DocumentStateTypeDocumentService documentStateTypeDocumentService)
    {
        // Null checks fail at construction time, so a missing registration surfaces as an
        // ArgumentNullException when the controller is built rather than later inside an endpoint.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _documentStateTypeDocumentService = documentStateTypeDocumentService ?? throw new ArgumentNullException(nameof(documentStateTypeDocumentService));
    }
    #endregion

    #region ENDPOINTS
    /// <summary>
    /// Obtiene un document state type document por su ID
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocDocumentStateTypeDocumentObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The route template has no type constraint, so a non-numeric id fails model binding, and
        // under ApiController that yields an automatic 400 before this line runs.
        var final = await _documentStateTypeDocumentService.GetById(id);
        // The method has no branching, so only the 200 path is produced here; the 404, 400 and 500
        // types in the attributes describe responses that must come from outside this body.
        return Ok(ResponseHelper.SetSuccessResponseWithData(final));
    }

    /// <summary>
    /// Obtiene un document state type document full por su ID
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentStateTypeDocumentObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Same lookup as GetById, but the service returns the "full" view object declared in the
        // response type.
        var final = await _documentStateTypeDocumentService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(final));
    }

    /// <summary>
    /// Obtiene un document state type document base por su ID
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentStateTypeDocumentBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // Same lookup again, returning the "base" view object.
        var final = await _documentStateTypeDocumentService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(final));
    }

    /// <summary>
    /// Obtiene document state type documents por sus IDs
    /// </summary>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocDocumentStateTypeDocumentObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // POST is used so the list of ids can travel in the request body; the list is passed
        // through unchanged, with no deduplication or empty check at this level.
        var final = await _documentStateTypeDocumentService.GetSetByIds(ids);
        // Whatever collection the service returns, including an empty one, is wrapped as a success
        // response.
        return Ok(ResponseHelper.SetSuccessResponseWithData(final));
    }

    /// <summary>
    /// Obtiene document state type documents full por sus IDs
    /// </summary>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentStateTypeDocumentObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Same id list as GetSetByIds, forwarded to the service method for the full view shape.
        var final = await _documentStateTypeDocumentService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(final));
    }

    /// <summary>
    /// Obtiene document state type documents base por sus IDs
    /// </summary>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentStateTypeDocumentBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Same id list, forwarded to the service method for the base view shape.
        var final = await _documentStateTypeDocumentService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(final));
    }

    /// <summary>
    /// Obtiene todos los document state type documents con filtros opcionales
    /// </summary>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocDocumentStateTypeDocumentObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // All three query filters are optional; any one left out of the query string reaches the
        // service as null, so calling "all" with no parameters passes (null, null, null).
        var final = await _documentStateTypeDocumentService.GetAll(cmmKeyword, spName, foreignValue);
        // No 404 is declared for the list endpoints, so an empty result is still returned as a 200
        // success.
        return Ok(ResponseHelper.SetSuccessResponseWithData(final));
    }

    /// <summary>
    /// Obtiene todos los document state type documents full con filtros opcionales
    /// </summary>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentStateTypeDocumentObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // Same three filters as GetAll, forwarded in the same order to the full-view service
        // method.
        var final = await _documentStateTypeDocumentService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(final));
    }

    /// <summary>
    /// Obtiene todos los document state type documents base con filtros opcionales
    /// </summary>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentStateTypeDocumentBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // Same three filters, forwarded in the same order to the base-view service method.
        var final = await _documentStateTypeDocumentService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(final));
    }

    /// <summary>
    /// Inserta un nuevo document state type document
    /// </summary>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<DocDocumentStateTypeDocumentObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] DocDocumentStateTypeDocumentObject documentStateTypeDocument)
    {
        // The object bound from the body is handed to the service as-is, and the service's
        // returned object is what the client receives.
        var final = await _documentStateTypeDocumentService.Insert(documentStateTypeDocument);
        // StatusCode(201, ...) is used instead of CreatedAtAction, so no Location header is set;
        // the status enum inside the body is set to Created to match the HTTP code.
        return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, final));
    }

    /// <summary>
    /// Inserta múltiples document state type documents en lote
    /// </summary>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<DocDocumentStateTypeDocumentObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<DocDocumentStateTypeDocumentObject> documentStateTypeDocuments)
    {
        // The whole list is sent to the service in one call; the controller does not split the
        // batch or check it for an empty list.
        var final = await _documentStateTypeDocumentService.BulkInsert(documentStateTypeDocuments);
        // Responds 201 with whatever list the service returns, wrapped the same way as the single
        // insert.
        return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, final));
    }

    /// <summary>
    /// Actualiza un document state type document existente
    /// </summary>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] DocDocumentStateTypeDocumentObject documentStateTypeDocument)
    {
        // The service call's result is not used; completing the await without an exception is what
        // leads to the 204.
        await _documentStateTypeDocumentService.Update(documentStateTypeDocument);
        // NoContent sends an empty body, so the ResponseHelper envelope used by the other
        // endpoints is not applied here.
        return NoContent();
    }

    /// <summary>
    /// Actualiza múltiples document state type documents en lote
    /// </summary>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<DocDocumentStateTypeDocumentObject> documentStateTypeDocuments)
    {
        // The whole list is updated through one service call; any exception from it propagates out
        // of the action.
        await _documentStateTypeDocumentService.BulkUpdate(documentStateTypeDocuments);
        // Returns 204 with an empty body, the same as the single update.
        return NoContent();
    }

    /// <summary>
    /// Cambia el estado activo de un document state type document por su ID
    /// </summary>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // isActive is bound from the route segment, so the URL must carry a value that parses as a
        // bool, for example ".../5/active/false"; any other value fails binding and ApiController
        // returns 400.
        await _documentStateTypeDocumentService.SetActiveById(id, isActive);
        // Success here carries no data, only the standard success envelope from ResponseHelper.
        return Ok(ResponseHelper.SetSuccessResponse());
    }
    #endregion
}
