/*
 * Exposes bell document workorder records over HTTP as a thin layer over
 * BellDocumentWorkorderService. Each action takes the values bound from the route, query string or
 * JSON body, awaits one matching service call, and wraps the outcome. Reads return 200 inside
 * ResponseHelper's success-with-data envelope. Inserts return 201 with a Created envelope, updates
 * return an empty 204, and the active-flag change returns a success envelope with no data. Every
 * action carries IdentifierFilter, and the only state the class holds is the logger and service
 * passed in by its constructor.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Every route below is relative to this prefix, so a GET on "{id}/full" with id 5 resolves to
/// api/database/bell-document-workorder/5/full.
/// </summary>
[Route("api/database/bell-document-workorder")]
[ApiController]
public class BellDocumentWorkorderController : ControllerBase
{
    /// <summary>
    /// Assigned in the constructor.
    /// </summary>
    private readonly ILogger<BellDocumentWorkorderController> _logger;
    /// <summary>
    /// The concrete service class is injected rather than an interface, so the container must
    /// register BellDocumentWorkorderService itself for construction to succeed.
    /// </summary>
    private readonly BellDocumentWorkorderService _bellDocumentWorkorderService;

    public BellDocumentWorkorderController(ILogger<BellDocumentWorkorderController> logger, BellDocumentWorkorderService bellDocumentWorkorderService)
    {
        // Null checks fail fast while the controller is being constructed, instead of surfacing
        // later as a NullReferenceException inside an action.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        // Every action delegates to this instance, so a null here would break every endpoint.
        _bellDocumentWorkorderService = bellDocumentWorkorderService ?? throw new ArgumentNullException(nameof(bellDocumentWorkorderService));
    }

    // GET api/database/bell-document-workorder/{id}
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquBellDocumentWorkorderObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The id comes from the route segment. A non-numeric segment such as "abc" does not bind
        // to int.
        var result = await _bellDocumentWorkorderService.GetById(id);
        // Only the success path is built here. The 404, 400 and 500 responses declared on this
        // action are not produced anywhere in its body.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    // GET api/database/bell-document-workorder/{id}/full
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquBellDocumentWorkorderObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // The "full" variant calls GetFullById, and the action declares
        // ViewEquBellDocumentWorkorderObject as its 200 data type instead of the plain record
        // type.
        var result = await _bellDocumentWorkorderService.GetFullById(id);
        // The same envelope as the plain read, with only the shape of the data inside it
        // differing.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    // GET api/database/bell-document-workorder/{id}/base
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquBellDocumentWorkorderBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // The "base" variant calls GetBaseById, and its declared data type is
        // ViewEquBellDocumentWorkorderBaseObject.
        var result = await _bellDocumentWorkorderService.GetBaseById(id);
        // Wrapped like the other single-record reads.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    // POST api/database/bell-document-workorder/get-set
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquBellDocumentWorkorderObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The ids arrive as a JSON array in the POST body, for example [3, 7, 12]. The bound list
        // is passed unchanged, so an empty array, duplicates or their order are left to
        // GetSetByIds.
        var result = await _bellDocumentWorkorderService.GetSetByIds(ids);
        // The 200 response carries a list of records inside the data envelope.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    // POST api/database/bell-document-workorder/get-set/full
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquBellDocumentWorkorderObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // The list version of the "full" read. It takes the same body shape as get-set and calls
        // GetFullSetByIds.
        var result = await _bellDocumentWorkorderService.GetFullSetByIds(ids);
        // The declared data type is a list of ViewEquBellDocumentWorkorderObject.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    // POST api/database/bell-document-workorder/get-set/base
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquBellDocumentWorkorderBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // The list version of the "base" read, calling GetBaseSetByIds with the body ids.
        var result = await _bellDocumentWorkorderService.GetBaseSetByIds(ids);
        // The declared data type is a list of ViewEquBellDocumentWorkorderBaseObject.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    // GET api/database/bell-document-workorder/all
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquBellDocumentWorkorderObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName=null, [FromQuery] int? foreignValue=null)
    {
        // All three query parameters are optional and reach the service as null when omitted. For
        // example, all?cmmKeyword=abc calls GetAll("abc", null, null), and a bare all calls
        // GetAll(null, null, null). How each value narrows the result is decided by the service.
        var result = await _bellDocumentWorkorderService.GetAll(cmmKeyword, spName, foreignValue);
        // No 404 is declared for this action, unlike the by-id reads.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    // GET api/database/bell-document-workorder/all/full
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquBellDocumentWorkorderObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Forwards the same three optional query values, in the same order, to GetAllFull.
        var result = await _bellDocumentWorkorderService.GetAllFull(cmmKeyword, spName, foreignValue);
        // Wrapped in the success envelope with 200, like GetAll.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    // GET api/database/bell-document-workorder/all/base
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquBellDocumentWorkorderBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Forwards the same three optional query values, in the same order, to GetAllBase.
        var result = await _bellDocumentWorkorderService.GetAllBase(cmmKeyword, spName, foreignValue);
        // Wrapped in the success envelope with 200, like the other list reads.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    // POST api/database/bell-document-workorder/insert
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<EquBellDocumentWorkorderObject>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Insert([FromBody] EquBellDocumentWorkorderObject bellDocumentWorkorder)
    {
        // The record is bound from the JSON body, and whatever the service's Insert returns
        // becomes the response data.
        var result = await _bellDocumentWorkorderService.Insert(bellDocumentWorkorder);
        // StatusCode is used instead of Ok so that the HTTP status is 201. The envelope is built
        // with StatusCodeEnum.Created, which keeps the status inside the body in line with the
        // HTTP status.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
    }

    // POST api/database/bell-document-workorder/insert/bulk
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<EquBellDocumentWorkorderObject>>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<EquBellDocumentWorkorderObject> bellDocumentWorkorders)
    {
        // The whole list goes to the service in one BulkInsert call. How a partial failure within
        // the list is treated depends on the service.
        var result = await _bellDocumentWorkorderService.BulkInsert(bellDocumentWorkorders);
        // Returns 201 with a Created envelope around the list the service returned, mirroring the
        // single insert.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
    }

    // PUT api/database/bell-document-workorder/update
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Update([FromBody] EquBellDocumentWorkorderObject bellDocumentWorkorder)
    {
        // The target record is taken from the body rather than the route, so the body object must
        // carry whatever the service uses to locate it. The service result is not read.
        await _bellDocumentWorkorderService.Update(bellDocumentWorkorder);
        // A 204 has no body, so callers receive neither the updated record nor an envelope.
        return NoContent();
    }

    // PUT api/database/bell-document-workorder/update/bulk
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<EquBellDocumentWorkorderObject> bellDocumentWorkorders)
    {
        // The whole list is passed to BulkUpdate in one call, and nothing from the call is read
        // back.
        await _bellDocumentWorkorderService.BulkUpdate(bellDocumentWorkorders);
        // Returns an empty 204, like the single update.
        return NoContent();
    }

    // PATCH api/database/bell-document-workorder/{id}/active/{isActive}
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // Both values come from route segments. For example, PATCH
        // api/database/bell-document-workorder/9/active/false calls SetActiveById(9, false).
        await _bellDocumentWorkorderService.SetActiveById(id, isActive);
        // Unlike the updates, this returns 200 with a success envelope that carries no data,
        // rather than a 204.
        return Ok(ResponseHelper.SetSuccessResponse());
    }
}
