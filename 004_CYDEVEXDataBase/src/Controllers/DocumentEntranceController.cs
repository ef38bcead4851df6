/*
 * Exposes document-entrance records over HTTP under api/database/document-entrance, passing each
 * request straight to DocumentEntranceService and returning whatever it yields. Reads come in
 * three shapes (plain, full, base), each available by single id, by a posted id list, or as an
 * "all" query with optional filters. Reads and the active toggle wrap results in ResponseHelper's
 * success envelope with 200, inserts use a Created envelope with 201, and updates return an empty
 * 204. No action catches exceptions, so any failure raised by the service leaves the action
 * unhandled here.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using ResponseHelper = CYDEVEX.Transverse.Helpers.ResponseHelper;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Controller for document entrance management
/// </summary>
[Route("api/database/document-entrance")]
[ApiController]
public class DocumentEntranceController : ControllerBase
{
    private readonly ILogger<DocumentEntranceController> _logger;
    /// <summary>
    /// Injected as the concrete service class, not an interface, so the container must register
    /// DocumentEntranceService itself for this controller to resolve.
    /// </summary>
    private readonly DocumentEntranceService _documentEntranceService;

    public DocumentEntranceController(
        ILogger<DocumentEntranceController> logger,
        DocumentEntranceService documentEntranceService)
    {
        // A null dependency fails when the controller is built, rather than later as a
        // NullReferenceException inside an action.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _documentEntranceService = documentEntranceService ?? throw new ArgumentNullException(nameof(documentEntranceService));
    }

    /// <summary>
    /// Get document entrance by id
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentEntranceFullObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById([FromRoute] int id)
    {
        // An id segment that is not an integer, such as "abc", fails binding, and [ApiController]
        // answers 400 before this body runs. Literal routes win over "{id}", so GET .../all
        // reaches GetAll, not this action.
        var data = await _documentEntranceService.GetById(id);
        // The envelope is built only after the service task completes, so it wraps the finished
        // result, not a pending task.
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    /// <summary>
    /// Get document entrance full by id
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentEntranceObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById([FromRoute] int id)
    {
        // The "{id}/full" route sits beside the literal "all/full". Precedence sends GET
        // .../all/full to GetAllFull, and GET .../7/full here with id 7.
        var data = await _documentEntranceService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    /// <summary>
    /// Get document entrance base by id
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentEntranceBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById([FromRoute] int id)
    {
        // Matches the same pattern as GetFullById with the fixed segment "base". Only the service
        // method called differs.
        var data = await _documentEntranceService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    /// <summary>
    /// Get document entrance set by ids
    /// </summary>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentEntranceFullObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The ids travel in a JSON body, so this read uses POST. A body of [] reaches the service
        // as an empty list. A missing body is rejected with 400 by [ApiController] binding before
        // the service is called.
        var data = await _documentEntranceService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    /// <summary>
    /// Get document entrance full set by ids
    /// </summary>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentEntranceObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Identical flow to GetSetByIds. Only the service method and the declared result type
        // differ.
        var data = await _documentEntranceService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    /// <summary>
    /// Get document entrance base set by ids
    /// </summary>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentEntranceBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // The posted list reaches the service exactly as bound, so duplicates or order are left
        // for the service to handle.
        var data = await _documentEntranceService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    /// <summary>
    /// Get all document entrances
    /// </summary>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentEntranceFullObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // All three filters are optional query values and stay null when omitted. For example, GET
        // .../all?spName=x passes (null, "x", null). A foreignValue that is not an integer fails
        // binding with 400.
        var data = await _documentEntranceService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    /// <summary>
    /// Get all document entrances full
    /// </summary>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentEntranceObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Forwards the same three filters unchanged, so the plain, full and base variants accept
        // identical query strings.
        var data = await _documentEntranceService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    /// <summary>
    /// Get all document entrances base
    /// </summary>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentEntranceBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Only the service call differs from GetAll and GetAllFull. Filter binding is the same.
        var data = await _documentEntranceService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    /// <summary>
    /// Insert document entrance
    /// </summary>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<ViewDocDocumentEntranceFullObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] ViewDocDocumentEntranceFullObject documentEntrance)
    {
        // The service's return value, not the posted object, goes into the response, so the client
        // sees whatever the service produced on insert.
        var data = await _documentEntranceService.Insert(documentEntrance);
        // StatusCode(201) is used instead of CreatedAtAction, so no Location header is sent. The
        // envelope carries StatusCodeEnum.Created so the body code matches the HTTP status.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, data));
    }

    /// <summary>
    /// Insert bulk document entrances
    /// </summary>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<ViewDocDocumentEntranceFullObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<ViewDocDocumentEntranceFullObject> documentEntrances)
    {
        // The whole posted list goes to the service in one call. How a failure partway through the
        // list is handled is left to the service.
        var data = await _documentEntranceService.BulkInsert(documentEntrances);
        // Same Created envelope as single insert, carrying the service's returned list.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, data));
    }

    /// <summary>
    /// Update document entrance
    /// </summary>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(void), 204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] ViewDocDocumentEntranceFullObject documentEntrance)
    {
        // Nothing is returned from the service call. The record to change is taken from the body,
        // as the route carries no id.
        await _documentEntranceService.Update(documentEntrance);
        // 204 sends no body at all, unlike SetActiveById, which answers 200 with an envelope.
        return NoContent();
    }

    /// <summary>
    /// Update document entrance bulk
    /// </summary>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(void), 204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<ViewDocDocumentEntranceFullObject> documentEntrances)
    {
        // Forwards the whole list in one awaited call, mirroring BulkInsert.
        await _documentEntranceService.BulkUpdate(documentEntrances);
        return NoContent();
    }

    /// <summary>
    /// Active or deactive document entrance
    /// </summary>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveById([FromRoute] int id, [FromRoute] bool isActive)
    {
        // isActive binds from the route through boolean parsing, so "true" or "False" work, but
        // "1" fails binding with 400.
        await _documentEntranceService.SetActiveById(id, isActive);
        // The envelope carries no data, only the success status, because the service call returns
        // nothing.
        return Ok(ResponseHelper.SetSuccessResponse());
    }
}
