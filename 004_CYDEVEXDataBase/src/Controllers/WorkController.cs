/*
 * Exposes work records over HTTP under api/database/work by handing route, query or body values
 * straight to WorkService and wrapping each result in a response envelope. Reads come in three
 * shapes, a plain DisWorkObject, a full view and a base view, and each shape can be fetched by id,
 * by code, by a posted id list or as a filtered list of all records. Writes return 201 with the
 * created data for inserts, 204 with no body for updates, and 200 with a data-less success
 * envelope for the active toggles. The controller keeps no state of its own beyond the two
 * dependencies injected in its constructor, and every action carries the IdentifierFilter
 * attribute.
 */
#region

using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

#endregion


namespace CYDEVEX.DataBase.Controllers;

/// <summary>
///     Work Controller
/// </summary>
[Route("api/database/work")]
[ApiController]
public class WorkController : ControllerBase
{
    /// <summary>
    ///     Logger ILogger
    /// </summary>
    private readonly ILogger<WorkController> _logger;

    /// <summary>
    ///     WorkService IWorkService
    /// </summary>
    private readonly WorkService _workService;

    /// <summary>
    ///     Constructor
    /// </summary>
    /// <param name="logger"></param>
    /// <param name="workService"></param>
    /// <exception cref="ArgumentNullException"></exception>
    public WorkController(ILogger<WorkController> logger, WorkService workService)
    {
        // Null checks run when the controller is built, so a missing registration fails at
        // construction rather than partway through a request; since the parameter is the concrete
        // WorkService type, the container must register that class itself, not only an interface.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        // All actions below go through this single service instance, so changing what a route
        // returns usually means changing the matching WorkService method rather than this
        // controller.
        _workService = workService ?? throw new ArgumentNullException(nameof(workService));
    }

    /// <summary>
    ///     Original get by id
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DisWorkObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The id route segment has no type constraint, yet literal segments such as "all" and
        // "code" win over the parameter, so GET .../work/all reaches GetAll; a non-numeric id such
        // as "abc" fails binding and [ApiController] answers 400 before this line runs.
        var work = await _workService.GetById(id);
        // The declared 200 type is BaseSuccessApiResponseWithData<DisWorkObject>, but the action
        // returns ActionResult<object>, so that attribute only documents the body and nothing here
        // checks that the wrapped value matches it.
        return Ok(work.SetSuccessResponseWithData());
    }

    /// <summary>
    ///     Full get by id
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisWorkObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Same id handling as GetById; only the service method differs, and it yields the full
        // view type listed in this action's 200 response.
        var work = await _workService.GetFullById(id);
        // The wrapping step is identical across all the read actions, so a change to the envelope
        // format happens in the extension method, not here.
        return Ok(work.SetSuccessResponseWithData());
    }

    /// <summary>
    ///     Base get by id
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisWorkBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // Base view of the same record; the three id routes differ only by the trailing "full" or
        // "base" segment.
        var work = await _workService.GetBaseById(id);
        // Returned with Ok, so a successful read is always status 200 whatever the service hands
        // back.
        return Ok(work.SetSuccessResponseWithData());
    }

    /// <summary>
    ///     Set get by ids
    /// </summary>
    /// <param name="ids"></param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DisWorkObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // This read uses POST so the id list can travel in the body, which also keeps it apart
        // from the GET id routes; a missing body is rejected with 400, while an empty array binds
        // to an empty list and is passed on as is, duplicates included.
        var works = await _workService.GetSetByIds(ids);
        // Whatever list the service returns is wrapped whole; any ordering or de-duplication
        // relative to the posted ids is decided in the service.
        return Ok(works.SetSuccessResponseWithData());
    }

    /// <summary>
    ///     Full set get by ids
    /// </summary>
    /// <param name="ids"></param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisWorkObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Same body binding as GetSetByIds, routed one segment deeper at get-set/full, and
        // returning the full view of each record.
        var works = await _workService.GetFullSetByIds(ids);
        // The list is wrapped in the same success envelope as the single-record reads.
        return Ok(works.SetSuccessResponseWithData());
    }

    /// <summary>
    ///     Base set get by ids
    /// </summary>
    /// <param name="ids"></param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisWorkBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Base-view counterpart of the set read, reached at get-set/base.
        var works = await _workService.GetBaseSetByIds(ids);
        // Wrapped and returned with status 200 like the other set reads.
        return Ok(works.SetSuccessResponseWithData());
    }

    /// <summary>
    ///     Original get by code
    /// </summary>
    /// <param name="code"></param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DisWorkObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code comes from the path as a string, so any text is accepted and passed through
        // unchanged; characters such as a slash cannot appear unencoded, because the route would
        // then no longer match.
        var work = await _workService.GetByCode(code);
        // Lookup by code and lookup by id produce the same response shape, so clients can switch
        // between them without changing parsing.
        return Ok(work.SetSuccessResponseWithData());
    }

    /// <summary>
    ///     Full get by code
    /// </summary>
    /// <param name="code"></param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisWorkObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // Full view by code, reached at code/{code}/full.
        var work = await _workService.GetFullByCode(code);
        // Wrapped in the success envelope with status 200.
        return Ok(work.SetSuccessResponseWithData());
    }

    /// <summary>
    ///     Base get by code
    /// </summary>
    /// <param name="code"></param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisWorkBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // Base view by code, reached at code/{code}/base.
        var work = await _workService.GetBaseByCode(code);
        // Wrapped in the success envelope with status 200.
        return Ok(work.SetSuccessResponseWithData());
    }

    /// <summary>
    ///     Original get all
    /// </summary>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DisWorkObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // All three filters are optional query values that default to null and are forwarded
        // unchanged, so GET .../all?foreignValue=5 calls the service with (null, null, 5) and a
        // bare GET .../all passes three nulls; how each filter narrows the list is decided by the
        // service.
        var works = await _workService.GetAll(cmmKeyword, spName, foreignValue);
        // Unlike the id and code reads, no 404 response is declared for this route.
        return Ok(works.SetSuccessResponseWithData());
    }

    /// <summary>
    ///     Full get all
    /// </summary>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisWorkObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Takes the same three optional filters as GetAll and forwards them unchanged, returning
        // the full view of each record.
        var works = await _workService.GetAllFull(cmmKeyword, spName, foreignValue);
        // Wrapped in the success envelope with status 200.
        return Ok(works.SetSuccessResponseWithData());
    }

    /// <summary>
    ///     Base get all
    /// </summary>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisWorkBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Base-view counterpart of GetAll, with the same filter forwarding.
        var works = await _workService.GetAllBase(cmmKeyword, spName, foreignValue);
        // Wrapped in the success envelope with status 200.
        return Ok(works.SetSuccessResponseWithData());
    }

    /// <summary>
    ///     Insert
    /// </summary>
    /// <param name="work"></param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<DisWorkObject>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Insert([FromBody] DisWorkObject work)
    {
        // The body is bound to a single DisWorkObject, and a missing or unparseable body is
        // rejected with 400 before the service is called; the service's return value becomes the
        // response data.
        var resultObj = await _workService.Insert(work);
        // The 201 status is set explicitly with StatusCode instead of CreatedAtAction, so the
        // response carries no Location header, and the envelope is built with the Created code
        // rather than the generic success code used by the reads.
        return StatusCode(StatusCodes.Status201Created,
            ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, resultObj));
    }

    /// <summary>
    ///     Bulk insert
    /// </summary>
    /// <param name="works"></param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<DisWorkObject>>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<DisWorkObject> works)
    {
        // A list body is inserted in one service call, and the service's returned list is echoed
        // back as the created data.
        var resultObj = await _workService.BulkInsert(works);
        // Same 201 envelope as the single insert, built with the Created code.
        return StatusCode(StatusCodes.Status201Created,
            ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, resultObj));
    }

    /// <summary>
    ///     Update
    /// </summary>
    /// <param name="work"></param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpPut]
    [Route("update")]
    [Produces("application/json")]
    [ProducesResponseType((StatusCodes.Status204NoContent))]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Update([FromBody] DisWorkObject work)
    {
        // Any value the service produces is discarded; errors surface only as exceptions raised
        // out of this awaited call.
        await _workService.Update(work);
        // Responds 204 with an empty body, so clients get no copy of the updated record.
        return NoContent();
    }

    /// <summary>
    ///     Bulk update
    /// </summary>
    /// <param name="works"></param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpPut]
    [Route("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType((StatusCodes.Status204NoContent))]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<DisWorkObject> works)
    {
        // The whole list goes to the service in one call; whether a partial failure leaves earlier
        // rows changed is decided in the service.
        await _workService.BulkUpdate(works);
        // Responds 204 with an empty body, as the single update does.
        return NoContent();
    }

    /// <summary>
    ///     Set active by id
    /// </summary>
    /// <param name="id"></param>
    /// <param name="isActive"></param>
    /// <returns></returns>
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
        // The isActive segment must bind to a bool, so "true" or "false" works while a value such
        // as "yes" fails binding and returns 400 before the service is called.
        await _workService.SetActiveById(id, isActive);
        // Returns the success envelope without data, unlike the reads, which wrap a result.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    ///     Set active by code
    /// </summary>
    /// <param name="code"></param>
    /// <param name="isActive"></param>
    /// <returns></returns>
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
        // Same binding rules as SetActiveById, with the record chosen by its code string instead
        // of the numeric id.
        await _workService.SetActiveByCode(code, isActive);
        // Returns the same data-less success envelope as SetActiveById.
        return Ok(ResponseHelper.SetSuccessResponse());
    }
}
