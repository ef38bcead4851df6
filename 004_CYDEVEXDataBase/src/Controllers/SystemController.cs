using System;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Every route in this controller sits under this prefix. Literal segments such as "all", "code"
/// and "get-set" are preferred over the "{id}" parameter, so "all" is never bound as an identifier.
/// </summary>
[Route("api/database/system")]
[ApiController]
public class SystemController : ControllerBase
{
    /// <summary>
    /// Injected through the constructor. No action in this controller writes to it.
    /// </summary>
    private readonly ILogger<SystemController> _logger;
    /// <summary>
    /// The concrete service type is injected, not an interface, so it must be registered under this
    /// exact type for activation to succeed.
    /// </summary>
    private readonly SystemService _systemService;

    /// <summary>
    /// Both dependencies are checked at construction, so a missing registration fails when the
    /// controller is created rather than later inside an action.
    /// </summary>
    public SystemController(
        ILogger<SystemController> logger,
        SystemService systemService)
    {
        // A null logger stops construction with the parameter name in the exception, instead of
        // failing with a NullReferenceException inside an action.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        // Same rule as the logger: a null service never reaches an action.
        _systemService =
            systemService ?? throw new ArgumentNullException(nameof(systemService));
    }

    #region ===== GET =====

    /// <summary>
    ///     Get data from CatSystem by identifier.
    /// </summary>
    /// <param name="id">Identifier</param>
    /// <response code="200">
    ///     Success when get information.
    /// </response>
    /// <response code="404">
    ///     Identifier does not exist, you get this error
    /// </response>
    /// <response code="400">
    ///     CatSystem failed to validate, has incorrect fields to the schema
    /// </response>
    /// <response code="500">
    ///     An error occurred on the server
    /// </response>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatSystemObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The "{id}" segment has no int route constraint, so a non-numeric value still matches
        // this route and then fails model binding. Under ApiController, invalid model state is
        // answered with 400 before this line runs. Because the return type is
        // ActionResult<object>, Swagger takes the response schemas only from the
        // ProducesResponseType attributes above, so keep them in step with what the service
        // returns.
        var calSystem = await _systemService.GetById(id);
        // The record is wrapped in the shared success envelope, so clients always read it from the
        // data field and never as a bare object.
        return Ok(ResponseHelper.SetSuccessResponseWithData(calSystem));
    }

    /// <summary>
    ///     Get full data from CatSystem by identifier.
    /// </summary>
    /// <param name="id">Identifier</param>
    /// <response code="200">
    ///     Success when get information.
    /// </response>
    /// <response code="404">
    ///     Identifier does not exist, you get this error
    /// </response>
    /// <response code="400">
    ///     CatSystem failed to validate, has incorrect fields to the schema
    /// </response>
    /// <response code="500">
    ///     An error occurred on the server
    /// </response>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatSystemObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Same routing and binding rules as GetById. Only the service call and the response type
        // differ.
        var viewCatSystemObject = await _systemService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(viewCatSystemObject));
    }

    /// <summary>
    ///     Get base data from CatSystem by identifier.
    /// </summary>
    /// <param name="id">Identifier</param>
    /// <response code="200">
    ///     Success when get information.
    /// </response>
    /// <response code="404">
    ///     Identifier does not exist, you get this error
    /// </response>
    /// <response code="400">
    ///     CatSystem failed to validate, has incorrect fields to the schema
    /// </response>
    /// <response code="500">
    ///     An error occurred on the server
    /// </response>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatSystemBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // Same routing and binding rules as GetById, returning the base form of the record.
        var viewCatSystemBaseObject = await _systemService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(viewCatSystemBaseObject));
    }


    /// <summary>
    ///     Get data from CatSystem by identifiers
    /// </summary>
    /// <param name="ids">CatSystem Identifiers</param>
    /// <response code="200">
    ///     Success when get information.
    /// </response>
    /// <response code="404">
    ///     Identifier does not exist, you get this error
    /// </response>
    /// <response code="400">
    ///     CatSystem failed to validate, has incorrect fields to the schema
    /// </response>
    /// <response code="500">
    ///     An error occurred on the server
    /// </response>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatSystemObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // This is a POST only because the identifier list travels in the body, and GET bodies are
        // not reliably supported by clients and proxies. An absent or malformed body fails binding
        // under ApiController and returns 400. An empty list and duplicate identifiers are passed
        // through unchanged; how they are handled is left to the service.
        var catSystems = await _systemService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(catSystems));
    }

    /// <summary>
    ///     Get full data from CatSystem by identifiers
    /// </summary>
    /// <param name="ids">CatSystem Identifiers</param>
    /// <response code="200">
    ///     Success when get information.
    /// </response>
    /// <response code="404">
    ///     Identifier does not exist, you get this error
    /// </response>
    /// <response code="400">
    ///     CatSystem failed to validate, has incorrect fields to the schema
    /// </response>
    /// <response code="500">
    ///     An error occurred on the server
    /// </response>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatSystemObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Same body and binding rules as GetSetByIds, returning the full form of each record.
        var viewCatSystems = await _systemService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(viewCatSystems));
    }

    /// <summary>
    ///     Get base data from CatSystem by identifiers
    /// </summary>
    /// <param name="ids">CatSystem Identifiers</param>
    /// <response code="200">
    ///     Success when get information.
    /// </response>
    /// <response code="404">
    ///     Identifier does not exist, you get this error
    /// </response>
    /// <response code="400">
    ///     CatSystem failed to validate, has incorrect fields to the schema
    /// </response>
    /// <response code="500">
    ///     An error occurred on the server
    /// </response>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatSystemBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Same body and binding rules as GetSetByIds, returning the base form of each record.
        var viewCatSystemDatas = await _systemService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(viewCatSystemDatas));
    }

    /// <summary>
    ///     Get data from CatSystem by code.
    /// </summary>
    /// <param name="code">Code</param>
    /// <response code="200">
    ///     Success when get information.
    /// </response>
    /// <response code="404">
    ///     Code does not exist, you get this error
    /// </response>
    /// <response code="400">
    ///     CatSystem failed to validate, has incorrect fields to the schema
    /// </response>
    /// <response code="500">
    ///     An error occurred on the server
    /// </response>
    [IdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatSystemObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code comes from the path as a string, so any text matches this route. Values
        // containing '/' must be URL-encoded, or they will not reach this segment.
        var calSystem = await _systemService.GetByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(calSystem));
    }

    /// <summary>
    ///     Get full data from CatSystem by code.
    /// </summary>
    /// <param name="code">Code</param>
    /// <response code="200">
    ///     Success when get information.
    /// </response>
    /// <response code="404">
    ///     Code does not exist, you get this error
    /// </response>
    /// <response code="400">
    ///     CatSystem failed to validate, has incorrect fields to the schema
    /// </response>
    /// <response code="500">
    ///     An error occurred on the server
    /// </response>
    [IdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatSystemObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // Same path rules as GetByCode, returning the full form of the record.
        var viewCatSystemObject = await _systemService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(viewCatSystemObject));
    }

    /// <summary>
    ///     Get base data from CatSystem by code.
    /// </summary>
    /// <param name="code">Code</param>
    /// <response code="200">
    ///     Success when get information.
    /// </response>
    /// <response code="404">
    ///     Code does not exist, you get this error
    /// </response>
    /// <response code="400">
    ///     CatSystem failed to validate, has incorrect fields to the schema
    /// </response>
    /// <response code="500">
    ///     An error occurred on the server
    /// </response>
    [IdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatSystemBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // Same path rules as GetByCode, returning the base form of the record.
        var viewCatSystemBaseObject = await _systemService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(viewCatSystemBaseObject));
    }

    /// <summary>
    ///     Get data from CatSystem.
    /// </summary>
    /// <param name="cmmKeyword">Keyword for search in common fields of CatSystem</param>
    /// <param name="spName">Stored Procedure name for obtain the file with the values from files</param>
    /// <param name="foreignValue">Foreign Value for filter data (Example: agencieId)</param>
    /// <response code="200">
    ///     Success when get information.
    /// </response>
    /// <response code="400">
    ///     CatSystem failed to validate, has incorrect fields to the schema
    /// </response>
    /// <response code="500">
    ///     An error occurred on the server
    /// </response>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatSystemObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // All three filters are optional. Each one that is omitted is passed on as null, so the
        // service must accept any combination of nulls, including the case where no filter is
        // given. A foreignValue that is not an integer fails binding and returns 400.
        var catSystems = await _systemService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(catSystems));
    }

    /// <summary>
    ///     Get full data from CatSystem.
    /// </summary>
    /// <param name="cmmKeyword">Keyword for search in common fields of CatSystem</param>
    /// <param name="spName">Stored Procedure name for obtain the file with the values from files</param>
    /// <param name="foreignValue">Foreign Value for filter data (Example: agencieId)</param>
    /// <response code="200">
    ///     Success when get information.
    /// </response>
    /// <response code="400">
    ///     CatSystem failed to validate, has incorrect fields to the schema
    /// </response>
    /// <response code="500">
    ///     An error occurred on the server
    /// </response>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatSystemObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // Same optional filters and null handling as GetAll, returning the full form of each
        // record.
        var viewCatSystems = await _systemService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(viewCatSystems));
    }

    /// <summary>
    ///     Get base data from CatSystem.
    /// </summary>
    /// <param name="cmmKeyword">Keyword for search in common fields of CatSystem</param>
    /// <param name="spName">Stored Procedure name for obtain the file with the values from files</param>
    /// <param name="foreignValue">Foreign Value for filter data (Example: agencieId)</param>
    /// <response code="200">
    ///     Success when get information.
    /// </response>
    /// <response code="400">
    ///     CatSystem failed to validate, has incorrect fields to the schema
    /// </response>
    /// <response code="500">
    ///     An error occurred on the server
    /// </response>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatSystemBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // Same optional filters and null handling as GetAll, returning the base form of each
        // record.
        var viewCatSystems = await _systemService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(viewCatSystems));
    }

    #endregion

    #region ===== POST =====

    /// <summary>
    ///     Insert data CatSystem
    /// </summary>
    /// <param name="system">Data CatSystem</param>
    /// <response code="201">
    ///     Success when create a record.
    /// </response>
    /// <response code="400">
    ///     CatSystem failed to validate, has incorrect fields to the schema
    /// </response>
    /// <response code="500">
    ///     An error occurred on the server
    /// </response>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<CatSystemObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] Transverse.Models.Objects.CatSystemObject system)
    {
        // The record to insert is taken from the body. Whatever the service returns is sent back
        // to the caller as the created record.
        var systemResp = await _systemService.Insert(system);
        // A 201 is set explicitly with the created record in the body. No Location header is
        // added, since CreatedAtAction is not used. The envelope status is passed as a separate
        // value and must match the HTTP status chosen here.
        return StatusCode(StatusCodes.Status201Created,
            ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, systemResp));
    }

    /// <summary>
    ///     Insert data in Bulk CatSystem
    /// </summary>
    /// <param name="systems">Data CatSystem</param>
    /// <response code="201">
    ///     Success when create a record.
    /// </response>
    /// <response code="400">
    ///     CatSystem failed to validate, has incorrect fields to the schema
    /// </response>
    /// <response code="500">
    ///     An error occurred on the server
    /// </response>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<CatSystemObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<Transverse.Models.Objects.CatSystemObject> systems)
    {
        // The whole list is handed to the service in one call. Whether a single invalid item
        // rejects the whole batch depends on the service.
        var systemResp = await _systemService.BulkInsert(systems);
        // Same 201 rule as Insert. The body carries the list the service returned.
        return StatusCode(StatusCodes.Status201Created,
            ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, systemResp));
    }

    #endregion

    #region ===== PUT =====

    /// <summary>
    ///     Update data in CatSystem
    /// </summary>
    /// <param name="system">Data CatSystem</param>
    /// <response code="204">
    ///     Success when update a record.
    /// </response>
    /// <response code="404">
    ///     Identifier or code does not exist, you get this error
    /// </response>
    /// <response code="400">
    ///     CatSystem failed to validate, has incorrect fields to the schema
    /// </response>
    /// <response code="500">
    ///     An error occurred on the server
    /// </response>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] Transverse.Models.Objects.CatSystemObject system)
    {
        // Any value the service returns is not used. Success is signalled only by the 204 below.
        await _systemService.Update(system);
        // A 204 carries no body, so clients must not expect the success envelope here, unlike the
        // GET and PATCH actions.
        return NoContent();
    }

    /// <summary>
    ///     Update data CatSystem in Bulk
    /// </summary>
    /// <param name="systems">Data CatSystem</param>
    /// <response code="204">
    ///     Success when update a record.
    /// </response>
    /// <response code="404">
    ///     Identifier or code does not exist, you get this error
    /// </response>
    /// <response code="400">
    ///     CatSystem failed to validate, has incorrect fields to the schema
    /// </response>
    /// <response code="500">
    ///     An error occurred on the server
    /// </response>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<Transverse.Models.Objects.CatSystemObject> systems)
    {
        // Same rule as Update: one service call for the whole list, with no result sent back to
        // the caller.
        await _systemService.BulkUpdate(systems);
        // Returns 204 with an empty body, matching the single Update action.
        return NoContent();
    }

    #endregion

    #region ===== SET =====

    /// <summary>
    ///     Change (yes/no) the IsActive field in the CatSystem by identifier
    /// </summary>
    /// <param name="id">Identifier</param>
    /// <param name="isActive">true - yes | false - no</param>
    /// <response code="200">
    ///     Success when get information.
    /// </response>
    /// <response code="404">
    ///     Identifier does not exist, you get this error
    /// </response>
    /// <response code="400">
    ///     CatSystem failed to validate, has incorrect fields to the schema
    /// </response>
    /// <response code="500">
    ///     An error occurred on the server
    /// </response>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // The isActive segment is bound as a bool, so only values that parse as a boolean (such as
        // true or false) reach this line. Any other text fails binding and returns 400.
        await _systemService.SetActiveById(id, isActive);
        // Returns 200 with an envelope that has no data field, so the caller receives no copy of
        // the changed record.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    ///     Change (yes/no) the IsActive field in the CatSystem by code
    /// </summary>
    /// <param name="code">Code</param>
    /// <param name="isActive">true - yes | false - no</param>
    /// <response code="200">
    ///     Success when get information.
    /// </response>
    /// <response code="404">
    ///     Code does not exist, you get this error
    /// </response>
    /// <response code="400">
    ///     CatSystem failed to validate, has incorrect fields to the schema
    /// </response>
    /// <response code="500">
    ///     An error occurred on the server
    /// </response>
    [IdentifierFilter]
    [HttpPatch("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        // Same binding rules as SetActiveById, with the record addressed by code. Codes containing
        // '/' must be URL-encoded to reach this route.
        await _systemService.SetActiveByCode(code, isActive);
        // Same envelope without data as SetActiveById.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    #endregion
}
