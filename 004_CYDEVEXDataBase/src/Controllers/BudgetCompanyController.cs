/*
 * Exposes budget-company records over HTTP for reading, inserting, updating and toggling an active
 * flag, with every route under api/database/budget-company. Each action follows the same two
 * steps: await one matching method on the injected BudgetCompanyService, then either wrap the
 * result with ResponseHelper or return a bodiless status. Most lookups come in three shapes
 * (plain, full and base), each declared with its own response object type, and can be reached by
 * numeric id, by string code, by a list of ids or by an optional search. The controller holds no
 * state between requests beyond its two injected dependencies. It has no try/catch, so any
 * exception thrown by the service leaves the action unhandled here.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;

/// <summary>
/// BudgetCompany controller
/// </summary>
[Route("api/database/budget-company")]
[ApiController]
public class BudgetCompanyController : ControllerBase
{
    private readonly ILogger<BudgetCompanyController> _logger;
    private readonly BudgetCompanyService _budgetCompanyService;
    /// <summary>
    /// Both dependencies are supplied by constructor injection; the controller never creates or
    /// disposes them.
    /// </summary>
    public BudgetCompanyController(ILogger<BudgetCompanyController> logger,
                       BudgetCompanyService budgetCompanyService)
    {
        // The throw expression makes construction fail immediately when a dependency is null,
        // instead of failing later on the first request.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _budgetCompanyService = budgetCompanyService ?? throw new ArgumentNullException(nameof(budgetCompanyService));
    }

    #region {Get}

    /// <summary>
    /// Get by Id
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]

    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenBudgetCompanyObject>), 200)]

    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

    public async Task<ActionResult<object>> GetById(int id)
    {
        // The id is bound from the route segment as an int; a segment such as "abc" does not bind,
        // and the [ApiController] convention then rejects the request with a 400 before this line
        // runs.
        var response = await _budgetCompanyService.GetById(id);
        // The service result is passed on without a null check, so whatever the service returns
        // for an unknown id is what gets wrapped. The declared 404 and 500 responses are not
        // produced by this method itself.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
    /// <summary>
    /// Get Full By Id
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]

    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenBudgetCompanyObject>), 200)]

    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Same lookup as GetById, but this service call's result is declared as
        // ViewGenBudgetCompanyObject rather than GenBudgetCompanyObject.
        var response = await _budgetCompanyService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
    /// <summary>
    /// Get base By Id
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]

    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenBudgetCompanyBaseObject>), 200)]

    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // The base variant of the id lookup, declared as returning ViewGenBudgetCompanyBaseObject.
        var response = await _budgetCompanyService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
    /// <summary>
    /// Get set by ids
    /// </summary>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]

    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenBudgetCompanyObject>>), 200)]

    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The ids arrive as a JSON array in the request body, for example [3, 7, 12], not in the
        // route. The list goes to the service unchanged, so how an empty list, duplicate ids or
        // unknown ids are handled depends only on GetSetByIds.
        var response = await _budgetCompanyService.GetSetByIds(ids);
        // The returned collection is wrapped the same way a single record is; the declared 200
        // payload is a List of GenBudgetCompanyObject.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
    /// <summary>
    /// Get full set by ids
    /// </summary>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]

    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenBudgetCompanyObject>>), 200)]

    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Same body-bound id list as GetSetByIds, handed to the full-shape set lookup.
        var response = await _budgetCompanyService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
    /// <summary>
    /// Get base set by ids
    /// </summary>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]

    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenBudgetCompanyBaseObject>>), 200)]

    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Same body-bound id list, handed to the base-shape set lookup.
        var response = await _budgetCompanyService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
    /// <summary>
    /// Get by Code
    /// </summary>
    [IdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]

    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenBudgetCompanyObject>), 200)]

    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The literal first segment "code" gives this route precedence over "{id}/full". For
        // example, GET code/full matches here with code = "full" instead of matching GetFullById
        // with id = "code".
        var response = await _budgetCompanyService.GetByCode(code);
        // The code string goes straight to the service with no trimming or case change here, so
        // any matching rules are the service's.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
    /// <summary>
    /// Get Full By Code
    /// </summary>
    [IdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]

    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenBudgetCompanyObject>), 200)]

    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // Full-shape lookup by code; the route adds the literal "full" after the code segment.
        var response = await _budgetCompanyService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
    /// <summary>
    /// Get base By Code
    /// </summary>
    [IdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]

    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenBudgetCompanyBaseObject>), 200)]

    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // Base-shape lookup by code, reached through the "base" suffix after the code segment.
        var response = await _budgetCompanyService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
    /// <summary>
    /// Get All
    /// </summary>
    /// <param name="cmmKeyword">Comme keyword to search</param>
    /// <param name="spName">Name to search</param>
    /// <param name="foreignValue">Foreign value to search</param>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]

    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenBudgetCompanyObject>>), 200)]

    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // All three filters are optional query values that default to null when absent. For
        // example, ?spName=abc passes (null, "abc", null). They are forwarded by position, so the
        // order here must match the service signature.
        var response = await _budgetCompanyService.GetAll(cmmKeyword, spName, foreignValue);
        // Because the literal segment "all" outranks the "{id}" template, GET all always reaches
        // this action and is never bound as an id.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
    /// <summary>
    /// Get All Full
    /// </summary>
    /// <param name="cmmKeyword">Comme keyword to search</param>
    /// <param name="spName">Name to search</param>
    /// <param name="foreignValue">Foreign value to search</param>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]

    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenBudgetCompanyObject>>), 200)]

    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Same optional filters as GetAll, forwarded in the same order to the full-shape listing.
        var response = await _budgetCompanyService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
    /// <summary>
    /// Get All Base
    /// </summary>
    /// <param name="cmmKeyword">Comme keyword to search</param>
    /// <param name="spName">Name to search</param>
    /// <param name="foreignValue">Foreign value to search</param>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]

    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenBudgetCompanyBaseObject>>), 200)]

    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Same optional filters, forwarded in the same order to the base-shape listing.
        var response = await _budgetCompanyService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
    #endregion

    #region {Insert}
    /// <summary>
    /// Insert a GenBudgetCompany
    /// </summary>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]

    [ProducesResponseType(typeof(BaseApiResponseWithData<GenBudgetCompanyObject>), 201)]

    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

    public async Task<ActionResult<object>> Insert([FromBody] GenBudgetCompanyObject budgetCompany)
    {
        // The whole object is bound from the JSON body and handed to the service. The value the
        // service returns, not the incoming object, becomes the response data.
        var response = await _budgetCompanyService.Insert(budgetCompany);
        // One StatusCodeEnum member supplies both the numeric HTTP status (through the int cast)
        // and the status passed into the response body, so the two always agree.
        return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
    }
    /// <summary>
    /// Insert a GenBudgetCompany in bulk
    /// </summary>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]

    [ProducesResponseType(typeof(BaseApiResponseWithData<List<GenBudgetCompanyObject>>), 201)]

    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

    public async Task<ActionResult<object>> BulkInsert([FromBody] List<GenBudgetCompanyObject> budgetCompanys)
    {
        // The list is forwarded in one call, so any partial-failure behavior for individual items
        // belongs to BulkInsert in the service.
        var response = await _budgetCompanyService.BulkInsert(budgetCompanys);
        // Built the same way as the single insert: the status comes from one enum member, and the
        // service's returned list is the data.
        return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
    }
    #endregion

    #region {Update}
    /// <summary>
    /// Update a GenBudgetCompany
    /// </summary>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]

    [ProducesResponseType(204)]

    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

    public async Task<ActionResult<object>> Update([FromBody] GenBudgetCompanyObject budgetCompany)
    {
        // The service call is awaited only so that its completion or exception is observed; no
        // result is read from it.
        await _budgetCompanyService.Update(budgetCompany);
        // NoContent sends a 204 with no body, so callers get no echo of the updated record.
        return NoContent();
    }
    /// <summary>
    /// Update a GenBudgetCompany in bulk
    /// </summary>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]

    [ProducesResponseType(204)]

    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<GenBudgetCompanyObject> budgetCompanys)
    {
        // The whole list goes to the service in a single call, and any per-item validation or
        // not-found handling happens there.
        await _budgetCompanyService.BulkUpdate(budgetCompanys);
        // Like the single update, this returns 204 with no body on success.
        return NoContent();
    }
    /// <summary>
    /// Set active State by Id
    /// </summary>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]

    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]

    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // Both values come from the route; for example, PATCH 5/active/false binds id = 5 and
        // isActive = false. A segment that is not a boolean, such as "yes", fails to bind.
        await _budgetCompanyService.SetActiveById(id, isActive);
        // SetSuccessResponse builds a body with no data, unlike the reads, which attach the
        // service result.
        return Ok(ResponseHelper.SetSuccessResponse());
    }
    /// <summary>
    /// Set active State by Code
    /// </summary>
    [IdentifierFilter]
    [HttpPatch("code/{code}/active/{isActive}")]
    [Produces("application/json")]

    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]

    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        // Route order is code, then active, then the flag; for example, PATCH code/ABC/active/true
        // binds code = "ABC" and isActive = true.
        await _budgetCompanyService.SetActiveByCode(code, isActive);
        // This returns the same data-less success body as SetActiveById.
        return Ok(ResponseHelper.SetSuccessResponse());
    }
    #endregion
}
