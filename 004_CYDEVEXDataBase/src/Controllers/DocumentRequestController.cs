/*
 * Exposes HTTP endpoints for document requests, and each action hands its bound input to the
 * injected DocumentRequestService and wraps what comes back in a ResponseHelper envelope. Reads
 * come in three shapes (default, full and base), each fetched by one route id, by a list of ids
 * posted in the body, or as a filtered listing. Writes insert (201), update (204) and toggle the
 * active flag (200). No action builds an error response itself, so the declared 400, 404 and 500
 * responses arise outside these method bodies.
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
/// All routes hang off this prefix. Because of [ApiController], a request whose parameters fail
/// binding or validation is answered with 400 before the action body runs.
/// </summary>
[Route("api/database/document-request")]
[ApiController]
public class DocumentRequestController : ControllerBase
{
    private readonly ILogger<DocumentRequestController> _logger;
    /// <summary>
    /// This is the concrete service class rather than an interface, so dependency injection must
    /// have that exact type registered or the controller cannot be constructed.
    /// </summary>
    private readonly DocumentRequestService _documentRequestService;

    public DocumentRequestController(ILogger<DocumentRequestController> logger, DocumentRequestService documentRequestService)
    {
        // These null checks make a bad container setup fail when the controller is built, not
        // later on first use of a field.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _documentRequestService = documentRequestService ?? throw new ArgumentNullException(nameof(documentRequestService));
    }

    /// <summary>
    /// Every action carries this filter, so it runs ahead of each body. Any change to it affects
    /// all endpoints at once.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentRequestFullObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The id comes from the route segment, and "{id}" has no constraint. A segment such as
        // "abc" fails int binding and gets a 400. The literal routes "all", "get-set" and "insert"
        // do not clash with it because ASP.NET Core routing prefers literal segments over
        // parameters.
        var documentRequest = await _documentRequestService.GetById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentRequest));
    }

    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentRequestObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Differs from GetById only in the service method it calls, which chooses how much of the
        // record is returned.
        var documentRequest = await _documentRequestService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentRequest));
    }

    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentRequestBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // Same flow as the other single-id reads, with the service giving the base shape.
        var documentRequest = await _documentRequestService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentRequest));
    }

    /// <summary>
    /// Uses POST so the id list can travel as a JSON body, for example [3, 7, 7]. A GET with the
    /// list in the query would have no body to bind.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentRequestFullObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The list is passed on unchanged. Whether empty, duplicate or unknown ids shorten the
        // result or fail is decided inside the service.
        var documentRequests = await _documentRequestService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentRequests));
    }

    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentRequestObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        var documentRequests = await _documentRequestService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentRequests));
    }

    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentRequestBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        var documentRequests = await _documentRequestService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentRequests));
    }

    /// <summary>
    /// All three filters are optional query values that default to null when omitted. For example,
    /// /all?spName=x binds cmmKeyword=null, spName="x" and foreignValue=null, and the service
    /// decides how null filters narrow the result.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentRequestFullObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll(
        [FromQuery] string? cmmKeyword = null, 
        [FromQuery] string? spName = null, 
        [FromQuery] int? foreignValue = null)
    {
        // The filters are forwarded in a fixed order (keyword, name, foreign value), matching the
        // service's parameter order. Reordering either side would silently swap the filters.
        var documentRequests = await _documentRequestService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentRequests));
    }

    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentRequestObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull(
        [FromQuery] string? cmmKeyword = null, 
        [FromQuery] string? spName = null, 
        [FromQuery] int? foreignValue = null)
    {
        // Same filter binding as GetAll, returning the full shape.
        var documentRequests = await _documentRequestService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentRequests));
    }

    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentRequestBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase(
        [FromQuery] string? cmmKeyword = null, 
        [FromQuery] string? spName = null, 
        [FromQuery] int? foreignValue = null)
    {
        // Same filter binding as GetAll, returning the base shape.
        var documentRequests = await _documentRequestService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentRequests));
    }

    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<ViewDocDocumentRequestFullObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] ViewDocDocumentRequestFullObject documentRequest)
    {
        var insertedDocumentRequest = await _documentRequestService.Insert(documentRequest);
        // Uses StatusCode(201, ...) rather than CreatedAtAction, so no Location header is sent.
        // The client learns the new record only from the body, which carries whatever the service
        // returned after inserting.
        return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, insertedDocumentRequest));
    }

    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<ViewDocDocumentRequestFullObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<ViewDocDocumentRequestFullObject> documentRequests)
    {
        // The whole list goes to the service in one call, and the 201 body holds the list the
        // service returns.
        var insertedDocumentRequests = await _documentRequestService.BulkInsert(documentRequests);
        return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, insertedDocumentRequests));
    }

    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] ViewDocDocumentRequestFullObject documentRequest)
    {
        // The record to change is identified by what the body object carries, since this route has
        // no id segment.
        await _documentRequestService.Update(documentRequest);
        // The reply is 204 with no body, so despite the JSON Produces attribute a successful
        // update returns nothing to parse.
        return NoContent();
    }

    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<ViewDocDocumentRequestFullObject> documentRequests)
    {
        // Returns 204 once the service call completes without throwing. No per-item outcome is
        // reported to the caller.
        await _documentRequestService.BulkUpdate(documentRequests);
        return NoContent();
    }

    /// <summary>
    /// Both values come from the route. The isActive segment binds as a bool ("true" or "false",
    /// case-insensitive), and any other text fails binding and yields a 400. For example, PATCH
    /// .../5/active/false passes id=5 and isActive=false.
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
        await _documentRequestService.SetActiveById(id, isActive);
        // Unlike Update, success returns 200 with a data-less success envelope instead of 204.
        return Ok(ResponseHelper.SetSuccessResponse());
    }
}
