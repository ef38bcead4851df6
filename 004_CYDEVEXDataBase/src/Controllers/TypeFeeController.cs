using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Literal segments such as "all" and "code/..." take precedence over the "{id}" parameter in
/// ASP.NET Core routing, so GET "all" or "code/X" never reaches GetById. Changing "{id}" into a
/// catch-all or adding literals at the same depth can change which action a URL hits.
/// </summary>
[Route("api/database/type-fee")]
[ApiController]
public class TypeFeeController : ControllerBase
{
    private readonly ILogger<TypeFeeController> _logger;
    private readonly TypeFeeService _typeFeeService;

    /// <summary>
    /// Both dependencies come from the DI container. Failing fast here surfaces a missing
    /// registration at activation time rather than as a null dereference inside an action.
    /// </summary>
    public TypeFeeController(ILogger<TypeFeeController> logger, TypeFeeService typeFeeService)
    {
        // The logger is kept as a field for the actions. None of the actions shown write to it.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        // Every action delegates all lookup, validation and persistence to this service. The
        // controller only maps results to HTTP status codes and response envelopes.
        _typeFeeService = typeFeeService ?? throw new ArgumentNullException(nameof(typeFeeService));
    }

    #region Get
    /// <summary>
    /// Retrieves an <see cref="AlqTypeFeeObject"/> entity corresponding to the specified unique identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the <see cref="AlqTypeFeeObject"/> to retrieve.</param>
    /// <response code="200">Indicates that the <see cref="AlqTypeFeeObject"/> entity was successfully retrieved.</response>
    /// <response code="404">Indicates that no <see cref="AlqTypeFeeObject"/> entity corresponds to the provided request identifier.</response>
    /// <response code="400">Indicates that there was a problem with the provided request data.</response>
    /// <response code="500">Indicates a server error occurred during the processing of the request.</response>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<AlqTypeFeeObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // "id" has no route constraint. Under [ApiController], a non-integer segment fails model
        // binding and is answered with 400 before this line runs. The 404 in the docs can only
        // come from the service or filters.
        var obj = await _typeFeeService.GetById(id);
        // The result is wrapped in the shared success envelope, so clients read the record from
        // the envelope's data member, not from the body root.
        return Ok(ResponseHelper.SetSuccessResponseWithData(obj));
    }

    /// <summary>
    /// Retrieves the full details of an <see cref="AlqTypeFeeObject"/> entity identified by its unique identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the <see cref="AlqTypeFeeObject"/> to retrieve full details for.</param>
    /// <response code="200">Indicates that the full details of the <see cref="AlqTypeFeeObject"/> entity were successfully retrieved.</response>
    /// <response code="404">Indicates that no <see cref="AlqTypeFeeObject"/> entity corresponds to the provided request identifier.</response>
    /// <response code="400">Indicates that there was a problem with the provided request data.</response>
    /// <response code="500">Indicates a server error occurred during the processing of the request.</response>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewAlqTypeFeeObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // The "full" variant returns the ViewAlqTypeFeeObject shape, not AlqTypeFeeObject. Clients
        // must deserialize against that type, as the 200 ProducesResponseType declares.
        var fullTypeFee = await _typeFeeService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(fullTypeFee));
    }

    /// <summary>
    /// Retrieves the base details of an <see cref="AlqTypeFeeObject"/> entity identified by its unique identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the <see cref="AlqTypeFeeObject"/> to retrieve base details for.</param>
    /// <response code="200">Indicates that the base details of the <see cref="AlqTypeFeeObject"/> entity were successfully retrieved.</response>
    /// <response code="404">Indicates that no <see cref="AlqTypeFeeObject"/> entity corresponds to the provided request identifier.</response>
    /// <response code="400">Indicates that there was a problem with the provided request data.</response>
    /// <response code="500">Indicates a server error occurred during the processing of the request.</response>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewAlqTypeFeeBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // The "base" variant returns ViewAlqTypeFeeBaseObject. Keep this return shape in line with
        // the ProducesResponseType above so the Swagger contract stays accurate.
        var baseTypeFee = await _typeFeeService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(baseTypeFee));
    }

    /// <summary>
    /// Retrieves a list of <see cref="AlqTypeFeeObject"/> entities corresponding to the provided list of identifiers.
    /// </summary>
    /// <param name="ids">A list of integer identifiers used to retrieve the corresponding <see cref="AlqTypeFeeObject"/> entities.</param>
    /// <response code="200">Indicates that the list of <see cref="AlqTypeFeeObject"/> entities was successfully retrieved.</response>
    /// <response code="404">Indicates that no <see cref="AlqTypeFeeObject"/> entities were found for the provided list of identifiers.</response>
    /// <response code="400">Indicates that there was a problem with the data provided in the request.</response>
    /// <response code="500">Indicates a server error occurred while processing the request.</response>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<AlqTypeFeeObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // This is a POST rather than a GET because the identifier list travels in the JSON body,
        // e.g. [3, 7, 12]. Under [ApiController], a missing or malformed body is answered with 400
        // before the service is called. An empty list "[]" does bind, so how zero, duplicate or
        // unknown identifiers are handled is left entirely to the service.
        var objs = await _typeFeeService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(objs));
    }

    /// <summary>
    /// Retrieves a list of <see cref="AlqTypeFeeObject"/> entities with full details corresponding to the provided list of identifiers.
    /// </summary>
    /// <param name="ids">A list of integer identifiers used to retrieve the corresponding <see cref="AlqTypeFeeObject"/> entities with full details.</param>
    /// <response code="200">Indicates that the list of <see cref="AlqTypeFeeObject"/> entities with full details was successfully retrieved.</response>
    /// <response code="404">Indicates that no <see cref="AlqTypeFeeObject"/> entities were found for the provided list of identifiers.</response>
    /// <response code="400">Indicates that there was a problem with the data provided in the request.</response>
    /// <response code="500">Indicates a server error occurred while processing the request.</response>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewAlqTypeFeeObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Same body binding as the plain set lookup, but with the full view shape per element.
        // Element order and duplicate handling follow whatever the service returns.
        var fullObjs = await _typeFeeService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(fullObjs));
    }

    /// <summary>
    /// Retrieves a list of <see cref="AlqTypeFeeObject"/> entities with base details corresponding to the provided list of identifiers.
    /// </summary>
    /// <param name="ids">A list of integer identifiers used to retrieve the corresponding <see cref="AlqTypeFeeObject"/> entities with base details.</param>
    /// <response code="200">Indicates that the list of <see cref="AlqTypeFeeObject"/> entities with base details was successfully retrieved.</response>
    /// <response code="404">Indicates that no <see cref="AlqTypeFeeObject"/> entities were found for the provided list of identifiers.</response>
    /// <response code="400">Indicates that there was a problem with the data provided in the request.</response>
    /// <response code="500">Indicates a server error occurred while processing the request.</response>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewAlqTypeFeeBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Same body binding as the plain set lookup, but with the base view shape per element.
        var baseObjs = await _typeFeeService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(baseObjs));
    }

    /// <summary>
    /// Retrieves an <see cref="AlqTypeFeeObject"/> entity identified by its unique code.
    /// </summary>
    /// <param name="code">The unique code of the <see cref="AlqTypeFeeObject"/> to retrieve.</param>
    /// <response code="200">Indicates that the <see cref="AlqTypeFeeObject"/> entity was successfully retrieved.</response>
    /// <response code="404">Indicates that no <see cref="AlqTypeFeeObject"/> entity corresponds to the provided code.</response>
    /// <response code="400">Indicates that there was a problem with the provided data.</response>
    /// <response code="500">Indicates a server error occurred while processing the request.</response>
    [IdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<AlqTypeFeeObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // "code" is bound from the path as a string. Characters that are reserved in URLs must be
        // percent-encoded by the caller, otherwise the route will not match or will split the
        // value.
        var obj = await _typeFeeService.GetByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(obj));
    }

    /// <summary>
    /// Retrieves an <see cref="AlqTypeFeeObject"/> entity with full details identified by its unique code.
    /// </summary>
    /// <param name="code">The unique code of the <see cref="AlqTypeFeeObject"/> to retrieve with full details.</param>
    /// <response code="200">Indicates that the <see cref="AlqTypeFeeObject"/> entity with full details was successfully retrieved.</response>
    /// <response code="404">Indicates that no <see cref="AlqTypeFeeObject"/> entity corresponds to the provided code.</response>
    /// <response code="400">Indicates that there was a problem with the provided data.</response>
    /// <response code="500">Indicates a server error occurred while processing the request.</response>
    [IdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewAlqTypeFeeObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // This mirrors GetByCode but returns the full view shape. The "code/{code}/full" literal
        // suffix keeps it distinct from the plain lookup.
        var obj = await _typeFeeService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(obj));
    }

    /// <summary>
    /// Retrieves an <see cref="AlqTypeFeeObject"/> entity with base details identified by its unique code.
    /// </summary>
    /// <param name="code">The unique code of the <see cref="AlqTypeFeeObject"/> to retrieve with base details.</param>
    /// <response code="200">Indicates that the <see cref="AlqTypeFeeObject"/> entity with base details was successfully retrieved.</response>
    /// <response code="404">Indicates that no <see cref="AlqTypeFeeObject"/> entity corresponds to the provided code.</response>
    /// <response code="400">Indicates that there was a problem with the provided data.</response>
    /// <response code="500">Indicates a server error occurred while processing the request.</response>
    [IdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewAlqTypeFeeBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // This mirrors GetByCode but returns the base view shape.
        var obj = await _typeFeeService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(obj));
    }

    /// <summary>
    /// Retrieves a list of <see cref="AlqTypeFeeObject"/> entities.
    /// </summary>
    /// <param name="cmmKeyword">An optional keyword used for filtering items based on the keyword related to <see cref="CmmTableObject"/> entity. If not provided, no keyword filtering will be applied.</param>
    /// <param name="spName">An optional item underwent procedure name used for filtering the items based on underwent procedure. If not provided, no underwent procedure filtering will be applied.</param>
    /// <param name="foreignValue">An optional value corresponding to an item's primary key. The primary key can be related to either a <see cref="CmmTableObject"/> or an <see cref="AlqItemUnderwentProcedure"/> entity. If not provided, no filtering based on coded value will be applied.</param>
    /// <response code="200">Indicates that the list of <see cref="AlqTypeFeeObject"/> entities was successfully retrieved.</response>
    /// <response code="404">Indicates that no <see cref="AlqTypeFeeObject"/> entities were found for the provided filtering criteria.</response>
    /// <response code="400">Indicates that there was a problem with the filtering criteria provided in the request.</response>
    /// <response code="500">Indicates a server error occurred while processing the request.</response>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<AlqTypeFeeObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string cmmKeyword = null, [FromQuery] string spName = null, [FromQuery] int? foreignValue = null)
    {
        // Each filter is independent and nullable. An omitted query parameter arrives here as null
        // and is passed through unchanged, meaning "no filter". For example, "?spName=X" filters
        // only by procedure name, with cmmKeyword and foreignValue left null. A non-integer
        // foreignValue fails binding and yields 400.
        var objs = await _typeFeeService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(objs));
    }

    /// <summary>
    /// Retrieves a list of <see cref="AlqTypeFeeObject"/> entities with full details.
    /// </summary>
    /// <param name="cmmKeyword">An optional keyword used for filtering items based on the keyword related to <see cref="CmmTableObject"/> entity. If not provided, no keyword filtering will be applied.</param>
    /// <param name="spName">An optional item underwent procedure name used for filtering the items based on underwent procedure. If not provided, no underwent procedure filtering will be applied.</param>
    /// <param name="foreignValue">An optional value corresponding to an item's primary key. The primary key can be related to either a <see cref="CmmTableObject"/> or an <see cref="AlqItemUnderwentProcedure"/> entity. If not provided, no filtering based on coded value will be applied.</param>
    /// <response code="200">Indicates that the list of <see cref="AlqTypeFeeObject"/> entities with full details was successfully retrieved.</response>
    /// <response code="404">Indicates that no <see cref="AlqTypeFeeObject"/> entities with full details were found for the provided filtering criteria.</response>
    /// <response code="400">Indicates that there was a problem with the filtering criteria provided in the request.</response>
    /// <response code="500">Indicates a server error occurred while processing the request.</response>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewAlqTypeFeeObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string cmmKeyword = null, [FromQuery] string spName = null, [FromQuery] int? foreignValue = null)
    {
        // This takes the same three optional filters as GetAll, passed through unchanged, and
        // returns the full view shape.
        var fullObjs = await _typeFeeService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(fullObjs));
    }


    /// <summary>
    /// Retrieves a list of <see cref="AlqTypeFeeObject"/> entities with base details.
    /// </summary>
    /// <param name="cmmKeyword">An optional keyword used for filtering items based on the keyword related to <see cref="CmmTableObject"/> entity. If not provided, no keyword filtering will be applied.</param>
    /// <param name="spName">An optional item underwent procedure name used for filtering the items based on underwent procedure. If not provided, no underwent procedure filtering will be applied.</param>
    /// <param name="foreignValue">An optional value corresponding to an item's primary key. The primary key can be related to either a <see cref="CmmTableObject"/> or an <see cref="AlqItemUnderwentProcedure"/> entity. If not provided, no filtering based on coded value will be applied.</param>
    /// <response code="200">Indicates that the list of <see cref="AlqTypeFeeObject"/> entities with base details was successfully retrieved.</response>
    /// <response code="404">Indicates that no <see cref="AlqTypeFeeObject"/> entities with base details were found for the provided filtering criteria.</response>
    /// <response code="400">Indicates that there was a problem with the filtering criteria provided in the request.</response>
    /// <response code="500">Indicates a server error occurred while processing the request.</response>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewAlqTypeFeeBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string cmmKeyword = null, [FromQuery] string spName = null, [FromQuery] int? foreignValue = null)
    {
        // This takes the same three optional filters as GetAll, passed through unchanged, and
        // returns the base view shape.
        var baseObjs = await _typeFeeService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(baseObjs));
    }
    #endregion Get

    #region Insert
    /// <summary>
    /// Inserts a new <see cref="AlqTypeFeeObject"/> entity into the system.
    /// </summary>
    /// <param name="typeFee">The <see cref="AlqTypeFeeObject"/> entity to insert.</param>
    /// <response code="201">Indicates that the <see cref="AlqTypeFeeObject"/> entity was successfully inserted.</response>
    /// <response code="400">Indicates that the request body is missing for the call or that there was a problem with the request data.</response>
    /// <response code="500">Indicates a server error occurred during the processing of the request.</response>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<AlqTypeFeeObject>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Insert([FromBody] AlqTypeFeeObject typeFee)
    {
        // The body is bound as one AlqTypeFeeObject. A missing body is rejected with 400 by
        // [ApiController] before this line. Whatever the service returns is echoed back, so
        // clients can read server-assigned values from the response.
        var insertedTypeFee = await _typeFeeService.Insert(typeFee);
        // Creation uses SetResponseWithData with an explicit 201 code, not the success helper used
        // by the reads. The status passed to StatusCode and the enum value inside the envelope
        // must stay in agreement.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, insertedTypeFee));
    }

    /// <summary>
    /// Inserts a bulk of <see cref="AlqTypeFeeObject"/> entities into the system.
    /// </summary>
    /// <param name="typeFees">The list of <see cref="AlqTypeFeeObject"/> entities to insert.</param>
    /// <response code="201">Indicates that the list of <see cref="AlqTypeFeeObject"/> entities was successfully inserted.</response>
    /// <response code="400">Indicates that the request body is missing for the call or that there was a problem with the request data.</response>
    /// <response code="500">Indicates a server error occurred during the processing of the request.</response>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<AlqTypeFeeObject>>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<AlqTypeFeeObject> typeFees)
    {
        // The whole list goes to the service in one call. Whether a failure on one element affects
        // the others is decided there, not here.
        var insertedTypeFees = await _typeFeeService.BulkInsert(typeFees);
        // The 201 envelope carries the list as returned by the service, matching the
        // BaseApiResponseWithData<List<...>> declared above.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, insertedTypeFees));
    }
    #endregion Insert

    #region Update
    /// <summary>
    /// Updates an <see cref="AlqTypeFeeObject"/> with new information based on the provided <see cref="AlqTypeFeeObject"/>.
    /// </summary>
    /// <param name="typeFee">The <see cref="AlqTypeFeeObject"/> containing the new information to apply to the existing <see cref="AlqTypeFeeObject"/> entity.</param>
    /// <response code="204">Indicates that the <see cref="AlqTypeFeeObject"/> entity was successfully updated.</response>
    /// <response code="400">Indicates that the request body is missing for the call or that there was a problem with the request data.</response>
    /// <response code="404">Indicates that no <see cref="AlqTypeFeeObject"/> entity corresponds to the provided request body identifier.</response>
    /// <response code="500">Indicates a server error occurred during the processing of the request.</response>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Update([FromBody] AlqTypeFeeObject typeFee)
    {
        // The record to change is identified from the body itself, since the route carries no
        // identifier. The 404 in the docs therefore depends on the identifier inside the payload.
        await _typeFeeService.Update(typeFee);
        // A successful update answers 204 with no body and no envelope. Clients must not expect a
        // success envelope here, unlike with SetActive.
        return NoContent();
    }

    /// <summary>
    /// Updates a list of <see cref="AlqTypeFeeObject"/> entities with new information based on the provided list of <see cref="AlqTypeFeeObject"/>.
    /// </summary>
    /// <param name="typeFees">The list of <see cref="AlqTypeFeeObject"/> containing the new information to apply to the existing list of <see cref="AlqTypeFeeObject"/> entities.</param>
    /// <response code="204">Indicates that the list of <see cref="AlqTypeFeeObject"/> entities was successfully updated.</response>
    /// <response code="400">Indicates that the request body is missing for the call or that there was a problem with the request data.</response>
    /// <response code="404">Indicates that no <see cref="AlqTypeFeeObject"/> entities correspond to any of the provided request body identifiers.</response>
    /// <response code="500">Indicates a server error occurred during the processing of the request.</response>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<AlqTypeFeeObject> typeFees)
    {
        // Like the single update, the targets come only from the identifiers in the body list, and
        // success returns 204 with no body.
        await _typeFeeService.BulkUpdate(typeFees);
        return NoContent();
    }
    #endregion Update

    #region Set Active
    /// <summary>
    /// Sets the active status of an <see cref="AlqTypeFeeObject"/> entity identified by its unique identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the <see cref="AlqTypeFeeObject"/> to set active status for.</param>
    /// <param name="isActive">The value indicating whether to set the <see cref="AlqTypeFeeObject"/> as active (`true`) or inactive (`false`).</param>
    /// <response code="200">Indicates that the <see cref="AlqTypeFeeObject"/> entity was successfully updated.</response>
    /// <response code="404">Indicates that no <see cref="AlqTypeFeeObject"/> entity corresponds to the provided request identifier.</response>
    /// <response code="400">Indicates that there was a problem with the provided request data.</response>
    /// <response code="500">Indicates a server error occurred during the processing of the request.</response>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // "isActive" is bound from the path. Under [ApiController], a segment that does not parse
        // as a bool, such as "yes", is rejected with 400 before this line runs.
        await _typeFeeService.SetActiveById(id, isActive);
        // This answers 200 with the bodiless success envelope rather than 204, so this PATCH
        // differs in shape from Update.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Sets the active status of an <see cref="AlqTypeFeeObject"/> entity identified by its unique code.
    /// </summary>
    /// <param name="code">The unique code of the <see cref="AlqTypeFeeObject"/> to set active status for.</param>
    /// <param name="isActive">The value indicating whether to set the <see cref="AlqTypeFeeObject"/> as active (`true`) or inactive (`false`).</param>
    /// <response code="200">Indicates that the <see cref="AlqTypeFeeObject"/> entity was successfully updated.</response>
    /// <response code="404">Indicates that no <see cref="AlqTypeFeeObject"/> entity corresponds to the provided code.</response>
    /// <response code="400">Indicates that there was a problem with the provided data.</response>
    /// <response code="500">Indicates a server error occurred during the processing of the request.</response>
    [IdentifierFilter]
    [HttpPatch("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        // The code literal route "code/{code}/active/{isActive}" is matched ahead of
        // "{id}/active/{isActive}" for paths beginning with "code". Keep this precedence in mind
        // before renaming either template.
        await _typeFeeService.SetActiveByCode(code, isActive);
        // Same 200 success envelope as SetActiveById, so both toggles give clients one response
        // shape.
        return Ok(ResponseHelper.SetSuccessResponse());
    }
    #endregion Set Active
}
