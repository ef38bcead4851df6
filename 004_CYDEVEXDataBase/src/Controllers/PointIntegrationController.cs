using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Controller for PointIntegration operations.
/// Provides endpoints for managing point integration data.
/// </summary>
[Route("api/database/point-integration")]
[ApiController]
public class PointIntegrationController : ControllerBase
{
    /// <summary>
    /// The logger is held but not used by any action in this controller.
    /// </summary>
    private readonly ILogger<PointIntegrationController> _logger;
    /// <summary>
    /// The service is injected as the concrete PointIntegrationService type rather than an
    /// interface, so that exact class must be registered in the container.
    /// </summary>
    private readonly PointIntegrationService _pointIntegrationService;

    /// <summary>
    /// Constructor for PointIntegrationController.
    /// </summary>
    /// <param name="logger">Logger instance for logging operations.</param>
    /// <param name="pointIntegrationService">Service for point integration operations.</param>
    public PointIntegrationController(
        ILogger<PointIntegrationController> logger,
        PointIntegrationService pointIntegrationService)
    {
        // Any exception thrown by the service propagates out of these actions, because none of
        // them catch anything. Non-success envelopes therefore have to come from outside this
        // controller.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _pointIntegrationService = pointIntegrationService ?? throw new ArgumentNullException(nameof(pointIntegrationService));
    }

    /// <summary>
    /// Clean method to call all services once the request is processed by the controller and allow response.
    /// </summary>
    /// <param name="id">Identifier of the Item.</param>
    /// <response code="200">The request has been successfully processed.</response>
    /// <response code="404">No item(s) corresponding to the search identifier<br/>No item(s) corresponding to the search criteria.</response>
    /// <response code="400">The data sent in the request cannot be interpreted.</response>
    /// <response code="500">Technical Issue API/BDD.</response>.
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<Transverse.Models.Objects.SynPointIntegrationObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The "{id}" parameter has no route constraint, but the literal routes "all", "code/..."
        // and "get-set" still win over it, because routing ranks literal segments above
        // parameters. A non-numeric id fails int binding, and [ApiController] then answers with
        // 400.
        var pointIntegration = await _pointIntegrationService.GetById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(pointIntegration));
    }

    /// <summary>
    /// Clean method to call all services once the request is processed by the controller and allow response.
    /// </summary>
    /// <param name="id">Identifier of the Item.</param>
    /// <response code="200">The request has been successfully processed.</response>
    /// <response code="404">No item(s) corresponding to the search identifier<br/>No item(s) corresponding to the search criteria.</response>
    /// <response code="400">The data sent in the request cannot be interpreted.</response>
    /// <response code="500">Technical Issue API/BDD.</response>.
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<Transverse.Models.Objects.ViewSynPointIntegrationObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // This is the full-view counterpart of GetById. Only the service call and the response
        // type differ.
        var pointIntegrationFull = await _pointIntegrationService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(pointIntegrationFull));
    }

    /// <summary>
    /// Clean method to call all services once the request is processed by the controller and allow response.
    /// </summary>
    /// <param name="id">Identifier of the Item.</param>
    /// <response code="200">The request has been successfully processed.</response>
    /// <response code="404">No item(s) corresponding to the search identifier<br/>No item(s) corresponding to the search criteria.</response>
    /// <response code="400">The data sent in the request cannot be interpreted.</response>
    /// <response code="500">Technical Issue API/BDD.</response>.
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<Transverse.Models.Objects.ViewSynPointIntegrationBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // This is the base-view counterpart of GetById. Only the service call and the response
        // type differ.
        var pointIntegrationBase = await _pointIntegrationService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(pointIntegrationBase));
    }

    /// <summary>
    /// Clean method to call all services once the request is processed by the controller and allow response.
    /// </summary>
    /// <param name="ids">Identifiers to get related pointIntegrations.</param>
    /// <response code="200">The request has been successfully processed.</response>
    /// <response code="404">No item(s) corresponding to the search identifier<br/>No item(s) corresponding to the search criteria.</response>
    /// <response code="400">The data sent in the request cannot be interpreted.</response>
    /// <response code="500">Technical Issue API/BDD.</response>.
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.SynPointIntegrationObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The identifier list travels in a POST body rather than the query string, so its length
        // is not bound by URL limits. An empty list reaches the service unchanged, and duplicates
        // are not removed here.
        var pointIntegrations = await _pointIntegrationService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(pointIntegrations));
    }

    /// <summary>
    /// Clean method to call all services once the request is processed by the controller and allow response.
    /// </summary>
    /// <param name="ids">Identifiers to get related pointIntegrations.</param>
    /// <response code="200">The request has been successfully processed.</response>
    /// <response code="404">No item(s) corresponding to the search identifier<br/>No item(s) corresponding to the search criteria.</response>
    /// <response code="400">The data sent in the request cannot be interpreted.</response>
    /// <response code="500">Technical Issue API/BDD.</response>.
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.ViewSynPointIntegrationObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // The same list contract as GetSetByIds applies, returning the full view for each
        // identifier.
        var pointIntegrationsFull = await _pointIntegrationService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(pointIntegrationsFull));
    }

    /// <summary>
    /// Clean method to call all services once the request is processed by the controller and allow response.
    /// </summary>
    /// <param name="ids">Identifiers to get related pointIntegrations.</param>
    /// <response code="200">The request has been successfully processed.</response>
    /// <response code="404">No item(s) corresponding to the search identifier<br/>No item(s) corresponding to the search criteria.</response>
    /// <response code="400">The data sent in the request cannot be interpreted.</response>
    /// <response code="500">Technical Issue API/BDD.</response>.
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.ViewSynPointIntegrationBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // The same list contract as GetSetByIds applies, returning the base view for each
        // identifier.
        var pointIntegrationsBase = await _pointIntegrationService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(pointIntegrationsBase));
    }

    /// <summary>
    /// Clean method to call all services once the request is processed by the controller and allow response.
    /// </summary>
    /// <param name="code">Unique code of the PointIntegration.</param>
    /// <response code="200">The request has been successfully processed.</response>
    /// <response code="404">No item(s) corresponding to the search identifier<br/>No item(s) corresponding to the search criteria.</response>
    /// <response code="400">The data sent in the request cannot be interpreted.</response>
    /// <response code="500">Technical Issue API/BDD.</response>.
    [IdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<Transverse.Models.Objects.SynPointIntegrationObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code is taken from the route as raw text. Any trimming or case rules are left to the
        // service.
        var pointIntegration = await _pointIntegrationService.GetByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(pointIntegration));
    }

    /// <summary>
    /// Clean method to call all services once the request is processed by the controller and allow response.
    /// </summary>
    /// <param name="code">Unique code of the PointIntegration.</param>
    /// <response code="200">The request has been successfully processed.</response>
    /// <response code="404">No item(s) corresponding to the search identifier<br/>No item(s) corresponding to the search criteria.</response>
    /// <response code="400">The data sent in the request cannot be interpreted.</response>
    /// <response code="500">Technical Issue API/BDD.</response>.
    [IdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<Transverse.Models.Objects.ViewSynPointIntegrationObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // This is the full-view lookup by code, sharing GetByCode's routing and binding rules.
        var pointIntegrationFull = await _pointIntegrationService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(pointIntegrationFull));
    }

    /// <summary>
    /// Clean method to call all services once the request is processed by the controller and allow response.
    /// </summary>
    /// <param name="code">Unique code of the PointIntegration.</param>
    /// <response code="200">The request has been successfully processed.</response>
    /// <response code="404">No item(s) corresponding to the search identifier<br/>No item(s) corresponding to the search criteria.</response>
    /// <response code="400">The data sent in the request cannot be interpreted.</response>
    /// <response code="500">Technical Issue API/BDD.</response>.
    [IdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<Transverse.Models.Objects.ViewSynPointIntegrationBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // This is the base-view lookup by code, sharing GetByCode's routing and binding rules.
        var pointIntegrationBase = await _pointIntegrationService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(pointIntegrationBase));
    }

    /// <summary>
    /// Clean method to call all services once the request is processed by the controller and allow response.
    /// </summary>
    /// <param name="cmmKeyword">Keyword for filtering.</param>
    /// <param name="spName">Stored procedure name for execution.</param>
    /// <param name="foreignValue">Foreign value to refer.</param>
    /// <response code="200">The request has been successfully processed.</response>
    /// <response code="404">No item(s) corresponding to the search identifier<br/>No item(s) corresponding to the search criteria.</response>
    /// <response code="400">The data sent in the request cannot be interpreted.</response>
    /// <response code="500">Technical Issue API/BDD.</response>.
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.SynPointIntegrationObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // The three filters are all optional and passed unchanged, including nulls. With none
        // supplied, the service receives (null, null, null).
        var pointIntegrations = await _pointIntegrationService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(pointIntegrations));
    }

    /// <summary>
    /// Clean method to call all services once the request is processed by the controller and allow response.
    /// </summary>
    /// <param name="cmmKeyword">Keyword for filtering.</param>
    /// <param name="spName">Stored procedure name for execution.</param>
    /// <param name="foreignValue">Foreign value to refer.</param>
    /// <response code="200">The request has been successfully processed.</response>
    /// <response code="404">No item(s) corresponding to the search identifier<br/>No item(s) corresponding to the search criteria.</response>
    /// <response code="400">The data sent in the request cannot be interpreted.</response>
    /// <response code="500">Technical Issue API/BDD.</response>.
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.ViewSynPointIntegrationObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // This takes the same optional filters as GetAll and returns the full view.
        var pointIntegrationsFull = await _pointIntegrationService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(pointIntegrationsFull));
    }

    /// <summary>
    /// Clean method to call all services once the request is processed by the controller and allow response.
    /// </summary>
    /// <param name="cmmKeyword">Keyword for filtering.</param>
    /// <param name="spName">Stored procedure name for execution.</param>
    /// <param name="foreignValue">Foreign value to refer.</param>
    /// <response code="200">The request has been successfully processed.</response>
    /// <response code="404">No item(s) corresponding to the search identifier<br/>No item(s) corresponding to the search criteria.</response>
    /// <response code="400">The data sent in the request cannot be interpreted.</response>
    /// <response code="500">Technical Issue API/BDD.</response>.
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.ViewSynPointIntegrationBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // This takes the same optional filters as GetAll and returns the base view.
        var pointIntegrationsBase = await _pointIntegrationService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(pointIntegrationsBase));
    }

    /// <summary>
    /// Clean method to call all services once the request is processed by the controller and allow response.
    /// </summary>
    /// <param name="pointIntegration">PointIntegration to insert.</param>
    /// <response code="201">The request has been successfully processed.</response>
    /// <response code="400">The data sent in the request cannot be interpreted.</response>
    /// <response code="500">Technical Issue API/BDD.</response>.
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<Transverse.Models.Objects.SynPointIntegrationObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] Transverse.Models.Objects.SynPointIntegrationObject pointIntegration)
    {
        // The body is bound as a single object. If it cannot be deserialised, [ApiController]
        // returns 400 before this line.
        var insertedPointIntegration = await _pointIntegrationService.Insert(pointIntegration);
        // The HTTP status passed to StatusCode and the StatusCodeEnum value inside the envelope
        // are set separately. Both must be changed together, or the body's code will disagree with
        // the response status. The reply carries the object returned by the service rather than
        // the request body.
        return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, insertedPointIntegration));
    }

    /// <summary>
    /// Clean method to call all services once the request is processed by the controller and allow response.
    /// </summary>
    /// <param name="pointIntegrations">PointIntegration to insert.</param>
    /// <response code="201">The request has been successfully processed.</response>
    /// <response code="400">The data sent in the request cannot be interpreted.</response>
    /// <response code="500">Technical Issue API/BDD.</response>.
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<Transverse.Models.Objects.SynPointIntegrationObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<Transverse.Models.Objects.SynPointIntegrationObject> pointIntegrations)
    {
        var insertedPointIntegrations = await _pointIntegrationService.BulkInsert(pointIntegrations);
        // The whole list goes to the service in one call, and the reply carries whatever list the
        // service returns. An empty list is passed through as-is, and this method adds no check
        // for it.
        return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, insertedPointIntegrations));
    }

    /// <summary>
    /// Clean method to call all services once the request is processed by the controller and allow response.
    /// </summary>
    /// <param name="pointIntegration">PointIntegration to update.</param>
    /// <response code="204">The request has been successfully processed.</response>
    /// <response code="404">No item(s) corresponding to the search criteria.</response>
    /// <response code="400">The data sent in the request cannot be interpreted.</response>
    /// <response code="500">Technical Issue API/BDD.</response>.
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] Transverse.Models.Objects.SynPointIntegrationObject pointIntegration)
    {
        await _pointIntegrationService.Update(pointIntegration);
        // NoContent sends no body, so unlike SetActiveById no success envelope is produced despite
        // [Produces("application/json")]. Callers must rely only on the 204 status.
        return NoContent();
    }

    /// <summary>
    /// Clean method to call all services once the request is processed by the controller and allow response.
    /// </summary>
    /// <param name="pointIntegrations">PointIntegrations to update.</param>
    /// <response code="204">The request has been successfully processed.</response>
    /// <response code="404">No item(s) corresponding to the search criteria.</response>
    /// <response code="400">The data sent in the request cannot be interpreted.</response>
    /// <response code="500">Technical Issue API/BDD.</response>.
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<Transverse.Models.Objects.SynPointIntegrationObject> pointIntegrations)
    {
        // The same rule as Update applies here: a 204 with no body. Whether a partial failure
        // rolls back the other items depends entirely on the service call.
        await _pointIntegrationService.BulkUpdate(pointIntegrations);
        return NoContent();
    }

    /// <summary>
    /// Clean method to call all services once the request is processed by the controller and allow response.
    /// </summary>
    /// <param name="id">Identifier of the PointIntegration.</param>
    /// <param name="isActive">New active status.</param>
    /// <response code="200">The request has been successfully processed.</response>
    /// <response code="404">No item(s) corresponding to the search identifier<br/>No item(s) corresponding to the search criteria.</response>
    /// <response code="400">The data sent in the request cannot be interpreted.</response>
    /// <response code="500">Technical Issue API/BDD.</response>.
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // The isActive segment is bound as a bool, so a value other than true or false fails model
        // binding. With [ApiController], that invalid model state is answered with 400 before this
        // method runs.
        await _pointIntegrationService.SetActiveById(id, isActive);
        // Activation returns 200 with an envelope that has no data. Update and BulkUpdate return
        // 204 with no body, so clients must handle both shapes.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Clean method to call all services once the request is processed by the controller and allow response.
    /// </summary>
    /// <param name="code">Unique code of the PointIntegration.</param>
    /// <param name="isActive">New active status.</param>
    /// <response code="200">The request has been successfully processed.</response>
    /// <response code="404">No item(s) corresponding to the search identifier<br/>No item(s) corresponding to the search criteria.</response>
    /// <response code="400">The data sent in the request cannot be interpreted.</response>
    /// <response code="500">Technical Issue API/BDD.</response>.
    [IdentifierFilter]
    [HttpPatch("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        // This route starts with the literal "code" segment, so ASP.NET Core routing prefers it
        // over "{id}/active/{isActive}". A record whose code is "code" can still be reached here,
        // but an id route can never start with "code".
        await _pointIntegrationService.SetActiveByCode(code, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }
}
