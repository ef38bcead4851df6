using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Constants;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Controller to interact with FilterDependent entity.
/// </summary>
[Route("api/database/filter-dependent")]
[ApiController]
public class FilterDependentController(ILogger<FilterDependentController> logger, FilterDependentService filterDependentService)
    : ControllerBase
{
    /// <summary>
    /// Null dependencies fail at construction, so the actions below can call both fields without
    /// checking them.
    /// </summary>
    private readonly ILogger<FilterDependentController> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    private readonly FilterDependentService _filterDependentService = filterDependentService ?? throw new ArgumentNullException(nameof(filterDependentService));

    #region Method
    /// <summary>
    /// Get FilterDependent by ID.
    /// </summary>
    /// <param name="id">The ID of the filter dependent log to retrieve.</param>
    /// <returns>The filter dependent log.</returns>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<FilterDependentObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // Errors such as a missing ID are not handled here; the service result is wrapped as is,
        // and the declared 404, 400 and 500 answers must come from outside this action.
        var filterDependentLogs = await _filterDependentService.GetById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData<FilterDependentObject>(filterDependentLogs));
    }

    /// <summary>
    /// Get set of FilterDependents by IDs.
    /// </summary>
    /// <param name="ids">The IDs of the filter dependents log to retrieve.</param>
    /// <returns>The filter dependents log list.</returns>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<FilterDependentObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The ID list from the body goes to the service unchanged, so how duplicates, unknown IDs
        // or an empty list are treated depends on the service alone.
        var filterDependentLogs = await _filterDependentService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<FilterDependentObject>>(filterDependentLogs));
    }

    /// <summary>
    /// Get FilterDependent all.
    /// </summary>
    /// <returns>The filter dependent logs list.</returns>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<FilterDependentObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll()
    {
        // The whole set is loaded and wrapped in one response with no paging, so the answer grows
        // with the size of the table.
        var filterDependentLogs = await _filterDependentService.GetAll();
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<FilterDependentObject>>(filterDependentLogs));
    }

    /// <summary>
    /// Create a new FilterDependent.
    /// </summary>
    /// <param name="filterDependent">The filter dependent log to create.</param>
    /// <returns>The created filter dependent log.</returns>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<FilterDependentObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] FilterDependentObject filterDependent)
    {
        // The body is passed to the service without checks here, and the created record the
        // service returns is what goes back to the caller.
        var filterDependentLogs = await _filterDependentService.Insert(filterDependent);
        // Create answers 201 with an envelope built from StatusCodeEnum.Created, not Ok, so the
        // HTTP status and the envelope code agree.
        return StatusCode(201, ResponseHelper.SetResponseWithData<FilterDependentObject>(StatusCodeEnum.Created, filterDependentLogs));
    }

    /// <summary>
    /// Update an existing filter dependent log.
    /// </summary>
    /// <param name="filterDependent">The filter dependent log to update.</param>
    /// <returns>No content.</returns>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] FilterDependentObject filterDependent)
    {
        await _filterDependentService.Update(filterDependent);
        // Update returns an empty 204 with no envelope, so callers must not expect a body here,
        // unlike every other action in this controller.
        return NoContent();
    }
    #endregion
}
