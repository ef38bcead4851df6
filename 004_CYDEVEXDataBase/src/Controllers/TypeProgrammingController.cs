using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Every route below is relative to this prefix. The literal segments "all", "code" and "get-set"
/// sit beside "{id}", and ASP.NET Core routing prefers a literal segment over a parameter, so "all"
/// is not read as an id.
/// </summary>
[Route("api/database/type-programming")]
[ApiController]
public class TypeProgrammingController(ILogger<TypeProgrammingController> logger, TypeProgrammingService typeProgrammingService) : ControllerBase
{
    /// <summary>
    /// The null checks make a missing dependency fail when the controller is built rather than on
    /// the first request that uses it.
    /// </summary>
    private readonly ILogger<TypeProgrammingController> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    private readonly TypeProgrammingService _typeProgrammingService = typeProgrammingService ?? throw new ArgumentNullException(nameof(typeProgrammingService));

    /// <summary>
    /// Retrieves a specific typeProgramming record by its unique identifier.
    /// </summary>
    /// <param name="id">The id of the typeProgramming to retrieve.</param>
    /// <returns>A 200 Ok if the typeProgramming is found, otherwise a 404 Not Found.</returns>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<OrtTypeProgrammingObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // This method only ever returns 200. The documented 404, 400 and 500 responses must come
        // from the service or from filters outside this method, because nothing here catches or
        // converts failures.
        var typeProgramming = await _typeProgrammingService.GetById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(typeProgramming));
    }

    /// <summary>
    /// Retrieves a specific typeProgramming record by its unique identifier.
    /// </summary>
    /// <param name="id">The id of the typeProgramming to retrieve.</param>
    /// <returns>A 200 Ok if the typeProgramming is found, otherwise a 404 Not Found.</returns>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtTypeProgrammingObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // The full form returns the view object, which is richer than the plain record. It shares
        // the same lookup-by-id contract as GetById.
        var typeProgramming = await _typeProgrammingService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(typeProgramming));
    }

    /// <summary>
    /// Retrieves a specific typeProgramming record by its unique identifier.
    /// </summary>
    /// <param name="id">The id of the typeProgramming to retrieve.</param>
    /// <returns>A 200 Ok if the typeProgramming is found, otherwise a 404 Not Found.</returns>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtTypeProgrammingBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // The base form returns the reduced view object. Clients that need only the core fields
        // should use it to keep responses small.
        var typeProgramming = await _typeProgrammingService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(typeProgramming));
    }
    /// <summary>
    /// Retrieves a set of typeProgramming records by their unique identifiers.
    /// </summary>
    /// <param name="ids">The ids of the typeProgrammings to retrieve.</param>
    /// <returns>A 200 Ok if the typeProgrammings are found, otherwise a 404 Not Found.</returns>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<OrtTypeProgrammingObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // POST is used for this read so the id list can travel in the request body instead of the
        // query string. This method does not check for a null, empty or duplicate-bearing list;
        // whatever the service does with them is what the caller gets.
        var typeProgramming = await _typeProgrammingService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(typeProgramming));
    }

    /// <summary>
    /// Retrieves a set of typeProgramming records by their unique identifiers.
    /// </summary>
    /// <param name="ids">The ids of the typeProgrammings to retrieve.</param>
    /// <returns>A 200 Ok if the typeProgrammings are found, otherwise a 404 Not Found.</returns>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtTypeProgrammingObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // This is the set lookup returning full view objects. The list handling is the same as in
        // GetSetByIds.
        var typeProgramming = await _typeProgrammingService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(typeProgramming));
    }

    /// <summary>
    /// Retrieves a set of typeProgramming records by their unique identifiers.
    /// </summary>
    /// <param name="ids">The ids of the typeProgrammings to retrieve.</param>
    /// <returns>A 200 Ok if the typeProgrammings are found, otherwise a 404 Not Found.</returns>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtTypeProgrammingBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // This is the set lookup returning base view objects. The list handling is the same as in
        // GetSetByIds.
        var typeProgramming = await _typeProgrammingService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(typeProgramming));
    }

    /// <summary>
    /// Retrieves a specific typeProgramming record by its code.
    /// </summary>
    /// <param name="code">The code of the typeProgramming to retrieve.</param>
    /// <returns>A 200 Ok if the typeProgramming is found, otherwise a 404 Not Found.</returns>
    [IdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<OrtTypeProgrammingObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // A code containing characters that are reserved in a URL path must be escaped by the
        // caller to reach this route as a single segment.
        var typeProgramming = await _typeProgrammingService.GetByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(typeProgramming));
    }

    /// <summary>
    /// Retrieves a specific typeProgramming record by its code.
    /// </summary>
    /// <param name="code">The code of the typeProgramming to retrieve.</param>
    /// <returns>A 200 Ok if the typeProgramming is found, otherwise a 404 Not Found.</returns>
    [IdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtTypeProgrammingObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        var typeProgramming = await _typeProgrammingService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(typeProgramming));
    }

    /// <summary>
    /// Retrieves a specific typeProgramming record by its code.
    /// </summary>
    /// <param name="code">The code of the typeProgramming to retrieve.</param>
    /// <returns>A 200 Ok if the typeProgramming is found, otherwise a 404 Not Found.</returns>
    [IdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtTypeProgrammingBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        var typeProgramming = await _typeProgrammingService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(typeProgramming));
    }

    /// <summary>
    /// Retrieves the typeProgramming records, optionally filtered by the cmmKeyword, spName and foreignValue.
    /// </summary>
    /// <param name="cmmKeyword">The cmmKeyword of the typeProgrammings to retrieve.</param>
    /// <param name="spName">The spName of the typeProgrammings to retrieve.</param>
    /// <param name="foreignValue">The foreignValue of the typeProgrammings to retrieve.</param>
    /// <returns>A 200 Ok with the matching typeProgrammings.</returns>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<OrtTypeProgrammingObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Each filter left null is passed through as null. The documented contract is that a null
        // filter does not narrow the result, so calling with no query string at all asks for every
        // record.
        var typeProgramming = await _typeProgrammingService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(typeProgramming));
    }

    /// <summary>
    /// Retrieves the typeProgramming records, optionally filtered by the cmmKeyword, spName and foreignValue.
    /// </summary>
    /// <param name="cmmKeyword">The cmmKeyword of the typeProgrammings to retrieve.</param>
    /// <param name="spName">The spName of the typeProgrammings to retrieve.</param>
    /// <param name="foreignValue">The foreignValue of the typeProgrammings to retrieve.</param>
    /// <returns>A 200 Ok with the matching typeProgrammings.</returns>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtTypeProgrammingObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // The same filter rules as GetAll apply, but full view objects are returned.
        var typeProgramming = await _typeProgrammingService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(typeProgramming));
    }

    /// <summary>
    /// Retrieves the typeProgramming records, optionally filtered by the cmmKeyword, spName and foreignValue.
    /// </summary>
    /// <param name="cmmKeyword">The cmmKeyword of the typeProgrammings to retrieve.</param>
    /// <param name="spName">The spName of the typeProgrammings to retrieve.</param>
    /// <param name="foreignValue">The foreignValue of the typeProgrammings to retrieve.</param>
    /// <returns>A 200 Ok with the matching typeProgrammings.</returns>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtTypeProgrammingBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // The same filter rules as GetAll apply, but base view objects are returned.
        var typeProgramming = await _typeProgrammingService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(typeProgramming));
    }

    /// <summary>
    /// Inserts a new typeProgramming record.
    /// </summary>
    /// <param name="typeProgramming">The typeProgramming to insert.</param>
    /// <returns>A 201 Created or an appropriate status code.</returns>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<OrtTypeProgrammingObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] OrtTypeProgrammingObject typeProgramming)
    {
        var result = await _typeProgrammingService.Insert(typeProgramming);
        // The status code is given twice, once to StatusCode and once through StatusCodeEnum in
        // the body, so a change to one must be made to the other or the HTTP status and the body's
        // code will disagree.
        return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
    }

    /// <summary>
    /// Inserts a list of typeProgramming records.
    /// </summary>
    /// <param name="typeProgrammings">The list of typeProgramming records to insert.</param>
    /// <returns>A 201 Created or an appropriate status code.</returns>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<OrtTypeProgrammingObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<OrtTypeProgrammingObject> typeProgrammings)
    {
        // The result is whatever the service returns after inserting, such as the records with
        // generated ids. It is wrapped without change in a 201 response.
        var result = await _typeProgrammingService.BulkInsert(typeProgrammings);
        return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
    }
    /// <summary>
    /// Updates a typeProgramming record.
    /// </summary>
    /// <param name="typeProgramming">The typeProgramming to update.</param>
    /// <returns>A 204 No Content or an appropriate status code.</returns>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] OrtTypeProgrammingObject typeProgramming)
    {
        // A 204 carries no body, so the caller does not get the updated record back. It has to
        // fetch the record again to see any values the service or database changed.
        await _typeProgrammingService.Update(typeProgramming);
        return NoContent();
    }

    /// <summary>
    /// Updates a list of typeProgramming records.
    /// </summary>
    /// <param name="typeProgrammings">The typeProgrammings to update.</param>
    /// <returns>A 204 No Content or an appropriate status code.</returns>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<OrtTypeProgrammingObject> typeProgrammings)
    {
        // As with the single update, success is reported only as 204. Whether a partly failed
        // batch is rolled back depends on the service, not on this method.
        await _typeProgrammingService.BulkUpdate(typeProgrammings);
        return NoContent();
    }

    /// <summary>
    /// Sets the active status of a typeProgramming based on its id.
    /// </summary>
    /// <param name="id">The id of the typeProgramming.</param>
    /// <param name="isActive">The active status to set.</param>
    /// <returns>A 200 Ok or an appropriate status code.</returns>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // isActive is bound from the route. A segment that does not parse as a bool fails model
        // binding, and under ApiController that ends in an automatic 400 before this method runs.
        await _typeProgrammingService.SetActiveById(id, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Sets the active status of a typeProgramming based on its code.
    /// </summary>
    /// <param name="code">The code of the typeProgramming.</param>
    /// <param name="isActive">The active status to set.</param>
    /// <returns>A 200 Ok or an appropriate status code.</returns>
    [IdentifierFilter]
    [HttpPatch("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        // The code is taken from the route segment as given. Any trimming, case handling or
        // not-found check is left to the service.
        await _typeProgrammingService.SetActiveByCode(code, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }
}
