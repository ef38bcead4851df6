using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// Subtype reading section related endpoints
/// </summary>
[Route("api/core/subtype-reading")]
[ApiController]
public class SubtypeReadingController : ControllerBase
{
    /// <summary>
    /// Injected dependencies are checked once in the constructor, so actions use them without null
    /// checks.
    /// </summary>
    private readonly ILogger<SubtypeReadingController> _logger;
    private readonly IMapper _mapper;
    private readonly ISubtypeReadingService _subtypeReadingService;

    /// <summary>
    /// Parameter constructor
    /// </summary>
    /// <param name="logger">Logger</param>
    /// <param name="mapper">AutoMapper service</param>
    /// <param name="subtypeReadingService">Subtype reading service</param>
    public SubtypeReadingController(
        ILogger<SubtypeReadingController> logger,
        IMapper mapper,
        ISubtypeReadingService subtypeReadingService)
    {
        // Fails at construction instead of on the first request if dependency injection is
        // misconfigured.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _subtypeReadingService = subtypeReadingService ?? throw new ArgumentNullException(nameof(subtypeReadingService));
    }

    /// <summary>
    /// Gets a subtype reading <br/><br/>
    /// Roles required to access this endpoint: Admin<br/>
    /// </summary>
    /// <param name="id">Id of the subtype reading</param>
    /// <returns>DocSubtypeReadingDTO</returns>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocSubtypeReadingDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // This action never returns NotFound or BadRequest itself. The 404 and 400 responses
        // listed above come from the service or the filters, so a missing id has to be signalled
        // before mapping.
        var subtypeReading = await _subtypeReadingService.GetById(id);
        // The DTO type must match the detail level the service loaded. Mapping a base entity to
        // the full DTO would leave related data unset instead of failing.
        var subtypeReadingDto = _mapper.Map<DocSubtypeReadingDTO>(subtypeReading);
        // Every success response is wrapped by ResponseHelper so all endpoints share one envelope
        // shape. Returning the DTO directly would change the contract clients parse.
        return Ok(ResponseHelper.SetSuccessResponseWithData(subtypeReadingDto));
    }

    /// <summary>
    /// Gets a full subtype reading <br/><br/>
    /// Roles required to access this endpoint: Admin<br/>
    /// </summary>
    /// <param name="id">Id of the subtype reading</param>
    /// <returns>ViewDocSubtypeReadingDTO</returns>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocSubtypeReadingDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // The full variant loads the related data that ViewDocSubtypeReadingDTO exposes. It must
        // stay paired with GetFullById, not GetById.
        var subtypeReading = await _subtypeReadingService.GetFullById(id);
        var subtypeReadingDto = _mapper.Map<ViewDocSubtypeReadingDTO>(subtypeReading);
        return Ok(ResponseHelper.SetSuccessResponseWithData(subtypeReadingDto));
    }

    /// <summary>
    /// Gets a basic subtype reading object from an id <br/><br/>
    /// Roles required to access this endpoint: Admin<br/>
    /// </summary>
    /// <param name="id">Id</param>
    /// <returns>Basic subtype reading</returns>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocSubtypeReadingBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // The basic variant loads only what ViewDocSubtypeReadingBaseDTO needs.
        var subtypeReading = await _subtypeReadingService.GetBaseById(id);
        var subtypeReadingDto = _mapper.Map<ViewDocSubtypeReadingBaseDTO>(subtypeReading);
        return Ok(ResponseHelper.SetSuccessResponseWithData(subtypeReadingDto));
    }

    /// <summary>
    /// Get a set of subtype reading elements from a list of ids<br/>
    /// Returned elements in the list are in the same order as the ids requested<br/><br/>
    /// Roles required to access this endpoint: Admin<br/>
    /// </summary>
    /// <param name="ids">Ids</param>
    /// <returns>List of subtype readings</returns>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocSubtypeReadingDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The service returns readings in the same order as the ids in the request, and mapping to
        // a list keeps that order, so the client can match results to ids by position. Reordering
        // or deduplicating here would break that match.
        var subtypeReadings = await _subtypeReadingService.GetSetByIds(ids);
        // AutoMapper maps each element in sequence, so the list order from the service is kept in
        // the response.
        var subtypeReadingsDto = _mapper.Map<List<DocSubtypeReadingDTO>>(subtypeReadings);
        return Ok(ResponseHelper.SetSuccessResponseWithData(subtypeReadingsDto));
    }

    /// <summary>
    /// Get a full set of subtype reading elements from a list of ids<br/>
    /// Returned elements in the list are in the same order as the ids requested<br/><br/>
    /// Roles required to access this endpoint: Admin<br/>
    /// </summary>
    /// <param name="ids">Ids</param>
    /// <returns>List of subtype readings</returns>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocSubtypeReadingDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Same ordering rule as the standard set. The full reading type is mapped to
        // ViewDocSubtypeReadingDTO, so the service result must be the type the AutoMapper profile
        // maps from.
        var subtypeReadings = await _subtypeReadingService.GetFullSetByIds(ids);
        var subtypeReadingsDto = _mapper.Map<List<ViewDocSubtypeReadingDTO>>(subtypeReadings);
        return Ok(ResponseHelper.SetSuccessResponseWithData(subtypeReadingsDto));
    }

    /// <summary>
    /// Get a basic set of subtype reading elements from a list of ids<br/>
    /// Returned elements in the list are in the same order as the ids requested<br/><br/>
    /// Roles required to access this endpoint: Admin<br/>
    /// </summary>
    /// <param name="ids">Ids</param>
    /// <returns>List of subtype readings</returns>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocSubtypeReadingBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Same ordering rule as the other set endpoints, using the basic detail level.
        var subtypeReadings = await _subtypeReadingService.GetBaseSetByIds(ids);
        var subtypeReadingsDto = _mapper.Map<List<ViewDocSubtypeReadingBaseDTO>>(subtypeReadings);
        return Ok(ResponseHelper.SetSuccessResponseWithData(subtypeReadingsDto));
    }

    /// <summary>
    /// Gets a subtype reading by its code <br/><br/>
    /// Roles required to access this endpoint: Admin<br/>
    /// </summary>
    /// <param name="code">Code</param>
    /// <returns>DocSubtypeReadingDTO</returns>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocSubtypeReadingDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code arrives as a route segment. Literal "code" routes are distinct from "{id}"
        // routes because they have an extra segment, so codes never collide with ids.
        var subtypeReading = await _subtypeReadingService.GetByCode(code);
        var subtypeReadingDto = _mapper.Map<DocSubtypeReadingDTO>(subtypeReading);
        return Ok(ResponseHelper.SetSuccessResponseWithData(subtypeReadingDto));
    }

    /// <summary>
    /// Gets a full subtype reading by its code <br/><br/>
    /// Roles required to access this endpoint: Admin<br/>
    /// </summary>
    /// <param name="code">Code</param>
    /// <returns>ViewDocSubtypeReadingDTO</returns>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocSubtypeReadingDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // Same pairing rule as the other full lookups: the service call and the DTO type must
        // match.
        var subtypeReading = await _subtypeReadingService.GetFullByCode(code);
        var subtypeReadingDto = _mapper.Map<ViewDocSubtypeReadingDTO>(subtypeReading);
        return Ok(ResponseHelper.SetSuccessResponseWithData(subtypeReadingDto));
    }

    /// <summary>
    /// Gets a basic subtype reading by its code <br/><br/>
    /// Roles required to access this endpoint: Admin<br/>
    /// </summary>
    /// <param name="code">Code</param>
    /// <returns>ViewDocSubtypeReadingBaseDTO</returns>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocSubtypeReadingBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // Basic lookup by code, paired with the base DTO.
        var subtypeReading = await _subtypeReadingService.GetBaseByCode(code);
        var subtypeReadingDto = _mapper.Map<ViewDocSubtypeReadingBaseDTO>(subtypeReading);
        return Ok(ResponseHelper.SetSuccessResponseWithData(subtypeReadingDto));
    }

    /// <summary>
    /// Gets the subtype reading elements<br/><br/>
    /// Roles required to access this endpoint: Admin<br/>
    /// </summary>
    /// <param name="cmmKeyword">Optional keyword to filter the subtype readings by cmm number</param>
    /// <returns>List of DocSubtypeReadingDTO</returns>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocSubtypeReadingDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
    {
        // A null or omitted cmmKeyword is passed through unchanged; the service decides what no
        // filter means. The literal "all" segment takes routing precedence over the unconstrained
        // "{id}" template, so it is never read as an id.
        var subtypeReadings = await _subtypeReadingService.GetAll(cmmKeyword);
        var subtypeReadingsDto = _mapper.Map<List<DocSubtypeReadingDTO>>(subtypeReadings);
        return Ok(ResponseHelper.SetSuccessResponseWithData(subtypeReadingsDto));
    }

    /// <summary>
    /// Gets the full subtype reading elements<br/><br/>
    /// Roles required to access this endpoint: Admin<br/>
    /// </summary>
    /// <param name="cmmKeyword">Optional keyword to filter the subtype readings by cmm number</param>
    /// <returns>List of ViewDocSubtypeReadingDTO</returns>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocSubtypeReadingDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
    {
        // Full list with the same optional keyword handling.
        var subtypeReadings = await _subtypeReadingService.GetAllFull(cmmKeyword);
        var subtypeReadingsDto = _mapper.Map<List<ViewDocSubtypeReadingDTO>>(subtypeReadings);
        return Ok(ResponseHelper.SetSuccessResponseWithData(subtypeReadingsDto));
    }

    /// <summary>
    /// Gets the basic subtype reading elements<br/><br/>
    /// Roles required to access this endpoint: Admin<br/>
    /// </summary>
    /// <param name="cmmKeyword">Optional keyword to filter the subtype readings by cmm number</param>
    /// <returns>List of ViewDocSubtypeReadingBaseDTO</returns>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocSubtypeReadingBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
    {
        // Basic list with the same optional keyword handling.
        var subtypeReadings = await _subtypeReadingService.GetAllBase(cmmKeyword);
        var subtypeReadingsDto = _mapper.Map<List<ViewDocSubtypeReadingBaseDTO>>(subtypeReadings);
        return Ok(ResponseHelper.SetSuccessResponseWithData(subtypeReadingsDto));
    }
}
