/*
 * Exposes HTTP endpoints under api/database/type-authentication for reading, inserting, updating
 * and activating type-authentication records, each a thin pass-through to
 * TypeAuthenticationService. Every action awaits one service call and then wraps the outcome: 200
 * with a data envelope for reads, 201 with a data envelope for inserts, 204 with no body for
 * updates, and 200 with a data-less envelope for the active-flag patches. Reads come in three
 * shapes, plain, full and base, each reachable by id, by a posted list of ids, by code, or as a
 * filtered list. No action branches on what the service returns, so the non-success statuses
 * declared in the attributes are not produced in these bodies.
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
/// Literal segments outrank parameters in route precedence, so paths such as all, all/full, code/x
/// and get-set resolve to their own actions even though they would also fit the {id} templates.
/// </summary>
[Route("api/database/type-authentication")]
[ApiController]
public class TypeAuthenticationController : ControllerBase
{
    private readonly ILogger<TypeAuthenticationController> _logger;
    /// <summary>
    /// The concrete class is requested, not an interface, so dependency injection must register
    /// TypeAuthenticationService itself for this controller to be built.
    /// </summary>
    private readonly TypeAuthenticationService _typeAuthenticationService;

    public TypeAuthenticationController
    (
        ILogger<TypeAuthenticationController> logger,
        TypeAuthenticationService typeAuthenticationService
    )
    {
        // The null guards make a missing dependency fail when the controller is constructed, not
        // later inside an action.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _typeAuthenticationService = typeAuthenticationService ?? throw new ArgumentNullException(nameof(typeAuthenticationService));
    }

    #region Get

    /// <summary>
    /// The {id} template has no route constraint, so a non-numeric segment still reaches this
    /// action and fails int binding; under [ApiController] that invalid model state returns an
    /// automatic 400 and the service is not called.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SynTypeAuthenticationObject>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The service result is passed to the envelope unchanged. Because the return type is
        // ActionResult<object>, the documented response schemas come only from the
        // ProducesResponseType attributes, so they must be kept in step with what the service
        // returns.
        var response = await _typeAuthenticationService.GetById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Same lookup as GetById but documented as returning the full view object; for example, GET
    /// .../7/full asks the service for record 7 in that shape.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSynTypeAuthenticationObject>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        var response = await _typeAuthenticationService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Base variant of the single lookup, documented as returning the base view object rather than
    /// the full one.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSynTypeAuthenticationBaseObject>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        var response = await _typeAuthenticationService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// POST is used for a read because the ids travel as a JSON array in the body, for example [1,
    /// 2, 3]. How order, duplicates or ids with no record are treated is decided by the service;
    /// the controller forwards the list as received.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SynTypeAuthenticationObject>>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        var response = await _typeAuthenticationService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Full-shape counterpart of GetSetByIds; it takes the same JSON array of ids in the body.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSynTypeAuthenticationObject>>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        var response = await _typeAuthenticationService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Base-shape counterpart of GetSetByIds; it takes the same JSON array of ids in the body.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSynTypeAuthenticationBaseObject>>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        var response = await _typeAuthenticationService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// A request to code/full binds here with code equal to "full" rather than to GetFullById,
    /// because the literal first segment beats the {id} parameter. A request to code/abc/full
    /// reaches GetFullByCode instead.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SynTypeAuthenticationObject>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        var response = await _typeAuthenticationService.GetByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Full-shape lookup by code; the code arrives as a raw route string and is forwarded without
    /// trimming or validation.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSynTypeAuthenticationObject>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        var response = await _typeAuthenticationService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Base-shape lookup by code, with the same route-string binding as GetByCode.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSynTypeAuthenticationBaseObject>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        var response = await _typeAuthenticationService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// The three query filters are optional and default to null, and they are passed to the service
    /// in this order. For example, ?spName=x sends (null, "x", null). Unlike the single-record
    /// reads, no 404 is declared for the list endpoints.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SynTypeAuthenticationObject>>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        var response = await _typeAuthenticationService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Full-shape list, taking the same three optional filters in the same order as GetAll.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSynTypeAuthenticationObject>>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        var response = await _typeAuthenticationService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Base-shape list, taking the same three optional filters in the same order as GetAll.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSynTypeAuthenticationBaseObject>>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        var response = await _typeAuthenticationService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    #endregion

    #region Post

    /// <summary>
    /// The 201 is built with StatusCode rather than CreatedAtAction, so no Location header is sent.
    /// The envelope comes from SetResponseWithData with an explicit Created code, whereas the reads
    /// use SetSuccessResponseWithData.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<SynTypeAuthenticationObject>), (int)StatusCodeEnum.Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> Insert([FromBody] SynTypeAuthenticationObject typeAuthentication)
    {
        var response = await _typeAuthenticationService.Insert(typeAuthentication);
        return StatusCode(
            (int)StatusCodeEnum.Created,
            ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
    }

    /// <summary>
    /// The whole list goes to the service in one call and whatever it returns is sent back under
    /// the same 201 envelope as a single insert.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<SynTypeAuthenticationObject>>), (int)StatusCodeEnum.Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<SynTypeAuthenticationObject> typeAuthentications)
    {
        var response = await _typeAuthenticationService.BulkInsert(typeAuthentications);
        return StatusCode(
            (int)StatusCodeEnum.Created,
            ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
    }

    #endregion

    #region Put

    /// <summary>
    /// No id appears in the route, so the body object alone identifies which record to update. The
    /// call is awaited without capturing a result, and NoContent sends an empty body.
    /// </summary>
    [IdentifierFilter]
    [HttpPut]
    [Route("update")]
    [Produces("application/json")]
    [ProducesResponseType((int)StatusCodeEnum.NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> Update([FromBody] SynTypeAuthenticationObject typeAuthentication)
    {
        await _typeAuthenticationService.Update(typeAuthentication);
        return NoContent();
    }

    /// <summary>
    /// Bulk counterpart of Update: the whole list is forwarded in one service call and answered
    /// with an empty 204.
    /// </summary>
    [IdentifierFilter]
    [HttpPut]
    [Route("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType((int)StatusCodeEnum.NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<SynTypeAuthenticationObject> typeAuthentications)
    {
        await _typeAuthenticationService.BulkUpdate(typeAuthentications);
        return NoContent();
    }

    #endregion

    #region Patch

    /// <summary>
    /// isActive is bound from the path, so PATCH .../5/active/false asks the service to set record
    /// 5 inactive. A segment that does not parse as a bool fails binding and returns the automatic
    /// 400.
    /// </summary>
    [IdentifierFilter]
    [HttpPatch]
    [Route("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        await _typeAuthenticationService.SetActiveById(id, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Same active-flag toggle as SetActiveById, with the record chosen by its code string instead
    /// of its id, and the same data-less 200 envelope.
    /// </summary>
    [IdentifierFilter]
    [HttpPatch]
    [Route("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        await _typeAuthenticationService.SetActiveByCode(code, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    #endregion
}
