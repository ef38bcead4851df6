/*
 * Exposes read-only HTTP endpoints for subtype documents under api/core/subtype-document. Each
 * action hands its input to the injected subtype document service and returns the result wrapped
 * by ResponseHelper. There are four kinds of lookup: a single id, a set of ids, a code, and all
 * records with an optional keyword. Each kind has three variants, and each variant pairs a service
 * method with a DTO: plain maps to DocSubtypeDocumentDTO, full to ViewDocSubtypeDocumentDTO and
 * base to ViewDocSubtypeDocumentBaseDTO. Every action runs the same steps in the same order: await
 * the service, map its result with AutoMapper, then wrap it in a 200 response.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Core.Utility.ActionFilters;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// Literal segments such as "all" and "code" outrank the "{id}" parameter in attribute routing, so
/// GET .../all reaches GetAll and GET .../all/full reaches GetAllFull, not the id-based actions.
/// </summary>
[Route("api/core/subtype-document")]
[ApiController]
public class SubtypeDocumentController : ControllerBase
{
    private readonly ILogger<SubtypeDocumentController> _logger;
    private readonly IMapper _mapper;
    private readonly ISubtypeDocumentService _subtypeDocumentService;

    /// <summary>
    /// Each dependency is checked when the controller is built, so a null dependency fails with an
    /// ArgumentNullException that names the parameter, rather than as a NullReferenceException
    /// later inside an action.
    /// </summary>
    public SubtypeDocumentController(ILogger<SubtypeDocumentController> logger, IMapper mapper, ISubtypeDocumentService subtypeDocumentService)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _subtypeDocumentService = subtypeDocumentService ?? throw new ArgumentNullException(nameof(subtypeDocumentService));
    }

    /// <summary>
    /// Every action in this controller carries this filter, and as an action filter it runs around
    /// the action body.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocSubtypeDocumentDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // Every single-item lookup, whether by id or by code, passes this same false flag. The set
        // and all lookups take no such flag.
        var documentObject = await _subtypeDocumentService.GetById(id, false);
        var documentDto = _mapper.Map<DocSubtypeDocumentDTO>(documentObject);
        // The body only ever returns Ok, so the 404, 400 and 500 shapes declared above are not
        // produced here. With [ApiController], a non-integer id such as "abc" fails binding and
        // gets a 400 before this method runs.
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentDto));
    }

    [PrivateIdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocSubtypeDocumentDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // The call pattern matches GetById, but the result goes into the richer
        // ViewDocSubtypeDocumentDTO. AutoMapper needs a registered map from whatever GetFullById
        // returns, or Map throws at runtime.
        var documentObject = await _subtypeDocumentService.GetFullById(id, false);
        var documentDto = _mapper.Map<ViewDocSubtypeDocumentDTO>(documentObject);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentDto));
    }

    [PrivateIdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocSubtypeDocumentBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // This is the base variant of the id lookup. Its result is mapped to
        // ViewDocSubtypeDocumentBaseDTO instead.
        var documentObject = await _subtypeDocumentService.GetBaseById(id, false);
        var documentDto = _mapper.Map<ViewDocSubtypeDocumentBaseDTO>(documentObject);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentDto));
    }

    /// <summary>
    /// POST is used so that the id list can travel in the JSON body, for example [3, 7, 12]. An
    /// empty array binds to an empty list.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocSubtypeDocumentDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The ids go to the service exactly as they arrived. This action neither removes
        // duplicates nor reorders them, so a body of [7, 7] reaches the service with both entries.
        var docObjects = await _subtypeDocumentService.GetSetByIds(ids);
        // AutoMapper maps the collection one element at a time into a new List, so the response
        // keeps the order in which the service returned its items.
        var docsDto = _mapper.Map<List<DocSubtypeDocumentDTO>>(docObjects);
        return Ok(ResponseHelper.SetSuccessResponseWithData(docsDto));
    }

    [PrivateIdentifierFilter]
    [HttpPost("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocSubtypeDocumentDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // This is the same set lookup, but it calls the full variant of the service, so each
        // element is mapped to ViewDocSubtypeDocumentDTO.
        var docObjects = await _subtypeDocumentService.GetFullSetByIds(ids);
        var docsDto = _mapper.Map<List<ViewDocSubtypeDocumentDTO>>(docObjects);
        return Ok(ResponseHelper.SetSuccessResponseWithData(docsDto));
    }

    [PrivateIdentifierFilter]
    [HttpPost("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocSubtypeDocumentBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // This is the set lookup in its base variant, and its elements are mapped to
        // ViewDocSubtypeDocumentBaseDTO.
        var docObjects = await _subtypeDocumentService.GetBaseSetByIds(ids);
        var docsDto = _mapper.Map<List<ViewDocSubtypeDocumentBaseDTO>>(docObjects);
        return Ok(ResponseHelper.SetSuccessResponseWithData(docsDto));
    }

    /// <summary>
    /// The code is taken from a single route segment. A request such as GET .../code/ABC binds
    /// "ABC".
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocSubtypeDocumentDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code is forwarded without trimming, case changes or validation, along with the same
        // false flag used by the id lookups.
        var documentObject = await _subtypeDocumentService.GetByCode(code, false);
        var documentDto = _mapper.Map<DocSubtypeDocumentDTO>(documentObject);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentDto));
    }

    [PrivateIdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocSubtypeDocumentDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // This is the full variant of the code lookup, mapped to ViewDocSubtypeDocumentDTO.
        var documentObject = await _subtypeDocumentService.GetFullByCode(code, false);
        var documentDto = _mapper.Map<ViewDocSubtypeDocumentDTO>(documentObject);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentDto));
    }

    [PrivateIdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocSubtypeDocumentBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // This is the base variant of the code lookup, mapped to ViewDocSubtypeDocumentBaseDTO.
        var documentObject = await _subtypeDocumentService.GetBaseByCode(code, false);
        var documentDto = _mapper.Map<ViewDocSubtypeDocumentBaseDTO>(documentObject);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentDto));
    }

    /// <summary>
    /// No 404 shape is declared for the all endpoints, unlike the single-item and set lookups.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocSubtypeDocumentDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
    {
        // cmmKeyword comes from the query string, so .../all?cmmKeyword=abc passes "abc". When the
        // parameter is omitted it stays null and is forwarded as null.
        var documentObjects = await _subtypeDocumentService.GetAll(cmmKeyword);
        var documentsDto = _mapper.Map<List<DocSubtypeDocumentDTO>>(documentObjects);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentsDto));
    }

    [PrivateIdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocSubtypeDocumentDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
    {
        // The keyword is handled as in GetAll, but this calls the full service variant and maps to
        // ViewDocSubtypeDocumentDTO.
        var documentObjects = await _subtypeDocumentService.GetAllFull(cmmKeyword);
        var documentsDto = _mapper.Map<List<ViewDocSubtypeDocumentDTO>>(documentObjects);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentsDto));
    }

    [PrivateIdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocSubtypeDocumentBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
    {
        // The keyword is handled as in GetAll, but this calls the base service variant and maps to
        // ViewDocSubtypeDocumentBaseDTO.
        var documentObjects = await _subtypeDocumentService.GetAllBase(cmmKeyword);
        var documentsDto = _mapper.Map<List<ViewDocSubtypeDocumentBaseDTO>>(documentObjects);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentsDto));
    }
}
