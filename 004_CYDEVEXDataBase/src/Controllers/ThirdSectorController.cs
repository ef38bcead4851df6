/*
 * Exposes third-sector records over HTTP under api/database/third-sector. Each action passes its
 * route, query or body values straight to the injected ThirdSectorService and wraps what comes
 * back in a response envelope from ResponseHelper. Reads come in three shapes (plain, "full" and
 * "base"), each for a single id, a set of ids, or a filtered listing. Inserts answer 201 with the
 * created data, updates answer 204 with no body, and the active-flag patch answers 200 with a
 * data-less success envelope. No action catches exceptions, so any failure raised by the service
 * leaves the controller unhandled.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Controllers;

[Route("api/database/third-sector")]
[ApiController]
public class ThirdSectorController : ControllerBase
{
    private readonly ILogger<ThirdSectorController> _logger;
    
    /// <summary>
    /// The only dependency the actions call. It is typed as the concrete ThirdSectorService, so
    /// dependency injection must register that class itself, not just an interface.
    /// </summary>
    private readonly ThirdSectorService _thirdSectorService;

    public ThirdSectorController(ILogger<ThirdSectorController> logger, ThirdSectorService thirdSectorService)
    {
        // These guards make construction fail at once if injection supplies null, instead of
        // failing later inside a request.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _thirdSectorService = thirdSectorService ?? throw new ArgumentNullException(nameof(thirdSectorService));
    }

    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TerThirdSectorObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The {id} route segment is model-bound to int. A non-numeric segment fails binding, and
        // under [ApiController] that becomes an automatic 400 before this body runs.
        var thirdSector = await _thirdSectorService.GetById(id);
        // Whatever the service returns is wrapped as-is with status 200; nothing in this method
        // returns 404 or 400 itself.
        return Ok(ResponseHelper.SetSuccessResponseWithData(thirdSector));
    }
    
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerThirdSectorObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Same flow as GetById, but the service call yields the wider ViewTerThirdSectorObject
        // shape named in the 200 response type.
        var thirdSector = await _thirdSectorService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(thirdSector));
    }
    
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerThirdSectorBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // The "base" variant yields ViewTerThirdSectorBaseObject; apart from the service call, it
        // matches the other single-id reads.
        var thirdSector = await _thirdSectorService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(thirdSector));
    }
    
    /// <summary>
    /// A read that uses POST so the id list can travel in the request body, for example [3, 7, 9].
    /// </summary>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TerThirdSectorObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The list is forwarded unchanged, so an empty list or repeated ids reach the service as
        // sent.
        var thirdSector = await _thirdSectorService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(thirdSector));
    }
    
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerThirdSectorObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Set lookup returning the "full" shape; same body handling as GetSetByIds.
        var thirdSector = await _thirdSectorService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(thirdSector));
    }
    
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerThirdSectorBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Set lookup returning the "base" shape; same body handling as GetSetByIds.
        var thirdSector = await _thirdSectorService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(thirdSector));
    }
    
    /// <summary>
    /// The listing endpoints declare no 404 response, unlike the id-based reads.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TerThirdSectorObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll(
        [FromQuery] string? cmmKeyword = null, 
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // Each query value is null when absent. For example, all?cmmKeyword=x&foreignValue=5 calls
        // GetAll("x", null, 5); the service alone decides how these filter.
        var thirdSectors = await _thirdSectorService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(thirdSectors));
    }
    
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerThirdSectorObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull(
        [FromQuery] string? cmmKeyword = null, 
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // Same optional filters as GetAll, passed in the same order, for the "full" shape.
        var thirdSectors = await _thirdSectorService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(thirdSectors));
    }
    
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerThirdSectorBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase(
        [FromQuery] string? cmmKeyword = null, 
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // Same optional filters as GetAll, passed in the same order, for the "base" shape.
        var thirdSectors = await _thirdSectorService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(thirdSectors));
    }

    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<TerThirdSectorObject>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Insert([FromBody] TerThirdSectorObject thirdSector)
    {
        // The body is bound as a TerThirdSectorObject, and the service's returned object, not the
        // input, is what goes back to the caller.
        var newThirdSector = await _thirdSectorService.Insert(thirdSector);
        // StatusCode(201, ...) yields a plain object result, so unlike CreatedAtAction no Location
        // header is set. The envelope uses SetResponseWithData with the Created code rather than
        // the success helper used by reads.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, newThirdSector));
    }
    
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<TerThirdSectorObject>>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<TerThirdSectorObject> thirdSectors)
    {
        // The whole list goes to the service in one call, and its returned list becomes the 201
        // payload.
        var newSectors = await _thirdSectorService.BulkInsert(thirdSectors);
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, newSectors));
    }
    
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Update([FromBody] TerThirdSectorObject thirdSector)
    {
        // Only completion of the service call is awaited; no updated data is returned.
        await _thirdSectorService.Update(thirdSector);
        // NoContent sends an empty 204 body even though the action is marked as producing JSON.
        return NoContent();
    }
    
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<TerThirdSectorObject> thirdSectors)
    {
        // A single service call handles the whole list, so how partial failures are treated is up
        // to the service.
        await _thirdSectorService.BulkUpdate(thirdSectors);
        return NoContent();
    }

    /// <summary>
    /// Both values come from the path, e.g. PATCH 12/active/false gives id 12 and isActive false. A
    /// segment that doesn't bind as bool fails model binding.
    /// </summary>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // The flag is passed through as-is; the controller doesn't compare it with the record's
        // current state.
        await _thirdSectorService.SetActiveById(id, isActive);
        // Answers 200 with the data-less success envelope, in contrast to the 204 used by the
        // update endpoints.
        return Ok(ResponseHelper.SetSuccessResponse());
    }
}
