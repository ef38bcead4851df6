using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Controller for managing indicators.
/// </summary>
[Route("api/database/indicator")]
[ApiController]
public class IndicatorController : ControllerBase
{
    /// <summary>
    /// Logger instance for the IndicatorController.
    /// </summary>
    private readonly ILogger<IndicatorController> _logger;

    /// <summary>
    /// Service for handling indicator operations.
    /// </summary>
    private readonly IndicatorService _indicatorService;

    /// <summary>
    /// Initializes a new instance of the <see cref="IndicatorController"/> class.
    /// </summary>
    /// <param name="logger">The logger instance.</param>
    /// <param name="indicatorService">The indicator service instance.</param>
    public IndicatorController(ILogger<IndicatorController> logger, IndicatorService indicatorService)
    {
        // A missing registration fails when the controller is constructed, not on the first
        // request that happens to use the field.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        // The concrete IndicatorService is injected rather than an interface. It therefore has to
        // be registered under this exact type for the controller to be created.
        _indicatorService = indicatorService ?? throw new ArgumentNullException(nameof(indicatorService));
    }


    /// <summary>
    /// Retrieves an indicator by its ID.
    /// </summary>
    /// <param name="id">The unique identifier of the indicator to retrieve.</param>
    /// <returns>
    /// An <see cref="ActionResult"/> containing <see cref="RepIndicatorObject"/>  if successful,  
    /// or a bad request response if validation fails.  
    /// Returns HTTP 500 if an internal server error occurs.
    /// </returns> 
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces(@"application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<RepIndicatorObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // Nothing in this action catches exceptions, so a missing id or a failure in the service
        // leaves the action without a response built here. The 404 and 500 shapes declared above
        // have to come from outside the action. A non-numeric {id} segment fails model binding,
        // and [ApiController] turns that into a 400 before this line.
        return Ok(ResponseHelper.SetSuccessResponseWithData(
            data: await _indicatorService.GetById(id)
        ));
    }


    /// <summary>
    /// Retrieves the full details of an indicator by its ID.
    /// </summary>
    /// <param name="id">The unique identifier of the indicator.</param>
    /// <returns>
    /// An <see cref="ActionResult"/> containing <see cref="ViewRepIndicatorObject"/> if found,  
    /// or an error response if the indicator does not exist.
    /// </returns> 
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces(@"application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepIndicatorObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // The service is awaited before the response is built, so the success wrapper only ever
        // holds a finished result. Failures do not produce a wrapper here.
        return Ok(ResponseHelper.SetSuccessResponseWithData(
            data: await _indicatorService.GetFullById(id)
        ));
    }

    /// <summary>
    /// Retrieves the base details of an indicator by its ID.
    /// </summary>
    /// <param name="id">The unique identifier of the indicator.</param>
    /// <returns>
    /// An <see cref="ActionResult"/> containing <see cref="ViewRepIndicatorBaseObject"/> if found,  
    /// or an error response if the indicator does not exist.
    /// </returns> 
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces(@"application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepIndicatorBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // This has the same flow as GetFullById, but uses the base projection. Keep the three id
        // routes consistent when the response wrapper changes.
        return Ok(ResponseHelper.SetSuccessResponseWithData(
            data: await _indicatorService.GetBaseById(id)
        ));
    }

    /// <summary>
    /// Retrieves a set of indicators based on a list of IDs.
    /// </summary>
    /// <param name="ids">The list of unique identifiers of the indicators to retrieve.</param>
    /// <returns>
    /// An <see cref="ActionResult"/> containing a list of <see cref="RepIndicatorObject"/> if found,  
    /// or an error response if any indicator does not exist.
    /// </returns>
    /// <remarks>
    /// Returns HTTP 200 with the list of indicators if successful.  
    /// Returns HTTP 404 if a requested indicator is not found.  
    /// Returns HTTP 400 if the request is malformed.  
    /// Returns HTTP 500 if an unexpected error occurs.
    /// </remarks>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces(@"application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<RepIndicatorObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The ids travel in a POST body rather than in the query string, so long lists do not run
        // into URL length limits. The list is handed to the service as is, so empty lists,
        // duplicates and ordering are all the service's concern. The 404 for a missing member is
        // not raised here.
        return Ok(ResponseHelper.SetSuccessResponseWithData(
            data: await _indicatorService.GetSetByIds(ids)
        ));
    }

    /// <summary>
    /// Retrieves the full details of a set of indicators based on a list of IDs.
    /// </summary>
    /// <param name="ids">The list of unique identifiers of the indicators to retrieve.</param>
    /// <returns>
    /// An <see cref="ActionResult"/> containing a list of <see cref="ViewRepIndicatorObject"/> if found,  
    /// or an error response if any indicator does not exist.
    /// </returns>
    /// <remarks>
    /// Returns HTTP 200 with the list of indicators if successful.  
    /// Returns HTTP 404 if a requested indicator is not found.  
    /// Returns HTTP 400 if the request is malformed.  
    /// Returns HTTP 500 if an unexpected error occurs.
    /// </remarks>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces(@"application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepIndicatorObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // This is the same contract as GetSetByIds, but with the full projection. A missing body
        // does not reach this line, because [ApiController] answers a missing body with a 400
        // before the action runs.
        return Ok(ResponseHelper.SetSuccessResponseWithData(
            data: await _indicatorService.GetFullSetByIds(ids)
        ));
    }

    /// <summary>
    /// Retrieves the base details of a set of indicators based on a list of IDs.
    /// </summary>
    /// <param name="ids">The list of unique identifiers of the indicators to retrieve.</param>
    /// <returns>
    /// An <see cref="ActionResult"/> containing a list of <see cref="ViewRepIndicatorBaseObject"/> if found,  
    /// or an error response if any indicator does not exist.
    /// </returns>
    /// <remarks>
    /// Returns HTTP 200 with the list of indicators if successful.  
    /// Returns HTTP 404 if a requested indicator is not found.  
    /// Returns HTTP 400 if the request is malformed.  
    /// Returns HTTP 500 if an unexpected error occurs.
    /// </remarks>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces(@"application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepIndicatorBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // This is the same contract as GetSetByIds, but with the base projection. Nothing here
        // removes duplicate ids or checks the list size.
        return Ok(ResponseHelper.SetSuccessResponseWithData(
            data: await _indicatorService.GetBaseSetByIds(ids)
        ));
    }

    /// <summary>
    /// Retrieves an indicator by its unique code.
    /// </summary>
    /// <param name="code">The unique code of the indicator to retrieve.</param>
    /// <returns>
    /// An <see cref="ActionResult"/> containing <see cref="RepIndicatorObject"/>  if successful,  
    /// or an error response if the indicator does not exist.
    /// </returns>
    [IdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces(@"application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<RepIndicatorObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // Routes under "code/" have two or more segments, so they cannot collide with the
        // single-segment "{id}" route. A code that looks numeric is still matched as a code.
        return Ok(ResponseHelper.SetSuccessResponseWithData(
            data: await _indicatorService.GetByCode(code)
        ));
    }


    /// <summary>
    /// Retrieves the full details of an indicator by its code.
    /// </summary>
    /// <param name="code">The unique code of the indicator.</param>
    /// <returns>
    /// An <see cref="ActionResult"/> containing <see cref="ViewRepIndicatorObject"/> if found,  
    /// or an error response if the indicator does not exist.
    /// </returns> 
    [IdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces(@"application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepIndicatorObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // This is the same lookup as GetByCode, but the service returns the full projection.
        return Ok(ResponseHelper.SetSuccessResponseWithData(
            data: await _indicatorService.GetFullByCode(code)
        ));
    }

    /// <summary>
    /// Retrieves the base details of an indicator by its code.
    /// </summary>
    /// <param name="code">The unique code of the indicator.</param>
    /// <returns>
    /// An <see cref="ActionResult"/> containing <see cref="ViewRepIndicatorBaseObject"/> if found,  
    /// or an error response if the indicator does not exist.
    /// </returns> 
    [IdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces(@"application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepIndicatorBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // This is the same lookup as GetByCode, but the service returns the base projection.
        return Ok(ResponseHelper.SetSuccessResponseWithData(
            data: await _indicatorService.GetBaseByCode(code)
        ));
    }

    /// <summary>
    /// Retrieves all indicators, optionally filtered by a keyword.
    /// </summary>
    /// <param name="cmmKeyword">An optional keyword to filter indicators by name or code.</param> 
    /// <param name="spName">An optional object key to filter indicators by name or code.</param> 
    /// <param name="foreignValue">An optional object value to filter indicators by name or code.</param> 
    /// <returns>
    /// An <see cref="ActionResult"/> containing a list of -
    /// <see cref="RepIndicatorObject"/> if successful,  
    /// </returns>
    /// <remarks>
    /// Returns a filtered list if <paramref name="cmmKeyword"/> is provided.  
    /// Returns HTTP 400 if the request is malformed.  
    /// Returns HTTP 500 if an unexpected error occurs.
    /// </remarks> 
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces(@"application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<RepIndicatorObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll(
        [FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // The three filters are passed by position. cmmKeyword and spName are both strings, so
        // swapping them here or in the service signature would still compile but silently filter
        // on the wrong field. Null for any of them means that filter is not applied by this layer;
        // what the service does with null is up to it.
        return Ok(ResponseHelper.SetSuccessResponseWithData(
            data: await _indicatorService.GetAll(cmmKeyword, spName, foreignValue)
        ));
    }

    /// <summary>
    /// Retrieves all fully detailed indicators, optionally filtered by a keyword.
    /// </summary>
    /// <param name="cmmKeyword">An optional keyword to filter indicators by name or code.</param> 
    /// <param name="spName">An optional object key to filter indicators by name or code.</param> 
    /// <param name="foreignValue">An optional object value to filter indicators by name or code.</param> 
    /// <returns>
    /// An <see cref="ActionResult"/> containing a list of -
    /// <see cref="ViewRepIndicatorObject"/> if successful,  
    /// </returns>
    /// <remarks>
    /// Returns a filtered list if <paramref name="cmmKeyword"/> is provided.  
    /// Returns HTTP 400 if the request is malformed.  
    /// Returns HTTP 500 if an unexpected error occurs.
    /// </remarks> 
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces(@"application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepIndicatorObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull(
        [FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Keep the argument order in step with GetAll and GetAllBase. All three routes share the
        // same optional filters, and a mismatch in one variant would still compile because two of
        // the parameters are strings.
        return Ok(ResponseHelper.SetSuccessResponseWithData(
            data: await _indicatorService.GetAllFull(cmmKeyword, spName, foreignValue)
        ));
    }

    /// <summary>
    /// Retrieves all base indicators, optionally filtered by a keyword.
    /// </summary>
    /// <param name="cmmKeyword">An optional keyword to filter indicators by name or code.</param> 
    /// <param name="spName">An optional object key to filter indicators by name or code.</param> 
    /// <param name="foreignValue">An optional object value to filter indicators by name or code.</param> 
    /// <returns>
    /// An <see cref="ActionResult"/> containing a list of -
    /// <see cref="ViewRepIndicatorBaseObject"/> if successful,  
    /// </returns>
    /// <remarks>
    /// Returns a filtered list if <paramref name="cmmKeyword"/> is provided.  
    /// Returns HTTP 400 if the request is malformed.  
    /// Returns HTTP 500 if an unexpected error occurs.
    /// </remarks> 
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces(@"application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepIndicatorBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase(
        [FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // The route "all" sits beside "{id}", and routing prefers the literal segment over a
        // parameter. Because of that, GET .../all reaches this family of actions and is never
        // bound as an id.
        return Ok(ResponseHelper.SetSuccessResponseWithData(
            data: await _indicatorService.GetAllBase(cmmKeyword, spName, foreignValue)
        ));
    }





    /// <summary>
    /// Inserts a new indicator into the database.
    /// </summary>
    /// <param name="indicator">The indicator object to be inserted.</param>
    /// <returns>
    /// An <see cref="ActionResult"/> containing the inserted <see cref="RepIndicatorObject"/>,  
    /// or an error response.
    /// </returns>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces(@"application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<RepIndicatorObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] RepIndicatorObject indicator)
    {
        // The 201 is set twice, once as the HTTP status and once as the enum in the body, and the
        // two must be changed together. StatusCode is used rather than Created or CreatedAtAction,
        // so no Location header is sent, and clients get the new indicator only from the response
        // body.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(
            statusCode: Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created,
            data: await _indicatorService.Insert(indicator)
        ));
    }

    /// <summary>
    /// Inserts multiple indicators into the database.
    /// </summary>
    /// <param name="indicators">A list of indicator objects to be inserted.</param>
    /// <returns>
    /// An <see cref="ActionResult"/> containing the list of inserted <see cref="RepIndicatorObject"/>,  
    /// or an error response.
    /// </returns>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces(@"application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<RepIndicatorObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<RepIndicatorObject> indicators)
    {
        // The list is returned in whatever order and size the service produces. The HTTP status
        // and the body enum must stay equal, as in Insert.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(
            statusCode: Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created,
            data: await _indicatorService.BulkInsert(indicators)
        ));
    }

    /// <summary>
    /// Updates an existing indicator in the database.
    /// </summary>
    /// <param name="indicator">The indicator object containing updated values.</param>
    /// <returns>
    /// An <see cref="ActionResult"/> indicating success or failure of the operation.
    /// </returns>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces(@"application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] RepIndicatorObject indicator)
    {
        // The update is awaited before NoContent is returned. If the service throws, no 204 is
        // sent, and the client never sees success for a write that did not happen.
        await _indicatorService.Update(indicator);
        // A 204 response carries no body, so the application/json Produces setting has no effect
        // on this path.
        return NoContent();
    }

    /// <summary>
    /// Updates multiple indicators in the database.
    /// </summary>
    /// <param name="indicators">A list of <see cref="RepIndicatorObject"/> containing the latest indicator values.</param>
    /// <returns>
    /// An <see cref="ActionResult"/> indicating success or failure of the operation.
    /// Returns HTTP 204 No Content on success.
    /// </returns>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces(@"application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<RepIndicatorObject> indicators)
    {
        // The whole list goes to the service in one call, so whether a single bad item rolls back
        // the others is decided there, not here. The 204 is reached only when that call completes
        // without throwing.
        await _indicatorService.BulkUpdate(indicators);
        return NoContent();
    }





    /// <summary>
    /// Sets the active state of an indicator by its unique ID.
    /// </summary>
    /// <param name="id">The unique identifier of the indicator.</param>
    /// <param name="isActive">Whether the indicator should be active.</param>
    /// <returns>
    /// An <see cref="ActionResult"/> containing success on success.
    /// Returns HTTP 200 with success response.
    /// </returns>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces(@"application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // {isActive} is bound from the route text, so only values that parse as a bool reach this
        // call. Other text fails binding and gets a 400 from [ApiController].
        await _indicatorService.SetActiveById(id: id, isActive: isActive);

        // The success body is built only after the state change has been awaited, so a 200 always
        // follows a completed call.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Sets the active state of an indicator by its unique code.
    /// </summary>
    /// <param name="code">The unique code of the indicator.</param>
    /// <param name="isActive">Whether the indicator should be active.</param>
    /// <returns>
    /// An <see cref="ActionResult"/> containing success on success.
    /// Returns HTTP 200 with success response.
    /// </returns>
    [IdentifierFilter]
    [HttpPatch("code/{code}/active/{isActive}")]
    [Produces(@"application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        // The code comes straight from the route segment and is not trimmed or case-folded here.
        // Any matching rules belong to the service.
        await _indicatorService.SetActiveByCode(code: code, isActive: isActive);

        return Ok(ResponseHelper.SetSuccessResponse());
    }
}
