/*
 * Exposes report-category records over HTTP under api/database/report-category. Each action
 * forwards its route, query or body values to the injected ReportCategoryService and wraps the
 * result through ResponseHelper. Reads come in three shapes (the plain object, a "full" view and a
 * "base" view), each available by single id, by a posted list of ids, or as an optionally filtered
 * list. Writes cover single and bulk insert, single and bulk update, and a PATCH that sets an
 * active flag. The controller keeps no state beyond its two injected dependencies, so requests may
 * arrive in any order, and every action carries IdentifierFilter.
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
/// Every action path below is appended to this literal template. In ASP.NET Core routing, a literal
/// segment such as "all" takes precedence over the "{id}" parameter, so a GET on
/// api/database/report-category/all reaches GetAll rather than GetById.
/// </summary>
[Route("api/database/report-category")]
[ApiController]
public class ReportCategoryController : ControllerBase
{
    private readonly ILogger<ReportCategoryController> _logger;
    private readonly ReportCategoryService _reportCategoryService;

    /// <summary>
    /// Both dependencies are required. A null from the container fails construction with an
    /// ArgumentNullException naming the parameter, instead of surfacing later as a
    /// NullReferenceException inside an action.
    /// </summary>
    public ReportCategoryController(ILogger<ReportCategoryController> logger, ReportCategoryService reportCategoryService)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _reportCategoryService = reportCategoryService ?? throw new ArgumentNullException(nameof(reportCategoryService));
    }

    #region GetById

    [IdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<RepReportCategoryObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The id is bound from the route segment as an int, and [ApiController] answers a
        // non-numeric segment with a 400 before this line runs. This method builds only the
        // success envelope; the 404, 400 and 500 bodies listed in the attributes are not produced
        // here.
        var response = await _reportCategoryService.GetById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepReportCategoryObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Follows the same id path as GetById, but the service returns the full view type,
        // ViewRepReportCategoryObject per the declared 200 response, which is wrapped in the same
        // success envelope.
        var response = await _reportCategoryService.GetFullById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepReportCategoryBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // Returns the base view type ViewRepReportCategoryBaseObject. Apart from the service
        // method called, the three single-id actions are identical.
        var response = await _reportCategoryService.GetBaseById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    #endregion

    #region GetSetByIds

    /// <summary>
    /// The set lookups use POST with the ids in the JSON body, because a list cannot be bound from
    /// the route. The list reaches the service unchanged, so duplicate ids or an empty list are
    /// left for the service to handle.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<RepReportCategoryObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        var response = await _reportCategoryService.GetSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepReportCategoryObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Handles the body the same way as GetSetByIds and returns a list of full views.
        var response = await _reportCategoryService.GetFullSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepReportCategoryBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Handles the body the same way again and returns a list of base views.
        var response = await _reportCategoryService.GetBaseSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    #endregion

    #region GetAll

    /// <summary>
    /// Unlike the id lookups, the list endpoints declare no 404 response.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<RepReportCategoryObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // All three filters are optional query parameters, and any that are absent reach the
        // service as null. A bare GET on all therefore passes three nulls, and the service decides
        // how each filter narrows the list. For example, all?foreignValue=7 calls GetAll(null,
        // null, 7).
        var response = await _reportCategoryService.GetAll(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepReportCategoryObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Takes the same three optional filters as GetAll, forwards them in the same order and
        // returns full views.
        var response = await _reportCategoryService.GetAllFull(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepReportCategoryBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Takes the same filters in the same order again and returns base views.
        var response = await _reportCategoryService.GetAllBase(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    #endregion

    #region Insert

    [IdentifierFilter]
    [HttpPost]
    [Route("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<RepReportCategoryObject>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Insert([FromBody] RepReportCategoryObject reportCategory)
    {
        // The created object returned by the service is echoed in the body rather than a Location
        // header, with status 201 and the Created code.
        var response = await _reportCategoryService.Insert(reportCategory);

        // SetResponseWithData receives StatusCodeEnum.Created explicitly, whereas the read actions
        // use SetSuccessResponseWithData. StatusCode(201, ...) then sets the HTTP status to match
        // the code inside the envelope.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
    }

    [IdentifierFilter]
    [HttpPost]
    [Route("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<RepReportCategoryObject>>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<RepReportCategoryObject> reportCategorys)
    {
        // Mirrors Insert: the whole list goes to the service in one call, and the list it returns
        // is echoed with status 201 and the Created code.
        var response = await _reportCategoryService.BulkInsert(reportCategorys);

        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
    }

    #endregion

    #region Update

    [IdentifierFilter]
    [HttpPut]
    [Route("update")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Update([FromBody] RepReportCategoryObject reportCategory)
    {
        // Nothing from the service call is kept. Success is signalled only by a 204 with an empty
        // body, so a caller that needs the stored object must read it again.
        await _reportCategoryService.Update(reportCategory);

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
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<RepReportCategoryObject> reportCategorys)
    {
        // Hands the whole list to the service in one call and returns a single 204 for it, so the
        // response reports no per-item outcome.
        await _reportCategoryService.BulkUpdate(reportCategorys);

        return NoContent();
    }

    #endregion

    #region Delete

    /// <summary>
    /// Although this sits under the Delete region, removal is a PATCH that sets an active flag, not
    /// a DELETE route. Both values come from the path, so
    /// api/database/report-category/5/active/false calls SetActiveById(5, false), and the same path
    /// ending in true passes true.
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
        await _reportCategoryService.SetActiveById(id, isActive);

        // Replies with a success envelope and no data, unlike Update, which answers a comparable
        // change with a 204.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    #endregion
}
