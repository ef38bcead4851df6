/*
 * Exposes failure records over HTTP under api/database/failure. Each action takes an id, code, id
 * list, query filters or record from the request, passes it unchanged to FailureService and wraps
 * the result through ResponseHelper. Reads come in three shapes: plain EquFailureObject, "full"
 * ViewEquFailureObject and "base" ViewEquFailureBaseObject. The actions hold no validation,
 * branching or exception handling of their own. Any 400, 404 or 500 listed in the
 * ProducesResponseType attributes has to come from the service, the filters or the framework
 * pipeline. Those attributes only describe responses for API metadata.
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
/// The literal segments all, get-set, code, insert and update sit beside the {id} parameter.
/// ASP.NET Core routing ranks a literal segment above a parameter, so GET api/database/failure/all
/// reaches GetAll and not GetById. Because {id} has no int constraint, a path such as /abc still
/// matches GetById. Binding "abc" to int then fails, which [ApiController] normally turns into a
/// 400 response.
/// </summary>
[Route("api/database/failure")]
[ApiController]
public class FailureController : ControllerBase
{
    private readonly ILogger<FailureController> _logger;

    /// <summary>
    /// The concrete FailureService type is injected, not an interface, so the dependency injection
    /// container must register that exact class. Otherwise activating the controller fails.
    /// </summary>
    private readonly FailureService _failureService;

    public FailureController(ILogger<FailureController> logger, FailureService failureService)
    {
        // Both guards throw while the controller is being built, so a missing dependency surfaces
        // before any action runs.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _failureService = failureService ?? throw new ArgumentNullException(nameof(failureService));
    }

    /// <summary>
    /// Every action carries IdentifierFilter, so it runs around each endpoint in this controller.
    /// The 404 declared here is not produced by the method body, which always answers 200 once the
    /// service call returns.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquFailureObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The service result is wrapped as it comes back. Nothing here checks it for null before
        // it is placed in the success envelope.
        var failure = await _failureService.GetById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData(failure));
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquFailureObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Same id lookup as GetById, but the declared payload is the ViewEquFailureObject shape
        // instead of the table object.
        var failure = await _failureService.GetFullById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData(failure));
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquFailureBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // Declared to return the ViewEquFailureBaseObject shape for the same id.
        var failure = await _failureService.GetBaseById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData(failure));
    }

    /// <summary>
    /// The ids travel in the JSON body, for example [3, 7, 12], so this read is a POST rather than
    /// a GET with a query string.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquFailureObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The list is forwarded untouched. Empty, duplicate or unknown ids are left to the
        // service, and the declared response is a List<EquFailureObject>.
        var failures = await _failureService.GetSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(failures));
    }

    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquFailureObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Same id-list lookup, answered with ViewEquFailureObject items.
        var failures = await _failureService.GetFullSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(failures));
    }

    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquFailureBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Same id-list lookup, answered with ViewEquFailureBaseObject items.
        var failures = await _failureService.GetBaseSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(failures));
    }

    /// <summary>
    /// {code} fills a single path segment. A code containing a slash therefore will not match this
    /// route unless the client encodes the slash.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquFailureObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code string goes to the service as bound from the route, with no trimming or case
        // change here.
        var failure = await _failureService.GetByCode(code);

        return Ok(ResponseHelper.SetSuccessResponseWithData(failure));
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquFailureObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // Code lookup returning the full view shape. The literal suffix /full separates it from
        // GetByCode.
        var failure = await _failureService.GetFullByCode(code);

        return Ok(ResponseHelper.SetSuccessResponseWithData(failure));
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquFailureBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // Code lookup returning the base view shape through the literal suffix /base.
        var failure = await _failureService.GetBaseByCode(code);

        return Ok(ResponseHelper.SetSuccessResponseWithData(failure));
    }

    /// <summary>
    /// Unlike the single lookups, no 404 is declared for the all routes. An empty result is still
    /// described as a 200 with a list.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquFailureObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery]int? foreignValue = null)
    {
        // Omitted query parameters stay null and are passed that way. For example,
        // ?cmmKeyword=pump&foreignValue=5 calls GetAll("pump", null, 5). A foreignValue that is
        // not an integer fails binding.
        var failures = await _failureService.GetAll(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(failures));
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquFailureObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // The same three optional filters are passed through, with the full view shape per item.
        var failures = await _failureService.GetAllFull(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(failures));
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquFailureBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // The same three optional filters are passed through, with the base view shape per item.
        var failures = await _failureService.GetAllBase(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(failures));
    }

    [IdentifierFilter]
    [HttpPost]
    [Route("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<EquFailureObject>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Insert([FromBody] EquFailureObject failure)
    {
        // The response is built with StatusCode(201, …) rather than CreatedAtAction, so no
        // Location header is added. The body is whatever object the service returns.
        var data = await _failureService.Insert(failure);

        // Writes use SetResponseWithData with StatusCodeEnum.Created, so the envelope's code
        // matches the 201 HTTP status. Reads use SetSuccessResponseWithData instead.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, data));
    }

    [IdentifierFilter]
    [HttpPost]
    [Route("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<EquFailureObject>>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<EquFailureObject> failures)
    {
        // The whole list goes to the service in one call. Whether a partial failure rolls back the
        // other items is decided there, not in this action.
        var data = await _failureService.BulkInsert(failures);

        // The response returns 201 with the service's result for the batch, declared as a
        // List<EquFailureObject>.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, data));
    }

    [IdentifierFilter]
    [HttpPut]
    [Route("update")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Update([FromBody] EquFailureObject failure)
    {
        // The service call is awaited so that any exception it throws escapes before the 204 is
        // sent. The action never reads a return value.
        await _failureService.Update(failure);

        // NoContent sends an empty body even though the action is marked as producing
        // application/json.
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
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<EquFailureObject> failures)
    {
        // The list is passed whole and the response is 204 with no body, as in the single update.
        await _failureService.BulkUpdate(failures);

        return NoContent();
    }

    /// <summary>
    /// isActive is bound from the path. Values such as true or False convert, but 1 or yes do not
    /// bind as a bool.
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
        // The id and the flag are forwarded as given. Setting a record to the state it already has
        // is left to the service.
        await _failureService.SetActiveById(id, isActive);

        // The response is a 200 with a success envelope and no data, unlike the update routes,
        // which answer 204.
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
        // This is the code-based counterpart of SetActiveById, with the same route-bound bool and
        // the same 200 success envelope.
        await _failureService.SetActiveByCode(code, isActive);

        return Ok(ResponseHelper.SetSuccessResponse());
    }
}
