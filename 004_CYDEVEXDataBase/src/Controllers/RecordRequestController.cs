/*
 * Exposes record requests over HTTP under one route prefix and hands every action straight to the
 * injected record request service. Reads come in three shapes, a plain object, a "full" view and a
 * "base" view, and each shape can be fetched by id, by code, as a set of ids or as a filtered
 * list. Writes cover single and bulk insert and update, toggling the active flag by id or by code,
 * and recording a response. Every action awaits the service and then only wraps the result in a
 * success envelope or returns an empty status, so the service decides what is returned or thrown.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.RecordRequest;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Every route below is relative to this prefix. A literal segment such as "all" or "code" takes
/// precedence over the "{id}" parameter in attribute routing, so GET all goes to GetAll and not to
/// GetById.
/// </summary>
[Route("api/database/record-request")]
[ApiController]
public class RecordRequestController : ControllerBase
{
    /// <summary>
    /// Injected but not used by any action shown here.
    /// </summary>
    private readonly ILogger<RecordRequestController> _logger;
    /// <summary>
    /// Typed as the concrete service rather than an interface, so dependency injection must
    /// register RecordRequestService itself for this controller to resolve.
    /// </summary>
    private readonly RecordRequestService _recordRequestService;

    public RecordRequestController(
        ILogger<RecordRequestController> logger,
        RecordRequestService recordRequestService
    )
    {
        // Fails construction at once when the container supplies null, instead of failing later
        // inside a request.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _recordRequestService =
            recordRequestService ?? throw new ArgumentNullException(nameof(recordRequestService));
    }

    /// <summary>
    /// Every action in this controller carries this filter alongside its route.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SegRecordRequestObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The id comes from the route and reaches the service without being checked here. The
        // service's result, null included, goes straight into the envelope.
        var recordRequest = await _recordRequestService.GetById(id);
        // Only the 200 path is built in this method. The 404, 400 and 500 types in the attributes
        // are documentation for Swagger and are not produced by this body.
        return Ok(ResponseHelper.SetSuccessResponseWithData(recordRequest));
    }

    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegRecordRequestObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Same lookup as GetById, but the service returns the "full" view type named in the 200
        // attribute.
        var recordRequest = await _recordRequestService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(recordRequest));
    }

    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(
        typeof(BaseSuccessApiResponseWithData<ViewSegRecordRequestBaseObject>),
        200
    )]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // Returns the lighter "base" view. The declared type is documentation only, because the
        // action's return type is object.
        var recordRequest = await _recordRequestService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(recordRequest));
    }

    /// <summary>
    /// Set lookups use POST so the ids can travel in the body instead of the URL.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(
        typeof(BaseSuccessApiResponseWithData<List<SegRecordRequestObject>>),
        200
    )]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The list is passed through as sent. Duplicates, an empty list or ids that do not exist
        // are left to the service to handle.
        var recordRequest = await _recordRequestService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(recordRequest));
    }

    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(
        typeof(BaseSuccessApiResponseWithData<List<ViewSegRecordRequestObject>>),
        200
    )]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Like GetSetByIds, but the service returns a list of "full" views.
        var recordRequest = await _recordRequestService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(recordRequest));
    }

    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(
        typeof(BaseSuccessApiResponseWithData<List<ViewSegRecordRequestBaseObject>>),
        200
    )]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Like GetSetByIds, but the service returns a list of "base" views.
        var recordRequest = await _recordRequestService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(recordRequest));
    }

    [IdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SegRecordRequestObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code is a free string segment. A code equal to "full" or "base" would be read as the
        // suffix route instead, so requests for those codes land on GetFullByCode or
        // GetBaseByCode.
        var recordRequest = await _recordRequestService.GetByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(recordRequest));
    }

    [IdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegRecordRequestObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // Code-based twin of GetFullById.
        var recordRequest = await _recordRequestService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(recordRequest));
    }

    [IdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(
        typeof(BaseSuccessApiResponseWithData<ViewSegRecordRequestBaseObject>),
        200
    )]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // Code-based twin of GetBaseById.
        var recordRequest = await _recordRequestService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(recordRequest));
    }

    /// <summary>
    /// No 404 is declared for the list endpoints.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(
        typeof(BaseSuccessApiResponseWithData<List<SegRecordRequestObject>>),
        200
    )]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null
    )
    {
        // All three filters are optional and default to null when the query string leaves them
        // out. They are passed positionally in the same order, so how each one narrows the list is
        // decided by the service.
        var recordRequest = await _recordRequestService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(recordRequest));
    }

    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(
        typeof(BaseSuccessApiResponseWithData<List<ViewSegRecordRequestObject>>),
        200
    )]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null
    )
    {
        // Same filters and order as GetAll, returning "full" views.
        var recordRequest = await _recordRequestService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(recordRequest));
    }

    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(
        typeof(BaseSuccessApiResponseWithData<List<ViewSegRecordRequestBaseObject>>),
        200
    )]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null
    )
    {
        // Same filters and order as GetAll, returning "base" views.
        var recordRequest = await _recordRequestService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(recordRequest));
    }

    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<SegRecordRequestObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] SegRecordRequestObject recordRequest)
    {
        // The service returns the stored object, which the client gets back in the response body.
        var recordRequestData = await _recordRequestService.Insert(recordRequest);
        // Uses StatusCode(201) with an explicit Created enum rather than CreatedAtAction, so the
        // response carries no Location header. The 201 in the response and the status inside the
        // envelope are kept in step by hand.
        return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, recordRequestData));
    }

    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(
        typeof(BaseApiResponseWithData<List<SegRecordRequestObject>>),
        201
    )]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert(
        [FromBody] List<SegRecordRequestObject> recordRequests
    )
    {
        // The whole list goes to the service in one call. Whether a failing item rejects the batch
        // is decided there.
        var recordRequestData = await _recordRequestService.BulkInsert(recordRequests);
        return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, recordRequestData));
    }

    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] SegRecordRequestObject recordRequest)
    {
        // No data is returned, and a missing record can only surface through an exception raised
        // by the service.
        await _recordRequestService.Update(recordRequest);
        // 204 carries no body, so unlike the read actions no envelope is wrapped around anything.
        return NoContent();
    }

    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate(
        [FromBody] List<SegRecordRequestObject> recordRequests
    )
    {
        // The whole list is handed over in one call, with no data returned, as in Update.
        await _recordRequestService.BulkUpdate(recordRequests);
        return NoContent();
    }

    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // The flag is bound from the route segment. A value that cannot be parsed as a bool fails
        // model binding before the service is called.
        await _recordRequestService.SetActiveById(id, isActive);
        // Returns 200 with an envelope that carries no data, unlike Update, which answers 204.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    [IdentifierFilter]
    [HttpPatch("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        // Same as SetActiveById, except the record is picked by its code.
        await _recordRequestService.SetActiveByCode(code, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// PATCH with a dedicated request model in the body rather than a SegRecordRequestObject.
    /// </summary>
    [IdentifierFilter]
    [HttpPatch("update/response")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponse), 204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> UpdateResponse([FromBody] UpdateResponseRequest request)
    {
        // The attribute lists BaseApiResponse for 204, but NoContent sends an empty body, so
        // clients get only the status.
        await _recordRequestService.UpdateResponse(request);
        return NoContent();
    }
}
