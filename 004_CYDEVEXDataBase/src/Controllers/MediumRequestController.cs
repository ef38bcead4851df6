/*
 * Exposes HTTP endpoints for medium request records under api/database/medium-request, and each
 * action forwards its route, query or body values to the injected MediumRequestService. The reads
 * come in three variants, a plain object, a "full" view and a "base" view, and each can be looked
 * up by numeric id, by a list of ids, by code or for all rows. Successful reads are wrapped by
 * ResponseHelper in a success envelope carrying the data. Inserts answer 201 with a Created
 * envelope, updates answer 204 with no body, and active-flag changes answer 200 with a data-less
 * success envelope.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Attribute routing gives a literal segment priority over a parameter, so GET code/full reaches
/// GetByCode with code "full" and not GetFullById with id "code", and GET all reaches GetAll and
/// not GetById.
/// </summary>
[Route("api/database/medium-request")]
[ApiController]
public class MediumRequestController : ControllerBase
{
    /// <summary>
    /// Held for injection but not read by any action in this class.
    /// </summary>
    private readonly ILogger<MediumRequestController> _logger;
    /// <summary>
    /// A concrete class, not an interface, so the DI container must register MediumRequestService
    /// itself for this controller to be constructed.
    /// </summary>
    private readonly MediumRequestService _mediumRequestService;
    
    public MediumRequestController(
        ILogger<MediumRequestController> logger,
        MediumRequestService mediumRequestService)
    {
        // Fails at construction rather than at the first request if the container supplies null.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mediumRequestService = mediumRequestService ?? throw new ArgumentNullException(nameof(mediumRequestService));
    }
    
    // ------ Single Select ------
    
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocMediumRequestObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // With [ApiController], a non-numeric id such as "abc" leaves model state invalid, which
        // by default answers 400 before this line runs.
        var result = await _mediumRequestService.GetById(id);

        // The action itself only builds the 200 envelope, so the declared 404, 400 and 500 shapes
        // are never produced in this method body.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
    
    
    /// <summary>
    /// Same lookup as GetById, but the service returns the wider ViewDocMediumRequestObject shape
    /// declared for 200.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocMediumRequestObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Control reaches the Ok below only after this await completes, so no success envelope is
        // written when the service call throws.
        var result = await _mediumRequestService.GetFullById(id);

        // Wraps the full view in the same success envelope used by the plain lookup, so clients
        // read the data field the same way for every variant.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
    
    /// <summary>
    /// The "base" variant returns ViewDocMediumRequestBaseObject and otherwise follows the same
    /// path as the other two lookups by id.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocMediumRequestBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // The id from the route segment is passed through unchanged, so any range or existence
        // check belongs to the service or the filter.
        var result = await _mediumRequestService.GetBaseById(id);

        // Returns 200 with the base view as the envelope's data.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
    
    // ------ Set Select ------
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocMediumRequestObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The ids arrive as a JSON array in the body, e.g. [3, 7, 9]; the list goes to the service
        // as bound, with order and duplicates left as they are.
        var result = await _mediumRequestService.GetSetByIds(ids);

        // The declared 200 type is a list of DocMediumRequestObject, so a set request gets one
        // array back rather than one envelope per id.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
    
    /// <summary>
    /// POST is used so the id list can travel in a JSON body; the route get-set/full sits beside
    /// get-set and cannot collide with {id}/full.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocMediumRequestObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Same bound list as GetSetByIds, but answered with full views.
        var result = await _mediumRequestService.GetFullSetByIds(ids);

        // Returns 200 with the list of full views as data.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
    
    /// <summary>
    /// Base-view counterpart of the two set lookups above.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocMediumRequestBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // The service call decides what an empty or unmatched id list yields; this action adds no
        // check of its own.
        var result = await _mediumRequestService.GetBaseSetByIds(ids);

        // Returns 200 with the list of base views as data.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
    
    // ------ Select by code ------
    
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocMediumRequestObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code is taken from the route as a raw string and passed through without trimming or
        // case change.
        var result = await _mediumRequestService.GetByCode(code);

        // Returns 200 with the plain object found for the code.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
    
    /// <summary>
    /// Code-based twin of GetFullById; the "full" literal in the third segment picks this action
    /// over GetByCode.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocMediumRequestObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // Returns the full view for the code, or whatever outcome the service produces when none
        // matches.
        var result = await _mediumRequestService.GetFullByCode(code);

        // Returns 200 wrapping the full view.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
    
    /// <summary>
    /// Code-based twin of GetBaseById.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocMediumRequestBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // The same string binding applies as in GetByCode.
        var result = await _mediumRequestService.GetBaseByCode(code);

        // Returns 200 wrapping the base view.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
    
    // ------ Select all ------
    [IdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocMediumRequestObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Each query value is optional and stays null when absent, e.g. GET all?spName=x passes
        // (null, "x", null); this method adds no filtering of its own.
        var result = await _mediumRequestService.GetAll(cmmKeyword, spName, foreignValue);

        // Unlike the single and set lookups, the attributes here declare no 404 response.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
    
    /// <summary>
    /// Full-view variant of GetAll with the same three optional query values.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocMediumRequestObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // The three query values are forwarded in the same order as in GetAll.
        var result = await _mediumRequestService.GetAllFull(cmmKeyword, spName, foreignValue);

        // Returns 200 with the list of full views.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
    
    /// <summary>
    /// Base-view variant of GetAll.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocMediumRequestBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // The same optional query values are passed through unchanged.
        var result = await _mediumRequestService.GetAllBase(cmmKeyword, spName, foreignValue);

        // Returns 200 with the list of base views.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
    
    // ------ Insert ------
    [IdentifierFilter]
    [HttpPost]
    [Route("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<DocMediumRequestObject>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Insert([FromBody] DocMediumRequestObject mediumRequest)
    {
        // The body object is handed to the service, and its result, not the input, is what the
        // response echoes back.
        var result = await _mediumRequestService.Insert(mediumRequest);

        // StatusCode is used instead of CreatedAtAction, so the 201 carries the Created envelope
        // but no Location header.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
    }
    
    /// <summary>
    /// Bulk counterpart of Insert taking a JSON array of objects in one request.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<DocMediumRequestObject>>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<DocMediumRequestObject> mediumRequests)
    {
        // The whole list goes to the service in a single call, so how a partial failure is handled
        // is decided there.
        var result = await _mediumRequestService.BulkInsert(mediumRequests);

        // Returns 201 with the list the service returned.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
    }
    
    // ------ Update ------
    [IdentifierFilter]
    [HttpPut]
    [Route("update")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Update([FromBody] DocMediumRequestObject mediumRequest)
    {
        // The service result is not kept, so nothing from the stored record reaches the client.
        await _mediumRequestService.Update(mediumRequest);

        // 204 carries no body, unlike the other write actions, which return an envelope.
        return NoContent();
    }
    
    /// <summary>
    /// Bulk counterpart of Update with a JSON array body.
    /// </summary>
    [IdentifierFilter]
    [HttpPut]
    [Route("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<DocMediumRequestObject> mediumRequests)
    {
        // One service call covers the whole list.
        await _mediumRequestService.BulkUpdate(mediumRequests);

        // Returns 204 with no body for the whole batch.
        return NoContent();
    }
    
    /// <summary>
    /// Both values come from the path, e.g. PATCH 5/active/false calls SetActiveById(5, false).
    /// </summary>
    [IdentifierFilter]
    [HttpPatch]
    [Route("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // A value that does not bind as int or bool leaves model state invalid, which by default
        // answers 400 before this call.
        await _mediumRequestService.SetActiveById(id, isActive);

        // Returns 200 with a success envelope that has no data field.
        return Ok(ResponseHelper.SetSuccessResponse());
    }
    
    /// <summary>
    /// Code-based twin of SetActiveById; the literal "code" first segment keeps it apart from
    /// {id}/active/{isActive}.
    /// </summary>
    [IdentifierFilter]
    [HttpPatch]
    [Route("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        // The code and flag are forwarded unchanged.
        await _mediumRequestService.SetActiveByCode(code, isActive);

        // Returns the same data-less 200 envelope as SetActiveById.
        return Ok(ResponseHelper.SetSuccessResponse());
    }
    
}
