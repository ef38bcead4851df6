/*
 * Exposes HTTP endpoints under api/database/detail-rental that read, create, update and set the
 * active flag of detail-rental records. Each action takes values from the route, query or body,
 * awaits one call on the injected DetailRentalService, and wraps the result. Reads return a
 * success envelope from ResponseHelper with status 200. Inserts return a Created envelope with
 * 201, updates return an empty 204, and active-flag changes return a plain success envelope with
 * 200. Reads come in plain, full and base shapes, each by id, by a set of ids, by code, or for all
 * records, and IdentifierFilter is applied to every action.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// [ApiController] binds simple parameters from the route or query and complex ones from the body.
/// By default it answers 400 itself when binding or validation fails, so the actions below only run
/// with a valid model state.
/// </summary>
[Route("api/database/detail-rental")]
[ApiController]
public class DetailRentalController(ILogger<DetailRentalController> logger, DetailRentalService detailRentalService) : ControllerBase
{
    /// <summary>
    /// Both dependencies are checked once, when the controller is constructed, so a null makes
    /// construction throw ArgumentNullException instead of failing later inside an action.
    /// </summary>
    private readonly ILogger<DetailRentalController> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    /// <summary>
    /// The service does all data access; each action delegates to exactly one of its methods and
    /// only chooses the response envelope and status.
    /// </summary>
    private readonly DetailRentalService _detailRentalService = detailRentalService ?? throw new ArgumentNullException(nameof(detailRentalService));

    /// <summary>
    /// The ProducesResponseType attributes here and on the following actions only describe
    /// responses for API documentation. This action's own code only returns 200, so a 404, 400 or
    /// 500 has to arise outside its body.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquDetailRentalObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // A non-numeric id segment such as abc fails int binding, so the request ends in 400
        // before this line runs.
        var detailRental = await _detailRentalService.GetById(id);

        // Whatever the service returns is placed unchanged in the success envelope; this action
        // makes no not-found check of its own.
        return Ok(ResponseHelper.SetSuccessResponseWithData(detailRental));
    }

    /// <summary>
    /// The full variant differs from GetById only in route suffix and in the declared payload type,
    /// ViewEquDetailRentalObject.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquDetailRentalObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        var detailRental = await _detailRentalService.GetFullById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData(detailRental));
    }

    /// <summary>
    /// The base variant declares ViewEquDetailRentalBaseObject as its payload type; otherwise it
    /// follows GetById step for step.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquDetailRentalBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        var detailRental = await _detailRentalService.GetBaseById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData(detailRental));
    }

    /// <summary>
    /// The ids travel in a POST body rather than the URL, so the set is sent as a JSON array such
    /// as [3, 7, 12].
    /// </summary>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquDetailRentalObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The list goes to the service as received; duplicates or an empty array are not filtered
        // in this action.
        var detailRentals = await _detailRentalService.GetSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(detailRentals));
    }

    /// <summary>
    /// Same body shape as GetSetByIds, but the declared payload is a list of the full view type.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquDetailRentalObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        var detailRentals = await _detailRentalService.GetFullSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(detailRentals));
    }

    /// <summary>
    /// Same body shape as GetSetByIds, but the declared payload is a list of the base view type.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquDetailRentalBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        var detailRentals = await _detailRentalService.GetBaseSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(detailRentals));
    }

    /// <summary>
    /// Because code is a literal segment and routing ranks literals above parameters, a request to
    /// code/ABC matches this route rather than the {id} route.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquDetailRentalObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code comes from the path as a non-empty string; no format check is made in this
        // action.
        var detailRental = await _detailRentalService.GetByCode(code);

        return Ok(ResponseHelper.SetSuccessResponseWithData(detailRental));
    }

    [IdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquDetailRentalObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        var detailRental = await _detailRentalService.GetFullByCode(code);

        return Ok(ResponseHelper.SetSuccessResponseWithData(detailRental));
    }

    /// <summary>
    /// Route code/{code}/base likewise outranks {id}/base, so the two lookups cannot collide.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquDetailRentalBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        var detailRental = await _detailRentalService.GetBaseByCode(code);

        return Ok(ResponseHelper.SetSuccessResponseWithData(detailRental));
    }

    /// <summary>
    /// The literal all also outranks {id}, so GET all reaches this action rather than trying to
    /// bind all as an int for GetById.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquDetailRentalObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // Each filter is optional and an omitted query value binds as null. With no query string,
        // the service receives (null, null, null).
        var detailRentals = await _detailRentalService.GetAll(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(detailRentals));
    }

    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquDetailRentalObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // The same three optional filters are forwarded unchanged, with the full view shape
        // requested.
        var detailRentals = await _detailRentalService.GetAllFull(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(detailRentals));
    }

    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquDetailRentalBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // The same three optional filters are forwarded unchanged, with the base view shape
        // requested.
        var detailRentals = await _detailRentalService.GetAllBase(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(detailRentals));
    }

    /// <summary>
    /// The 201 is produced through StatusCode with a Created envelope instead of CreatedAtAction,
    /// so no Location header is added.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<EquDetailRentalObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] EquDetailRentalObject detailRental)
    {
        // The service's return value, not the posted object, is what goes back to the caller.
        var responseData = await _detailRentalService.Insert(detailRental);

        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, responseData));
    }

    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<EquDetailRentalObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<EquDetailRentalObject> detailRentals)
    {
        // The whole list is handed to the service in one call; any per-item handling is left to
        // the service.
        var responseData = await _detailRentalService.BulkInsert(detailRentals);

        // As with Insert, the status is 201 and the body is a Created envelope around the service
        // result.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, responseData));
    }

    /// <summary>
    /// Updates answer 204 with no body, unlike the active-flag endpoints, which answer 200 with a
    /// success envelope.
    /// </summary>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] EquDetailRentalObject detailRental)
    {
        // The service call is awaited but its outcome is not inspected; if it completes without
        // throwing, the response is 204.
        await _detailRentalService.Update(detailRental);

        return NoContent();
    }

    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<EquDetailRentalObject> detailRentals)
    {
        // As with Update, completion without an exception is the only condition for the 204 that
        // follows.
        await _detailRentalService.BulkUpdate(detailRentals);

        return NoContent();
    }

    /// <summary>
    /// isActive is parsed as a bool from the path, which accepts true or false in any letter case.
    /// Other values such as 1 fail binding and end in 400.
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
        await _detailRentalService.SetActiveById(id, isActive);

        // No data is returned, only the success envelope, so a caller re-reads the record to see
        // the new state.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Same as SetActiveById, but the record is chosen by code, and the code route outranks
    /// {id}/active/{isActive}.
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
        // Code and flag go to the service unchanged; this action does not check whether a record
        // with that code exists.
        await _detailRentalService.SetActiveByCode(code, isActive);

        return Ok(ResponseHelper.SetSuccessResponse());
    }
}
