/*
 * Exposes HTTP endpoints under api/database/jobtitle-activity that read, create, update and toggle
 * job title activity records by handing each request to an injected JobtitleActivityService. Reads
 * come in three shapes (plain, full and base), and each shape is offered for a single route id,
 * for a posted set of ids, and as a filtered listing. Every action awaits exactly one service call
 * and then wraps the result with ResponseHelper or returns 204, so the controller keeps no
 * per-request state beyond its two injected fields. Every action also carries IdentifierFilter.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Literal segments such as "all" take precedence over the "{id}" parameter in attribute routing,
/// so GET all, all/full and all/base reach the listing actions rather than being bound as an id.
/// </summary>
[Route("api/database/jobtitle-activity")]
[ApiController]
public class JobtitleActivityController: ControllerBase
{
    private readonly ILogger<JobtitleActivityController> _logger;
    /// <summary>
    /// The concrete service class is requested, so the DI container must register
    /// JobtitleActivityService itself for this controller to be constructed.
    /// </summary>
    private readonly JobtitleActivityService _jobtitleActivityService;

    public JobtitleActivityController(
        ILogger<JobtitleActivityController> logger,
        JobtitleActivityService jobtitleActivityService
        )
    {
        // These guards make construction fail at once with a named argument, rather than a
        // NullReferenceException surfacing later inside an action.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _jobtitleActivityService = jobtitleActivityService ?? throw new ArgumentNullException(nameof(jobtitleActivityService));
    }

    /// <summary>
    /// The id comes from the route. A non-integer segment fails binding, and [ApiController]
    /// answers 400 before the body runs. For example, GET .../42 calls GetById(42). If the service
    /// throws, Ok is never reached and the exception passes up the pipeline.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SegJobtitleActivityObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById([FromRoute] int id)
    {
        var jobtitleActivity = await _jobtitleActivityService.GetById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData(jobtitleActivity));
    }

    /// <summary>
    /// Same flow as GetById, but the service returns the full view shape. For example, GET
    /// .../42/full calls GetFullById(42).
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegJobtitleActivityObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById([FromRoute] int id)
    {
        var jobtitleActivity = await _jobtitleActivityService.GetFullById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData(jobtitleActivity));
    }

    /// <summary>
    /// Same flow again, returning the base view shape via GetBaseById.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegJobtitleActivityBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById([FromRoute] int id)
    {
        var jobtitleActivity = await _jobtitleActivityService.GetBaseById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData(jobtitleActivity));
    }

    /// <summary>
    /// POST is used because the ids travel in the JSON body. For example, [1,2,3] calls GetSetByIds
    /// with those three ids. An empty array binds to an empty list and is passed on unchanged, so
    /// what comes back for it is decided by the service.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegJobtitleActivityObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        var jobtitleActivitys = await _jobtitleActivityService.GetSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(jobtitleActivitys));
    }

    /// <summary>
    /// The body binds exactly as in GetSetByIds, but the result comes from the full-view service
    /// query.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegJobtitleActivityObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        var jobtitleActivitys = await _jobtitleActivityService.GetFullSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(jobtitleActivitys));
    }

    /// <summary>
    /// The body binds exactly as in GetSetByIds, but the result comes from the base-view service
    /// query.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegJobtitleActivityBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        var jobtitleActivitys = await _jobtitleActivityService.GetBaseSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(jobtitleActivitys));
    }

    /// <summary>
    /// All three filters are optional query values, forwarded in order and unchanged; any that are
    /// omitted arrive as null. For example, ?spName=x calls GetAll(null, "x", null). No 404 is
    /// declared here, unlike the id lookups.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegJobtitleActivityObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null
    )
    {
        var jobtitleActivitys = await _jobtitleActivityService.GetAll(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(jobtitleActivitys));
    }

    /// <summary>
    /// Takes the same three filters as GetAll and forwards them to the full-view listing.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegJobtitleActivityObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null
    )
    {
        var jobtitleActivitys = await _jobtitleActivityService.GetAllFull(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(jobtitleActivitys));
    }

    /// <summary>
    /// Takes the same three filters as GetAll and forwards them to the base-view listing.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegJobtitleActivityBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null
    )
    {
        var jobtitleActivitys = await _jobtitleActivityService.GetAllBase(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(jobtitleActivitys));
    }

    /// <summary>
    /// Returns 201 through StatusCode, carrying the object the service hands back from Insert, not
    /// the posted one.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<SegJobtitleActivityObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] SegJobtitleActivityObject jobtitleActivity)
    {
        var insertedJobTitleActivity = await _jobtitleActivityService.Insert(jobtitleActivity);

        // The Created enum value labels the body, while the literal 201 sets the HTTP status; the
        // two must be changed together.
        return StatusCode(201, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, insertedJobTitleActivity));
    }

    /// <summary>
    /// Passes the whole posted list to one BulkInsert call and returns its result with 201, built
    /// the same way as Insert.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<SegJobtitleActivityObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<SegJobtitleActivityObject> jobtitleActivitys)
    {
        var insertedJobTitleActivitys = await _jobtitleActivityService.BulkInsert(jobtitleActivitys);

        return StatusCode(201, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, insertedJobTitleActivitys));
    }

    /// <summary>
    /// The service result is not used. On success the client gets 204 with no body, so any changes
    /// the service makes are not echoed back.
    /// </summary>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] SegJobtitleActivityObject jobtitleActivity)
    {
        await _jobtitleActivityService.Update(jobtitleActivity);

        return NoContent();
    }

    /// <summary>
    /// Passes the whole list in one BulkUpdate call and returns 204 with no body when that call
    /// completes.
    /// </summary>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<SegJobtitleActivityObject> jobtitleActivitys)
    {
        await _jobtitleActivityService.BulkUpdate(jobtitleActivitys);

        return NoContent();
    }

    /// <summary>
    /// Neither parameter has [FromRoute], yet both bind from the route because [ApiController]
    /// infers route binding when a name matches the template. For example, PATCH .../7/active/false
    /// calls SetActiveById(7, false). Text that does not parse as a bool fails binding.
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
        await _jobtitleActivityService.SetActiveById(id, isActive);

        // Success here returns 200 with a body that carries no data, unlike the 204 returned by
        // the update endpoints.
        return Ok(ResponseHelper.SetSuccessResponse());
    }
}
