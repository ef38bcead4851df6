using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Provides API endpoints for retrieving, inserting, updating, and managing fee catalog data.
/// </summary>
[ApiController]
[Route("api/database/fee-catalog")]
public class FeeCatalogController : ControllerBase
{
    /// <summary>
    /// The logger is kept only to satisfy the constructor. No action shown writes to it.
    /// </summary>
    private readonly ILogger<FeeCatalogController> _logger;
    /// <summary>
    /// The concrete service type is injected, so it must be registered under this exact type.
    /// </summary>
    private readonly FeeCatalogService _feeCatalogService;

    /// <summary>
    /// Initializes a new instance of the <see cref="FeeCatalogController"/> class.
    /// </summary>
    /// <param name="logger">The logger instance used for logging information and errors.</param>
    /// <param name="feeCatalogService">The service responsible for fee catalog operations.</param>
    public FeeCatalogController(ILogger<FeeCatalogController> logger,
        FeeCatalogService feeCatalogService)
    {
        // The null guards run once, when the container builds the controller. A misconfigured
        // registration then fails at construction time instead of at the first request that
        // touches the field.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        // Every action only forwards to this service. Lookup, validation and not-found handling
        // are all outside this class, so the controller builds only success bodies.
        _feeCatalogService = feeCatalogService ?? throw new ArgumentNullException(nameof(feeCatalogService));
    }

    #region Get

    /// <summary>
    /// Retrieves a fee catalog entry by its unique identifier.
    /// </summary>
    /// <remarks>
    /// Returns the base fee catalog object including core fields only.
    /// If the entry doesn’t exist, a 404 Not Found response will be returned.
    /// </remarks>
    /// <param name="id">The unique identifier of the fee catalog entry.</param>
    /// <response code="200">Returns the base fee catalog entry.</response>
    /// <response code="404">Returned when no entry is found for the given id.</response>
    /// <response code="400">Returned when the provided data is invalid.</response>
    /// <response code="500">Returned when a server error occurs.</response>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatFeeCatalogObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The controller returns 200 whenever the service returns. Any not-found or invalid-id
        // outcome has to surface as an exception or filter result before this line finishes.
        var response = await _feeCatalogService.GetById(id);

        // Whatever the service returned, null included, is wrapped in the success envelope as it
        // is.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retrieves a full fee catalog entry by its unique identifier, including all related details.
    /// </summary>
    /// <remarks>
    /// Returns the complete fee catalog view object with all associated fields.
    /// Useful for administrative or detailed views.
    /// </remarks>
    /// <param name="id">The unique identifier of the fee catalog entry.</param>
    /// <response code="200">Returns the full fee catalog entry.</response>
    /// <response code="404">Returned when no entry is found for the given id.</response>
    /// <response code="400">Returned when the provided data is invalid.</response>
    /// <response code="500">Returned when a server error occurs.</response>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatFeeCatalogObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // This is the same lookup as GetById but returns the full view type. The route differs
        // only by the /full suffix.
        var response = await _feeCatalogService.GetFullById(id);

        // The response is wrapped in the success envelope, the same as the core form.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retrieves the base fee catalog entry by its unique identifier.
    /// </summary>
    /// <remarks>
    /// Returns the base fee catalog object including core fields only.
    /// If the entry doesn’t exist, a 404 Not Found response will be returned.
    /// </remarks>
    /// <param name="id">The unique identifier of the fee catalog entry.</param>
    /// <response code="200">Returns the base fee catalog entry.</response>
    /// <response code="404">Returned when no entry is found for the given id.</response>
    /// <response code="400">Returned when the provided data is invalid.</response>
    /// <response code="500">Returned when a server error occurs.</response>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatFeeCatalogBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // This is the summary form. The /base suffix selects the lighter view type returned by the
        // service.
        var response = await _feeCatalogService.GetBaseById(id);

        // The response is wrapped in the success envelope, the same as the other id lookups.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retrieves multiple fee catalog entries by their unique identifiers.
    /// </summary>
    /// <remarks>
    /// Returns the base fee catalog objects matching the given list of IDs.
    /// Useful for selective data retrieval or comparison operations.
    /// </remarks>
    /// <param name="ids">List of unique identifiers of the fee catalog entries.</param>
    /// <response code="200">Returns the list of matching fee catalog entries.</response>
    /// <response code="404">Returned when no entries are found for the given ids.</response>
    /// <response code="400">Returned when the provided data is invalid.</response>
    /// <response code="500">Returned when a server error occurs.</response>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatFeeCatalogObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The ids come from the request body, so this read uses POST. An absent body binds to
        // null, and it is passed to the service without a check.
        var response = await _feeCatalogService.GetSetByIds(ids);

        // The list is wrapped in the success envelope as the service returned it.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retrieves fee catalog entries by their unique identifiers.
    /// </summary>
    /// <remarks>
    /// Returns the full fee catalog objects matching the given list of IDs.
    /// Useful for administrative or detailed views.
    /// </remarks>
    /// <param name="ids">List of unique identifiers of the fee catalog entries.</param>
    /// <response code="200">Returns the list of matching fee catalog entries.</response>
    /// <response code="404">Returned when no entries are found for the given ids.</response>
    /// <response code="400">Returned when the provided data is invalid.</response>
    /// <response code="500">Returned when a server error occurs.</response>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatFeeCatalogObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // This sends the same body shape as get-set and differs only in the returned view type.
        // The id list is forwarded as it is, with no de-duplication.
        var response = await _feeCatalogService.GetFullSetByIds(ids);

        // The list is wrapped in the success envelope, the same as GetSetByIds.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retrieves the base fee catalog entries by their unique identifiers.
    /// </summary>
    /// <remarks>
    /// Returns the base fee catalog objects matching the given list of IDs.
    /// Useful for lightweight listing and comparison tasks.
    /// </remarks>
    /// <param name="ids">List of unique identifiers of the fee catalog entries.</param>
    /// <response code="200">Returns the list of matching fee catalog entries.</response>
    /// <response code="404">Returned when no entries are found for the given ids.</response>
    /// <response code="400">Returned when the provided data is invalid.</response>
    /// <response code="500">Returned when a server error occurs.</response>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatFeeCatalogBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // This is the summary view of the same id list. The ordering and handling of duplicates in
        // the result come from the service.
        var response = await _feeCatalogService.GetBaseSetByIds(ids);

        // The list is wrapped in the success envelope, the same as GetSetByIds.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retrieves a fee catalog entry by its unique code.
    /// </summary>
    /// <remarks>
    /// Returns the base fee catalog object including core fields only.
    /// If the entry doesn’t exist, a 404 Not Found response will be returned.
    /// </remarks>
    /// <param name="code">The unique fee catalog code.</param>
    /// <response code="200">Returns the base fee catalog entry.</response>
    /// <response code="404">Returned when no entry is found for the given id.</response>
    /// <response code="400">Returned when the provided data is invalid.</response>
    /// <response code="500">Returned when a server error occurs.</response>
    [IdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatFeeCatalogObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code comes from the route. Characters that would break the path cannot reach here
        // unescaped, and the value is passed on without any check.
        var response = await _feeCatalogService.GetByCode(code);

        // The response is wrapped in the success envelope, the same as the id lookups.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retrieves a full fee catalog entry by its unique code, including all related details.
    /// </summary>
    /// <remarks>
    /// Returns the complete fee catalog view object with all associated fields.
    /// Useful for administrative or detailed views.
    /// </remarks>
    /// <param name="code">The unique fee catalog code.</param>
    /// <response code="200">Returns the full fee catalog entry.</response>
    /// <response code="404">Returned when no entry is found for the given id.</response>
    /// <response code="400">Returned when the provided data is invalid.</response>
    /// <response code="500">Returned when a server error occurs.</response>
    [IdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatFeeCatalogObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // This is the full view by code. It follows the same routing pattern as the id-based /full
        // action.
        var response = await _feeCatalogService.GetFullByCode(code);

        // The response is wrapped in the success envelope, the same as GetFullById.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retrieves the base fee catalog entry by its unique code.
    /// </summary>
    /// <remarks>
    /// Returns the base fee catalog object including core fields only.
    /// If the entry doesn’t exist, a 404 Not Found response will be returned.
    /// </remarks>
    /// <param name="code">The unique fee catalog code.</param>
    /// <response code="200">Returns the base fee catalog entry.</response>
    /// <response code="404">Returned when no entry is found for the given id.</response>
    /// <response code="400">Returned when the provided data is invalid.</response>
    /// <response code="500">Returned when a server error occurs.</response>
    [IdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatFeeCatalogBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // This is the summary view by code. It mirrors the id-based /base action.
        var response = await _feeCatalogService.GetBaseByCode(code);

        // The response is wrapped in the success envelope, the same as GetBaseById.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retrieves all fee catalog entries with optional filtering by keyword and foreign key values.
    /// </summary>
    /// <param name="cmmKeyword">Optional keyword used to filter results by common name.</param>
    /// <param name="spName">(required) Stored procedure name selector.</param>
    /// <param name="foreignValue">(required) Foreign entity ID.</param>
    /// <response code="200">Returns a list of all matching fee catalog entries.</response>
    /// <response code="400">Returned when the request data is invalid or cannot be processed.</response>
    /// <response code="500">Returned when an unexpected error occurs on the server.</response>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatFeeCatalogObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null,
        [FromQuery] string spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // All three filters are passed through unchanged, including nulls. When spName or
        // foreignValue is omitted, the service sees null. What an empty keyword or missing
        // selector means is decided there, not here.
        var response = await _feeCatalogService.GetAll(cmmKeyword, spName, foreignValue);

        // The list is wrapped in the success envelope. What an empty result looks like depends on
        // the service.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retrieves all fee catalog entries with optional filtering by keyword and foreign key values.
    /// </summary>
    /// <param name="cmmKeyword">Optional keyword used to filter results by common name.</param>
    /// <param name="spName">(required) Stored procedure name selector.</param>
    /// <param name="foreignValue">(required) Foreign entity ID.</param>
    /// <response code="200">Returns a list of all matching fee catalog entries.</response>
    /// <response code="400">Returned when the request data is invalid or cannot be processed.</response>
    /// <response code="500">Returned when an unexpected error occurs on the server.</response>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatFeeCatalogObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null,
        [FromQuery] string spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // This takes the same three filter arguments as GetAll, in the same order. Only the shape
        // of each returned item differs. Keep the parameter lists of the three list actions in
        // step so callers can switch between the routes.
        var response = await _feeCatalogService.GetAllFull(cmmKeyword, spName, foreignValue);

        // The list is wrapped in the success envelope, the same as GetAll.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retrieves all fee catalog entries with optional filtering by keyword.
    /// </summary>
    /// <param name="cmmKeyword">Optional keyword used to filter results by common name.</param>
    /// <param name="spName">(required) Stored procedure name selector.</param>
    /// <param name="foreignValue">(required) Foreign entity ID.</param>
    /// <response code="200">Returns a list of all matching fee catalog entries.</response>
    /// <response code="400">Returned when the request data is invalid or cannot be processed.</response>
    /// <response code="500">Returned when an unexpected error occurs on the server.</response>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatFeeCatalogBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null,
        [FromQuery] string spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // This is the summary form of the same filtered list. The arguments go through in the same
        // order and with the same null handling as the other two list actions.
        var response = await _feeCatalogService.GetAllBase(cmmKeyword, spName, foreignValue);

        // The list is wrapped in the success envelope, the same as GetAll.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    #endregion

    #region Manage

    /// <summary>
    /// Inserts a new fee catalog entry into the database.
    /// </summary>
    /// <remarks>
    /// Creates a new record based on the provided fee catalog information.
    /// </remarks>
    /// <param name="feeCatalog">The fee catalog object containing the data to insert.</param>
    /// <response code="201">Returns when the fee catalog was successfully created.</response>
    /// <response code="400">Returned when the provided data is invalid.</response>
    /// <response code="500">Returned when a server error occurs.</response>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<CatFeeCatalogObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] CatFeeCatalogObject feeCatalog)
    {
        // The object the service returns is wrapped, not the request body. Any values the service
        // fills in, such as a generated identifier, reach the caller only this way.
        var response = await _feeCatalogService.Insert(feeCatalog);

        // The status is set twice: once on the HTTP response and once as StatusCodeEnum.Created
        // inside the envelope. If either one changes, change the other too so the two stay equal.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper
            .SetResponseWithData(StatusCodeEnum.Created, response));
    }

    /// <summary>
    /// Inserts multiple fee catalog entries into the database.
    /// </summary>
    /// <remarks>
    /// Creates multiple records based on the provided list of fee catalog information.
    /// </remarks>
    /// <param name="feeCatalogs">The list of fee catalog objects containing the data to insert.</param>
    /// <response code="201">Returns when the fee catalog was successfully created.</response>
    /// <response code="400">Returned when the provided data is invalid.</response>
    /// <response code="500">Returned when a server error occurs.</response>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<CatFeeCatalogObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<CatFeeCatalogObject> feeCatalogs)
    {
        // The list goes to the service as one call. The controller does not split it into batches,
        // drop duplicates or reject an empty list.
        var response = await _feeCatalogService.BulkInsert(feeCatalogs);

        // This uses the same 201 and envelope pairing as the single insert. The data is the list
        // returned by the service, not the list that was posted.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper
            .SetResponseWithData(StatusCodeEnum.Created, response));
    }

    /// <summary>
    /// Updates an existing fee catalog entry in the database.
    /// </summary>
    /// <remarks>
    /// Updates the fee catalog entry identified by the <paramref name="feeCatalog.Id" />.
    /// If the entry doesn’t exist, a 404 Not Found response will be returned.
    /// </remarks>
    /// <param name="feeCatalog">The fee catalog object containing the data to update.</param>
    /// <response code="204">Returned when the fee catalog entry was successfully updated.</response>
    /// <response code="404">Returned when no entry is found for the given id.</response>
    /// <response code="400">Returned when the provided data is invalid.</response>
    /// <response code="500">Returned when a server error occurs.</response>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] CatFeeCatalogObject feeCatalog)
    {
        // The body's own identifier picks the row. The route carries no id, so there is nothing to
        // check it against. The call is awaited before NoContent, so any exception it raises
        // replaces the 204.
        await _feeCatalogService.Update(feeCatalog);

        // A 204 carries no body. Unlike insert and SetActive, this does not go through
        // ResponseHelper, so no envelope is sent on success.
        return NoContent();
    }

    /// <summary>
    /// Updates multiple existing fee catalog entries in the database.
    /// </summary>
    /// <remarks>
    /// Updates multiple fee catalog entry identified by the <paramref name="feeCatalogs" />.
    /// If the entry doesn’t exist, a 404 Not Found response will be returned.
    /// </remarks>
    /// <param name="feeCatalogs">The list fee catalog objects containing the data to update.</param>
    /// <response code="204">Returned when the fee catalog entry was successfully updated.</response>
    /// <response code="404">Returned when no entry is found for the given id.</response>
    /// <response code="400">Returned when the provided data is invalid.</response>
    /// <response code="500">Returned when a server error occurs.</response>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<CatFeeCatalogObject> feeCatalogs)
    {
        // The whole list is handed over in one call. How the service treats an empty list,
        // duplicate ids or a partial failure depends on it alone. The controller reports 204 only
        // if the call completes without throwing.
        await _feeCatalogService.BulkUpdate(feeCatalogs);

        // On success this returns no body, the same as the single Update, even though several rows
        // may have changed.
        return NoContent();
    }

    /// <summary>
    /// Updates the active status of the fee catalog entry with the specified unique identifier.
    /// </summary>
    /// <remarks>
    /// Sets the <c>IsActive</c> flag for the fee catalog identified by the given <paramref name="id"/>.
    /// If no record with the specified id exists, a 404 Not Found response is returned.  
    /// Returns 200 OK upon success or 404 Not Found if no record exists with the given id.  
    /// </remarks>
    /// <param name="id">The unique identifier of the fee catalog entry to update.</param>
    /// <param name="isActive">A boolean indicating the new active status of the fee catalog entry.</param>
    /// <response code="200">Returned when the fee catalog entry was successfully updated.</response>
    /// <response code="404">Returned when no fee catalog entry is found for the provided id.</response>
    /// <response code="400">Returned when the provided data is invalid.</response>
    /// <response code="500">Returned when a server error occurs.</response>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // isActive is bound from the route segment as a bool. Text that does not parse as a bool
        // fails model binding before this call is reached. Under ApiController that produces a
        // 400.
        await _feeCatalogService.SetActiveById(id, isActive);

        // This returns 200 with an envelope that carries no data. Callers must fetch the entry
        // again if they need its new state.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Updates the active status of the fee catalog entry with the specified unique code.
    /// </summary>
    /// <remarks>
    /// Sets the <c>IsActive</c> flag for the fee catalog identified by the given <paramref name="code"/>.
    /// If no record with the specified code exists, a 404 Not Found response is returned.  
    /// Returns 200 OK upon success or 404 Not Found if no record exists with the given code.  
    /// </remarks>
    /// <param name="code">The unique code of the fee catalog entry to update.</param>
    /// <param name="isActive">A boolean indicating the new active status of the fee catalog entry.</param>
    /// <response code="200">Returned when the fee catalog entry was successfully updated.</response>
    /// <response code="404">Returned when no fee catalog entry is found for the provided code.</response>
    /// <response code="400">Returned when the provided data is invalid.</response>
    /// <response code="500">Returned when a server error occurs.</response>
    [IdentifierFilter]
    [HttpPatch("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        // The code is taken from the route as text and passed as it is. Trimming and case
        // handling, if any, happen in the service.
        await _feeCatalogService.SetActiveByCode(code, isActive);

        // On success this returns the same data-less 200 envelope as SetActiveById.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    #endregion
}
