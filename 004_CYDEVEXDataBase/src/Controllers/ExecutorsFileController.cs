using System.Net.Mime;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
///     Exposes endpoints to manage ProExecutorsFile.
/// </summary>
[Route("api/database/executors-file")]
[ApiController]
public class ExecutorsFileController : ControllerBase
{
    private readonly ILogger<ExecutorsFileController> _logger;
    private readonly ExecutorsFileService _executorsFileService;

    /// <summary>
    /// Both dependencies are checked here so a missing registration fails when the controller is
    /// built, not later inside an action with a null reference.
    /// </summary>
    public ExecutorsFileController(ILogger<ExecutorsFileController> logger, ExecutorsFileService executorsFileService)
    {
        // A null logger throws ArgumentNullException at construction; the field is held for this
        // controller's use even though no action shown writes to it.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        // The concrete ExecutorsFileService is injected, not an interface, so the container must
        // register that exact class for this controller to be created.
        _executorsFileService = executorsFileService ?? throw new ArgumentNullException(nameof(executorsFileService));
    }

    /// <summary>
    /// Gets a specific ProExecutorsFile entry
    /// </summary>
    /// <param name="id">The ProExecutorsFile entry's id</param>
    /// <returns>
    /// 200: Returns response with specific ProExecutorsFile or empty data.
    /// 400: Invalid request.
    /// 500: Internal server error.
    /// </returns>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProExecutorsFileObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // Every action passes the service result straight into a success envelope, so a missing
        // record or an empty result still comes back as 200 unless the service throws; any 400,
        // 404 or 500 has to come from the filter or from exceptions, not from this method.
        var result = await _executorsFileService.GetById(id);
        // The result is wrapped through ResponseHelper so every endpoint returns the same envelope
        // shape documented in ProducesResponseType.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Gets a specific ProExecutorsFile entry wits all its foreign values fullly expand
    /// </summary>
    /// <param name="id">The ProExecutorsFile entry's id</param>
    /// <returns>
    /// 200: Returns response with specific ProExecutorsFile or empty data.
    /// 400: Invalid request.
    /// 500: Internal server error.
    /// </returns>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProExecutorsFileObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        var result = await _executorsFileService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Gets a specific ProExecutorsFile entry as Base Obj, where all view-level computed fields are provided.
    /// </summary>
    /// <param name="id">The ProExecutorsFile entry's id</param>
    /// <returns>
    /// 200: Returns response with specific ProExecutorsFile or empty data.
    /// 400: Invalid request.
    /// 500: Internal server error.
    /// </returns>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProExecutorsFileBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        var result = await _executorsFileService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Gets a predefined set of ProExecutorsFile entries
    /// </summary>
    /// <param name="ids">The ids of the ProExecutorsFile values to retrieve</param>
    /// <returns>
    /// 200: Returns response with a list of ProExecutorsFile values.
    /// 400: Invalid request.
    /// 500: Internal server error.
    /// </returns>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProExecutorsFileObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The ids list is bound from the body and handed on as is; an empty, null or duplicated
        // list gets no check here, so what it yields depends only on the service.
        var results = await _executorsFileService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(results));
    }

    /// <summary>
    /// Gets a predefined set of ProExecutorsFile entries wits all its foreign values fullly expand
    /// </summary>
    /// <param name="ids">The ids of the ProExecutorsFile values to retrieve</param>
    /// <returns>
    /// 200: Returns response with a list of ProExecutorsFile values.
    /// 400: Invalid request.
    /// 500: Internal server error.
    /// </returns>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProExecutorsFileObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        var results = await _executorsFileService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(results));
    }

    /// <summary>
    /// Gets a predefined set of ProExecutorsFile entries as Base Obj, where all view-level computed fields are provided.
    /// </summary>
    /// <param name="ids">The ids of the ProExecutorsFile values to retrieve</param>
    /// <returns>
    /// 200: Returns response with a list of ProExecutorsFile values.
    /// 400: Invalid request.
    /// 500: Internal server error.
    /// </returns>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProExecutorsFileBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        var results = await _executorsFileService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(results));
    }

    /// <summary>
    /// Gets all ProExecutorsFile entries
    /// </summary>
    /// <returns>
    /// 200: Returns response with all ProExecutorsFile or empty data.
    /// 400: Invalid request.
    /// 500: Internal server error.
    /// </returns>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProExecutorsFileObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll(
        [FromQuery(Name = "cmmKeyword")] string? cmmKeyword = null,
        [FromQuery(Name = "spName")] string? spName = null,
        [FromQuery(Name = "foreignValue")] int? foreignValue = null)
    {
        // Each filter is optional and defaults to null when left out of the query string; all
        // three are passed on together, and how they combine or whether null means "no filter" is
        // decided by the service.
        var result = await _executorsFileService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Gets all ProExecutorsFile entries wits all its foreign values fullly expand
    /// </summary>
    /// <returns>
    /// 200: Returns response with all ProExecutorsFile or empty data.
    /// 400: Invalid request.
    /// 500: Internal server error.
    /// </returns>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProExecutorsFileObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull(
        [FromQuery(Name = "cmmKeyword")] string? cmmKeyword = null,
        [FromQuery(Name = "spName")] string? spName = null,
        [FromQuery(Name = "foreignValue")] int? foreignValue = null)
    {
        // Takes the same three query parameters as GetAll, so the plain, full and base listings
        // accept the same filters and stay interchangeable for clients.
        var result = await _executorsFileService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Gets all ProExecutorsFile entries as Base Obj, where all view-level computed fields are provided.
    /// </summary>
    /// <returns>
    /// 200: Returns response with all ProExecutorsFile or empty data.
    /// 400: Invalid request.
    /// 500: Internal server error.
    /// </returns>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProExecutorsFileBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase(
        [FromQuery(Name = "cmmKeyword")] string? cmmKeyword = null,
        [FromQuery(Name = "spName")] string? spName = null,
        [FromQuery(Name = "foreignValue")] int? foreignValue = null)
    {
        // Takes the same filter parameters as the other two listing endpoints; changing one
        // signature without the others would make the three forms filter differently.
        var result = await _executorsFileService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Inserts a ProExecutorsFile entry
    /// </summary>
    /// <param name="executorsFile">The data for the ProExecutorsFile to insert</param>
    /// <returns>
    /// 201: Returns response with inserted ProExecutorsFile.
    /// 400: Invalid request.
    /// 500: Internal server error.
    /// </returns>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseApiResponseWithData<ProExecutorsFileObject>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Insert([FromBody] ProExecutorsFileObject executorsFile)
    {
        var result = await _executorsFileService.Insert(executorsFile);
        // The body carries StatusCodeEnum.Created while the HTTP status is set to 201 separately;
        // both must change together, or the envelope and the status line will disagree.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
    }

    /// <summary>
    /// Inserts a bulk of ProExecutorsFile entries
    /// </summary>
    /// <param name="executorsFiles">The datas for the ProExecutorsFile to insert</param>
    /// <returns>
    /// 201: Returns response with inserted ProExecutorsFiles.
    /// 400: Invalid request.
    /// 500: Internal server error.
    /// </returns>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<ProExecutorsFileObject>>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<ProExecutorsFileObject> executorsFiles)
    {
        var result = await _executorsFileService.BulkInsert(executorsFiles);
        // Like the single insert, the status code in the response body and the HTTP status are set
        // independently and must be kept matching.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
    }

    /// <summary>
    /// Updates a ProExecutorsFile entry
    /// </summary>
    /// <param name="executorsFile">The data for the ProExecutorsFile to update</param>
    /// <returns>
    /// 204: No content.
    /// 400: Invalid request.
    /// 404: ProExecutorsFile not found.
    /// 500: Internal server error.
    /// </returns>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Update([FromBody] ProExecutorsFileObject executorsFile)
    {
        // Nothing comes back from the service, so the 204 is sent only when Update completes
        // without throwing; a missing record must surface as an exception to produce the
        // documented 404.
        await _executorsFileService.Update(executorsFile);
        return NoContent();
    }

    /// <summary>
    /// Updates a bulk of ProExecutorsFile entries
    /// </summary>
    /// <param name="executorsFiles">The data for the ProExecutorsFiles to update</param>
    /// <returns>
    /// 204: No content.
    /// 400: Invalid request.
    /// 404: One or more ProExecutorsFiles not found.
    /// 500: Internal server error.
    /// </returns>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<ProExecutorsFileObject> executorsFiles)
    {
        // The whole list goes to the service in one call, and 204 is returned only if that call
        // does not throw; whether a partial failure rolls back earlier items is up to the service.
        await _executorsFileService.BulkUpdate(executorsFiles);
        return NoContent();
    }

    /// <summary>
    /// Sets a ProExecutorsFile's IsActive property
    /// </summary>
    /// <param name="id">The ProExecutorsFile entry's id</param>
    /// <param name="isActive">The value to set on IsActive</param>
    /// <returns>
    /// 200: Success.
    /// 400: Invalid request.
    /// 404: ProExecutorsFile not found.
    /// 500: Internal server error.
    /// </returns>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // Both the id and the flag come from the route, so isActive must parse as a boolean (true
        // or false) for the action to run; the reply is a success envelope with no data, not the
        // updated record.
        await _executorsFileService.SetActiveById(id, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }
}
