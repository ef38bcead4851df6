/*
 * Exposes HTTP endpoints over document requisitions for reading, inserting, updating and switching
 * the active flag. Each action makes exactly one awaited call on the injected
 * DocumentRequisitionService, passing on its route, query or body values. It then wraps the
 * service's result in a ResponseHelper envelope, or returns 204 with no body for the update
 * actions. Reads come in three lookup shapes: a single id in the route, a list of ids posted in
 * the body, and all rows narrowed by optional query filters. Each shape has a plain, a full and a
 * base variant. The controller keeps no state beyond its two injected dependencies and has no
 * try/catch, so any exception thrown by the service propagates out of the action unchanged.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers;
/// <summary>
/// Every route below is appended to this prefix, so for example the set-by-ids read is POST
/// api/database/document-requisition/get-set. Because of ApiController, ASP.NET Core returns an
/// automatic 400 when model binding or validation fails, before the action body runs. It also
/// infers binding sources for parameters.
/// </summary>
[Route("api/database/document-requisition")]
[ApiController]
public class DocumentRequisitionController : ControllerBase
{
    private readonly ILogger<DocumentRequisitionController> _logger;
    /// <summary>
    /// The concrete service class is injected rather than an interface, so the DI container must
    /// register DocumentRequisitionService itself for this controller to be constructed.
    /// </summary>
    private readonly DocumentRequisitionService _documentRequisitionService;

    public DocumentRequisitionController(
        ILogger<DocumentRequisitionController> logger,
        DocumentRequisitionService documentRequisitionService)
    {
        // Both guards make construction fail at once if DI supplies null, so no action can later
        // dereference a null dependency.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _documentRequisitionService = documentRequisitionService ?? throw new ArgumentNullException(nameof(documentRequisitionService));
    }

    #region Get Methods

    /// <summary>
    /// Get document requisition by Id
    /// </summary>
    /// <param name="id">identifier of document requisition</param>
    /// <returns>document requisition</returns>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentRequisitionFullObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetById(int id)
    {
        // There is no existence or null check here: whatever the service returns is put into the
        // success envelope and sent with status 200.
        var result = await _documentRequisitionService.GetById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Get document requisition full by Id
    /// </summary>
    /// <param name="id">identifier of document requisition</param>
    /// <returns>document requisition full</returns>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentRequisitionObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetFullById(int id)
    {
        // Same pass-through pattern as GetById. Only the service method differs, so the shape of
        // the returned object is decided entirely by GetFullById in the service.
        var result = await _documentRequisitionService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Get base document requisition by Id
    /// </summary>
    /// <param name="id">identifier of document requisition</param>
    /// <returns>base document requisition</returns>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentRequisitionBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetBaseById(int id)
    {
        // Again the service's base projection is returned unchanged inside the success envelope.
        // The controller adds nothing and removes nothing.
        var result = await _documentRequisitionService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Get document requisition set by Ids
    /// </summary>
    /// <param name="ids">identifiers of document requisition</param>
    /// <returns>document requisition set</returns>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentRequisitionFullObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetSetByIds([FromBody] List<int>? ids)
    {
        // The ids travel in the JSON body, which is why this read uses POST rather than GET. The
        // list is nullable and goes to the service as is, so a null body, an empty array or
        // repeated ids are all left for the service to handle. The controller does not validate,
        // dedupe or limit the list.
        var result = await _documentRequisitionService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Get document requisition full set by Ids
    /// </summary>
    /// <param name="ids">identifiers of document requisition</param>
    /// <returns>document requisition full set</returns>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentRequisitionObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetFullSetByIds([FromBody] List<int>? ids)
    {
        // Same body-bound id list as GetSetByIds, passed unchanged to the full-set service call.
        var result = await _documentRequisitionService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Get base document requisition set by Ids
    /// </summary>
    /// <param name="ids">identifiers of document requisition</param>
    /// <returns>base document requisition set</returns>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentRequisitionBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetBaseSetByIds([FromBody] List<int>? ids)
    {
        // Same body-bound id list, passed unchanged to the base-set service call.
        var result = await _documentRequisitionService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Get all document requisitions
    /// </summary>
    /// <param name="cmmKeyword">CMM keyword</param>
    /// <param name="spName">SP name</param>
    /// <param name="foreignValue">Foreign value</param>
    /// <returns>list of document requisitions</returns>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentRequisitionFullObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // All three filters are optional query values that default to null. An omitted key arrives
        // as null and is forwarded in the same position. For example, GET
        // all?spName=x&foreignValue=5 calls GetAll(null, "x", 5). A foreignValue that is not an
        // integer fails binding, and ApiController turns that into a 400.
        var result = await _documentRequisitionService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Get all document requisitions full
    /// </summary>
    /// <param name="cmmKeyword">CMM keyword</param>
    /// <param name="spName">SP name</param>
    /// <param name="foreignValue">Foreign value</param>
    /// <returns>list of document requisitions full</returns>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentRequisitionObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Same three optional filters, forwarded in the same order as in GetAll.
        var result = await _documentRequisitionService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Get all base document requisitions
    /// </summary>
    /// <param name="cmmKeyword">CMM keyword</param>
    /// <param name="spName">SP name</param>
    /// <param name="foreignValue">Foreign value</param>
    /// <returns>list of base document requisitions</returns>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentRequisitionBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Same filter forwarding; only the service projection differs.
        var result = await _documentRequisitionService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    #endregion

    #region Insert Methods

    /// <summary>
    /// Insert document requisition
    /// </summary>
    /// <param name="documentRequisition">document requisition object</param>
    /// <returns>document requisition</returns>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<ViewDocDocumentRequisitionFullObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> Insert([FromBody] ViewDocDocumentRequisitionFullObject documentRequisition)
    {
        // The body object is handed to the service, and the returned value, not the posted one,
        // becomes the response data.
        var result = await _documentRequisitionService.Insert(documentRequisition);
        // StatusCode(201) sets the HTTP status, and the Created enum sets the envelope's own code,
        // so the two agree. Unlike CreatedAtAction, StatusCode adds no Location header.
        return StatusCode(201, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, result));
    }

    /// <summary>
    /// Insert document requisition set (bulk)
    /// </summary>
    /// <param name="documentRequisitions">document requisition objects</param>
    /// <returns>document requisitions</returns>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<ViewDocDocumentRequisitionFullObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> BulkInsert([FromBody] List<ViewDocDocumentRequisitionFullObject> documentRequisitions)
    {
        // The whole list goes to the service in one call. Any per-item handling, ordering or
        // partial failure behaviour belongs to BulkInsert in the service.
        var result = await _documentRequisitionService.BulkInsert(documentRequisitions);
        return StatusCode(201, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, result));
    }

    #endregion

    #region Update Methods

    /// <summary>
    /// Update document requisition
    /// </summary>
    /// <param name="documentRequisition">document requisition with updated data</param>
    /// <returns>none</returns>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> Update([FromBody] ViewDocDocumentRequisitionFullObject documentRequisition)
    {
        // Any value the service produces is discarded. The client gets 204 with an empty body, so
        // no envelope is built and callers must read the record again to see the stored state.
        await _documentRequisitionService.Update(documentRequisition);
        return NoContent();
    }

    /// <summary>
    /// Update document requisition set (bulk)
    /// </summary>
    /// <param name="documentRequisitions">document requisitions with updated data</param>
    /// <returns>none</returns>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> BulkUpdate([FromBody] List<ViewDocDocumentRequisitionFullObject> documentRequisitions)
    {
        // The whole list is sent in one service call and answered with 204 and no body, matching
        // the single Update action.
        await _documentRequisitionService.BulkUpdate(documentRequisitions);
        return NoContent();
    }

    /// <summary>
    /// Set active status of document requisition
    /// </summary>
    /// <param name="id">identifier of document requisition</param>
    /// <param name="isActive">status to set</param>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> SetActiveById(int id, bool isActive)
    {
        // isActive is bound from the route segment, so PATCH .../7/active/false calls
        // SetActiveById(7, false), while a segment that is not a boolean fails binding with a 400.
        await _documentRequisitionService.SetActiveById(id, isActive);
        // Unlike the update actions, this one returns 200 with a success envelope that carries no
        // data.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    #endregion
}
