/*
 * Serves read-only HTTP endpoints under api/core/option-condition that load option-condition
 * records through IOptionConditionService and return them in a shared success envelope. Each
 * action takes the same path: await one service call, map its result to a DTO with AutoMapper,
 * wrap that DTO with ResponseHelper.SetSuccessResponseWithData and return 200 OK. The twelve
 * actions cover four lookup kinds (single id, posted id list, code, and all records). Each kind
 * comes in three shapes: DocOptionConditionDTO, the "full" ViewDocOptionConditionDTO and the
 * "base" ViewDocOptionConditionBaseDTO. The controller keeps no state of its own beyond its three
 * injected dependencies.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Helpers;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// [ApiController] answers a failed model binding with 400 before any action body runs. An id
/// segment that is not an integer, such as GET api/core/option-condition/abc, therefore never
/// reaches GetById.
/// </summary>
[Route("api/core/option-condition")]
[ApiController]
public class OptionConditionController : ControllerBase
{
    private readonly ILogger<OptionConditionController> _logger;
    /// <summary>
    /// The AutoMapper configuration must define a map from each service result type to the DTO
    /// types used below and to their lists; a missing map only shows up as an exception when a
    /// request hits that action.
    /// </summary>
    private readonly IMapper _mapper;
    /// <summary>
    /// Supplies every record this controller returns; the controller itself adds only mapping and
    /// the response envelope.
    /// </summary>
    private readonly IOptionConditionService _optionConditionService;

    public OptionConditionController(ILogger<OptionConditionController> logger, IMapper mapper, IOptionConditionService optionConditionService)
    {
        // These null guards make a bad dependency registration fail when the controller is
        // constructed, rather than on the first request that uses the dependency.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _optionConditionService = optionConditionService ?? throw new ArgumentNullException(nameof(optionConditionService));
    }
    #region GET
    /// <summary>
    /// The id lookups pass nullable: false explicitly, so a missing record is answered as not
    /// found.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("{id}"), Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocOptionConditionDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The service call is awaited first and the DTO is built from whatever it hands back, so
        // the response shape depends only on the map configured for that result type.
        var dto = _mapper.Map<DocOptionConditionDTO>(await _optionConditionService.GetById(id, nullable: false));
        // ActionResult<object> carries no payload type, so the ProducesResponseType attributes
        // above are what describe the envelope to API description tools.
        return Ok(ResponseHelper.SetSuccessResponseWithData<DocOptionConditionDTO>(dto));
    }

    /// <summary>
    /// ASP.NET Core ranks a literal first segment above the {id} parameter. GET all/full therefore
    /// reaches GetAllFull, and GET code/full reaches GetByCode with code "full", rather than this
    /// action.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("{id}/full"), Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocOptionConditionDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Same flow as GetById, but it calls GetFullById and maps to the full view DTO.
        var dto = _mapper.Map<ViewDocOptionConditionDTO>(await _optionConditionService.GetFullById(id, nullable: false));
        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocOptionConditionDTO>(dto));
    }

    /// <summary>
    /// For example, GET api/core/option-condition/12/base binds id 12 and returns the base-shaped
    /// view of that record.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("{id}/base"), Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocOptionConditionBaseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // Keeps the same nullable: false argument as the other single-record lookups.
        var dto = _mapper.Map<ViewDocOptionConditionBaseDTO>(await _optionConditionService.GetBaseById(id, nullable: false));
        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocOptionConditionBaseDTO>(dto));
    }

    /// <summary>
    /// These set lookups use POST because the ids travel as a JSON array in the request body, for
    /// example [3, 7] sent to get-set/id.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id"), Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocOptionConditionDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // A body that is not a JSON array of integers, such as [1, "x"], fails binding, and
        // [ApiController] answers 400 before this line runs.
        var dto = _mapper.Map<List<DocOptionConditionDTO>>(await _optionConditionService.GetSetByIds(ids));
        // The list is mapped as a whole, so the response holds one DTO for each element the
        // service returned, in the same order.
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<DocOptionConditionDTO>>(dto));
    }

    [PrivateIdentifierFilter]
    [HttpPost("get-set/id/full"), Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocOptionConditionDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // The set variants take no nullable argument, unlike the single lookups.
        var dto = _mapper.Map<List<ViewDocOptionConditionDTO>>(await _optionConditionService.GetFullSetByIds(ids));
        // The response shape matches GetSetByIds; only the element type differs.
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocOptionConditionDTO>>(dto));
    }

    [PrivateIdentifierFilter]
    [HttpPost("get-set/id/base"), Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocOptionConditionBaseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Base-shaped counterpart of the two set lookups above, with the same POST body contract.
        var dto = _mapper.Map<List<ViewDocOptionConditionBaseDTO>>(await _optionConditionService.GetBaseSetByIds(ids));
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocOptionConditionBaseDTO>>(dto));
    }

    /// <summary>
    /// The code arrives as a string route segment. The literal "code" prefix keeps these routes
    /// apart from the integer id routes.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}"), Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocOptionConditionDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code is passed to the service unchanged, with the same nullable: false argument as
        // the id lookups.
        var dto = _mapper.Map<DocOptionConditionDTO>(await _optionConditionService.GetByCode(code, nullable: false));
        return Ok(ResponseHelper.SetSuccessResponseWithData<DocOptionConditionDTO>(dto));
    }

    [PrivateIdentifierFilter]
    [HttpGet("code/{code}/full"), Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocOptionConditionDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // Full-view variant of GetByCode, mapping to ViewDocOptionConditionDTO.
        var dto = _mapper.Map<ViewDocOptionConditionDTO>(await _optionConditionService.GetFullByCode(code, nullable: false));
        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocOptionConditionDTO>(dto));
    }

    [PrivateIdentifierFilter]
    [HttpGet("code/{code}/base"), Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocOptionConditionBaseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // Base-view variant of GetByCode, mapping to ViewDocOptionConditionBaseDTO.
        var dto = _mapper.Map<ViewDocOptionConditionBaseDTO>(await _optionConditionService.GetBaseByCode(code, nullable: false));
        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocOptionConditionBaseDTO>(dto));
    }

    /// <summary>
    /// Unlike the lookups above, the "all" endpoints declare no 404. cmmKeyword comes from the
    /// query string and is null when omitted; GET all?cmmKeyword=abc passes "abc".
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("all"), Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocOptionConditionDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery]string? cmmKeyword = null)
    {
        // The keyword is handed to the service as-is, null or not, so any filtering happens there
        // rather than here.
        var dto = _mapper.Map<List<DocOptionConditionDTO>>(await _optionConditionService.GetAll(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<DocOptionConditionDTO>>(dto));
    }

    [PrivateIdentifierFilter]
    [HttpGet("all/full"), Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocOptionConditionDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery]string? cmmKeyword = null)
    {
        // Same keyword pass-through as GetAll, returning the full view list.
        var dto = _mapper.Map<List<ViewDocOptionConditionDTO>>(await _optionConditionService.GetAllFull(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocOptionConditionDTO>>(dto));
    }

    [PrivateIdentifierFilter]
    [HttpGet("all/base"), Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocOptionConditionBaseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery]string? cmmKeyword = null)
    {
        // Same keyword pass-through as GetAll, returning the base view list.
        var dto = _mapper.Map<List<ViewDocOptionConditionBaseDTO>>(await _optionConditionService.GetAllBase(cmmKeyword));
        // The list is wrapped in the same success envelope as the other actions.
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocOptionConditionBaseDTO>>(dto));
    }
    #endregion
}
