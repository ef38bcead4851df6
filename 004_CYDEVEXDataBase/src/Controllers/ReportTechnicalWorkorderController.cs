/*
 * Exposes HTTP endpoints for report technical work orders and hands each request straight to
 * ReportTechnicalWorkorderService, wrapping the result in envelopes built by ResponseHelper. Reads
 * come in three families: a single id, a set of ids, and all rows. Each family has three shapes
 * chosen by route suffix: none for the plain object, and "full" or "base" for the two view objects
 * named in the declared response types. Writes cover single and bulk insert, single and bulk
 * update, and an active-flag toggle. The controller keeps no state beyond its injected fields and
 * catches nothing, so anything the service throws leaves the action unhandled.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.DataBase.Utility.ActionFilters;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// ReportTechnicalWorkorderController Controller
/// </summary>
[ApiController]
[Route("api/database/report-technical-workorder")]
public class ReportTechnicalWorkorderController : ControllerBase
{
    /// <summary>
    /// Logger
    /// </summary>
    private readonly ILogger<ReportTechnicalWorkorderController> _logger;

    /// <summary>
    /// ReportTechnicalWorkorderService Service
    /// </summary>
    private readonly ReportTechnicalWorkorderService _reportTechnicalWorkorderService;

    #region " Constructors "

    /// <summary>
    /// Constructor ReportTechnicalWorkorderController
    /// </summary>
    /// <exception cref="ArgumentNullException"></exception>
    public ReportTechnicalWorkorderController(ILogger<ReportTechnicalWorkorderController> logger,
                                         ReportTechnicalWorkorderService reportTechnicalWorkorderService)
    {
        // Dependency injection passing null fails here at construction rather than on the first
        // request.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        // The service is requested as its concrete class, so that exact class must be registered
        // in the container; registering only an interface would not satisfy this parameter.
        _reportTechnicalWorkorderService = reportTechnicalWorkorderService ?? throw new ArgumentNullException(nameof(reportTechnicalWorkorderService));
    }
    #endregion

    #region " Public Methods "
    #region "  By Id  "

    /// <summary>
    /// IdentifierFilter is applied to every action in this controller. The ProducesResponseType
    /// attributes only describe possible responses for API documentation and do not produce the
    /// 404, 400 or 500 themselves.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<OrtReportTechnicalWorkorderObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The id is bound from the route segment and passed on unchanged. Nothing here inspects
        // the result, so how a missing row is reported is decided by the service.
        var reportTechnicalWorkorder = await _reportTechnicalWorkorderService.GetById(id);

        // Ok always gives 200, and whatever the service returned, including null, is handed to
        // ResponseHelper as is.
        return Ok(ResponseHelper.SetSuccessResponseWithData(reportTechnicalWorkorder));
    }

    /// <summary>
    /// "full" is a literal segment after {id}, so /5/full routes here while /5 routes to GetById.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtReportTechnicalWorkorderObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Same flow as GetById; only the service method differs, and it defines the shape of the
        // full view.
        var reportTechnicalWorkorder = await _reportTechnicalWorkorderService.GetFullById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData(reportTechnicalWorkorder));
    }

    /// <summary>
    /// Same pattern as the two actions above, declaring the base view object as its response type.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtReportTechnicalWorkorderBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        var reportTechnicalWorkorder = await _reportTechnicalWorkorderService.GetBaseById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData(reportTechnicalWorkorder));
    }
    #endregion

    #region "  By Set of Id(s)  "

    /// <summary>
    /// Ids arrive as a JSON array in the request body, so the set lookups are POST routes under
    /// "get-set". For example, [3, 7, 7] is forwarded as is, with duplicates and order kept, and
    /// the service decides how to treat them.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<OrtReportTechnicalWorkorderObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // No empty-list check happens here. With [ApiController], a missing body for a
        // non-nullable [FromBody] parameter is normally rejected with 400 before the action runs.
        var reportTechnicalWorkorders = await _reportTechnicalWorkorderService.GetSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(reportTechnicalWorkorders));
    }

    /// <summary>
    /// Same body-bound id list as GetSetByIds, returning the full view objects.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtReportTechnicalWorkorderObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        var reportTechnicalWorkorders = await _reportTechnicalWorkorderService.GetFullSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(reportTechnicalWorkorders));
    }

    /// <summary>
    /// Same body-bound id list as GetSetByIds, returning the base view objects.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtReportTechnicalWorkorderBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        var reportTechnicalWorkorders = await _reportTechnicalWorkorderService.GetBaseSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(reportTechnicalWorkorders));
    }
    #endregion

    #region "  By All  "

    /// <summary>
    /// Routing prefers the literal "all" segment over the {id} template, so /all reaches this
    /// action and not GetById. Each query filter is optional and defaults to null; for example,
    /// ?cmmKeyword=pump leaves spName and foreignValue null.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<OrtReportTechnicalWorkorderObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll(
                                        [FromQuery] string? cmmKeyword = null,
                                        [FromQuery] string? spName = null,
                                        [FromQuery] int? foreignValue = null)
    {
        // The filters are forwarded positionally as keyword, name, then foreign value. The service
        // method must take them in that order, because swapping the two string arguments would
        // still compile.
        var reportTechnicalWorkorders = await _reportTechnicalWorkorderService.GetAll(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(reportTechnicalWorkorders));
    }

    /// <summary>
    /// Same optional filters as GetAll, returning the full view objects.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtReportTechnicalWorkorderObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull(
                                        [FromQuery] string? cmmKeyword = null,
                                        [FromQuery] string? spName = null,
                                        [FromQuery] int? foreignValue = null)
    {
        // Same positional order as GetAll, so keep the two service signatures aligned.
        var reportTechnicalWorkorders = await _reportTechnicalWorkorderService.GetAllFull(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(reportTechnicalWorkorders));
    }

    /// <summary>
    /// Same optional filters as GetAll, returning the base view objects.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtReportTechnicalWorkorderBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase(
                                        [FromQuery] string? cmmKeyword = null,
                                        [FromQuery] string? spName = null,
                                        [FromQuery] int? foreignValue = null)
    {
        var reportTechnicalWorkorders = await _reportTechnicalWorkorderService.GetAllBase(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(reportTechnicalWorkorders));
    }
    #endregion

    #region " Inserts "

    /// <summary>
    /// The new object comes in the JSON body, and the service's return value is echoed back with
    /// 201. No Location header is added, because StatusCode is used instead of CreatedAtAction.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<OrtReportTechnicalWorkorderObject>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Insert([FromBody] OrtReportTechnicalWorkorderObject reportTechnicalWorkorder)
    {
        var response = await _reportTechnicalWorkorderService.Insert(reportTechnicalWorkorder);

        // The status is set twice on purpose: once on the HTTP response through StatusCode and
        // once inside the body through StatusCodeEnum.Created, so clients reading either one
        // see the same result. Changing one without the other makes them disagree.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));

    }

    /// <summary>
    /// Accepts a JSON array of objects to insert in one request.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<OrtReportTechnicalWorkorderObject>>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<OrtReportTechnicalWorkorderObject> reportTechnicalWorkorders)
    {
        // The whole list goes to the service in a single call, and whatever list it returns
        // becomes the response data.
        var response = await _reportTechnicalWorkorderService.BulkInsert(reportTechnicalWorkorders);
        // Uses the same paired 201 status as Insert, so both places have to change together.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
    }

    #endregion
    #region " Update     "
    /// <summary>
    /// The route carries no id, so the record to update has to be identified by values inside the
    /// body object.
    /// </summary>
    [IdentifierFilter]
    [HttpPut]
    [Route("update")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Update([FromBody] OrtReportTechnicalWorkorderObject reportTechnicalWorkorder)
    {
        // The service call's result is not used, and the client gets no updated copy back; a
        // caller needing current values must read again through GetById.
        await _reportTechnicalWorkorderService.Update(reportTechnicalWorkorder);

        // 204 means an empty body, unlike the read and toggle endpoints, which always wrap their
        // reply in the success envelope.
        return NoContent();
    }

    /// <summary>
    /// Bulk form of Update, taking a JSON array in the body.
    /// </summary>
    [IdentifierFilter]
    [HttpPut]
    [Route("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<OrtReportTechnicalWorkorderObject> reportTechnicalWorkorders)
    {
        // The entire list is passed in one service call; per-item outcomes are not reported back
        // to the caller.
        await _reportTechnicalWorkorderService.BulkUpdate(reportTechnicalWorkorders);

        return NoContent();
    }
    #endregion

    #region " Delete "

    /// <summary>
    /// The same route both deactivates and reactivates. For example, PATCH /12/active/false binds
    /// id 12 and isActive false, and /12/active/true binds the opposite.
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
        // Both route values are forwarded unchanged, and any exception from the service propagates
        // out of the action.
        await _reportTechnicalWorkorderService.SetActiveById(id, isActive);

        // Returns 200 with a success envelope carrying no data, instead of the 204 used by the
        // update endpoints.
        return Ok(ResponseHelper.SetSuccessResponse());
    }
    #endregion

    #endregion

}
