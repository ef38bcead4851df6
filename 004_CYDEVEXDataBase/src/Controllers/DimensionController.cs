/*
 * Exposes dimension records over HTTP. Each route under api/database/dimension maps onto one call
 * of the injected DimensionService, and the result is wrapped in a ResponseHelper envelope. Reads
 * come in three payload shapes (plain, full and base), and the record can be selected in four
 * ways: a single id, a posted list of ids, a code, or the whole set narrowed by optional query
 * values. Writes insert, update or switch the active flag, either singly or in bulk. The actions
 * hold no state of their own and contain no try/catch, so any exception the service throws is not
 * handled inside the action.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// The literal segments "code" and "all" outrank the "{id}" parameter in route matching. So GET
/// api/database/dimension/all reaches GetAll, and GET .../code/ABC reaches GetByCode, instead of
/// either being read as an id.
/// </summary>
[Route("api/database/dimension")]
[ApiController]
public class DimensionController : ControllerBase
{
    private readonly ILogger<DimensionController> _logger;
    private readonly DimensionService _dimensionService;

    /// <summary>
    /// Both dependencies come from dependency injection. A null for either throws
    /// ArgumentNullException during construction, so no action can run against a missing service.
    /// </summary>
    public DimensionController(ILogger<DimensionController> logger, DimensionService dimensionService)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _dimensionService = dimensionService ?? throw new ArgumentNullException(nameof(dimensionService));
    }

    /// <summary>
    /// The id segment binds to int. A non-numeric segment such as .../abc fails binding, and the
    /// [ApiController] model-state check answers 400 before the method body runs.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatDimensionObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The service result is placed in the envelope's data slot as it is. If the service
        // returns null for an unknown id, this line still answers 200 with null inside the
        // envelope; the declared 404 cannot be produced by this method.
        var response = await _dimensionService.GetById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData<CatDimensionObject>(response));
    }

    /// <summary>
    /// This is the same id lookup as GetById, but typed as ViewCatDimensionObject. For example, GET
    /// .../5/full calls GetFullById(5).
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatDimensionObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        var response = await _dimensionService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatDimensionObject>(response));
    }

    /// <summary>
    /// This is the base-shaped variant: GET .../5/base calls GetBaseById(5) and returns
    /// ViewCatDimensionBaseObject. The three id routes differ only in the service call and the
    /// payload type.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatDimensionBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        var response = await _dimensionService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatDimensionBaseObject>(response));
    }

    /// <summary>
    /// POST is used so the id list can travel in the body. A body of [3, 8, 8] is passed to
    /// GetSetByIds unchanged, so duplicates, ordering and an empty list are handled by the service.
    /// A missing body fails [FromBody] binding and, under default options, gets a 400.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatDimensionObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        var response = await _dimensionService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<CatDimensionObject>>(response));
    }

    /// <summary>
    /// This is the full-shaped list lookup. It takes the same posted id list as GetSetByIds and
    /// returns a list of ViewCatDimensionObject.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatDimensionObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        var response = await _dimensionService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatDimensionObject>>(response));
    }

    /// <summary>
    /// This is the base-shaped list lookup. It takes the same posted id list and returns a list of
    /// ViewCatDimensionBaseObject.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatDimensionBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        var response = await _dimensionService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatDimensionBaseObject>>(response));
    }

    /// <summary>
    /// The code arrives as a raw route string and is not checked here. For example, GET
    /// .../code/DIM01 calls GetByCode("DIM01"). A code containing a slash must be percent-encoded
    /// by the caller; otherwise it splits into extra segments and this route does not match.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatDimensionObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // As with the id lookups, a null result from the service still goes out as a 200 envelope.
        // This method never sends the declared 404 itself.
        var response = await _dimensionService.GetByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData<CatDimensionObject>(response));
    }

    /// <summary>
    /// This is the full-shaped code lookup: GET .../code/DIM01/full calls GetFullByCode("DIM01").
    /// </summary>
    [IdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatDimensionObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        var response = await _dimensionService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatDimensionObject>(response));
    }

    /// <summary>
    /// This is the base-shaped code lookup: GET .../code/DIM01/base calls GetBaseByCode("DIM01").
    /// </summary>
    [IdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatDimensionBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        var response = await _dimensionService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatDimensionBaseObject>(response));
    }

    /// <summary>
    /// All three filters are optional query values and stay null when they are absent. For example,
    /// GET .../all?cmmKeyword=x&amp;foreignValue=3 calls GetAll("x", null, 3). How the filters
    /// combine is up to the service. No 404 is declared for the list reads.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatDimensionObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        var response = await _dimensionService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<CatDimensionObject>>(response));
    }

    /// <summary>
    /// This takes the same optional filters as GetAll and returns the full-shaped list.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatDimensionObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        var response = await _dimensionService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatDimensionObject>>(response));
    }

    /// <summary>
    /// This takes the same optional filters as GetAll and returns the base-shaped list.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatDimensionBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        var response = await _dimensionService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatDimensionBaseObject>>(response));
    }

    /// <summary>
    /// The action answers 201 through StatusCode rather than CreatedAtAction, so no Location header
    /// is set. The body carries whatever Insert returned, wrapped as a CatDimensionObject.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<CatDimensionObject>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Insert([FromBody] CatDimensionObject dimension)
    {
        var response = await _dimensionService.Insert(dimension);
        // The Created code is passed to SetResponseWithData, so the envelope carries it alongside
        // the HTTP 201 status.
        return StatusCode(201, ResponseHelper.SetResponseWithData<CatDimensionObject>(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, response));
    }

    /// <summary>
    /// The whole list goes to the service in one call. Whether a partial failure keeps or rolls
    /// back the earlier rows is decided there.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<CatDimensionObject>>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<CatDimensionObject> dimensions)
    {
        // As with Insert, the returned list goes into a 201 envelope carrying the Created code,
        // and no Location header is set.
        var response = await _dimensionService.BulkInsert(dimensions);
        return StatusCode(201, ResponseHelper.SetResponseWithData<List<CatDimensionObject>>(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, response));
    }

    /// <summary>
    /// Once Update completes without throwing, the action answers 204 with no body. The stored
    /// entity is not echoed back, so a client that needs it must read it again.
    /// </summary>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Update([FromBody] CatDimensionObject dimension)
    {
        await _dimensionService.Update(dimension);
        return NoContent();
    }

    /// <summary>
    /// This works like Update, but the whole list goes to the service in one call, and the answer
    /// is 204 once that call returns.
    /// </summary>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<CatDimensionObject> dimensions)
    {
        await _dimensionService.BulkUpdate(dimensions);
        return NoContent();
    }

    /// <summary>
    /// isActive binds from the route text "true" or "false", in any letter case. For example, PATCH
    /// .../7/active/false calls SetActiveById(7, false). Any other text fails binding and gets a
    /// 400.
    /// </summary>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        await _dimensionService.SetActiveById(id, isActive);
        // Unlike Update, this action answers 200 with a success envelope that carries no data.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// This is the code-keyed counterpart of SetActiveById. For example, PATCH
    /// .../code/DIM01/active/true calls SetActiveByCode("DIM01", true) and then answers 200 with a
    /// success envelope.
    /// </summary>
    [IdentifierFilter]
    [HttpPatch("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        await _dimensionService.SetActiveByCode(code, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }
}
