using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// TypeFieldReport controller
/// </summary>
[Route("api/database/type-field-report")]
[ApiController]
public class TypeFieldReportController : ControllerBase
{
    #region Fields
    private readonly ILogger<TypeFieldReportController> _logger;
    private readonly TypeFieldReportService _typeFieldReportService;
    #endregion

    #region Constructors
    /// <summary>
    /// TypeFieldReport controller constructor
    /// </summary>
    /// <param name="logger">Logger</param>
    /// <param name="typeFieldReportService">TypeFieldReport service</param>
    public TypeFieldReportController(ILogger<TypeFieldReportController> logger,
                               TypeFieldReportService typeFieldReportService)
    {
        // Both dependencies are checked here so that a missing registration fails when the
        // controller is built, not on the first request. The service is injected as the concrete
        // TypeFieldReportService, so the container must register that class itself, not only an
        // interface.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _typeFieldReportService = typeFieldReportService ?? throw new ArgumentNullException(nameof(typeFieldReportService));
    }
    #endregion

    #region Gets
    /// <summary>
    /// Gets the type field report by ID.
    /// </summary>
    /// <param name="id">The ID of the application type field report.</param>
    /// <response code="200">Returns the application type field report.</response>
    /// <response code="404">If the application type field report is not found.</response>
    /// <response code="500">If an internal server error occurs.</response>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<RepTypeFieldReportObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The route "{id}" has no int constraint. A non-numeric segment still matches, fails int
        // binding, and [ApiController] answers 400 before this line runs. The literal routes
        // "all", "code/..." and "get-set" win over "{id}" because ASP.NET Core routing ranks
        // literal segments above parameters.
        RepTypeFieldReportObject response = await _typeFieldReportService.GetById(id);
        // There is no try/catch in this controller. A missing record or a failure in the service
        // leaves the action as an exception, so the 404 and 500 bodies declared above come from
        // handling outside this method. Only the success envelope is built here.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Gets the type field report with full id
    /// </summary>
    /// <param name="id">The ID of the application type field report</param>
    /// <response code="200">Returns the application type field report</response>
    /// <response code="404">If the application type field report is not found</response>
    /// <response code="500">If an internal server error occurs</response>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepTypeFieldReportObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // This is the same lookup as GetById but returns the full view object. Only the route
        // suffix "/full" and the returned type differ.
        ViewRepTypeFieldReportObject response = await _typeFieldReportService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Gets the type field report with base id
    /// </summary>
    /// <param name="id">The ID of the application type field report</param>
    /// <response code="200">Returns the application type field report</response>
    /// <response code="404">If the application type field report is not found</response>
    /// <response code="500">If an internal server error occurs</response>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepTypeFieldReportBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // The "/base" suffix selects the summary view object. Otherwise this behaves like GetById.
        ViewRepTypeFieldReportBaseObject response = await _typeFieldReportService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retrieves a set of type field reports by their IDs.
    /// </summary>
    /// <param name="ids">The list of type field report IDs</param>
    /// <response code="200">Returns the list of type field reports</response>
    /// <response code="404">If any type field report is not found</response>
    /// <response code="500">If an internal server error occurs</response>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<RepTypeFieldReportObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The ids travel in a POST body rather than the query string, so long lists do not hit URL
        // length limits. The list is passed on unchanged. Duplicates, an empty list and unknown
        // ids are left to the service, and the declared 404 covers any id that is not found.
        List<RepTypeFieldReportObject> response = await _typeFieldReportService.GetSetByIds(ids);      
        // The success envelope wraps whatever list the service returns. Its order and length are
        // the service's, not necessarily those of the request.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retrieves a set of type field reports by their IDs with full details.
    /// </summary>
    /// <param name="ids">The list of type field report IDs</param>
    /// <response code="200">Returns the list of type field reports</response>
    /// <response code="404">If any type field report is not found</response>
    /// <response code="500">If an internal server error occurs</response>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepTypeFieldReportObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // This is the full-view variant of GetSetByIds. It takes the same body and has the same
        // edge cases.
        List<ViewRepTypeFieldReportObject> response = await _typeFieldReportService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retrieves a set of type field reports by their IDs with base details.
    /// </summary>
    /// <param name="ids">The list of type field report IDs</param>
    /// <response code="200">Returns the list of type field reports</response>
    /// <response code="404">If any type field report is not found</response>
    /// <response code="500">If an internal server error occurs</response>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepTypeFieldReportBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // This is the summary-view variant of GetSetByIds. It takes the same body and has the same
        // edge cases.
        List<ViewRepTypeFieldReportBaseObject> response = await _typeFieldReportService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Gets the type field report by code
    /// </summary>
    /// <param name="code">The code of the application type field report</param>
    /// <response code="200">Returns the application type field report</response>
    /// <response code="404">If the application type field report is not found</response>
    /// <response code="500">If an internal server error occurs</response>
    [IdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<RepTypeFieldReportObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code is taken from a single route segment, so a code that contains '/' cannot reach
        // this action unless it is URL-encoded. Its case and whitespace are passed on unchanged.
        RepTypeFieldReportObject response = await _typeFieldReportService.GetByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Gets the type field report with full code.
    /// </summary>
    /// <param name="code">The code of the application type field report</param>
    /// <response code="200">Returns the application type field report</response>
    /// <response code="404">If the application type field report is not found</response>
    /// <response code="500">If an internal server error occurs</response>
    [IdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepTypeFieldReportObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // This is the full-view lookup by code. It shares GetByCode's routing limits.
        ViewRepTypeFieldReportObject response = await _typeFieldReportService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Gets the type field report with base code
    /// </summary>
    /// <param name="code">The code of the application type field report</param>
    /// <response code="200">Returns the application type field report</response>
    /// <response code="404">If the application type field report is not found</response>
    /// <response code="500">If an internal server error occurs</response>
    [IdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepTypeFieldReportBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // This is the summary-view lookup by code. It shares GetByCode's routing limits.
        ViewRepTypeFieldReportBaseObject response = await _typeFieldReportService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
    #endregion

    #region GetAll
    /// <summary>
    /// Gets all TypeFieldReports
    /// </summary>
    /// <param name="cmmKeyword">The keyword to filter (optional)</param>
    /// <param name="spName">The stored procedure name for filtering (optional)</param>
    /// <param name="foreignValue">The foreign value for filtering (optional)</param>
    /// <response code="200">Returns the list of TypeFieldReports</response>
    /// <response code="400">If the request is invalid</response>
    /// <response code="500">If an internal server error occurs</response>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<RepTypeFieldReportObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // All three filters are optional and are forwarded as null when absent. The controller
        // gives null no meaning of its own, so whether null means "no filter" is decided by the
        // service. A foreignValue that is not an integer fails binding and returns 400.
        List<RepTypeFieldReportObject> response = await _typeFieldReportService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Gets all full TypeFieldReports
    /// </summary>
    /// <param name="cmmKeyword">The keyword to filter (optional)</param>
    /// <param name="spName">The stored procedure name for filtering (optional)</param>
    /// <param name="foreignValue">The foreign value for filtering (optional)</param>
    /// <response code="200">Returns the list of full TypeFieldReports</response>
    /// <response code="400">If the request is invalid</response>
    /// <response code="500">If an internal server error occurs</response>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepTypeFieldReportObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // This takes the same filters as GetAll and returns full view objects.
        List<ViewRepTypeFieldReportObject> response = await _typeFieldReportService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Gets all base TypeFieldReports
    /// </summary>
    /// <param name="cmmKeyword">The keyword to filter (optional)</param>
    /// <param name="spName">The stored procedure name for filtering (optional)</param>
    /// <param name="foreignValue">The foreign value for filtering (optional)</param>
    /// <response code="200">Returns the list of base TypeFieldReports</response>
    /// <response code="400">If the request is invalid</response>
    /// <response code="500">If an internal server error occurs</response>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepTypeFieldReportBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // This takes the same filters as GetAll and returns summary view objects.
        List<ViewRepTypeFieldReportBaseObject> response = await _typeFieldReportService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
    #endregion

    #region Inserts
    /// <summary>
    /// Create type field report
    /// </summary>
    /// <param name="typeFieldReport">The type field report object</param>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<RepTypeFieldReportObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] RepTypeFieldReportObject typeFieldReport)
    {
        // [ApiController] can reject a body that does not bind or validate with 400 before this
        // line. The record sent is not returned as is. The response carries what the service hands
        // back.
        RepTypeFieldReportObject response = await _typeFieldReportService.Insert(typeFieldReport);
        // The 201 is set through StatusCode rather than CreatedAtAction, so no Location header is
        // sent. Clients must read the created record from the body, and the status in the body is
        // Created.
        return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
    }

    /// <summary>
    /// Create a bulk of type field report
    /// </summary>
    /// <param name="typeFieldReports">The list of application type field report objects</param>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<RepTypeFieldReportObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<RepTypeFieldReportObject> typeFieldReports)
    {
        // The whole list goes to the service in one call. Whether a partly failing list is saved
        // in part is decided there, not here.
        List<RepTypeFieldReportObject> response = await _typeFieldReportService.BulkInsert(typeFieldReports);
        // This works like Insert: 201 with the returned list in a Created envelope and no
        // Location header.
        return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
    }
    #endregion

    #region Updates
    /// <summary>
    /// Update an existing type field report
    /// </summary>
    /// <param name="typeFieldReport">The application type field report object</param>
    /// <response code="204">If the update is successful</response>
    /// <response code="400">If the request is invalid</response>
    /// <response code="404">If the application type field report is not found</response>
    /// <response code="500">If an internal server error occurs</response>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] RepTypeFieldReportObject typeFieldReport)
    {
        // The record to change is identified by data inside the body, since this route carries no
        // id. A record that does not exist surfaces as the declared 404 through the service.
        await _typeFieldReportService.Update(typeFieldReport);
        // Success returns 204 with an empty body, unlike the Get and SetActive actions, which wrap
        // their results. [Produces] only applies to the error bodies here.
        return NoContent();
    }

    /// <summary>
    /// Update a bulk of type field report
    /// </summary>
    /// <param name="typeFieldReports">The list of application type field report objects</param>
    /// <response code="204">If the updates are successful</response>
    /// <response code="400">If the request is invalid</response>
    /// <response code="404">If any application type field report is not found</response>
    /// <response code="500">If an internal server error occurs</response>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<RepTypeFieldReportObject> typeFieldReports)
    {
        // The list is updated by the service in a single call. One missing record is enough for
        // the declared 404.
        await _typeFieldReportService.BulkUpdate(typeFieldReports);
        // This matches Update: 204 with no body on success.
        return NoContent();
    }
    #endregion

    #region SetActive
    /// <summary>
    /// Set the value of isActive by id
    /// </summary>
    /// <param name="id">The id of the repository</param>
    /// <param name="isActive">The value of isActive boolean</param>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // isActive is bound from the route, so only text that parses as a bool, such as "true" or
        // "false", reaches this line. Anything else fails binding and returns 400.
        await _typeFieldReportService.SetActiveById(id, isActive);
        // Unlike Update, this returns 200 with a success envelope that carries no data.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Set the value of isActive by code
    /// </summary>
    /// <param name="code">The code of the repository</param>
    /// <param name="isActive">The value of isActive boolean</param>
    [IdentifierFilter]
    [HttpPatch("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        // The code comes from the route as in GetByCode, with the same single-segment limit.
        // isActive is bound as in SetActiveById.
        await _typeFieldReportService.SetActiveByCode(code, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }
    #endregion
}
