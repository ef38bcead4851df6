/*
 * Exposes help records over HTTP under api/database/help: lookup by numeric id, by code, by a
 * posted set of ids, or as a filtered list, plus insert, update and active-flag changes. Every
 * action is a thin hand-off that awaits the matching HelpService method and wraps the result with
 * ResponseHelper, so all data rules live in the service. Reads come in three shapes, plain, full
 * and base, each a separate service call with its own response type. The class keeps no state
 * beyond its two injected references. The actions themselves only ever return 200, 201 or 204; the
 * other documented codes are not produced in this class.
 */
using System.Net;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Routes mix literal and parameter segments. Endpoint routing ranks literals above parameters
/// segment by segment, so GET all is handled by GetAll rather than GetById with id "all". In the
/// same way, code/full is handled by GetByCode with code "full", not by GetFullById.
/// </summary>
[Route("api/database/help")]
[ApiController]
public class HelpController : ControllerBase
{
    private readonly ILogger<HelpController> _logger;
    /// <summary>
    /// Sole dependency for data work. It is typed as the concrete HelpService, so dependency
    /// injection must be able to resolve that class itself.
    /// </summary>
    private readonly HelpService _helpService;

    /// <summary>
    /// Both checks throw at construction. A missing dependency therefore fails when the controller
    /// is built, not later inside an action.
    /// </summary>
    public HelpController(ILogger<HelpController> logger, HelpService helpService) {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _helpService = helpService ?? throw new ArgumentNullException(nameof(helpService));
    }

    /// <summary>
    /// Every action carries IdentifierFilter. Because of [ApiController], an id segment that does
    /// not bind to int, such as "abc", is answered with 400 before this body runs.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GuiHelpObject>), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id) => Ok(ResponseHelper.SetSuccessResponseWithData<GuiHelpObject>(
        await _helpService.GetById(id)));

    /// <summary>
    /// Same id lookup, but the service returns the richer ViewGuiHelpObject shape. Keep the generic
    /// argument in step with the service's return type.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiHelpObject>), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id) => Ok(ResponseHelper.SetSuccessResponseWithData<ViewGuiHelpObject>(
        await _helpService.GetFullById(id)));

    /// <summary>
    /// Same id lookup returning the ViewGuiHelpBaseObject shape; it differs from GetFullById only
    /// in the service call and the declared type.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiHelpBaseObject>), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id) => Ok(ResponseHelper.SetSuccessResponseWithData<ViewGuiHelpBaseObject>(
        await _helpService.GetBaseById(id)));

    /// <summary>
    /// Uses POST so a list of ids can travel in the body, for example [3, 7, 7]. The list goes to
    /// the service unchanged, including duplicates or an empty list. A missing or unparseable body
    /// is rejected by [ApiController] model validation.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GuiHelpObject>>), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids) => Ok(ResponseHelper.SetSuccessResponseWithData<List<GuiHelpObject>>(
        await _helpService.GetSetByIds(ids)));

    /// <summary>
    /// Full-shape variant of GetSetByIds, with the same body handling.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiHelpObject>>), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids) => Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewGuiHelpObject>>(
        await _helpService.GetFullSetByIds(ids)));

    /// <summary>
    /// Base-shape variant of GetSetByIds, with the same body handling.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiHelpBaseObject>>), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids) => Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewGuiHelpBaseObject>>(
        await _helpService.GetBaseSetByIds(ids)));

    /// <summary>
    /// The code comes from the route as a raw string and is passed on untrimmed. Any matching or
    /// case rules belong to GetByCode in the service.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GuiHelpObject>), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(string code) => Ok(ResponseHelper.SetSuccessResponseWithData<GuiHelpObject>(
        await _helpService.GetByCode(code)));

    /// <summary>
    /// Full-shape lookup by code; the route-precedence rule above applies when a code equals "full"
    /// or "base".
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiHelpObject>), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(string code) => Ok(ResponseHelper.SetSuccessResponseWithData<ViewGuiHelpObject>(
        await _helpService.GetFullByCode(code)));

    /// <summary>
    /// Base-shape lookup by code, otherwise identical to GetFullByCode.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiHelpBaseObject>), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(string code) => Ok(ResponseHelper.SetSuccessResponseWithData<ViewGuiHelpBaseObject>(
        await _helpService.GetBaseByCode(code)));

    /// <summary>
    /// All three query filters are optional and default to null, meaning not supplied. GET
    /// all?cmmKeyword=x&amp;foreignValue=5 calls GetAll("x", null, 5). Unlike the single lookups,
    /// no 404 is declared, since a list result can simply be empty.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GuiHelpObject>>), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null) => Ok(ResponseHelper.SetSuccessResponseWithData<List<GuiHelpObject>>(
        await _helpService.GetAll(cmmKeyword, spName, foreignValue)));

    /// <summary>
    /// Same filters as GetAll, forwarded in the same order, returning the full shape.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiHelpObject>>), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null) => Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewGuiHelpObject>>(
        await _helpService.GetAllFull(cmmKeyword, spName, foreignValue)));

    /// <summary>
    /// Same filters as GetAll, returning the base shape.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiHelpBaseObject>>), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null) => Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewGuiHelpBaseObject>>(
        await _helpService.GetAllBase(cmmKeyword, spName, foreignValue)));

    /// <summary>
    /// Returns 201 through StatusCode, not CreatedAtAction, so no Location header is set. The
    /// Created code appears both as the HTTP status and inside the body via StatusCodeEnum.Created.
    /// The body's data type is inferred from what the service returns.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<GuiHelpObject>), (int)HttpStatusCode.Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
    public async Task<ActionResult<object>> Insert([FromBody] GuiHelpObject help) => 
        StatusCode((int)HttpStatusCode.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, 
        await _helpService.Insert(help)));

    /// <summary>
    /// Bulk form of Insert, answering 201 with the list the service returns. All items go in one
    /// service call.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<GuiHelpObject>>), (int)HttpStatusCode.Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<GuiHelpObject> helps) => 
        StatusCode((int)HttpStatusCode.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, 
        await _helpService.BulkInsert(helps)));

    [IdentifierFilter]
    [HttpPut]
    [Route("update")]
    [Produces("application/json")]
    [ProducesResponseType((int)HttpStatusCode.NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
    public async Task<ActionResult<object>> Update([FromBody] GuiHelpObject help) {
        // Awaited before replying, so any exception from the service propagates and no 204 is
        // sent.
        await _helpService.Update(help);
        // 204 carries no body, even though the action declares Produces("application/json").
        return NoContent();
    }

    /// <summary>
    /// Bulk form of Update: one service call for the whole list, then 204 only if that call
    /// completes.
    /// </summary>
    [IdentifierFilter]
    [HttpPut]
    [Route("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType((int)HttpStatusCode.NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<GuiHelpObject> helps) {
        // An empty list still reaches the service; whatever it does with zero items decides the
        // outcome.
        await _helpService.BulkUpdate(helps);
        return NoContent();
    }

    /// <summary>
    /// PATCH with both values in the route. isActive binds from text such as "true" or "false", and
    /// any other text fails binding. Unlike Update, success returns 200 with a data-less success
    /// body.
    /// </summary>
    [IdentifierFilter]
    [HttpPatch]
    [Route("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive) 
    { await _helpService.SetActiveById(id, isActive); return Ok(ResponseHelper.SetSuccessResponse()); }

    /// <summary>
    /// Code-based twin of SetActiveById. The code string and flag go straight to the service, and
    /// the reply is the same data-less 200.
    /// </summary>
    [IdentifierFilter]
    [HttpPatch]
    [Route("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    { await _helpService.SetActiveByCode(code, isActive); return Ok(ResponseHelper.SetSuccessResponse()); }
}
