/*
 * Exposes HTTP endpoints under api/database/detail-maintenanceroutine that read, insert, update
 * and toggle the active state of detail maintenance routine records. Every action awaits exactly
 * one call on the injected DetailMaintenanceroutineService, passing its route, query or body
 * values through unchanged, then wraps the result through ResponseHelper. Each kind of read comes
 * in three shapes: plain, "full" and "base", each returning a different object type. The class
 * holds only its two injected readonly fields, so the actions share no state and need no
 * particular call order.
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
/// Because of [ApiController], routing must be attribute-based, complex parameters bind from the
/// body, and invalid model state is turned into an automatic 400 response before the action body
/// runs.
/// </summary>
[Route("api/database/detail-maintenanceroutine")]
[ApiController]
public class DetailMaintenanceroutineController : ControllerBase
{
    #region Properties
    private readonly ILogger<DetailMaintenanceroutineController> _logger;
    /// <summary>
    /// This is the single collaborator every action delegates to. It is requested as the concrete
    /// class rather than an interface, so the container must have that exact type registered.
    /// </summary>
    private readonly DetailMaintenanceroutineService _detailMaintenanceroutineService;
    #endregion

    #region Constructor
    /// <summary>
    /// The null checks fail fast when the controller is constructed, instead of at the first
    /// request that touches a missing dependency.
    /// </summary>
    public DetailMaintenanceroutineController(ILogger<DetailMaintenanceroutineController> logger,
        DetailMaintenanceroutineService detailMaintenanceroutineService)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _detailMaintenanceroutineService = detailMaintenanceroutineService ?? throw new ArgumentNullException(nameof(detailMaintenanceroutineService));
    }
    #endregion

    #region Methods

    /// <summary>
    /// The {id} segment has no route constraint, so a non-numeric value such as "abc" fails model
    /// binding and ends as the automatic 400. The ProducesResponseType list only documents
    /// responses for API descriptions and does not itself produce a 404 or 500.
    /// </summary>
    [HttpGet("{id}")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatDetailMaintenanceroutineObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        CatDetailMaintenanceroutineObject response = await _detailMaintenanceroutineService.GetById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData<CatDetailMaintenanceroutineObject>(response));
    }

    /// <summary>
    /// This uses the same id lookup as GetById, but the /full suffix selects the service method
    /// returning ViewCatDetailMaintenanceroutineObject. For example, GET .../7/full calls
    /// GetFullById(7).
    /// </summary>
    [HttpGet("{id}/full")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatDetailMaintenanceroutineObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        ViewCatDetailMaintenanceroutineObject response = await _detailMaintenanceroutineService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatDetailMaintenanceroutineObject>(response));
    }

    /// <summary>
    /// The /base suffix selects the third projection, ViewCatDetailMaintenanceroutineBaseObject,
    /// while the lookup is still by the numeric id.
    /// </summary>
    [HttpGet("{id}/base")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatDetailMaintenanceroutineBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        ViewCatDetailMaintenanceroutineBaseObject response = await _detailMaintenanceroutineService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatDetailMaintenanceroutineBaseObject>(response));
    }

    /// <summary>
    /// This is a POST even though it only reads, because the ids travel as a JSON array body such
    /// as [3, 7, 12]. A missing body is rejected as invalid model state by [ApiController]. How
    /// empty lists or repeated ids are handled is left to the service.
    /// </summary>
    [HttpPost("get-set")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatDetailMaintenanceroutineObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        List<CatDetailMaintenanceroutineObject> response = await _detailMaintenanceroutineService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<CatDetailMaintenanceroutineObject>>(response));
    }

    /// <summary>
    /// This behaves like GetSetByIds, but each element of the returned list is the "full"
    /// projection.
    /// </summary>
    [HttpPost("get-set/full")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatDetailMaintenanceroutineObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        List<ViewCatDetailMaintenanceroutineObject> response = await _detailMaintenanceroutineService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatDetailMaintenanceroutineObject>>(response));
    }

    /// <summary>
    /// This behaves like GetSetByIds, but each element of the returned list is the "base"
    /// projection.
    /// </summary>
    [HttpPost("get-set/base")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatDetailMaintenanceroutineBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        List<ViewCatDetailMaintenanceroutineBaseObject> response = await _detailMaintenanceroutineService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatDetailMaintenanceroutineBaseObject>>(response));
    }

    /// <summary>
    /// The literal "code" segment keeps these routes apart from {id}, so GET .../code/R-01 reaches
    /// here with code "R-01" after URL decoding. The string is passed to the service without any
    /// check for empty or whitespace values.
    /// </summary>
    [HttpGet("code/{code}")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatDetailMaintenanceroutineObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        CatDetailMaintenanceroutineObject response = await _detailMaintenanceroutineService.GetByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData<CatDetailMaintenanceroutineObject>(response));
    }

    /// <summary>
    /// This finds the record by code like GetByCode, but returns the "full" projection.
    /// </summary>
    [HttpGet("code/{code}/full")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatDetailMaintenanceroutineObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        ViewCatDetailMaintenanceroutineObject response = await _detailMaintenanceroutineService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatDetailMaintenanceroutineObject>(response));
    }

    /// <summary>
    /// This finds the record by code like GetByCode, but returns the "base" projection.
    /// </summary>
    [HttpGet("code/{code}/base")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatDetailMaintenanceroutineBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        ViewCatDetailMaintenanceroutineBaseObject response = await _detailMaintenanceroutineService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatDetailMaintenanceroutineBaseObject>(response));
    }

    /// <summary>
    /// The literal "all" segment takes precedence over the {id} parameter route, so GET .../all
    /// never binds "all" as an id. Omitted query values arrive as null and are forwarded unchanged;
    /// for example, ?cmmKeyword=x&amp;foreignValue=4 calls GetAll("x", null, 4). No 404 is
    /// declared, unlike the single-record reads.
    /// </summary>
    [HttpGet("all")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatDetailMaintenanceroutineObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        List<CatDetailMaintenanceroutineObject> response = await _detailMaintenanceroutineService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<CatDetailMaintenanceroutineObject>>(response));
    }

    /// <summary>
    /// This applies the same three optional filters as GetAll, but lists the "full" projection.
    /// </summary>
    [HttpGet("all/full")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatDetailMaintenanceroutineObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        List<ViewCatDetailMaintenanceroutineObject> response = await _detailMaintenanceroutineService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatDetailMaintenanceroutineObject>>(response));
    }

    /// <summary>
    /// This applies the same three optional filters as GetAll, but lists the "base" projection.
    /// </summary>
    [HttpGet("all/base")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatDetailMaintenanceroutineBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        List<ViewCatDetailMaintenanceroutineBaseObject> response = await _detailMaintenanceroutineService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatDetailMaintenanceroutineBaseObject>>(response));
    }

    /// <summary>
    /// The body binds to one CatDetailMaintenanceroutineObject, and the object the service returns
    /// is sent back, not the object that was posted.
    /// </summary>
    [HttpPost("insert")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<CatDetailMaintenanceroutineObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] CatDetailMaintenanceroutineObject detailMaintenanceroutine)
    {
        CatDetailMaintenanceroutineObject response = await _detailMaintenanceroutineService.Insert(detailMaintenanceroutine);
        // The same StatusCodeEnum.Created member sets both the HTTP status, through the int cast,
        // and the code inside the envelope, so the two stay in step. Using StatusCode instead of
        // CreatedAtAction means no Location header is added.
        return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData<CatDetailMaintenanceroutineObject>(StatusCodeEnum.Created, response));
    }

    /// <summary>
    /// The whole list goes to the service in one call, and the list it returns is wrapped with the
    /// same Created status as a single Insert.
    /// </summary>
    [HttpPost("insert/bulk")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<CatDetailMaintenanceroutineObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<CatDetailMaintenanceroutineObject> detailMaintenanceroutines)
    {
        List<CatDetailMaintenanceroutineObject> response = await _detailMaintenanceroutineService.BulkInsert(detailMaintenanceroutines);
        return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData<List<CatDetailMaintenanceroutineObject>>(StatusCodeEnum.Created, response));
    }

    /// <summary>
    /// No id appears in the route, so the record to update is identified only by values carried
    /// inside the body object.
    /// </summary>
    [HttpPut("update")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] CatDetailMaintenanceroutineObject detailMaintenanceroutine)
    {
        await _detailMaintenanceroutineService.Update(detailMaintenanceroutine);
        // A 204 has no body, so callers of Update receive neither an envelope nor the updated
        // object, unlike Insert.
        return NoContent();
    }

    /// <summary>
    /// The entire list goes to the service in one call, and success again answers with 204 and no
    /// body.
    /// </summary>
    [HttpPut("update/bulk")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<CatDetailMaintenanceroutineObject> detailMaintenanceroutines)
    {
        await _detailMaintenanceroutineService.BulkUpdate(detailMaintenanceroutines);
        return NoContent();
    }

    /// <summary>
    /// Both values come from the route, and isActive must parse as a bool; for example, PATCH
    /// .../5/active/false calls SetActiveById(5, false). Any other text, such as "no", fails
    /// binding and becomes the automatic 400.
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
        await _detailMaintenanceroutineService.SetActiveById(id, isActive);
        // Unlike Update, success here returns 200 with an envelope that carries no data.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// This works the same as SetActiveById, but finds the record by its code string, under the
    /// code/ prefix that keeps it apart from the id route.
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
        await _detailMaintenanceroutineService.SetActiveByCode(code, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    #endregion
}
