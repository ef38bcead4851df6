/*
 * Exposes ASP.NET Core endpoints under api/database/text-default that read, create, update and
 * toggle activity of text default records. Each action hands its route, query or body values
 * straight to the injected TextDefaultService and wraps the result in a ResponseHelper envelope.
 * Reads come in three shapes (plain object, full view, base view) and select records by id, by
 * code, by a body list of ids, or all with optional filters. Every action carries
 * IdentifierFilter, which runs before the action body. The bodies themselves only return success
 * results, so the 400, 404 and 500 types declared on them are not produced in these bodies.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// With [ApiController], a route or body value that fails binding or validation yields an automatic
/// 400 before the action runs. The literal segments "all" and "code" take precedence over the
/// "{id}" parameter, so GET all reaches GetAll rather than GetById.
/// </summary>
[Route("api/database/text-default")]
[ApiController]
public class TextDefaultController(
    ILogger<TextDefaultController> logger,
    TextDefaultService textDefaultService) : ControllerBase
{
    /// <summary>
    /// Construction fails at once with ArgumentNullException if dependency injection supplies null,
    /// instead of failing on a later request.
    /// </summary>
    private readonly ILogger<TextDefaultController> _logger =
        logger ?? throw new ArgumentNullException(nameof(logger));

    /// <summary>
    /// Same guard for the service that every action calls. Without it, a null service would only
    /// surface as a NullReferenceException inside an action.
    /// </summary>
    private readonly TextDefaultService _textDefaultService =
        textDefaultService ?? throw new ArgumentNullException(nameof(textDefaultService));

    /// <summary>
    /// The id is bound from the route as an int. For example, GET api/database/text-default/abc
    /// fails binding and is answered with 400 without reaching the service.
    /// </summary>
    [HttpGet("{id}")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GuiTextDefaultObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The service result is wrapped as returned, with no null check here. What an unknown id
        // yields depends on the service.
        var textDefault = await _textDefaultService.GetById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(textDefault));
    }


    /// <summary>
    /// Same lookup as GetById, but it asks the service for the full view shape of the record.
    /// </summary>
    [HttpGet("{id}/full")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiTextDefaultObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        var view = await _textDefaultService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData((view)));
    }

    /// <summary>
    /// Same lookup as GetById, but it asks the service for the base view shape.
    /// </summary>
    [HttpGet("{id}/base")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiTextDefaultBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        var textDefaultViewBase = await _textDefaultService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData((textDefaultViewBase)));
    }

    /// <summary>
    /// POST is used because the ids travel in the body as a JSON array, such as [1,2,3]. An empty
    /// array is passed to the service unchanged.
    /// </summary>
    [HttpPost("get-set")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GuiTextDefaultObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The returned list is wrapped whole, so the result shape is a list even when only one id
        // matches.
        var textDefault = await _textDefaultService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData((textDefault)));
    }

    /// <summary>
    /// Set lookup that returns full views for the ids in the body.
    /// </summary>
    [HttpPost("get-set/full")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiTextDefaultObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        var view = await _textDefaultService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData((view)));
    }

    /// <summary>
    /// Set lookup that returns base views for the ids in the body.
    /// </summary>
    [HttpPost("get-set/base")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiTextDefaultBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        var textDefaultsViewBase = await _textDefaultService.GetBaseSetByIds((ids));
        return Ok(ResponseHelper.SetSuccessResponseWithData(textDefaultsViewBase));
    }

    /// <summary>
    /// The code is bound from the second route segment as a string. For example, code/ABC calls
    /// GetByCode("ABC").
    /// </summary>
    [HttpGet("code/{code}")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GuiTextDefaultObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        var textDefault = await _textDefaultService.GetByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(textDefault));
    }


    /// <summary>
    /// Code lookup that returns the full view.
    /// </summary>
    [HttpGet("code/{code}/full")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiTextDefaultObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        var view = await _textDefaultService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData((view)));
    }

    /// <summary>
    /// Code lookup that returns the base view.
    /// </summary>
    [HttpGet("code/{code}/base")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiTextDefaultBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        var textDefaultViewBase = await _textDefaultService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData((textDefaultViewBase)));
    }

    /// <summary>
    /// All three filters are optional query values, and any that are omitted arrive as null. For
    /// example, all?spName=x&amp;foreignValue=5 calls GetAll(null, "x", 5), keeping the argument
    /// order cmmKeyword, spName, foreignValue.
    /// </summary>
    [HttpGet("all")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GuiTextDefaultObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = default, [FromQuery] string? spName = default, [FromQuery] int? foreignValue = default)
    {
        var textDefaults = await _textDefaultService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData((textDefaults)));
    }

    /// <summary>
    /// Same filters as GetAll, forwarded in the same order, but it returns full views.
    /// </summary>
    [HttpGet("all/full")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiTextDefaultObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = default, [FromQuery]string? spName = default, [FromQuery]int? foreignValue = default)
    {
        var textDefaults = await _textDefaultService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData((textDefaults)));
    }

    /// <summary>
    /// Same filters as GetAll, forwarded in the same order, but it returns base views.
    /// </summary>
    [HttpGet("all/base")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiTextDefaultBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = default, [FromQuery]string? spName = default, [FromQuery]int? foreignValue = default)
    {
        var textDefaults = await _textDefaultService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData((textDefaults)));
    }
    
    /// <summary>
    /// This action returns 201 through StatusCode. It uses SetResponseWithData with
    /// StatusCodeEnum.Created, so both the HTTP status and the envelope report Created rather than
    /// the success code used by the reads.
    /// </summary>
    [HttpPost("insert")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<GuiTextDefaultObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] GuiTextDefaultObject textDefault)
    {
        var textDefaultObject = await _textDefaultService.Insert(textDefault);
        // The body carries the object the service returns, not the request object that was sent.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, textDefaultObject));
    }

    /// <summary>
    /// The whole list goes to one service call. The 201 response carries the list of objects the
    /// service returns.
    /// </summary>
    [HttpPost("insert/bulk")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<GuiTextDefaultObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<GuiTextDefaultObject> textDefaults)
    {
        var textDefaultObjects = await _textDefaultService.BulkInsert(textDefaults);
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, textDefaultObjects));
    }

    /// <summary>
    /// On success the response is 204 with no body, so nothing the service produced is sent back to
    /// the caller.
    /// </summary>
    [HttpPut("update")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] GuiTextDefaultObject textDefault)
    {
        // The await matters because an exception from the service must surface before NoContent is
        // returned.
        await _textDefaultService.Update(textDefault);
        return NoContent();
    }

    /// <summary>
    /// Bulk variant of Update that sends the whole list in one service call and also answers 204
    /// with no body.
    /// </summary>
    [HttpPut("update/bulk")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<GuiTextDefaultObject> textDefaults)
    {
        await _textDefaultService.BulkUpdate(textDefaults);
        return NoContent();
    }
    
    /// <summary>
    /// The isActive value is bound from the route as a bool. For example, PATCH
    /// api/database/text-default/7/active/false calls SetActiveById(7, false), while a segment that
    /// is not a bool fails binding with 400.
    /// </summary>
    [HttpPatch("{id}/active/{isActive}")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // The service is awaited first, so the success envelope is only returned after it
        // completes.
        await _textDefaultService.SetActiveById(id, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }
    
    /// <summary>
    /// Same toggle as SetActiveById, but it selects the record by its code taken from the route.
    /// </summary>
    [HttpPatch("code/{code}/active/{isActive}")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        await _textDefaultService.SetActiveByCode(code, isActive);
        // The response carries an envelope without data, so the caller gets no record state back.
        return Ok(ResponseHelper.SetSuccessResponse());
    }
}
