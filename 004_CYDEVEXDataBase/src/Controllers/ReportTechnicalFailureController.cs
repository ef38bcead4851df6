using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using Microsoft.AspNetCore.Mvc;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// ApiController makes model binding and validation failures return 400 before any action runs, so
/// a non-numeric id, a body that won't bind or an isActive that isn't true/false never reaches the
/// service.
/// </summary>
[ApiController]
[Route("api/database/report-technical-failure")]
public class ReportTechnicalFailureController : ControllerBase
{
    private readonly ILogger<ReportTechnicalFailureController> _logger;
    /// <summary>
    /// This is injected as the concrete service class, not an interface, so the DI container must
    /// register that exact type or the controller cannot be built.
    /// </summary>
    private readonly ReportTechnicalFailureService _reportTechnicalFailureService;

    public ReportTechnicalFailureController(ILogger<ReportTechnicalFailureController> logger, ReportTechnicalFailureService reportTechnicalFailureService)
    {
        // These guards fail at construction time, so a missing registration shows up on the first
        // request instead of as a NullReferenceException inside an action.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _reportTechnicalFailureService = reportTechnicalFailureService ?? throw new ArgumentNullException(nameof(reportTechnicalFailureService));
    }

    #region GetById

    /// <summary>
    /// Get By ID
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    /// <response code="200">The data was successfully retrieved</response>
    /// <response code="404">The specified resource was not found</response>
    /// <response code="400">Bad Request</response>
    /// <response code="500">Internal Server Error</response>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<OrtReportTechnicalFailureObject>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // No try/catch in any action here. An exception from the service leaves the action, and
        // whatever runs outside it turns it into the 404 or 500 listed above.
        var result = await _reportTechnicalFailureService.GetById(id);

        // The service result goes into the envelope as it is. A null result would still go out as
        // a 200 here.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    #endregion

    #region GetFullById

    /// <summary>
    /// Get Full By ID
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    /// <response code="200">The data was successfully retrieved</response>
    /// <response code="404">The specified resource was not found</response>
    /// <response code="400">Bad Request</response>
    /// <response code="500">Internal Server Error</response>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<ViewOrtReportTechnicalFailureObject>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        var result = await _reportTechnicalFailureService.GetFullById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    #endregion

    #region GetBaseById

    /// <summary>
    /// Get Base By ID
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    /// <response code="200">The data was successfully retrieved</response>
    /// <response code="404">The specified resource was not found</response>
    /// <response code="400">Bad Request</response>
    /// <response code="500">Internal Server Error</response>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<ViewOrtReportTechnicalFailureBaseObject>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        var result = await _reportTechnicalFailureService.GetBaseById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    #endregion

    #region GetSetByIds

    /// <summary>
    /// Get Set By IDs
    /// </summary>
    /// <param name="ids"></param>
    /// <returns></returns>
    /// <response code="200">The data was successfully retrieved</response>
    /// <response code="404">The specified resource was not found</response>
    /// <response code="400">Bad Request</response>
    /// <response code="500">Internal Server Error</response>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<OrtReportTechnicalFailureObject>>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The id list travels in a POST body instead of the query string, so long lists avoid URL
        // length limits. Whether an empty list or duplicate ids are allowed is left to the
        // service.
        var result = await _reportTechnicalFailureService.GetSetByIds(ids);

        // The data type must stay in line with the List<OrtReportTechnicalFailureObject> declared
        // in ProducesResponseType, or the Swagger schema will describe a shape clients don't get.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    #endregion

    #region GetFullSetByIds

    /// <summary>
    /// Get Full Set By IDs
    /// </summary>
    /// <param name="ids"></param>
    /// <returns></returns>
    /// <response code="200">The data was successfully retrieved</response>
    /// <response code="404">The specified resource was not found</response>
    /// <response code="400">Bad Request</response>
    /// <response code="500">Internal Server Error</response>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewOrtReportTechnicalFailureObject>>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Same contract as GetSetByIds, but this asks the service for the full view shape.
        var result = await _reportTechnicalFailureService.GetFullSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    #endregion

    #region GetBaseSetByIds

    /// <summary>
    /// Get Base Set By IDs
    /// </summary>
    /// <param name="ids"></param>
    /// <returns></returns>
    /// <response code="200">The data was successfully retrieved</response>
    /// <response code="404">The specified resource was not found</response>
    /// <response code="400">Bad Request</response>
    /// <response code="500">Internal Server Error</response>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewOrtReportTechnicalFailureBaseObject>>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Same contract as GetSetByIds, but this asks the service for the base view shape.
        var result = await _reportTechnicalFailureService.GetBaseSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    #endregion

    #region GetAll

    /// <summary>
    /// Get All
    /// </summary>
    /// <param name="cmmKeyword"></param>
    /// <param name="spName"></param>
    /// <param name="foreignValue"></param>
    /// <returns></returns>
    /// <response code="200">The data was successfully retrieved</response>
    /// <response code="400">Bad Request</response>
    /// <response code="500">Internal Server Error</response>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<OrtReportTechnicalFailureObject>>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // All three filters are optional and go to the service unchanged, including nulls. Any
        // rule for combining them is in the service.
        var result = await _reportTechnicalFailureService.GetAll(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    #endregion

    #region GetAllFull

    /// <summary>
    /// Get All Full
    /// </summary>
    /// <param name="cmmKeyword"></param>
    /// <param name="spName"></param>
    /// <param name="foreignValue"></param>
    /// <returns></returns>
    /// <response code="200">The data was successfully retrieved</response>
    /// <response code="400">Bad Request</response>
    /// <response code="500">Internal Server Error</response>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewOrtReportTechnicalFailureObject>>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Takes the same filter set as GetAll, so a change to one signature should be made in all
        // three list endpoints.
        var result = await _reportTechnicalFailureService.GetAllFull(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    #endregion

    #region GetAllBase

    /// <summary>
    /// Get All Base
    /// </summary>
    /// <param name="cmmKeyword"></param>
    /// <param name="spName"></param>
    /// <param name="foreignValue"></param>
    /// <returns></returns>
    /// <response code="200">The data was successfully retrieved</response>
    /// <response code="400">Bad Request</response>
    /// <response code="500">Internal Server Error</response>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewOrtReportTechnicalFailureBaseObject>>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Takes the same filter set as GetAll and GetAllFull, so keep the three signatures in
        // step.
        var result = await _reportTechnicalFailureService.GetAllBase(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    #endregion

    #region Insert

    /// <summary>
    /// Insert
    /// </summary>
    /// <param name="reportTechnicalFailure"></param>
    /// <returns></returns>
    /// <response code="201">Report Technical Failure created successfully</response>
    /// <response code="400">Bad Request</response>
    /// <response code="500">Internal Server Error</response>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseApiResponseWithData<OrtReportTechnicalFailureObject>), (int)StatusCodeEnum.Created)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> Insert([FromBody] OrtReportTechnicalFailureObject reportTechnicalFailure)
    {
        var result = await _reportTechnicalFailureService.Insert(reportTechnicalFailure);

        // The status code is given twice, once for the HTTP reply and once inside the envelope.
        // Both must stay Created, or the envelope and the HTTP status will disagree.
        return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
    }

    #endregion

    #region BulkInsert

    /// <summary>
    /// Bulk Insert
    /// </summary>
    /// <param name="reportTechnicalFailures"></param>
    /// <returns></returns>
    /// <response code="201">Report Technical Failures created successfully</response>
    /// <response code="400">Bad Request</response>
    /// <response code="500">Internal Server Error</response>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseApiResponseWithData<List<OrtReportTechnicalFailureObject>>), (int)StatusCodeEnum.Created)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<OrtReportTechnicalFailureObject> reportTechnicalFailures)
    {
        // The whole list goes to the service in one call. Whether one bad item rejects the batch
        // or only itself is up to the service.
        var result = await _reportTechnicalFailureService.BulkInsert(reportTechnicalFailures);

        // Uses the same double Created status as the single Insert. The data is the list the
        // service returns.
        return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
    }

    #endregion

    #region Update

    /// <summary>
    /// Update
    /// </summary>
    /// <param name="reportTechnicalFailure"></param>
    /// <returns></returns>
    /// <response code="204">Report Technical Failure updated successfully</response>
    /// <response code="400">Bad Request</response>
    /// <response code="500">Internal Server Error</response>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(void), (int)StatusCodeEnum.NoContent)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> Update([FromBody] OrtReportTechnicalFailureObject reportTechnicalFailure)
    {
        // No value comes back from the service. Success is shown only by the service call
        // finishing without an exception.
        await _reportTechnicalFailureService.Update(reportTechnicalFailure);

        // Replies 204 with no body and no envelope, unlike SetActiveById, which replies 200 with
        // an envelope. Clients must not expect data here.
        return NoContent();
    }

    #endregion

    #region BulkUpdate

    /// <summary>
    /// Bulk Update
    /// </summary>
    /// <param name="reportTechnicalFailures"></param>
    /// <returns></returns>
    /// <response code="204">Report Technical Failures updated successfully</response>
    /// <response code="400">Bad Request</response>
    /// <response code="500">Internal Server Error</response>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(void), (int)StatusCodeEnum.NoContent)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<OrtReportTechnicalFailureObject> reportTechnicalFailures)
    {
        // The whole list goes to the service in one call. A 404 for any item comes from an
        // exception there, not from a check in this action.
        await _reportTechnicalFailureService.BulkUpdate(reportTechnicalFailures);

        // Same bodiless 204 as the single Update.
        return NoContent();
    }

    #endregion

    #region SetActiveById

    /// <summary>
    /// Set Active By ID
    /// </summary>
    /// <param name="id"></param>
    /// <param name="isActive"></param>
    /// <returns></returns>
    /// <response code="200">It was successfully updated</response>
    /// <response code="404">The specified resource was not found</response>
    /// <response code="400">Bad Request</response>
    /// <response code="500">Internal Server Error</response>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponse), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // id and isActive both come from the route. "true" and "false" bind, and any other text
        // fails binding and gets a 400 before this line.
        await _reportTechnicalFailureService.SetActiveById(id, isActive);

        // Replies 200 with an envelope that has no data, which matches the BaseSuccessApiResponse
        // declared for this endpoint.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    #endregion
}
