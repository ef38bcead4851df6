using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// One controller serves detail clearances at three detail levels (plain, base with clearance
/// header, full with relationships) and three selectors (id, id list, code), plus keyword listing.
/// Each action maps the service result to its DTO and wraps it with ResponseHelper, so all routes
/// share one success envelope.
/// </summary>
[Route("api/core/detail-clearance")]
[ApiController]
public class DetailClearanceController : ControllerBase
{
    #region attributes

    private readonly ILogger<DetailClearanceController> _logger;
    private readonly IMapper _mapper;
    private readonly IDetailClearanceService _detailClearanceService;

    #endregion


    #region public method

    public DetailClearanceController(ILogger<DetailClearanceController> logger,
        IMapper mapper,
        IDetailClearanceService detailClearanceService) {
        // Null checks on injected services fail fast at construction, so no action method needs to
        // guard against a missing dependency.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _detailClearanceService = detailClearanceService ?? throw new ArgumentNullException(nameof(detailClearanceService));
    }

    #region get

    /// <summary>
    /// Get a specific detail clearance by ID - lightweight version.
    /// </summary>
    /// <param name="id">Detail clearance ID to retrieve</param>
    /// <returns>Detail clearance information</returns>
    /// <response code="200">Detail clearance retrieved successfully</response>
    /// <response code="404">Detail clearance not found</response>
    /// <response code="400">Invalid parameters</response>
    /// <response code="500">Server error</response>
    [PrivateIdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<AlqDetailClearanceDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id) 
    {
        // The literal false is passed on every single lookup; keep the id, code, base and full
        // variants consistent if it changes, or the three detail levels of one record will behave
        // differently for the same input.
        var response = _mapper.Map<AlqDetailClearanceDTO>(await _detailClearanceService.GetById(id, false));
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Get detail clearance with full relationships and related entities.
    /// </summary>
    /// <param name="id">Detail clearance ID to retrieve</param>
    /// <returns>Detail clearance information with full clearance relationships</returns>
    /// <response code="200">Full detail clearance retrieved successfully</response>
    /// <response code="404">Detail clearance not found</response>
    /// <response code="400">Invalid parameters</response>
    /// <response code="500">Server error</response>
    [PrivateIdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewAlqDetailClearanceDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id) 
    {
        // The service entity is mapped to ViewAlqDetailClearanceDTO, which must match the type
        // declared for status 200 above, or the generated Swagger schema will describe a different
        // shape than the one returned.
        var response = _mapper.Map<ViewAlqDetailClearanceDTO>(await _detailClearanceService.GetFullById(id, false));
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Get a specific detail clearance enriched with clearance header information only
    /// </summary>
    /// <param name="id">Detail clearance ID to retrieve</param>
    /// <returns>Detail clearance information with clearance basic info</returns>
    /// <response code="200">Enriched detail clearance retrieved successfully</response>
    /// <response code="404">Detail clearance not found</response>
    /// <response code="400">Invalid parameters</response>
    /// <response code="500">Server error</response>
    [PrivateIdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewAlqDetailClearanceBaseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // The base level maps to ViewAlqDetailClearanceBaseDTO; a mapping profile between the
        // service result and this DTO must exist, or AutoMapper throws at request time.
        var response = _mapper.Map<ViewAlqDetailClearanceBaseDTO>(await _detailClearanceService.GetBaseById(id, false));
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Get multiple detail clearances by list of IDs - lightweight version
    /// </summary>
    /// <param name="ids">List of detail clearance IDs to retrieve</param>
    /// <returns>List of detail clearance information</returns>
    /// <response code="200">Detail clearances retrieved successfully</response>
    /// <response code="400">Invalid parameters or empty ID list</response>
    /// <response code="500">Server error</response>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<AlqDetailClearanceDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The id list comes straight from the request body with no check here; an empty, null or
        // duplicate-laden list is passed to the service unchanged, so any 400 for an empty list
        // has to come from the service or a filter.
        var detailClearances = await _detailClearanceService.GetSetByIds(ids);
        // Mapping to a List keeps the element order produced by the service; the controller
        // neither sorts nor removes duplicates.
        var response = _mapper.Map<List<AlqDetailClearanceDTO>>(detailClearances);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Get multiple detail clearances by list of IDs with full relationships
    /// </summary>
    /// <param name="ids">List of detail clearance IDs to retrieve</param>
    /// <returns>List of detail clearance information with full clearance relationships</returns>
    /// <response code="200">Detail clearances with full relationships retrieved successfully</response>
    /// <response code="400">Invalid parameters or empty ID list</response>
    /// <response code="500">Server error</response>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewAlqDetailClearanceDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {   
        // Same pass-through as the plain batch lookup: validation of the id list, and what happens
        // for ids that match nothing, belong to the service.
        var detailClearances = await _detailClearanceService.GetFullSetByIds(ids);
        var response = _mapper.Map<List<ViewAlqDetailClearanceDTO>>(detailClearances);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Get multiple detail clearances enriched with clearance header information
    /// </summary>
    /// <param name="ids">List of detail clearance IDs to retrieve</param>
    /// <returns>List of detail clearance information with clearance basic info</returns>
    /// <response code="200">Enriched detail clearances retrieved successfully</response>
    /// <response code="400">Invalid parameters or empty ID list</response>
    /// <response code="500">Server error</response>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewAlqDetailClearanceBaseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Batch form of the base level; keep its DTO in step with the single-record GetBaseById so
        // clients see one shape for both.
        var detailClearances = await _detailClearanceService.GetBaseSetByIds(ids);
        var response = _mapper.Map<List<ViewAlqDetailClearanceBaseDTO>>(detailClearances);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Get a specific detail clearance by code - lightweight version.
    /// </summary>
    /// <param name="code">Detail clearance code to retrieve</param>
    /// <returns>Detail clearance information</returns>
    /// <response code="200">Detail clearance retrieved successfully</response>
    /// <response code="404">Detail clearance not found</response>
    /// <response code="400">Invalid parameters</response>
    /// <response code="500">Server error</response>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<AlqDetailClearanceDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(string code) 
    {
        // The code is bound from the route segment, so it arrives non-empty as routed, but no
        // format or length check happens here before the service call.
        var response = _mapper.Map<AlqDetailClearanceDTO>(await _detailClearanceService.GetByCode(code, false));
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Get detail clearance by code with full relationships and related entities.
    /// </summary>
    /// <param name="code">Detail clearance code to retrieve</param>
    /// <returns>Detail clearance information with full clearance relationships</returns>
    /// <response code="200">Full detail clearance retrieved successfully</response>
    /// <response code="404">Detail clearance not found</response>
    /// <response code="400">Invalid parameters</response>
    /// <response code="500">Server error</response>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewAlqDetailClearanceDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(string code) 
    {
        // Full lookup by code uses the same false flag as the id variant; the two routes are
        // expected to return the same shape for the same record.
        var response = _mapper.Map<ViewAlqDetailClearanceDTO>(await _detailClearanceService.GetFullByCode(code, false));
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Get a specific detail clearance enriched by clearance code with clearance header information only
    /// </summary>
    /// <param name="code">Detail clearance code to retrieve</param>
    /// <returns>Detail clearance information with clearance basic info</returns>
    /// <response code="200">Enriched detail clearance retrieved successfully</response>
    /// <response code="404">Detail clearance not found</response>
    /// <response code="400">Invalid parameters</response>
    /// <response code="500">Server error</response>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewAlqDetailClearanceBaseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // Base lookup by code; a not-found result depends on the service or a filter producing the
        // documented 404, since this action only ever returns Ok.
        var response = _mapper.Map<ViewAlqDetailClearanceBaseDTO>(await _detailClearanceService.GetBaseByCode(code, false));
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Get all detail clearances - lightweight version
    /// </summary>
    /// <param name="cmmKeyword">Search keyword to filter detail clearances</param>
    /// <returns>List of detail clearances</returns>
    /// <response code="200">Detail clearances retrieved successfully</response>
    /// <response code="400">Invalid parameters</response>
    /// <response code="500">Server error</response>
    [PrivateIdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<AlqDetailClearanceDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
    {
        // A null cmmKeyword, the default when the query parameter is absent, is passed through
        // unchanged; whether null means no filter is decided by the service.
        var response = _mapper.Map<List<AlqDetailClearanceDTO>>(await _detailClearanceService.GetAll(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Get detail records with full clearance information
    /// </summary>
    /// <param name="cmmKeyword">Search keyword to filter detail records</param>
    /// <returns>List of detail records with full clearance information</returns>
    /// <response code="200">Detail records retrieved successfully</response>
    /// <response code="400">Invalid parameters</response>
    /// <response code="500">Server error</response>
    [PrivateIdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewAlqDetailClearanceDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
    {
        // Listing at the full level can carry every related entity for every record, so the
        // response may be far larger than the plain listing for the same keyword.
        var response = _mapper.Map<List<ViewAlqDetailClearanceDTO>>(await _detailClearanceService.GetAllFull(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Get basic detail records enriched with clearance header information only
    /// </summary>
    /// <param name="cmmKeyword">Search keyword to filter detail records</param>
    /// <returns>List of detail records with clearance basic info</returns>
    /// <response code="200">Detail records retrieved successfully</response>
    /// <response code="400">Invalid parameters</response>
    /// <response code="500">Server error</response>
    [PrivateIdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewAlqDetailClearanceBaseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
    {
        // Base listing uses the same optional keyword as the other listings; keep the three
        // listing routes accepting the same parameter name, since clients pass it as cmmKeyword in
        // the query string.
        var response = _mapper.Map<List<ViewAlqDetailClearanceBaseDTO>>(await _detailClearanceService.GetAllBase(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
    #endregion
    #endregion
}
