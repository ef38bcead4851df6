/*
 * Exposes reason-event records under api/database/reason-event as a thin HTTP layer. Each action
 * passes its route, query or body values unchanged to the injected ReasonEventService, awaits the
 * call, and wraps the result in a ResponseHelper envelope. Reads come in three shapes (plain, full
 * and base), each available by id, by a list of ids, by code and as a filtered list. Writes cover
 * single and bulk insert and update, plus setting the active flag by id or by code. No action
 * catches exceptions, so any failure thrown by the service propagates out of the action.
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
/// ReasonEventController
/// </summary>
[Route("api/database/reason-event")]
[ApiController]
public class ReasonEventController : ControllerBase
{
	#region variables and constructor

	/// <summary>
	/// _logger
	/// </summary>
	private readonly ILogger<ReasonEventController> _logger;
	/// <summary>
	/// _reasonEventService
	/// </summary>
	private readonly ReasonEventService _reasonEventService;

	/// <summary>
	/// ReasonEventController
	/// </summary>
	/// <param name="logger"></param>
	/// <param name="reasonEventService"></param>
	public ReasonEventController(ILogger<ReasonEventController> logger, ReasonEventService reasonEventService)
	{
		// Checking both dependencies here makes a missing registration fail when the controller is
		// built, rather than as a null reference inside the first action that uses it.
		_logger = logger ?? throw new ArgumentNullException(nameof(logger));
		_reasonEventService = reasonEventService ?? throw new ArgumentNullException(nameof(reasonEventService));
	}

	#endregion variables and constructor

	#region get requests

	/// <summary>
	/// GetById
	/// </summary>
	/// <param name="id"></param>
	/// <returns></returns>
	[IdentifierFilter]
	[HttpGet("{id}")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DisReasonEventObject>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<object>> GetById(int id)
	{
        // The {id} template has no type constraint, so a segment such as "abc" fails int binding;
        // under [ApiController] that becomes an automatic 400 before this line runs. The literal
        // routes "all" and "code/..." take precedence over {id}, so GET .../all never reaches this
        // action.
        var result = await _reasonEventService.GetById(id);
        // The action itself only ever returns 200. The declared 404 is metadata for the API
        // description and is not produced by this method.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

	/// <summary>
	/// GetFullById
	/// </summary>
	/// <param name="id"></param>
	/// <returns></returns>
	[IdentifierFilter]
	[HttpGet("{id}/full")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisReasonEventObject>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<object>> GetFullById(int id)
	{
        // Identical to GetById except for the service call, which returns the wider
        // ViewDisReasonEventObject shape declared for the 200 response.
        var result = await _reasonEventService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

	/// <summary>
	/// GetBaseById
	/// </summary>
	/// <param name="id"></param>
	/// <returns></returns>
	[IdentifierFilter]
	[HttpGet("{id}/base")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisReasonEventBaseObject>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<object>> GetBaseById(int id)
	{
        // This returns the reduced ViewDisReasonEventBaseObject shape. Together with GetById and
        // GetFullById it gives three views of the same id.
        var result = await _reasonEventService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

	/// <summary>
	/// GetSetByIds
	/// </summary>
	/// <param name="ids"></param>
	/// <returns></returns>
	[IdentifierFilter]
	[HttpPost("get-set")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DisReasonEventObject>>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
	{
        // This uses POST only so the id list can travel in the request body. An empty array binds
        // to an empty list and is forwarded as is, and duplicate ids are not removed here.
        var result = await _reasonEventService.GetSetByIds(ids);
        // The service result is wrapped as returned, so its order and count are whatever
        // GetSetByIds produces.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

	/// <summary>
	/// GetFullSetByIds
	/// </summary>
	/// <param name="ids"></param>
	/// <returns></returns>
	[IdentifierFilter]
	[HttpPost("get-set/full")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisReasonEventObject>>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
	{
        // This is the full-shape counterpart of GetSetByIds and takes the same body format, a JSON
        // array of integers.
        var result = await _reasonEventService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

	/// <summary>
	/// GetBaseSetByIds
	/// </summary>
	/// <param name="ids"></param>
	/// <returns></returns>
	[IdentifierFilter]
	[HttpPost("get-set/base")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisReasonEventBaseObject>>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
	{
        // This is the base-shape counterpart of GetSetByIds and takes the same body format.
        var result = await _reasonEventService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// GetByCode
    /// </summary>
    /// <param name="code"></param>
    /// <returns></returns>
    [IdentifierFilter]
	[HttpGet("code/{code}")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DisReasonEventObject>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<object>> GetByCode(string code)
	{
        // Routing prefers the literal first segment "code", so GET .../code/full and GET
        // .../code/base land here with code set to "full" or "base". They do not reach the
        // {id}/full or {id}/base actions.
        var result = await _reasonEventService.GetByCode(code);
        // The code string goes to the service exactly as it arrived from the route, with no
        // trimming or case change in this method.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

	/// <summary>
	/// GetFullByCode
	/// </summary>
	/// <param name="code"></param>
	/// <returns></returns>
	[IdentifierFilter]
	[HttpGet("code/{code}/full")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisReasonEventObject>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<object>> GetFullByCode(string code)
	{
        // This route has three segments, so it cannot clash with GetByCode. A request for
        // .../code/full/full therefore reaches this action with code "full".
        var result = await _reasonEventService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

	/// <summary>
	/// GetBaseByCode
	/// </summary>
	/// <param name="code"></param>
	/// <returns></returns>
	[IdentifierFilter]
	[HttpGet("code/{code}/base")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisReasonEventBaseObject>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<object>> GetBaseByCode(string code)
	{
        // This is the base-shape lookup by code and follows the same routing rules as
        // GetFullByCode.
        var result = await _reasonEventService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

	/// <summary>
	/// GetAll
	/// </summary>
	/// <param name="cmmKeyword"></param>
	/// <param name="spName"></param>
	/// <param name="foreignValue"></param>
	/// <returns></returns>
	[IdentifierFilter]
	[HttpGet("all")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DisReasonEventObject>>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = default)
	{
        // All three query values are optional, so a bare GET .../all passes (null, null, null).
        // For int?, `default` is null, which makes this signature equivalent to GetAllFull and
        // GetAllBase. Any filtering on these values happens in the service.
        var result = await _reasonEventService.GetAll(cmmKeyword, spName, foreignValue);
        // This action declares no 404. An empty match set is expected to come back as a successful
        // response wrapping an empty list.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

	/// <summary>
	/// GetAllFull
	/// </summary>
	/// <param name="cmmKeyword"></param>
	/// <param name="spName"></param>
	/// <param name="foreignValue"></param>
	/// <returns></returns>
	[IdentifierFilter]
	[HttpGet("all/full")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisReasonEventObject>>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
	{
        // This takes the same query filters as GetAll and returns the full shape for each matching
        // record.
        var result = await _reasonEventService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

	/// <summary>
	/// GetAllBase
	/// </summary>
	/// <param name="cmmKeyword"></param>
	/// <param name="spName"></param>
	/// <param name="foreignValue"></param>
	/// <returns></returns>
	[IdentifierFilter]
	[HttpGet("all/base")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisReasonEventBaseObject>>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
	{
        // This takes the same query filters as GetAll and returns the base shape for each matching
        // record.
        var result = await _reasonEventService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

	#endregion get requests

	#region post requests

	/// <summary>
	/// Insert
	/// </summary>
	/// <param name="reasonEvent"></param>
	/// <returns></returns>
	[IdentifierFilter]
	[HttpPost("insert")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseApiResponseWithData<DisReasonEventObject>), 201)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<object>> Insert([FromBody] DisReasonEventObject reasonEvent)
	{
        // The body binds directly into DisReasonEventObject. A malformed body is rejected with an
        // automatic 400 under [ApiController] before the service is called.
        var result = await _reasonEventService.Insert(reasonEvent);
        // StatusCode is used instead of CreatedAtAction, so the 201 carries the inserted object in
        // the envelope but sets no Location header. StatusCodeEnum.Created keeps the envelope's
        // code consistent with the HTTP status.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
    }

	/// <summary>
	/// BulkInsert
	/// </summary>
	/// <param name="reasonEvents"></param>
	/// <returns></returns>
	[IdentifierFilter]
	[HttpPost("insert/bulk")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseApiResponseWithData<List<DisReasonEventObject>>), 201)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<object>> BulkInsert([FromBody] List<DisReasonEventObject> reasonEvents)
	{
        // The whole list goes to the service in one call. Any per-item checks, and whether a
        // failing item affects the others, are decided there.
        var result = await _reasonEventService.BulkInsert(reasonEvents);
        // This gives the same 201 envelope as Insert, wrapping the service's returned list.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
    }

    #endregion post requests

    #region put requests

    /// <summary>
    /// Update
    /// </summary>
    /// <param name="reasonEvent"></param>
    /// <returns></returns>
    [IdentifierFilter]
	[HttpPut("update")]
	[Produces("application/json")]
	[ProducesResponseType(StatusCodes.Status204NoContent)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<object>> Update([FromBody] DisReasonEventObject reasonEvent)
	{
        // The service call's result, if any, is discarded. Success is signalled only by the
        // absence of an exception.
        await _reasonEventService.Update(reasonEvent);
        // A 204 response carries no body, so this response has no JSON envelope even though the
        // action declares application/json.
        return NoContent();
    }

	/// <summary>
	/// BulkUpdate
	/// </summary>
	/// <param name="reasonEvents"></param>
	/// <returns></returns>
	[IdentifierFilter]
	[HttpPut("update/bulk")]
	[Produces("application/json")]
	[ProducesResponseType(StatusCodes.Status204NoContent)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<object>> BulkUpdate([FromBody] List<DisReasonEventObject> reasonEvents)
	{
        // This is the list form of Update. A single call covers every item, and a thrown exception
        // ends the request with no 204.
        await _reasonEventService.BulkUpdate(reasonEvents);
        // This returns the same empty 204 as Update.
        return NoContent();
    }

	#endregion put requests

	#region patch requests

	/// <summary>
	/// SetActiveById
	/// </summary>
	/// <param name="id"></param>
	/// <param name="isActive"></param>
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
        // The {isActive} route segment must parse as a bool, such as "true" or "false" in any
        // letter case. Any other text fails binding and yields an automatic 400 before the service
        // is called.
        await _reasonEventService.SetActiveById(id, isActive);
        // Unlike Update, this returns 200 with an envelope that has no data. Callers get a body
        // even though nothing is returned from the service.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

	/// <summary>
	/// SetActiveByCode
	/// </summary>
	/// <param name="code"></param>
	/// <param name="isActive"></param>
	/// <returns></returns>
	[IdentifierFilter]
	[HttpPatch("code/{code}/active/{isActive}")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
	{
        // The three-segment "code/{code}/active/{isActive}" route cannot clash with
        // "{id}/active/{isActive}", because the literal "code" segment decides the match.
        await _reasonEventService.SetActiveByCode(code, isActive);
        // This returns the same data-less success envelope as SetActiveById.
        return Ok(ResponseHelper.SetSuccessResponse());
	}

	#endregion patch requests
}
