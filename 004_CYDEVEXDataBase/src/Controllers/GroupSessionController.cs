/*
 * Exposes group session records over HTTP under api/database/group-session, sending each request
 * to one injected GroupSessionService and wrapping its result with ResponseHelper. Reads come in
 * three shapes (plain, full, base) and three lookups: numeric id, code, and a list with optional
 * filters; id sets are posted as a body. Writes cover single and bulk insert and update, plus
 * setting the active flag by id or code. Every action carries IdentifierFilter and is one awaited
 * service call followed by one response, and its own body only ever returns a success status.
 */
#region Using Directives

using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;

using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;

using CYDEVEX.Transverse.Helpers;

using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;

#endregion

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Controller for managing group sessions.
/// </summary>
[Route("api/database/group-session")]
[ApiController]
public class GroupSessionController : ControllerBase
{
    private readonly ILogger<GroupSessionController> _logger;

    /// <summary>
    /// Injected as the concrete class rather than an interface, so the dependency injection
    /// container has to register GroupSessionService itself for this controller to be created.
    /// </summary>
    private readonly GroupSessionService _groupSessionService;

    /// <summary>
    /// Receives both dependencies from dependency injection whenever the framework creates the
    /// controller; a null argument throws ArgumentNullException at once, so no action can run with
    /// a null service or logger.
    /// </summary>
    public GroupSessionController(ILogger<GroupSessionController> logger, GroupSessionService groupSessionService)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _groupSessionService = groupSessionService ?? throw new ArgumentNullException(nameof(groupSessionService));
    }

    // GET ----------------------------------------------------------------------------------------------

    [IdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProGroupSessionObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // Because of [ApiController], an id segment that does not bind to int, such as
        // group-session/abc, is answered with 400 before this body runs; a valid id goes straight
        // to the service, and whatever the service returns, including null, is wrapped in the
        // success envelope with status 200.
        ProGroupSessionObject? result = await _groupSessionService.GetById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Same flow as GetById, but the {id}/full route asks the service for the
    /// ViewProGroupSessionObject shape; the literal suffix keeps it apart from the single-segment
    /// {id} route.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProGroupSessionObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        ViewProGroupSessionObject? result = await _groupSessionService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Base variant returning ViewProGroupSessionBaseObject; the three id routes differ only in
    /// their suffix and the service method they call.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProGroupSessionBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        ViewProGroupSessionBaseObject? result = await _groupSessionService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Reads a set of records by id with POST rather than GET because the ids travel as a JSON
    /// array in the body, for example [3, 7, 12]; the literal get-set segment cannot collide with
    /// {id}, which only answers GET.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProGroupSessionObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The list is forwarded as received: the controller neither removes duplicates nor checks
        // for an empty array, so the service decides what [3, 3] or [] return and in what order.
        List<ProGroupSessionObject>? result = await _groupSessionService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Full-shape variant of get-set, returning ViewProGroupSessionObject items for the posted ids.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProGroupSessionObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        List<ViewProGroupSessionObject>? result = await _groupSessionService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Base-shape variant of get-set, returning ViewProGroupSessionBaseObject items for the posted
    /// ids.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProGroupSessionBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        List<ViewProGroupSessionBaseObject>? result = await _groupSessionService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Looks up by code instead of numeric id; the code/ prefix separates these routes from {id},
    /// so GET code/ABC reaches this action while GET ABC would fail int binding in GetById.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProGroupSessionObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code comes from the route and is passed on unchanged; the controller does no
        // trimming or case normalisation.
        ProGroupSessionObject? result = await _groupSessionService.GetByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Full-shape lookup by code, mirroring GetFullById.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProGroupSessionObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        ViewProGroupSessionObject? result = await _groupSessionService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Base-shape lookup by code, mirroring GetBaseById.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProGroupSessionBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        ViewProGroupSessionBaseObject? result = await _groupSessionService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Lists records with three optional query filters that default to null; the literal all
    /// segment takes routing precedence over {id}, so GET all reaches this action instead of
    /// failing int binding in GetById.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProGroupSessionObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Filters are forwarded by position and only supplied ones are non-null: GET
        // all?spName=x&foreignValue=5 calls GetAll(null, "x", 5), and a request without a query
        // string calls GetAll(null, null, null).
        List<ProGroupSessionObject>? result = await _groupSessionService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Full-shape listing with the same three optional filters as GetAll.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProGroupSessionObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Filters pass through exactly as in GetAll, only the service method and result type
        // differ.
        List<ViewProGroupSessionObject>? result = await _groupSessionService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Base-shape listing with the same three optional filters as GetAll.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProGroupSessionBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        List<ViewProGroupSessionBaseObject>? result = await _groupSessionService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    // POST ---------------------------------------------------------------------------------------------

    [IdentifierFilter]
    [HttpPost]
    [Route("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<ProGroupSessionObject>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Insert([FromBody] ProGroupSessionObject? groupSession)
    {
        // The posted object is handed to the service without checks in the controller; the object
        // the service returns, not the posted one, is what goes back to the client.
        ProGroupSessionObject? result = await _groupSessionService.Insert(groupSession);
        // Builds the 201 with StatusCode instead of CreatedAtAction, so no Location header is set
        // and the client learns about the new record only from the envelope, which repeats the
        // Created code inside the body.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
    }

    /// <summary>
    /// Bulk insert takes a JSON array of group sessions in one service call and answers 201 with
    /// the returned list in the same envelope as the single insert.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<ProGroupSessionObject>>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<ProGroupSessionObject>? groupSessions)
    {
        List<ProGroupSessionObject>? result = await _groupSessionService.BulkInsert(groupSessions);
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
    }

    // PUT ----------------------------------------------------------------------------------------------

    [IdentifierFilter]
    [HttpPut]
    [Route("update")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Update([FromBody] ProGroupSessionObject? groupSession)
    {
        // Update sends back no body: finishing the service call is the only success signal, and a
        // client that needs the stored values must read them again through one of the GET routes.
        await _groupSessionService.Update(groupSession);
        return NoContent();
    }

    /// <summary>
    /// Bulk form of update; the whole array goes to one service call, and success answers 204 like
    /// the single update.
    /// </summary>
    [IdentifierFilter]
    [HttpPut]
    [Route("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<ProGroupSessionObject>? groupSessions)
    {
        await _groupSessionService.BulkUpdate(groupSessions);
        return NoContent();
    }

    // PATCH --------------------------------------------------------------------------------------------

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
        // isActive binds from the route text, so true or false work while text that cannot convert
        // to bool is rejected with 400 by [ApiController] before this runs.
        await _groupSessionService.SetActiveById(id, isActive);
        // Unlike the PUT routes, a flag change answers 200 with a success envelope that carries no
        // data rather than 204.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Same flag change addressed by code; the path code/{code}/active/{isActive} keeps it apart
    /// from the id form.
    /// </summary>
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
        // The code and the flag go to the service unchanged, as in SetActiveById.
        await _groupSessionService.SetActiveByCode(code, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }
}
