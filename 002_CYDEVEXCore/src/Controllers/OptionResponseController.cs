/*
 * Serves read-only HTTP endpoints that fetch option responses from IOptionResponseService and
 * return them to the client. Responses can be looked up by route id, by route code, by a list of
 * ids posted in the body, or all at once with an optional keyword. Each lookup comes in three
 * shapes: plain (DocOptionResponseDTO), full (ViewDocOptionResponseDTO) and base
 * (ViewDocOptionResponseBaseDTO). Every action follows the same path: it awaits one service call,
 * maps the result with AutoMapper to the DTO type for that shape, and wraps it with
 * ResponseHelper.SetSuccessResponseWithData inside a 200 OK. No action calls another, and the
 * injected dependencies are the only state the actions share.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// Controller for managing option responses, including operations for retrieving information
/// about options, their details, and their base representations.
/// Provides methods for retrieving data by ID, code, or in bulk.
/// </summary>
[Route("api/core/option-response")]
[ApiController]
public class OptionResponseController : ControllerBase
{
    private readonly ILogger<OptionResponseController> _logger;
    /// <summary>
    /// Mapping profiles for the service results are resolved through this mapper, and the generic
    /// type argument of each Map call alone decides which DTO shape the client receives.
    /// </summary>
    private readonly IMapper _mapper;
    /// <summary>
    /// Sole data source for every action, and each action makes exactly one call to it.
    /// </summary>
    private readonly IOptionResponseService _optionResponseService;

    public OptionResponseController(
        ILogger<OptionResponseController> logger,
        IMapper mapper,
        IOptionResponseService optionResponseService)
    {
        // Each dependency is checked here so that an explicit null fails at construction with an
        // ArgumentNullException naming the parameter, rather than with a NullReferenceException
        // inside a later request.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _optionResponseService = optionResponseService ?? throw new ArgumentNullException(nameof(optionResponseService));
    }

    /// <summary>
    /// Gets a option response by its unique identifier
    /// </summary>
    /// <param name="id">Option response's unique identifier</param>
    [PrivateIdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocOptionResponseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The "{id}" template has no route constraint, so a request for a single non-numeric
        // segment such as "abc" still selects this action; the value then fails int binding, and
        // [ApiController] answers 400 before this body runs. The variable named dtos holds a
        // single object here, not a list.
        var dtos = _mapper.Map<DocOptionResponseDTO>(
            await _optionResponseService.GetById(id));

        // The declared return type is ActionResult<object>, so any envelope compiles here; the
        // ProducesResponseType attributes are what record
        // BaseSuccessApiResponseWithData<DocOptionResponseDTO> as the 200 shape. Only Ok is
        // returned in this body, so any of the listed 400, 404 or 500 responses must arise outside
        // it.
        return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
    }

    /// <summary>
    /// Gets the full details of an option response by its unique identifier
    /// </summary>
    /// <param name="id">Option response's unique identifier</param>
    [PrivateIdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocOptionResponseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Identical to GetById apart from the service method and the target type, so a change to
        // the full shape affects only the mapping profile and the service call.
        var dtos = _mapper.Map<ViewDocOptionResponseDTO>(
            await _optionResponseService.GetFullById(id));

        return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
    }

    /// <summary>
    /// Gets the base information of an option response by its unique identifier
    /// </summary>
    /// <param name="id">Option response's unique identifier</param>
    [PrivateIdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocOptionResponseBaseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // The base shape follows the same pattern, mapping into ViewDocOptionResponseBaseDTO, the
        // type the 200 attribute above declares.
        var dtos = _mapper.Map<ViewDocOptionResponseBaseDTO>(
            await _optionResponseService.GetBaseById(id));

        return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
    }

    /// <summary>
    /// Gets a set of option responses by their unique identifiers
    /// </summary>
    /// <param name="ids">List of option responses' unique identifiers</param>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocOptionResponseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The ids come from the JSON body, which is why this lookup uses POST instead of a route
        // value. A body that is not a JSON array of integers makes model binding invalid, and
        // [ApiController] returns 400 without calling the service. Handling of an empty array,
        // duplicates or unknown ids is left to GetSetByIds, and the list mapping keeps the order
        // in which the service returns its items.
        var dtos = _mapper.Map<List<DocOptionResponseDTO>>(
            await _optionResponseService.GetSetByIds(ids));

        return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
    }

    /// <summary>
    /// Gets a set of option responses' full details by their unique identifiers
    /// </summary>
    /// <param name="ids">List of option responses' unique identifiers</param>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocOptionResponseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Same body binding and validation as GetSetByIds, but the result is mapped element by
        // element into ViewDocOptionResponseDTO.
        var dtos = _mapper.Map<List<ViewDocOptionResponseDTO>>(
            await _optionResponseService.GetFullSetByIds(ids));

        return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
    }

    /// <summary>
    /// Gets a set of option responses' base information by their unique identifiers
    /// </summary>
    /// <param name="ids">List of option responses' unique identifiers</param>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocOptionResponseBaseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Same body binding and validation as GetSetByIds, but the result is mapped element by
        // element into ViewDocOptionResponseBaseDTO.
        var dtos = _mapper.Map<List<ViewDocOptionResponseBaseDTO>>(
            await _optionResponseService.GetBaseSetByIds(ids));

        return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
    }

    /// <summary>
    /// Gets a option response by its unique code
    /// </summary>
    /// <param name="code">Option response's unique code</param>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocOptionResponseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The literal "code" segment gives this route two segments, so it never competes with the
        // one-segment "{id}" template. For example, code/ABC binds code to "ABC", while
        // code/ABC/full reaches GetFullByCode instead.
        var dtos = _mapper.Map<DocOptionResponseDTO>(
            await _optionResponseService.GetByCode(code));

        return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
    }

    /// <summary>
    /// Gets the full details of a option response by its unique code
    /// </summary>
    /// <param name="code">Option response's unique code</param>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocOptionResponseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // Mirrors GetFullById, but passes the string code to the service instead of an integer id.
        var dtos = _mapper.Map<ViewDocOptionResponseDTO>(
            await _optionResponseService.GetFullByCode(code));

        return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
    }

    /// <summary>
    /// Gets the base information of a option response by its unique code
    /// </summary>
    /// <param name="code">Option response's unique code</param>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocOptionResponseBaseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // Mirrors GetBaseById, but passes the string code to the service instead of an integer id.
        var dtos = _mapper.Map<ViewDocOptionResponseBaseDTO>(
            await _optionResponseService.GetBaseByCode(code));

        return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
    }

    /// <summary>
    /// Gets all option responses
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocOptionResponseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
    {
        // GET api/core/option-response/all matches both "all" and "{id}", and routing prefers the
        // literal segment, so it reaches this action rather than GetById. The keyword is read from
        // the query string, for example ?cmmKeyword=x; when it is absent it stays null and is
        // passed through unchanged, so any filtering is decided by the service.
        var dtos = _mapper.Map<List<DocOptionResponseDTO>>(
            await _optionResponseService.GetAll(cmmKeyword));

        return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
    }

    /// <summary>
    /// Gets all option responses' full
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocOptionResponseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
    {
        // Passes the same optional query keyword through to the service and maps the result list
        // into ViewDocOptionResponseDTO. The "all/full" literal route outranks "{id}/full" in the
        // same way that "all" outranks "{id}".
        var dtos = _mapper.Map<List<ViewDocOptionResponseDTO>>(
            await _optionResponseService.GetAllFull(cmmKeyword));

        return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
    }

    /// <summary>
    /// Gets all option responses' base
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocOptionResponseBaseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
    {
        // Passes the same optional query keyword through to the service and maps the result list
        // into ViewDocOptionResponseBaseDTO. The "all/base" literal route takes precedence over
        // "{id}/base" in the same way.
        var dtos = _mapper.Map<List<ViewDocOptionResponseBaseDTO>>(
            await _optionResponseService.GetAllBase(cmmKeyword));

        return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
    }
}
