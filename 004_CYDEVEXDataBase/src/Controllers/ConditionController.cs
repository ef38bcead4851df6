using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Controller for managing condition-related operations in the documentation database.
/// </summary>
[Route("api/database/condition")]
[ApiController]
public class ConditionController(
    ILogger<ConditionController> logger,
    ConditionService conditionService) : ControllerBase
{
    /// <summary>
    /// The null checks throw at construction, so a misconfigured dependency registration fails when
    /// the controller is first resolved rather than on the first call that uses the field.
    /// </summary>
    private readonly ILogger<ConditionController> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    /// <summary>
    /// The controller holds the concrete ConditionService type, not an interface, so the container
    /// must register that exact class for this constructor to resolve.
    /// </summary>
    private readonly ConditionService _conditionService = conditionService ?? throw new ArgumentNullException(nameof(conditionService));

    /// <summary>
    /// Gets a documentation condition by its unique identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the condition.</param>
    /// <returns>The documentation condition.</returns>
    [HttpGet("{id}")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocConditionObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // No null check or not-found branch exists here; any 404 or 400 documented above has to
        // come from the service or the IdentifierFilter, since this method only ever returns 200
        // when the call completes.
        DocConditionObject condition = await _conditionService.GetById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(condition));
    }

    /// <summary>
    /// Gets a documentation condition with full details by its unique identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the condition.</param>
    /// <returns>The documentation condition with full details.</returns>
    [HttpGet("{id}/full")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocConditionObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // The full form returns ViewDocConditionObject, a different shape from the plain
        // DocConditionObject, so clients switching between "/{id}" and "/{id}/full" must not
        // assume the same JSON fields.
        ViewDocConditionObject condition = await _conditionService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(condition));
    }

    /// <summary>
    /// Gets a documentation condition with base fields only by its unique identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the condition.</param>
    /// <returns>The documentation condition with base fields.</returns>
    [HttpGet("{id}/base")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocConditionBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // The base form returns ViewDocConditionBaseObject; as with the other id lookups, a
        // missing record is reported only if the service throws, because the result is wrapped and
        // returned as 200 unconditionally.
        ViewDocConditionBaseObject condition = await _conditionService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(condition));
    }

    /// <summary>
    /// Gets multiple documentation conditions by a list of identifiers.
    /// </summary>
    /// <param name="ids">The list of unique identifiers.</param>
    /// <returns>List of documentation conditions.</returns>
    [HttpPost("get-set")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocConditionObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The ids arrive in the request body, which is why this lookup is a POST rather than a
        // GET. Whatever the service does with an empty list, duplicate ids or ids that do not
        // exist is passed straight through, since the list is forwarded unchanged.
        List<DocConditionObject> conditions = await _conditionService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(conditions));
    }

    /// <summary>
    /// Gets multiple documentation conditions with full details by a list of identifiers.
    /// </summary>
    /// <param name="ids">The list of unique identifiers.</param>
    /// <returns>List of documentation conditions with full details.</returns>
    [HttpPost("get-set/full")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocConditionObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Same body-bound id list as the plain set lookup, but each element comes back in the full
        // view shape.
        List<ViewDocConditionObject> conditions = await _conditionService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(conditions));
    }

    /// <summary>
    /// Gets multiple documentation conditions with base fields by a list of identifiers.
    /// </summary>
    /// <param name="ids">The list of unique identifiers.</param>
    /// <returns>List of documentation conditions with base fields.</returns>
    [HttpPost("get-set/base")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocConditionBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Same body-bound id list as the plain set lookup, but each element comes back in the base
        // view shape.
        List<ViewDocConditionBaseObject> conditions = await _conditionService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(conditions));
    }
 
    /// <summary>
    /// Gets a documentation condition by its code.
    /// </summary>
    /// <param name="code">The condition code.</param>
    /// <returns>The documentation condition.</returns>
    [HttpGet("code/{code}")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocConditionObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code comes from the route segment as a string and is forwarded as is; any trimming,
        // case handling or empty-value rejection happens outside this method.
        DocConditionObject condition = await _conditionService.GetByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(condition));
    }

    /// <summary>
    /// Gets a documentation condition with full details by its code.
    /// </summary>
    /// <param name="code">The condition code.</param>
    /// <returns>The documentation condition with full details.</returns>
    [HttpGet("code/{code}/full")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocConditionObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // Route order matters little here because "code/{code}/full" has a literal suffix, but a
        // code that itself contains a slash cannot be matched by these routes.
        ViewDocConditionObject condition = await _conditionService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(condition));
    }

    /// <summary>
    /// Gets a documentation condition with base fields only by its code.
    /// </summary>
    /// <param name="code">The condition code.</param>
    /// <returns>The documentation condition with base fields.</returns>
    [HttpGet("code/{code}/base")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocConditionBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // Base-view lookup by code; results are wrapped the same way as the id-based base lookup,
        // so both endpoints produce identical response shapes.
        ViewDocConditionBaseObject condition = await _conditionService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(condition));
    }

    /// <summary>
    /// Gets all documentation conditions with optional filtering and SQL filtering.
    /// </summary>
    /// <param name="cmmKeyword">Keyword to filter conditions (optional).</param>
    /// <param name="spName">Stored procedure name for filtering (optional).</param>
    /// <param name="foreignValue">Foreign key value for filtering (optional).</param>
    /// <returns>List of all documentation conditions.</returns>
    [HttpGet("all")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocConditionObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // All three filters are optional query values and default to null, so a bare "all" request
        // passes three nulls and the service alone decides whether that means no filtering. No 404
        // is declared for this endpoint, which fits an empty list being a normal 200 result.
        List<DocConditionObject> condition = await _conditionService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(condition));
    }

    /// <summary>
    /// Gets all conditions with full details.
    /// </summary>
    /// <param name="cmmKeyword">Keyword to filter conditions (optional).</param>
    /// <param name="spName">Stored procedure name for filtering (optional).</param>
    /// <param name="foreignValue">Foreign key value for filtering (optional).</param>
    /// <returns>List of all conditions with full details.</returns>
    [HttpGet("all/full")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocConditionObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // Forwards the same three optional filters as the plain "all" endpoint; only the returned
        // element shape differs.
        List<ViewDocConditionObject> conditions = await _conditionService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(conditions));
    }

    /// <summary>
    /// Gets all conditions with base fields only.
    /// </summary>
    /// <param name="cmmKeyword">Keyword to filter conditions (optional).</param>
    /// <param name="spName">Stored procedure name for filtering (optional).</param>
    /// <param name="foreignValue">Foreign key value for filtering (optional).</param>
    /// <returns>List of all conditions with base fields.</returns>
    [HttpGet("all/base")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocConditionBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // Forwards the same three optional filters as the plain "all" endpoint, returning
        // base-view elements.
        List<ViewDocConditionBaseObject> conditions = await _conditionService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(conditions));
    }

    /// <summary>
    /// Inserts a new documentation condition.
    /// </summary>
    /// <param name="condition">The condition object to insert.</param>
    /// <returns>The inserted condition.</returns>
    [HttpPost("insert")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<DocConditionObject>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Insert([FromBody] DocConditionObject condition)
    {
        // The object returned by the service, not the request body, is what goes back to the
        // client, so any values the service sets on insert appear in the response.
        DocConditionObject result = await _conditionService.Insert(condition);
        // The status is set twice: once as the HTTP 201 through StatusCode and once as the Created
        // value inside the response body. Both have to be changed together to keep them
        // consistent.
        return StatusCode(StatusCodes.Status201Created, 
            ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
    }

    /// <summary>
    /// Inserts multiple documentation conditions in bulk.
    /// </summary>
    /// <param name="conditions">List of condition objects to insert.</param>
    /// <returns>List of inserted conditions.</returns>
    [HttpPost("insert/bulk")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<DocConditionObject>>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<DocConditionObject> conditions)
    {
        // Bulk insert returns the service's list of inserted items with 201; whether a failure
        // partway through rolls back the earlier items is decided by the service, not here.
        List<DocConditionObject> result = await _conditionService.BulkInsert(conditions);
        return StatusCode(StatusCodes.Status201Created, 
            ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
    }

    /// <summary>
    /// Updates an existing documentation condition.
    /// </summary>
    /// <param name="condition">The condition object with updated values.</param>
    /// <returns>No content on success.</returns>
    [HttpPut("update")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Update([FromBody] DocConditionObject condition)
    {
        // Update returns 204 with no body, so clients get no echo of the stored values and must
        // re-read the record if they need them. A missing record can only surface as 404 if the
        // service throws.
        await _conditionService.Update(condition);
        return NoContent();
    }

    /// <summary>
    /// Updates multiple documentation conditions in bulk.
    /// </summary>
    /// <param name="conditions">List of condition objects to update.</param>
    /// <returns>No content on success.</returns>
    [HttpPut("update/bulk")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<DocConditionObject> conditions)
    {
        // Bulk update forwards the whole list in one call and returns 204 only after the service
        // completes without throwing.
        await _conditionService.BulkUpdate(conditions);
        return NoContent();
    }

    /// <summary>
    /// Activate or deactivate a documentation condition by its unique identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the condition.</param>
    /// <param name="isActive">True to activate, false to deactivate.</param>
    /// <returns>Success response on successful operation.</returns>
    [HttpPatch("{id}/active/{isActive}")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // isActive is bound from the route, so only values that bind to bool match this route.
        // Unlike update, this endpoint returns 200 with a success body rather than 204.
        await _conditionService.SetActiveById(id, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Activate or deactivate a documentation condition by its code.
    /// </summary>
    /// <param name="code">The condition code.</param>
    /// <param name="isActive">True to activate, false to deactivate.</param>
    /// <returns>Success response on successful operation.</returns>
    [HttpPatch("code/{code}/active/{isActive}")]
    [IdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        // Code-based counterpart of SetActiveById, with the same 200 success-body response and the
        // same route-bound bool.
        await _conditionService.SetActiveByCode(code, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }
}
