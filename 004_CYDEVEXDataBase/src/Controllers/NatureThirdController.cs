/*
 * Exposes HTTP endpoints under api/database/nature-third that read, create, update and switch the
 * active flag of nature-third records, each by delegating to the one NatureThirdService instance
 * given at construction. Every action awaits a single service call and then shapes the reply:
 * reads and active-flag changes return 200 with an envelope from ResponseHelper, inserts return
 * 201 with a Created envelope, and updates return 204 with no body. Reads come in three shapes,
 * plain, full and base, chosen by a route suffix, and each shape can be fetched by id, by code, by
 * a posted set of ids, or as a filtered list. Every action carries IdentifierFilter, and the class
 * holds no state beyond its two injected references.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Contracts;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// The class route prefixes every action route, so GetFullById answers GET
/// api/database/nature-third/5/full. Because ApiController is applied, a value that fails binding
/// is rejected with 400 before the action runs. For example, the {id} routes have no type
/// constraint, so GET .../ABC still matches GetById, but "ABC" cannot bind to int and becomes a
/// 400. Literal segments win over parameters, so GET .../all reaches GetAll rather than GetById.
/// </summary>
[Route("api/database/nature-third")]
[ApiController]
public class NatureThirdController : ControllerBase
{
    #region Properties

    private readonly ILogger<NatureThirdController> _logger;
    /// <summary>
    /// The concrete service class is requested here, not an interface, so the dependency container
    /// must be able to resolve NatureThirdService itself for this controller to be built.
    /// </summary>
    private readonly NatureThirdService _natureThirdService;

    #endregion

    #region Constructors

    public NatureThirdController(
        ILogger<NatureThirdController> logger,
        NatureThirdService natureThirdService)
    {
        // Both guards run at construction, so a missing registration fails when the controller is
        // created rather than partway through a request.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _natureThirdService = natureThirdService ?? throw new ArgumentNullException(nameof(natureThirdService));
    }

    #endregion

    #region Controller methods

    [IdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TerNatureThirdObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<dynamic>> GetById(int id)
    {
        var result = await _natureThirdService.GetById(id);
        // The service result is wrapped as given; no null or not-found check happens here, so
        // whatever the service returns or throws for an unknown id decides the outcome. The 404,
        // 400 and 500 entries above describe the API contract; no branch in this method returns
        // them directly.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerNatureThirdObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<dynamic>> GetFullById(int id)
    {
        // Same lookup as GetById; only the service method and the declared payload type
        // (ViewTerNatureThirdObject) differ.
        var result = await _natureThirdService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerNatureThirdBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<dynamic>> GetBaseById(int id)
    {
        // Base variant of the id lookup; declared to return ViewTerNatureThirdBaseObject, the
        // third of the three payload shapes.
        var result = await _natureThirdService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    [IdentifierFilter]
    [HttpPost]
    [Route("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TerNatureThirdObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<dynamic>> GetSetByIds([FromBody] List<int> ids)
    {
        // POST is used because the ids travel in a JSON body rather than the URL. The list is
        // forwarded untouched, so a body of [3, 7, 7] reaches the service with the duplicate, and
        // an empty array is not short-circuited here.
        var result = await _natureThirdService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerNatureThirdObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<dynamic>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Full-shape counterpart of GetSetByIds; the body list is passed through unchanged as
        // well.
        var result = await _natureThirdService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerNatureThirdBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<dynamic>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Base-shape counterpart of GetSetByIds, with the same pass-through of the posted ids.
        var result = await _natureThirdService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TerNatureThirdObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<dynamic>> GetByCode(string code)
    {
        // The code arrives as a route segment string. The literal "code" prefix keeps these routes
        // apart from the {id} routes, so GET .../code/ABC lands here.
        var result = await _natureThirdService.GetByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerNatureThirdObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<dynamic>> GetFullByCode(string code)
    {
        // Full-shape lookup by code; the string is handed to the service without trimming or case
        // changes.
        var result = await _natureThirdService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerNatureThirdBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<dynamic>> GetBaseByCode(string code)
    {
        // Base-shape lookup by code, mirroring GetBaseById.
        var result = await _natureThirdService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TerNatureThirdObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<dynamic>> GetAll(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // All three query filters are optional and default to null. They are forwarded
        // positionally, so ?cmmKeyword=x&foreignValue=4 calls GetAll("x", null, 4). No 404 is
        // declared for the list endpoints.
        var result = await _natureThirdService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerNatureThirdObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<dynamic>> GetAllFull(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // Full-shape list that takes the same three optional filters, forwarded in the same order.
        var result = await _natureThirdService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerNatureThirdBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<dynamic>> GetAllBase(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // Base-shape list that takes the same three optional filters, forwarded in the same order.
        var result = await _natureThirdService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    [IdentifierFilter]
    [HttpPost]
    [Route("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<TerNatureThirdObject>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<dynamic>> Insert([FromBody] TerNatureThirdObject natureThird)
    {
        // The posted object goes to the service as bound. The reply body is the service's return
        // value, not the request body.
        var result = await _natureThirdService.Insert(natureThird);
        // The status is set with StatusCode rather than CreatedAtAction, so the response has no
        // Location header. The envelope is built with the Created code so that its status agrees
        // with the HTTP 201.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
    }

    [IdentifierFilter]
    [HttpPost]
    [Route("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<TerNatureThirdObject>>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<dynamic>> BulkInsert([FromBody] List<TerNatureThirdObject> natureThirds)
    {
        // The whole list is sent to the service in one call, and the 201 envelope wraps whatever
        // list the service returns. How a partly invalid batch is handled is left entirely to the
        // service.
        var result = await _natureThirdService.BulkInsert(natureThirds);
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
    }

    [IdentifierFilter]
    [HttpPut]
    [Route("update")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<dynamic>> Update([FromBody] TerNatureThirdObject natureThird)
    {
        // The call is awaited only for completion; once it finishes without throwing, the reply is
        // an empty 204.
        await _natureThirdService.Update(natureThird);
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
    public async Task<ActionResult<dynamic>> BulkUpdate([FromBody] List<TerNatureThirdObject> natureThirds)
    {
        // The whole batch is updated through one service call, and then the reply is the same
        // empty 204 as the single update.
        await _natureThirdService.BulkUpdate(natureThirds);
        return NoContent();
    }

    [IdentifierFilter]
    [HttpPatch]
    [Route("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<dynamic>> SetActiveById(int id, bool isActive)
    {
        // isActive is bound from the route, so .../5/active/true or .../5/active/False work, but a
        // value such as "1" does not parse as bool and yields 400. Unlike Update, this replies 200
        // with a data-less success envelope rather than 204.
        await _natureThirdService.SetActiveById(id, isActive);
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
    public async Task<ActionResult<dynamic>> SetActiveByCode(string code, bool isActive)
    {
        // Same active-flag change keyed by code. It uses the literal "code" prefix to stay
        // distinct from the id form, and it returns the same 200 envelope with no data.
        await _natureThirdService.SetActiveByCode(code, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    #endregion
}
