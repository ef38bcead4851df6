using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.DataBase.Utility.ActionFilters;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Controller for managing equipment detail pay rentals
/// </summary>
[Route("api/database/detail-pay-rental")]
[ApiController]
public class DetailPayRentalController : ControllerBase
{
    private readonly ILogger<DetailPayRentalController> _logger;
    private readonly DetailPayRentalService _detailPayRentalService;

    /// <summary>
    /// Initializes a new instance of the <see cref="DetailPayRentalController"/> class
    /// </summary>
    /// <param name="logger">The logger service</param>
    /// <param name="detailPayRentalService">The detail pay rental service</param>
    public DetailPayRentalController(ILogger<DetailPayRentalController> logger, DetailPayRentalService detailPayRentalService)
    {
        // A null logger or service fails here, at construction, so a wiring gap surfaces when the
        // controller is first resolved rather than on the first request that touches the
        // dependency.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        // Every action below delegates straight to this service, so it is the one place where
        // lookup, missing-record and validation behaviour is decided; the controller adds only the
        // response envelope and status code.
        _detailPayRentalService = detailPayRentalService ?? throw new ArgumentNullException(nameof(detailPayRentalService));
    }

    /// <summary>
    /// Retrieves a detail pay rental by its identifier
    /// </summary>
    /// <param name="id">The unique identifier of the detail pay rental</param>
    /// <returns>A single detail pay rental</returns>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquDetailPayRentalObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // A record that does not exist is not handled here; the 404 declared for this route can
        // only come from the service or from the shared error handling, since this action always
        // answers Ok when the call returns.
        var response = await _detailPayRentalService.GetById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retrieves a detail pay rental by its identifier with full information
    /// </summary>
    /// <param name="id">The unique identifier of the detail pay rental</param>
    /// <returns>A single detail pay rental with full information</returns>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquDetailPayRentalObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Full-view lookup by number; the shape returned is the view object rather than the entity
        // object used by the plain lookup.
        var response = await _detailPayRentalService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retrieves a detail pay rental by its identifier with base information
    /// </summary>
    /// <param name="id">The unique identifier of the detail pay rental</param>
    /// <returns>A single detail pay rental with base information</returns>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquDetailPayRentalBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // Base-view lookup by number, the summary form of the same record.
        var response = await _detailPayRentalService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retrieves a list of detail pay rentals by their identifiers
    /// </summary>
    /// <param name="ids">The set of unique identifiers of the detail pay rentals</param>
    /// <returns>A list of detail pay rentals</returns>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquDetailPayRentalObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The identifiers come in a POST body rather than the query string, which keeps long
        // batches out of the URL; duplicates, an empty list or numbers that match nothing are all
        // passed on as sent.
        var response = await _detailPayRentalService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retrieves a list of detail pay rentals with full information by their identifiers
    /// </summary>
    /// <param name="ids">The set of unique identifiers of the detail pay rentals</param>
    /// <returns>A list of detail pay rentals with full information</returns>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquDetailPayRentalObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Same batch input as the plain set lookup, but the result is the full view shape, so the
        // response type differs while the request stays identical.
        var response = await _detailPayRentalService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retrieves a list of detail pay rentals with base information by their identifiers
    /// </summary>
    /// <param name="ids">The set of unique identifiers of the detail pay rentals</param>
    /// <returns>A list of detail pay rentals with base information</returns>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquDetailPayRentalBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Same batch input again, returning the base view shape; the three set endpoints differ
        // only in which service method is called.
        var response = await _detailPayRentalService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retrieves a detail pay rental by its code
    /// </summary>
    /// <param name="code">The unique code of the detail pay rental</param>
    /// <returns>A single detail pay rental</returns>
    [IdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquDetailPayRentalObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code is a route segment, so it arrives URL-decoded and cannot contain a plain slash;
        // a code holding one would not reach this action.
        var response = await _detailPayRentalService.GetByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retrieves a detail pay rental by its code with full information
    /// </summary>
    /// <param name="code">The unique code of the detail pay rental</param>
    /// <returns>A single detail pay rental with full information</returns>
    [IdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquDetailPayRentalObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // Full-view lookup by code, otherwise the same as the plain code lookup.
        var response = await _detailPayRentalService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retrieves a detail pay rental by its code with base information
    /// </summary>
    /// <param name="code">The unique code of the detail pay rental</param>
    /// <returns>A single detail pay rental with base information</returns>
    [IdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquDetailPayRentalBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // Base-view lookup by code, otherwise the same as the plain code lookup.
        var response = await _detailPayRentalService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retrieves all detail pay rentals
    /// </summary>
    /// <param name="cmmKeyword">Optional keyword for filtering</param>
    /// <param name="spName">Optional name of a stored procedure</param>
    /// <param name="foreignValue">Optional foreign key value</param>
    /// <returns>A list of all detail pay rentals</returns>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquDetailPayRentalObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // All three filters are optional and passed through as received, including null; when none
        // is given the call is the unfiltered listing, and any meaning of the stored procedure
        // name is settled by the service.
        var response = await _detailPayRentalService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retrieves all detail pay rentals with full information
    /// </summary>
    /// <param name="cmmKeyword">Optional keyword for filtering</param>
    /// <param name="spName">Optional name of a stored procedure</param>
    /// <param name="foreignValue">Optional foreign key value</param>
    /// <returns>A list of all detail pay rentals with full information</returns>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquDetailPayRentalObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Takes the same filter triple as the plain listing and returns the full view; the
        // parameter order must match the service signature, since two of the three are strings
        // that would not be caught if swapped.
        var response = await _detailPayRentalService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retrieves all detail pay rentals with base information
    /// </summary>
    /// <param name="cmmKeyword">Optional keyword for filtering</param>
    /// <param name="spName">Optional name of a stored procedure</param>
    /// <param name="foreignValue">Optional foreign key value</param>
    /// <returns>A list of all detail pay rentals with base information</returns>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquDetailPayRentalBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Base-view counterpart of the two listings above, with the same filter order and the same
        // pass-through of nulls.
        var response = await _detailPayRentalService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Inserts a new detail pay rental
    /// </summary>
    /// <param name="detailPayRental">The detail pay rental to insert</param>
    /// <returns>The inserted detail pay rental</returns>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<EquDetailPayRentalObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] EquDetailPayRentalObject detailPayRental)
    {
        // The posted object goes to the service as bound from the body; the returned value, not
        // the input, is what the caller receives, so fields set during insertion show up only
        // through it.
        var response = await _detailPayRentalService.Insert(detailPayRental);
        // Creation answers 201 with the Created code inside the envelope, unlike the lookups,
        // which use Ok with the success envelope; keep the HTTP status and the envelope code in
        // step if either changes.
        return StatusCode(201, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, response));
    }

    /// <summary>
    /// Inserts a list of detail pay rentals
    /// </summary>
    /// <param name="detailPayRentals">The list of detail pay rentals to insert</param>
    /// <returns>The inserted list of detail pay rentals</returns>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<EquDetailPayRentalObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<EquDetailPayRentalObject> detailPayRentals)
    {
        // The list is bound from the body as one array, so a single malformed item fails binding
        // for the whole request before the service is reached.
        var response = await _detailPayRentalService.BulkInsert(detailPayRentals);
        // The bulk insert returns what the service hands back for the whole list under one 201, so
        // a caller gets either the full created set or whatever error the service raises; there is
        // no per-item status in this response.
        return StatusCode(201, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, response));
    }

    /// <summary>
    /// Updates an existing detail pay rental
    /// </summary>
    /// <param name="detailPayRental">The detail pay rental to update</param>
    /// <returns>No content</returns>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] EquDetailPayRentalObject detailPayRental)
    {
        // Which record is changed is decided by the object's own contents, since the route carries
        // no number or code.
        await _detailPayRentalService.Update(detailPayRental);
        // Update returns 204 with no body, so the envelope helper is not used here; a caller that
        // wants the stored record must fetch it again by number or code.
        return NoContent();
    }

    /// <summary>
    /// Updates a list of detail pay rentals
    /// </summary>
    /// <param name="detailPayRentals">The list of detail pay rentals to update</param>
    /// <returns>No content</returns>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<EquDetailPayRentalObject> detailPayRentals)
    {
        // Items are taken as a single array, and the whole batch goes to the service in one call.
        await _detailPayRentalService.BulkUpdate(detailPayRentals);
        // As with the single update, success is reported only by the 204; the list itself is
        // passed through unchanged, and any handling of an empty list or of items that do not
        // exist rests with the service.
        return NoContent();
    }

    /// <summary>
    /// Sets the active state of a detail pay rental by its identifier
    /// </summary>
    /// <param name="id">The unique identifier of the detail pay rental</param>
    /// <param name="isActive">The new active state</param>
    /// <returns>Success response</returns>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // The state travels in the route, so a request like PATCH .../15/active/false deactivates
        // record 15; a value that does not bind as a bool fails model binding before this call,
        // and the reply is the success envelope without data rather than 204.
        await _detailPayRentalService.SetActiveById(id, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Sets the active state of a detail pay rental by its code
    /// </summary>
    /// <param name="code">The unique code of the detail pay rental</param>
    /// <param name="isActive">The new active state</param>
    /// <returns>Success response</returns>
    [IdentifierFilter]
    [HttpPatch("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        // This is the code-keyed twin of the call above; the code is taken from the route as a
        // string, so whatever matching rules apply to codes are those of the service, the same as
        // for the code lookups.
        await _detailPayRentalService.SetActiveByCode(code, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }
}
