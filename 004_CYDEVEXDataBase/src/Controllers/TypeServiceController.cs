/*
 * Exposes TypeService records over HTTP under api/database/type-service as a thin layer over
 * TypeServiceService. Each action hands its route, query or body values unchanged to one matching
 * service method, awaits it, and passes the result through a ResponseHelper builder into an Ok,
 * StatusCode(201) or NoContent result. Reads come in three shapes (plain, full and base) for
 * lookups by id, by code, by a list of ids and by optional search filters. Writes cover single and
 * bulk insert and update, plus an active flag set by id or by code. No action catches exceptions,
 * and the ProducesResponseType attributes only describe responses for API docs without producing
 * them.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Controller for TypeService management
/// </summary>
[ApiController]
[Route("api/database/type-service")]
public class TypeServiceController : ControllerBase
{
    private readonly ILogger<TypeServiceController> _logger;
    /// <summary>
    /// Requested as the concrete TypeServiceService class, so the container must register that
    /// class itself, not only an interface it implements, or activation of this controller fails.
    /// </summary>
    private readonly TypeServiceService _typeServiceService;

    /// <summary>
    /// TypeService controller constructor
    /// </summary>
    /// <param name="logger">Logger</param>
    /// <param name="typeServiceService">TypeService service</param>
    public TypeServiceController(
        ILogger<TypeServiceController> logger,
        TypeServiceService typeServiceService)
    {
        // The null guards make a missing dependency fail when the controller is built, naming the
        // parameter in the ArgumentNullException, rather than as a NullReferenceException inside a
        // later action.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _typeServiceService = typeServiceService ?? throw new ArgumentNullException(nameof(typeServiceService));
    }

    #region Get methods

    /// <summary>
    /// Gets a TypeService by its identifier
    /// </summary>
    /// <param name="id">TypeService identifier</param>
    /// <returns>TypeService</returns>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenTypeServiceObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The id comes from the last route segment. A value that is not an integer fails model
        // binding, and with [ApiController] such a request is answered with 400 before this body
        // runs. Routes with a literal segment win over "{id}", so GET .../type-service/all reaches
        // GetAll, not this action.
        GenTypeServiceObject result = await _typeServiceService.GetById(id);
        // A returned record goes back as 200 inside the object built by
        // SetSuccessResponseWithData. This body does not test the result for null, so the 404
        // listed above is not produced here.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Gets a TypeService with extended information by its identifier
    /// </summary>
    /// <param name="id">TypeService identifier</param>
    /// <returns>Complete TypeService</returns>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenTypeServiceObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Same flow as GetById but calls GetFullById, which yields the ViewGenTypeServiceObject
        // shape. The extra "full" literal keeps this route from clashing with "{id}" alone.
        ViewGenTypeServiceObject result = await _typeServiceService.GetFullById(id);
        // Returned with 200 through the same success builder as the plain lookup.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Gets basic TypeService by its identifier
    /// </summary>
    /// <param name="id">TypeService identifier</param>
    /// <returns>Basic TypeService</returns>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenTypeServiceBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // Same flow again, with GetBaseById and the ViewGenTypeServiceBaseObject shape on
        // "{id}/base".
        ViewGenTypeServiceBaseObject result = await _typeServiceService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Gets a set of TypeServices by their identifiers
    /// </summary>
    /// <param name="ids">Identifiers list</param>
    /// <returns>TypeServices set</returns>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenTypeServiceObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // POST is used so the id list can travel as a JSON array body, e.g. [4, 9, 9]. The list
        // reaches GetSetByIds unchanged, with no sorting, deduplication or empty-list check here,
        // so the service decides how duplicates or [] are handled.
        List<GenTypeServiceObject> result = await _typeServiceService.GetSetByIds(ids);
        // The whole list is wrapped like a single record, so a client gets one 200 response
        // holding every returned item in its data.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Gets a set of TypeServices with extended information by their identifiers
    /// </summary>
    /// <param name="ids">Identifiers list</param>
    /// <returns>TypeServices set</returns>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenTypeServiceObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Batch form of GetFullById: the body list is forwarded as is to GetFullSetByIds, and the
        // resulting view objects come back in one 200 response.
        List<ViewGenTypeServiceObject> result = await _typeServiceService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Gets a set of TypeServices with basic information by their identifiers
    /// </summary>
    /// <param name="ids">Identifiers list</param>
    /// <returns>TypeServices set</returns>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenTypeServiceBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Batch form of GetBaseById, with the same pass-through of the body list, this time to
        // GetBaseSetByIds.
        List<ViewGenTypeServiceBaseObject> result = await _typeServiceService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Gets a TypeService by its code
    /// </summary>
    /// <param name="code">TypeService code</param>
    /// <returns>TypeService</returns>
    [IdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenTypeServiceObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code is taken from the segment after the "code" literal, so GET .../code/ABC passes
        // "ABC" here. GET .../ABC would instead hit the "{id}" route and fail to bind as an
        // integer. The string is neither trimmed nor checked in this body.
        GenTypeServiceObject result = await _typeServiceService.GetByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Gets a TypeService with extended information by its code
    /// </summary>
    /// <param name="code">TypeService code</param>
    /// <returns>Complete TypeService</returns>
    [IdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenTypeServiceObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // Code lookup returning the full view shape through GetFullByCode, with the same code
        // binding as GetByCode.
        ViewGenTypeServiceObject result = await _typeServiceService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Gets basic TypeService by its code
    /// </summary>
    /// <param name="code">TypeService code</param>
    /// <returns>Basic TypeService</returns>
    [IdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenTypeServiceBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // Code lookup returning the base view shape through GetBaseByCode, with the same code
        // binding as GetByCode.
        ViewGenTypeServiceBaseObject result = await _typeServiceService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Searches for TypeServices by CodeMainMaster keyword and foreign identifier
    /// </summary>
    /// <param name="cmmKeyword">CodeMainMaster keyword (optional)</param>
    /// <param name="spName">Stored procedure name (optional)</param>
    /// <param name="foreignValue">Foreign value for filtering (optional)</param>
    /// <returns>TypeServices list</returns>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenTypeServiceObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // All three filters are optional query values. Any that are left out arrive as null and
        // are forwarded as null, so ?cmmKeyword=X&foreignValue=5 leads to GetAll("X", null, 5). A
        // foreignValue that is not an integer fails binding and gets a 400. Unlike the single
        // lookups, this route declares no 404.
        List<GenTypeServiceObject> result = await _typeServiceService.GetAll(cmmKeyword, spName, foreignValue);
        // The list from the service, whatever its length, is returned inside one 200 response.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Searches for TypeServices with extended information by CodeMainMaster keyword and foreign identifier
    /// </summary>
    /// <param name="cmmKeyword">CodeMainMaster keyword (optional)</param>
    /// <param name="spName">Stored procedure name (optional)</param>
    /// <param name="foreignValue">Foreign value for filtering (optional)</param>
    /// <returns>TypeServices list</returns>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenTypeServiceObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // Same filter handling as GetAll, forwarded to GetAllFull and returning the full view
        // shape.
        List<ViewGenTypeServiceObject> result = await _typeServiceService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Searches for TypeServices with basic information by CodeMainMaster keyword and foreign identifier
    /// </summary>
    /// <param name="cmmKeyword">CodeMainMaster keyword (optional)</param>
    /// <param name="spName">Stored procedure name (optional)</param>
    /// <param name="foreignValue">Foreign value for filtering (optional)</param>
    /// <returns>TypeServices list</returns>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenTypeServiceBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // Same filter handling as GetAll, forwarded to GetAllBase and returning the base view
        // shape.
        List<ViewGenTypeServiceBaseObject> result = await _typeServiceService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    #endregion

    #region Insert methods

    /// <summary>
    /// Creates a new TypeService
    /// </summary>
    /// <param name="typeService">TypeService to create</param>
    /// <returns>Created TypeService</returns>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<GenTypeServiceObject>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Insert([FromBody] GenTypeServiceObject typeService)
    {
        // The JSON body is bound into a GenTypeServiceObject and passed to Insert. The client sees
        // the object the service returns, not the one it sent.
        GenTypeServiceObject result = await _typeServiceService.Insert(typeService);
        // StatusCode(201, ...) sets the status without a Location header, unlike CreatedAtAction.
        // The body is built with SetResponseWithData and the Created code rather than the success
        // builder, matching the BaseApiResponseWithData type declared above. The partly qualified
        // Transverse name resolves through the enclosing CYDEVEX namespace.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
    }

    /// <summary>
    /// Creates multiple TypeServices in bulk
    /// </summary>
    /// <param name="typeServices">TypeServices to create</param>
    /// <returns>Created TypeServices</returns>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<GenTypeServiceObject>>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<GenTypeServiceObject> typeServices)
    {
        // The whole body list goes to BulkInsert in a single call. Whether the items are saved
        // together or one by one is decided in the service.
        List<GenTypeServiceObject> result = await _typeServiceService.BulkInsert(typeServices);
        // Same 201 response shape as Insert, with the list the service returned as the data.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
    }

    #endregion

    #region Update methods

    /// <summary>
    /// Updates an existing TypeService
    /// </summary>
    /// <param name="typeService">TypeService to update</param>
    /// <returns>No content</returns>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Update([FromBody] GenTypeServiceObject typeService)
    {
        // The route carries no id, so the service must identify the record to change from the body
        // object alone.
        await _typeServiceService.Update(typeService);
        // Nothing from the update is sent back: success is a 204 with an empty body. A client that
        // needs the stored values must read them again through one of the GET routes.
        return NoContent();
    }

    /// <summary>
    /// Updates multiple TypeServices in bulk
    /// </summary>
    /// <param name="typeServices">TypeServices to update</param>
    /// <returns>No content</returns>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<GenTypeServiceObject> typeServices)
    {
        // Bulk form of Update; the list is forwarded whole to BulkUpdate without any checks in
        // this body.
        await _typeServiceService.BulkUpdate(typeServices);
        // Same empty 204 on success as Update.
        return NoContent();
    }

    #endregion

    #region Delete methods

    /// <summary>
    /// Changes a TypeService's active status by its identifier (soft delete)
    /// </summary>
    /// <param name="id">TypeService identifier</param>
    /// <param name="isActive">Boolean representing the new status</param>
    /// <returns>Success response</returns>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // Both the id and the new flag come from the route, e.g. PATCH .../12/active/false calls
        // SetActiveById(12, false). The flag binds from "true" or "false" in any letter case. A
        // value such as "1" fails binding and gets a 400 under [ApiController].
        await _typeServiceService.SetActiveById(id, isActive);
        // Unlike the update routes, success here is a 200 carrying the SetSuccessResponse object,
        // declared as BaseSuccessApiResponse with no data part.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Changes a TypeService's active status by its code (soft delete)
    /// </summary>
    /// <param name="code">TypeService code</param>
    /// <param name="isActive">Boolean representing the new status</param>
    /// <returns>Success response</returns>
    [IdentifierFilter]
    [HttpPatch("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        // Code-based form of SetActiveById: PATCH .../code/X/active/true calls
        // SetActiveByCode("X", true). The "code" literal keeps this route apart from the id-based
        // one.
        await _typeServiceService.SetActiveByCode(code, isActive);
        // Same 200 response without data as SetActiveById.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    #endregion
}
