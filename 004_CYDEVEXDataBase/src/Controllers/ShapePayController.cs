using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Each action's route is appended to this prefix, so GetById answers GET api/database/shape-pay/7.
/// Under [ApiController], a route or body value that fails binding makes model state invalid and
/// yields an automatic 400 before the action body runs. Examples are a non-numeric id or a JSON
/// body that cannot be read. Every action here carries [IdentifierFilter].
/// </summary>
[Route("api/database/shape-pay")]
[ApiController]
public class ShapePayController(
    ILogger<ShapePayController> logger,
    ShapePayService shapePayService) : ControllerBase
{
    /// <summary>
    /// Constructor parameters come from dependency injection. The null check runs once when the
    /// controller is built, so a missing dependency fails at construction rather than at the first
    /// call that uses the field.
    /// </summary>
    private readonly ILogger<ShapePayController> _logger = logger ?? throw new ArgumentNullException(nameof(logger));

    /// <summary>
    /// Every action hands all data work to this service. The controller itself only chooses the
    /// HTTP status and wraps the result in the shared response envelope from ResponseHelper.
    /// </summary>
    private readonly ShapePayService _shapePayService =
        shapePayService ?? throw new ArgumentNullException(nameof(shapePayService));
    
    // Read operations
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocShapePayObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // This method's own code has a single success path, so none of the 404, 400 or 500
        // responses listed above comes from it. Those outcomes must arise from the awaited service
        // call or from the filters around the action.
        var shapePay = await _shapePayService.GetById(id);
        // The record is wrapped in the success-with-data envelope and sent as 200. The declared
        // response type is metadata for API descriptions only: the action returns object, so the
        // compiler never checks it against DocShapePayObject.
        return Ok(ResponseHelper.SetSuccessResponseWithData(shapePay));
    }

    /// <summary>
    /// Literal segments outrank parameters, so all/full reaches GetAllFull and code/full reaches
    /// GetByCode rather than this action. Any other first segment still matches here: abc/full then
    /// fails id binding and returns 400.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocShapePayObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Same id lookup as GetById, but the service returns the full view shape
        // (ViewDocShapePayObject, per the declared type) instead of the plain record.
        var shapePay = await _shapePayService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(shapePay));
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocShapePayBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // Returns the base view shape of the same record. The three single-id reads differ only in
        // the service method and projection they use, not in routing or wrapping.
        var shapePay = await _shapePayService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(shapePay));
    }

    /// <summary>
    /// POST is used so the id list travels in the JSON body rather than the URL. The list is
    /// forwarded as received, so duplicates, an empty list or a null body are left to the service
    /// to handle or reject.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocShapePayObject>>),
        StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        var shapePays = await _shapePayService.GetSetByIds(ids);
        // The service's list is wrapped exactly like a single read, so the envelope's data holds
        // an array.
        return Ok(ResponseHelper.SetSuccessResponseWithData(shapePays));
    }

    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocShapePayObject>>),
        StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Set lookup that returns the full view shape for each requested id.
        var shapePays = await _shapePayService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(shapePays));
    }

    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocShapePayBaseObject>>),
        StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Set lookup that returns the base view shape for each requested id.
        var shapePays = await _shapePayService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(shapePays));
    }

    /// <summary>
    /// The literal code segment outranks {id}, so GET .../code/ABC comes here. For example,
    /// code/full matches both this route and {id}/full. The literal first segment wins, so it
    /// resolves here with code "full".
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocShapePayObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code string is passed exactly as bound from the URL. Any trimming, case handling or
        // empty-value check belongs to the service.
        var shapePay = await _shapePayService.GetByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(shapePay));
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocShapePayObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // Code lookup that returns the full view shape.
        var shapePay = await _shapePayService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(shapePay));
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocShapePayBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // Code lookup that returns the base view shape.
        var shapePay = await _shapePayService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(shapePay));
    }

    /// <summary>
    /// The literal all beats the {id} parameter, so GET .../all lands here and never reaches
    /// GetById with a failed binding. This list read declares no 404, unlike the id and code
    /// lookups.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocShapePayObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // Each omitted query parameter stays null and is forwarded as null. For example,
        // ?spName=card sends (null, "card", null). The service decides how a null filter affects
        // the result.
        var shapePays = await _shapePayService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(shapePays));
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocShapePayObject>>),
        StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // Same three optional filters, returning full view shapes.
        var shapePays = await _shapePayService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(shapePays));
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocShapePayBaseObject>>),
        StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // Same three optional filters, returning base view shapes.
        var shapePays = await _shapePayService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(shapePays));
    }

    [IdentifierFilter]
    [HttpPost]
    [Route("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<DocShapePayObject>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Insert([FromBody] DocShapePayObject shapePay)
    {
        // The body is bound into DocShapePayObject and passed whole to the service. The record it
        // returns, not the request body, is what the client receives.
        var insertedShapePay = await _shapePayService.Insert(shapePay);
        // Sends 201 with the envelope's status set to Created and the inserted record as data.
        // StatusCode is used rather than CreatedAtAction, so no Location header is added.
        return StatusCode(StatusCodes.Status201Created,
            ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created,
                insertedShapePay));
    }

    [IdentifierFilter]
    [HttpPost]
    [Route("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<DocShapePayObject>>),
        StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<DocShapePayObject> shapePays)
    {
        // The whole list goes to the service in one call. Whether a failing item rejects the batch
        // or only itself is decided there.
        var insertedShapePays = await _shapePayService.BulkInsert(shapePays);
        // Same 201 envelope as a single insert, carrying the list the service returned.
        return StatusCode(StatusCodes.Status201Created,
            ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created,
                insertedShapePays));
    }

    // Update operations
    [IdentifierFilter]
    [HttpPut]
    [Route("update")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Update([FromBody] DocShapePayObject shapePay)
    {
        // The update is awaited before responding, so an exception from the service prevents the
        // 204 from being sent.
        await _shapePayService.Update(shapePay);
        // 204 carries no body, so the caller gets no updated record back and must read it again if
        // it needs the stored values.
        return NoContent();
    }

    [IdentifierFilter]
    [HttpPut]
    [Route("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<DocShapePayObject> shapePays)
    {
        // The full list is handed to the service in one call; this action adds no per-item checks.
        await _shapePayService.BulkUpdate(shapePays);
        // A bulk update also answers 204 with no body, whatever the list length.
        return NoContent();
    }

    /// <summary>
    /// Both values come from the route. For example, PATCH .../5/active/false calls the service
    /// with (5, false). A last segment that does not bind as a boolean gives a 400.
    /// </summary>
    [IdentifierFilter]
    [HttpPatch]
    [Route("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // Only the active flag is changed through this call; no record body is read from the
        // request.
        await _shapePayService.SetActiveById(id, isActive);
        // Unlike the PUT updates, this returns 200 with a success envelope that carries no data.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    [IdentifierFilter]
    [HttpPatch]
    [Route("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        // Same as SetActiveById, but the record is chosen by code. The literal code segment keeps
        // this route apart from {id}/active/{isActive}.
        await _shapePayService.SetActiveByCode(code, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }
}
