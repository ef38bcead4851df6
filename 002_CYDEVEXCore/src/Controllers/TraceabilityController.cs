/*
 * Serves read-only HTTP endpoints that fetch equipment traceability records from
 * ITraceabilityService and return them as DTOs inside a success envelope. Every action follows the
 * same path: it awaits one service call, then maps the entity or list with AutoMapper into one of
 * three shapes. EquTraceabilityDTO carries no references, ViewEquTraceabilityBaseDTO carries basic
 * references and ViewEquTraceabilityDTO carries all references. The mapped value then goes through
 * ResponseHelper.SetSuccessResponseWithData and is returned with status 200. Records are looked up
 * by one id, by a list of ids in a POST body, by code, or as the whole set with an optional
 * keyword.
 */
namespace CYDEVEX.Core.Controllers;

#region

using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System.Security;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Constants;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using AutoMapper;
using Swashbuckle.AspNetCore.Annotations;

#endregion

/// <summary>
///     Traceability controller.
/// </summary>
[Route("api/core/traceability")]
[ApiController]
public class TraceabilityController : ControllerBase
{
    private readonly ILogger<TraceabilityController> _logger;
    private readonly IMapper _mapper;
    /// <summary>
    /// Source of every record this controller returns; each action makes exactly one call on it and
    /// adds no filtering, sorting or paging of its own.
    /// </summary>
    private readonly ITraceabilityService _traceabilityService;

    /// <summary>
    ///     Initializes a new instance of the <see cref="TraceabilityController" /> class.
    /// </summary>
    /// <param name="logger">The logger.</param>
    /// <param name="mapper">The mapper.</param>
    /// <param name="traceabilityService">The traceability service.</param>
    public TraceabilityController(
        ILogger<TraceabilityController> logger,
        IMapper mapper,
        ITraceabilityService traceabilityService)
    {
        // Throwing here makes a missing dependency registration fail as soon as the controller is
        // constructed, instead of surfacing later as a NullReferenceException inside an action.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _traceabilityService = traceabilityService ?? throw new ArgumentNullException(nameof(traceabilityService));
    }


    /// <summary>
    ///     Gets the equipment traceability by its identifier without references.
    /// </summary>
    /// <param name="id">The identifier.</param>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquTraceabilityDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object?>> GetById(int id)
    {
        // The service call is awaited before mapping, so the mapper receives the loaded entity
        // rather than a task. The id is the single route segment, as in GET
        // api/core/traceability/5. Literal routes such as all outrank this parameter segment, so
        // GET .../all reaches GetAll, not this action. A segment that cannot convert to int fails
        // model binding, and [ApiController] answers that with 400 before this line runs.
        var result = _mapper.Map<EquTraceabilityDTO>(await _traceabilityService.GetById(id));
        // Ok sets status 200 around the envelope. No 404 or 500 is raised in this method itself.
        // The ProducesResponseType attributes describe the payload types for Swagger, because the
        // object? return type carries no shape information.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }


    /// <summary>
    ///     Gets the equipment traceability by its identifier with all references.
    /// </summary>
    /// <param name="id">The identifier.</param>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquTraceabilityDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object?>> GetFullById(int id)
    {
        // Same flow as GetById, but the service call and the target DTO are both the
        // full-reference variants. GET .../5/full lands here, while GET .../all/full goes to
        // GetAllFull because its literal first segment wins over {id}.
        var result = _mapper.Map<ViewEquTraceabilityDTO>(await _traceabilityService.GetFullById(id));
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }


    /// <summary>
    ///     Gets the equipment traceability by its identifier with basic references.
    /// </summary>
    /// <param name="id">The identifier.</param>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquTraceabilityBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object?>> GetBaseById(int id)
    {
        // Base variant. The service returns records with only their basic references, and
        // ViewEquTraceabilityBaseDTO sits between the plain and full shapes.
        var result = _mapper.Map<ViewEquTraceabilityBaseDTO>(await _traceabilityService.GetBaseById(id));
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }


    /// <summary>
    ///     Gets a set of equipment traceabilities by a list of identifiers without references.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquTraceabilityDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object?>> GetSetByIds([FromBody] List<int> ids)
    {
        // The ids arrive in a JSON body such as [3, 7, 7], which is why this action uses POST. The
        // list reaches the service unchanged, so duplicates, ordering and an empty list are all
        // left to the service. A body that is not an int array fails binding and gets an automatic
        // 400 from [ApiController].
        var result = _mapper.Map<List<EquTraceabilityDTO>>(await _traceabilityService.GetSetByIds(ids));
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }


    /// <summary>
    ///     Gets a set of equipment traceabilities by a list of identifiers with all references.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquTraceabilityDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object?>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Full-reference variant of GetSetByIds. The whole result list is mapped in a single call
        // to List<ViewEquTraceabilityDTO>, so its element order follows what the service returns.
        var result = _mapper.Map<List<ViewEquTraceabilityDTO>>(await _traceabilityService.GetFullSetByIds(ids));
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }


    /// <summary>
    ///     Gets a set of equipment traceabilities by a list of identifiers with basic references.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquTraceabilityBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object?>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Base-reference variant of GetSetByIds, with the same body format and the same
        // pass-through of duplicates and empty lists.
        var result = _mapper.Map<List<ViewEquTraceabilityBaseDTO>>(await _traceabilityService.GetBaseSetByIds(ids));
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }


    /// <summary>
    ///     Gets the equipment traceability by its unique code.
    /// </summary>
    /// <param name="code">The code.</param>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquTraceabilityDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object?>> GetByCode(string code)
    {
        // The code is the route segment after code/, so GET .../code/ABC passes ABC. Because the
        // literal code segment outranks {id}, a request for .../code/full matches this action with
        // code "full" rather than GetFullById.
        var result = _mapper.Map<EquTraceabilityDTO>(await _traceabilityService.GetByCode(code));
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }


    /// <summary>
    ///     Gets the equipment traceability by its unique code with all references.
    /// </summary>
    /// <param name="code">The code.</param>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquTraceabilityDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object?>> GetFullByCode(string code)
    {
        // Full-reference variant of GetByCode. The extra literal full segment selects it, so GET
        // .../code/ABC/full passes ABC.
        var result = _mapper.Map<ViewEquTraceabilityDTO>(await _traceabilityService.GetFullByCode(code));
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }


    /// <summary>
    ///     Gets the equipment traceability by its unique code with basic references.
    /// </summary>
    /// <param name="code">The code.</param>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquTraceabilityBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object?>> GetBaseByCode(string code)
    {
        // Base-reference variant of GetByCode, selected by the trailing base segment, with the
        // same code extraction.
        var result = _mapper.Map<ViewEquTraceabilityBaseDTO>(await _traceabilityService.GetBaseByCode(code));
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }


    /// <summary>
    ///     Gets all equipment traceabilities without references.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquTraceabilityDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object?>> GetAll([FromQuery] string? cmmKeyword = null)
    {
        // cmmKeyword comes from the query string, as in .../all?cmmKeyword=x, and is null when
        // omitted. It is handed to the service unchanged, and the service decides how it narrows
        // the set. Unlike the lookups above, no 404 is declared here.
        var result = _mapper.Map<List<EquTraceabilityDTO>>(await _traceabilityService.GetAll(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }


    /// <summary>
    ///     Gets all equipment traceabilities with all references.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquTraceabilityDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object?>> GetAllFull([FromQuery] string? cmmKeyword = null)
    {
        // Full-reference variant of GetAll. The keyword passes through the same way, and every
        // returned record is mapped to ViewEquTraceabilityDTO.
        var result = _mapper.Map<List<ViewEquTraceabilityDTO>>(await _traceabilityService.GetAllFull(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }


    /// <summary>
    ///     Gets all equipment traceabilities with basic references.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquTraceabilityBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object?>> GetAllBase([FromQuery] string? cmmKeyword = null)
    {
        // Base-reference variant of GetAll. The keyword is passed the same way, and results are
        // mapped to ViewEquTraceabilityBaseDTO.
        var result = _mapper.Map<List<ViewEquTraceabilityBaseDTO>>(await _traceabilityService.GetAllBase(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
}
