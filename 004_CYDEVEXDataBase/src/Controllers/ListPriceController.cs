/*
 * Exposes list-price records over HTTP under api/database/list-price as a thin layer over
 * ListPriceService. Each action binds its input from the route, query or body, awaits exactly one
 * service call with that input unchanged, and wraps the result through ResponseHelper. Reads come
 * in three shapes for each kind of lookup (by id, by a posted set of ids, by code, or all):
 * CatListPriceObject, ViewCatListPriceObject under a /full suffix, or ViewCatListPriceBaseObject
 * under a /base suffix. Writes answer 201 with data, 204 with no body, or a bare success envelope.
 * Every action carries [IdentifierFilter], and the controller holds no state beyond its two
 * injected dependencies.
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
/// All routes hang off this prefix. Literal segments outrank route parameters in ASP.NET Core
/// routing, so GET .../all reaches GetAll rather than GetById with id "all", and GET .../all/full
/// reaches GetAllFull rather than GetFullById.
/// </summary>
[Route("api/database/list-price")]
[ApiController]
public class ListPriceController : ControllerBase
{
    private readonly ILogger<ListPriceController> _logger;
    /// <summary>
    /// This is a concrete service type rather than an interface, so dependency injection must
    /// register ListPriceService itself or the controller cannot be constructed.
    /// </summary>
    private readonly ListPriceService _listPriceService;

    /// <summary>
    /// Fails fast with ArgumentNullException when either dependency is null, so no action ever runs
    /// against a null field.
    /// </summary>
    public ListPriceController(
        ILogger<ListPriceController> logger,
        ListPriceService listPriceService)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _listPriceService = listPriceService ?? throw new ArgumentNullException(nameof(listPriceService));
    }

    #region GetById

    /// <summary>
    /// Example: GET api/database/list-price/7 binds id = 7. A non-integer segment such as /abc
    /// fails to bind to int, and [ApiController] then answers with an automatic 400 before this
    /// body runs. The body itself only ever returns 200; the other status entries describe the API
    /// for documentation tools.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatListPriceObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(
      [FromRoute] int id
      )
    {
        // Whatever the service returns is wrapped as-is in the success envelope, with no check
        // made here.
        CatListPriceObject listPrice = await _listPriceService.GetById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData(listPrice));
    }

    /// <summary>
    /// Same id lookup as GetById, but it returns the ViewCatListPriceObject shape; the /full suffix
    /// keeps the template distinct from the plain id route.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatListPriceObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(
      [FromRoute] int id
    )
    {
        ViewCatListPriceObject listPrice = await _listPriceService.GetFullById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData(listPrice));
    }

    /// <summary>
    /// Same id lookup again, returning the ViewCatListPriceBaseObject shape under the /base suffix.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatListPriceBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(
      [FromRoute] int id
    )
    {
        ViewCatListPriceBaseObject listPrice = await _listPriceService.GetBaseById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData(listPrice));
    }

    #endregion

    #region GetByIds

    /// <summary>
    /// Uses POST rather than GET so the id list can travel as a JSON body. For example, [3, 8, 15]
    /// binds ids = {3, 8, 15}. The list is forwarded untouched, so empty or duplicate lists reach
    /// the service exactly as sent, and any ordering of the result is decided there.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatListPriceObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds(
     [FromBody] List<int> ids
    )
    {
        List<CatListPriceObject> history = await _listPriceService.GetSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(history));
    }

    /// <summary>
    /// Same posted id list as GetSetByIds, returning ViewCatListPriceObject items instead.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatListPriceObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds(
    [FromBody] List<int> ids
    )
    {
        List<ViewCatListPriceObject> history = await _listPriceService.GetFullSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(history));
    }

    /// <summary>
    /// Same posted id list again, returning ViewCatListPriceBaseObject items.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatListPriceBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds(
    [FromBody] List<int> ids
    )
    {
        List<ViewCatListPriceBaseObject> history = await _listPriceService.GetBaseSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(history));
    }

    #endregion

    #region GetByCode

    /// <summary>
    /// The code is one route segment bound as a string. For example, GET .../code/ABC binds code =
    /// "ABC". A raw slash inside a code would split it into another segment and miss this template.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatListPriceObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(
      [FromRoute] string code
      )
    {
        CatListPriceObject listPrice = await _listPriceService.GetByCode(code);

        return Ok(ResponseHelper.SetSuccessResponseWithData(listPrice));
    }

    /// <summary>
    /// Code lookup returning the ViewCatListPriceObject shape.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatListPriceObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(
      [FromRoute] string code
    )
    {
        ViewCatListPriceObject listPrice = await _listPriceService.GetFullByCode(code);

        return Ok(ResponseHelper.SetSuccessResponseWithData(listPrice));
    }

    /// <summary>
    /// Code lookup returning the ViewCatListPriceBaseObject shape.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatListPriceBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(
      [FromRoute] string code
    )
    {
        ViewCatListPriceBaseObject listPrice = await _listPriceService.GetBaseByCode(code);

        return Ok(ResponseHelper.SetSuccessResponseWithData(listPrice));
    }

    #endregion

    #region GetAll

    /// <summary>
    /// All three filters are optional query values passed positionally in the order cmmKeyword,
    /// spName, foreignValue, and omitted ones arrive as null. For example, GET
    /// .../all?spName=x&amp;foreignValue=4 calls GetAll(null, "x", 4). Unlike the single-item
    /// reads, no 404 is declared here.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatListPriceObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll(
     [FromQuery] string? cmmKeyword = null,
     [FromQuery] string? spName = null,
     [FromQuery] int? foreignValue = null
    )
    {
        List<CatListPriceObject> listPrice = await _listPriceService.GetAll(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(listPrice));
    }

    /// <summary>
    /// Takes the same optional filters, forwarded in the same order, and returns
    /// ViewCatListPriceObject items.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatListPriceObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull(
     [FromQuery] string? cmmKeyword = null,
     [FromQuery] string? spName = null,
     [FromQuery] int? foreignValue = null
    )
    {
        List<ViewCatListPriceObject> listPrice = await _listPriceService.GetAllFull(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(listPrice));
    }

    /// <summary>
    /// Takes the same optional filters again and returns ViewCatListPriceBaseObject items.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatListPriceBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase(
     [FromQuery] string? cmmKeyword = null,
     [FromQuery] string? spName = null,
     [FromQuery] int? foreignValue = null
    )
    {
        List<ViewCatListPriceBaseObject> listPrice = await _listPriceService.GetAllBase(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(listPrice));
    }

    #endregion

    #region Insert

    /// <summary>
    /// Returns 201 through StatusCode rather than CreatedAtAction, so the response carries no
    /// Location header. The client reads the record the service returned from the envelope's data.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<CatListPriceObject>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Insert(
        [FromBody] CatListPriceObject listPrice
    )
    {
        CatListPriceObject insertListPrice = await _listPriceService.Insert(listPrice);

        // The envelope is built with SetResponseWithData and StatusCodeEnum.Created, whereas the
        // reads use the success helper.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, insertListPrice));
    }

    /// <summary>
    /// The whole list goes to the service in one call. The response holds the list the service
    /// returned, not the request body.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<CatListPriceObject>>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert(
        [FromBody] List<CatListPriceObject> listPrices
    )
    {
        List<CatListPriceObject> insertListPrices = await _listPriceService.BulkInsert(listPrices);

        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, insertListPrices));
    }

    #endregion

    #region Update

    /// <summary>
    /// The only input is the body object, so the record to change is identified from it. No route
    /// id is involved. Success yields 204 with no body, so the JSON Produces attribute only bears
    /// on the declared error responses.
    /// </summary>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Update(
        [FromBody] CatListPriceObject listPrice
    )
    {
        await _listPriceService.Update(listPrice);

        return NoContent();
    }

    /// <summary>
    /// Sends the whole list to the service in one call. Success is a single 204 for the batch, with
    /// no per-item result returned.
    /// </summary>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkUpdate(
        [FromBody] List<CatListPriceObject> listPrices
    )
    {
        await _listPriceService.BulkUpdate(listPrices);

        return NoContent();
    }

    #endregion

    #region SetIsActive

    /// <summary>
    /// Example: PATCH .../12/active/false calls SetActiveById(12, false). Both values bind from the
    /// route, so a segment that fails to parse as int or bool gets the automatic 400. Success
    /// returns a 200 envelope without data, unlike the 204 that Update returns.
    /// </summary>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveById(
      [FromRoute] int id,
      [FromRoute] bool isActive
    )
    {
        await _listPriceService.SetActiveById(id, isActive);

        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Code counterpart of SetActiveById. For example, PATCH .../code/ABC/active/true calls
    /// SetActiveByCode("ABC", true).
    /// </summary>
    [IdentifierFilter]
    [HttpPatch("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveByCode(
      [FromRoute] string code,
      [FromRoute] bool isActive
    )
    {
        await _listPriceService.SetActiveByCode(code, isActive);

        return Ok(ResponseHelper.SetSuccessResponse());
    }

    #endregion
}
