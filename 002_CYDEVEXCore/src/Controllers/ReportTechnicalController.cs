/*
 * Exposes technical report records over HTTP under api/core/report-technical, turning each request
 * into a single call on the injected report service. Reports can be looked up by numeric id, by a
 * list of ids sent in the body, by code, or all at once with an optional keyword. Each kind of
 * lookup has a plain, a full and a base variant, each returning its own DTO type. Every lookup
 * awaits the service, maps the result through AutoMapper to that variant's DTO and wraps it in the
 * success envelope. Report generation skips the mapper and wraps the service response directly,
 * and the controller holds no state beyond its three injected dependencies.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.BLL.Schedule.Interfaces;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Endpoints.Core.ReportTechnical;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using IReportTechnicalService = CYDEVEX.Core.Services.BLL.Schedule.Interfaces.IReportTechnicalService;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// Controller for managing Technical Report resources (OrtReportTechnical).
/// </summary>
[Route("api/core/report-technical")]
[ApiController]
public class ReportTechnicalController : ControllerBase
{
    private readonly ILogger<ReportTechnicalController> _logger;
    /// <summary>
    /// AutoMapper instance that converts service results into the DTO types named in each action's
    /// ProducesResponseType attributes; a missing map for any source and target pair only shows up
    /// when that action runs.
    /// </summary>
    private readonly IMapper _mapper;
    /// <summary>
    /// Business-layer service behind every action; the using alias pins this name to the
    /// BLL.Schedule interface, so it cannot resolve to a same-named type from the other imported
    /// namespaces.
    /// </summary>
    private readonly IReportTechnicalService _reportTechnicalService;

    /// <summary>
    /// Built by dependency injection for each request; all three dependencies are required.
    /// </summary>
    public ReportTechnicalController(
        ILogger<ReportTechnicalController> logger,
        IMapper mapper,
        IReportTechnicalService reportTechnicalService)
    {
        // Each dependency is checked for null, so a broken registration fails while the controller
        // is being built, with the parameter name in the ArgumentNullException, rather than as a
        // NullReferenceException inside an action.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _reportTechnicalService = reportTechnicalService ?? throw new ArgumentNullException(nameof(reportTechnicalService));
    }

    #region GET BY ID

    /// <summary>
    /// Retrieves a technical report by its ID.
    /// </summary>
    /// <param name="id">Report ID.</param>
    [PrivateIdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<OrtReportTechnicalDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The service result is awaited first and only then mapped. This body has no branch for a
        // missing report, so the declared 404 and 400 responses can only arise from the service
        // call or from the pipeline around the action.
        var dto = _mapper.Map<OrtReportTechnicalDTO>(await _reportTechnicalService.GetById(id));
        // SetSuccessResponseWithData wraps the mapped DTO in the success envelope, and Ok sends it
        // with status 200.
        return Ok(dto.SetSuccessResponseWithData());
    }

    /// <summary>
    /// Retrieves a full technical report by its ID.
    /// </summary>
    /// <param name="id">Report ID.</param>
    [PrivateIdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtReportTechnicalDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Same flow as GetById, but for the full variant: GetFullById feeds a map to
        // ViewOrtReportTechnicalDTO, so the service method and the mapper target type must be
        // changed together. A request to api/core/report-technical/42/full arrives here with id
        // 42.
        var dto = _mapper.Map<ViewOrtReportTechnicalDTO>(await _reportTechnicalService.GetFullById(id));
        return Ok(dto.SetSuccessResponseWithData());
    }

    /// <summary>
    /// Retrieves a basic technical report by its ID.
    /// </summary>
    /// <param name="id">Report ID.</param>
    [PrivateIdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtReportTechnicalBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // Base variant of the same lookup; its service method and its mapper target
        // ViewOrtReportTechnicalBaseDTO form a matching pair, just as in the full variant.
        var dto = _mapper.Map<ViewOrtReportTechnicalBaseDTO>(await _reportTechnicalService.GetBaseById(id));
        return Ok(dto.SetSuccessResponseWithData());
    }

    #endregion

    #region GET BY IDS

    /// <summary>
    /// Retrieves a set of technical reports by their IDs.
    /// </summary>
    /// <param name="ids">List of report IDs.</param>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<OrtReportTechnicalDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // Ids arrive as a JSON array in the POST body, for example [3, 7, 7]. The list goes to the
        // service untouched, so how empty lists, duplicates and ordering are handled depends on
        // GetSetByIds, and the list mapping yields one DTO per entity the service returns.
        var dto = _mapper.Map<List<OrtReportTechnicalDTO>>(await _reportTechnicalService.GetSetByIds(ids));
        return Ok(dto.SetSuccessResponseWithData());
    }

    /// <summary>
    /// Retrieves a set of full technical reports by their IDs.
    /// </summary>
    /// <param name="ids">List of report IDs.</param>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtReportTechnicalDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Full-variant set lookup; it takes the same body shape as get-set/id and maps to a list
        // of ViewOrtReportTechnicalDTO.
        var dto = _mapper.Map<List<ViewOrtReportTechnicalDTO>>(await _reportTechnicalService.GetFullSetByIds(ids));
        return Ok(dto.SetSuccessResponseWithData());
    }

    /// <summary>
    /// Retrieves a set of basic technical reports by their IDs.
    /// </summary>
    /// <param name="ids">List of report IDs.</param>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtReportTechnicalBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Base-variant set lookup; it maps to a list of ViewOrtReportTechnicalBaseDTO.
        var dto = _mapper.Map<List<ViewOrtReportTechnicalBaseDTO>>(await _reportTechnicalService.GetBaseSetByIds(ids));
        return Ok(dto.SetSuccessResponseWithData());
    }

    #endregion

    #region GET BY CODE

    /// <summary>
    /// Retrieves a technical report by its code.
    /// </summary>
    /// <param name="code">Report code.</param>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<OrtReportTechnicalDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code is taken from the route segment after the literal code/, which keeps these
        // routes apart from the {id} routes. The code is passed on without trimming or validation.
        var dto = _mapper.Map<OrtReportTechnicalDTO>(await _reportTechnicalService.GetByCode(code));
        return Ok(dto.SetSuccessResponseWithData());
    }

    /// <summary>
    /// Retrieves a full technical report by its code.
    /// </summary>
    /// <param name="code">Report code.</param>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtReportTechnicalDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // Full variant of the lookup by code; it uses the same mapping target as GetFullById.
        var dto = _mapper.Map<ViewOrtReportTechnicalDTO>(await _reportTechnicalService.GetFullByCode(code));
        return Ok(dto.SetSuccessResponseWithData());
    }

    /// <summary>
    /// Retrieves a basic technical report by its code.
    /// </summary>
    /// <param name="code">Report code.</param>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtReportTechnicalBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // Base variant of the lookup by code; it uses the same mapping target as GetBaseById.
        var dto = _mapper.Map<ViewOrtReportTechnicalBaseDTO>(await _reportTechnicalService.GetBaseByCode(code));
        return Ok(dto.SetSuccessResponseWithData());
    }

    #endregion

    #region GET ALL

    /// <summary>
    /// Retrieves all technical reports.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<OrtReportTechnicalDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
    {
        // cmmKeyword is optional and arrives as null when the query string omits it, as in .../all
        // versus .../all?cmmKeyword=abc, and the value is passed to the service as is. A literal
        // all segment outranks the {id} parameter in ASP.NET Core routing, so this path never
        // reaches GetById.
        var dto = _mapper.Map<List<OrtReportTechnicalDTO>>(await _reportTechnicalService.GetAll(cmmKeyword));
        return Ok(dto.SetSuccessResponseWithData());
    }

    /// <summary>
    /// Retrieves all full technical reports.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtReportTechnicalDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
    {
        // Full variant of the list of all reports; the keyword is handled exactly as in GetAll.
        var dto = _mapper.Map<List<ViewOrtReportTechnicalDTO>>(await _reportTechnicalService.GetAllFull(cmmKeyword));
        return Ok(dto.SetSuccessResponseWithData());
    }

    /// <summary>
    /// Retrieves all basic technical reports.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtReportTechnicalBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
    {
        // Base variant of the list of all reports; the keyword is again forwarded without change.
        var dto = _mapper.Map<List<ViewOrtReportTechnicalBaseDTO>>(await _reportTechnicalService.GetAllBase(cmmKeyword));
        return Ok(dto.SetSuccessResponseWithData());
    }

    #endregion
    #region Report Generation

    /// <summary>
    /// Generates a technical report.
    /// </summary>
    [HttpPost]
    [PrivateIdentifierFilter]
    [Route("generate")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenerateTechnicalReportResponse>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GenerateTechnicalReport(
        [FromBody] GenerateTechnicalReportRequest request)
    {
        // Unlike the lookups, this result does not pass through the mapper; whatever
        // GenerateTechnicalReport returns becomes the payload.
        var response = await _reportTechnicalService.GenerateTechnicalReport(request);

        // ResponseHelper sets StatusCodeEnum.OK inside the envelope, while the HTTP status itself
        // comes from Ok and is 200.
        return Ok(ResponseHelper.SetResponseWithData(StatusCodeEnum.OK, response));
    }

    #endregion
}
