using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Controller for managing third-user entities.
/// </summary>
/// <remarks>
/// This controller defines the API endpoints for retrieving, inserting, updating,
/// and deleting third-user records. It delegates the actual business logic to
/// <see cref="ThirdUserService"/>.
/// </remarks>
[Route("api/database/third-user")]
[ApiController]
public class ThirdUserController : ControllerBase
{
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="ThirdUserController"/> class.
    /// </summary>
    /// <param name="logger">The logger instance.</param>
    /// <param name="thirdUserService">The third-user service instance.</param>
    /// <exception cref="ArgumentNullException">Thrown when any argument is null.</exception>
    public ThirdUserController(ILogger<ThirdUserController> logger, ThirdUserService thirdUserService)
    {
        // The null checks only matter when the controller is created outside the container,
        // because dependency injection supplies both arguments. ThirdUserService is taken as its
        // concrete type, so it must be registered under that type for activation to succeed.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        // _logger is stored but never written to by any action shown here, so logging of failures
        // has to happen elsewhere.
        _thirdUserService = thirdUserService ?? throw new ArgumentNullException(nameof(thirdUserService));
    }

    #endregion Constructors

    #region Fields

    /// <summary>
    /// Logger used to log controller actions and errors.
    /// </summary>
    private readonly ILogger<ThirdUserController> _logger;

    /// <summary>
    /// Service responsible for executing third-user-related business logic.
    /// </summary>
    private readonly ThirdUserService _thirdUserService;

    #endregion Fields

    #region Read

    /// <summary>
    /// Retrieves a third user by its primary key identifier.
    /// </summary>
    /// <param name="id">The identifier of the third user.</param>
    /// <returns>An <see cref="ActionResult{T}"/> containing the third user, or an error code.</returns>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TerThirdUserObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // Every action here only builds a success reply. The 404, 400 and 500 bodies declared on
        // the attributes can only come from something that intercepts an exception from the
        // service or stops the request before this line. A service that returns null instead of
        // throwing would therefore produce a 200 whose data is null.
        TerThirdUserObject response = await _thirdUserService.GetById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retrieves a full view of a third user by its primary key identifier.
    /// </summary>
    /// <param name="id">The identifier of the third user.</param>
    /// <returns>An <see cref="ActionResult{T}"/> containing the full third user view, or an error code.</returns>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerThirdUserObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // The full view is a different type from the plain record, so the service mapping for this
        // route must keep returning ViewTerThirdUserObject. Otherwise the 200 schema declared
        // above no longer describes the body.
        ViewTerThirdUserObject response = await _thirdUserService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retrieves a base view of a third user by its primary key identifier.
    /// </summary>
    /// <param name="id">The identifier of the third user.</param>
    /// <returns>An <see cref="ActionResult{T}"/> containing the base third user view, or an error code.</returns>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerThirdUserBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // Same pattern as GetFullById, but for the base view type. Keep this return type aligned
        // with the ProducesResponseType attribute.
        ViewTerThirdUserBaseObject response = await _thirdUserService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retrieves a set of third users by a collection of identifiers.
    /// </summary>
    /// <param name="ids">The collection of identifiers to match.</param>
    /// <returns>An <see cref="ActionResult{T}"/> containing the matching set, or an error code.</returns>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TerThirdUserObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // Whether an empty list, duplicate identifiers or unknown identifiers give an error or a
        // shorter result depends on the service. The 404 declared above is reachable only through
        // an exception.
        List<TerThirdUserObject> response = await _thirdUserService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retrieves a set of full views of third users by a collection of identifiers.
    /// </summary>
    /// <param name="ids">The collection of identifiers to match.</param>
    /// <returns>An <see cref="ActionResult{T}"/> containing the matching full views, or an error code.</returns>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerThirdUserObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Same contract as GetSetByIds, but this returns full views. The ids come from the request
        // body, which is why this read uses POST.
        List<ViewTerThirdUserObject> response = await _thirdUserService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retrieves a set of base views of third users by a collection of identifiers.
    /// </summary>
    /// <param name="ids">The collection of identifiers to match.</param>
    /// <returns>An <see cref="ActionResult{T}"/> containing the matching base views, or an error code.</returns>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerThirdUserBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Same contract as GetSetByIds, but this returns base views.
        List<ViewTerThirdUserBaseObject> response = await _thirdUserService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retrieves all third users, with optional filtering by keyword or stored procedure.
    /// </summary>
    /// <param name="cmmKeyword">Optional keyword to filter results by.</param>
    /// <param name="spName">Optional stored procedure name to execute.</param>
    /// <param name="foreignValue">Optional foreign value context parameter.</param>
    /// <returns>An <see cref="ActionResult{T}"/> containing the list of third users, or an error code.</returns>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TerThirdUserObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // The three filters are passed through unchanged and in this order, so the service's
        // parameter order must match. Null means the filter was left out of the query string. Note
        // that foreignValue binds as int? and a non-numeric value fails model binding.
        List<TerThirdUserObject> response = await _thirdUserService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retrieves all third users as full views, with optional filtering by keyword or stored procedure.
    /// </summary>
    /// <param name="cmmKeyword">Optional keyword to filter results by.</param>
    /// <param name="spName">Optional stored procedure name to execute.</param>
    /// <param name="foreignValue">Optional foreign value context parameter.</param>
    /// <returns>An <see cref="ActionResult{T}"/> containing the list of full third users, or an error code.</returns>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerThirdUserObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // The filters are handled as in GetAll. Only the projected type differs.
        List<ViewTerThirdUserObject> response = await _thirdUserService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retrieves all third users as base views, with optional filtering by keyword or stored procedure.
    /// </summary>
    /// <param name="cmmKeyword">Optional keyword to filter results by.</param>
    /// <param name="spName">Optional stored procedure name to execute.</param>
    /// <param name="foreignValue">Optional foreign value context parameter.</param>
    /// <returns>An <see cref="ActionResult{T}"/> containing the list of base third users, or an error code.</returns>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerThirdUserBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // The filters are handled as in GetAll. Only the projected type differs.
        List<ViewTerThirdUserBaseObject> response = await _thirdUserService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    #endregion Read

    #region Update

    /// <summary>
    /// Inserts a single third user into the database.
    /// </summary>
    /// <param name="thirdUser">The third user object to insert.</param>
    /// <returns>An <see cref="ActionResult{T}"/> containing the inserted third user.</returns>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<TerThirdUserObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] TerThirdUserObject thirdUser)
    {
        // The body is bound from JSON, and an automatic 400 for a model that fails to bind is
        // produced by ApiController before this line runs. Any further validation is left to the
        // service.
        TerThirdUserObject response = await _thirdUserService.Insert(thirdUser);
        // The 201 status is given twice, once to StatusCode and once as the Created code inside
        // the response body, so a change to one must be matched in the other or the HTTP status
        // and the body code will disagree.
        return StatusCode(201, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, response));
    }

    /// <summary>
    /// Inserts multiple third users in bulk.
    /// </summary>
    /// <param name="thirdUsers">The collection of third user objects to insert.</param>
    /// <returns>An <see cref="ActionResult{T}"/> containing the inserted third users.</returns>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<TerThirdUserObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<TerThirdUserObject> thirdUsers)
    {
        // An empty list binds successfully and is passed on, so the service decides what an empty
        // bulk insert returns.
        List<TerThirdUserObject> response = await _thirdUserService.BulkInsert(thirdUsers);
        // As in Insert, the 201 passed to StatusCode and the Created code in the body must stay in
        // step. The returned list is whatever the service hands back, so its order and count
        // follow the service rather than the request.
        return StatusCode(201, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, response));
    }

    /// <summary>
    /// Updates a single third user in the database.
    /// </summary>
    /// <param name="thirdUser">The third user object containing updated values.</param>
    /// <returns>An <see cref="ActionResult{T}"/> containing an HTTP 204 No Content upon success.</returns>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] TerThirdUserObject thirdUser)
    {
        // Since there is no id in the route, the record to change is identified only by the body.
        await _thirdUserService.Update(thirdUser);
        // This action returns no body at all, unlike SetActiveById, which wraps its result in a
        // success envelope. Clients of update must not expect the standard response wrapper here.
        return NoContent();
    }

    /// <summary>
    /// Updates multiple third users in bulk.
    /// </summary>
    /// <param name="thirdUsers">The collection of third user objects with updated values.</param>
    /// <returns>An <see cref="ActionResult{T}"/> containing an HTTP 204 No Content upon success.</returns>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<TerThirdUserObject> thirdUsers)
    {
        // The list is forwarded as a whole.
        await _thirdUserService.BulkUpdate(thirdUsers);
        // Whether a partly failing batch leaves earlier items written is decided by the service.
        // This action only turns a completed call into 204.
        return NoContent();
    }

    /// <summary>
    /// Sets the active status of a third user by its ID.
    /// </summary>
    /// <param name="id">The identifier of the third user.</param>
    /// <param name="isActive">Flag indicating whether the entity should be active.</param>
    /// <returns>An <see cref="ActionResult{T}"/> containing a success response.</returns>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        await _thirdUserService.SetActiveById(id, isActive);
        // The result is a success envelope with no data, so the caller learns nothing about the
        // record's state after the switch. Asking for the state the record already has still
        // returns 200, unless the service throws.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    #endregion Update
}
