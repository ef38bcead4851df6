/*
 * Serves read-only HTTP queries for document entrance records, and each action follows the same
 * path: fetch from the injected service, convert the result with AutoMapper into a response DTO,
 * wrap it with SetSuccessResponseWithData and return it with status 200. Lookups come in three
 * families: a single id from the route, a set of ids from the request body, and all records with
 * an optional keyword. Each family offers three result shapes, selected by a route suffix of none,
 * "/full" or "/base". The controller keeps no state beyond its three injected dependencies.
 */
using AutoMapper;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// Every route below is relative to this prefix, so the single-id GET for 5 is
/// "api/core/document-entrance/5" and its shaped variants append "/full" or "/base". Because of
/// ApiController, a request whose parameters fail binding gets a 400 before the action body runs,
/// such as a non-numeric id or a body that is not a JSON integer array.
/// </summary>
[Route("api/core/document-entrance")]
[ApiController]
public class DocumentEntranceController : ControllerBase
{
    private readonly ILogger<DocumentEntranceController> _logger;
    /// <summary>
    /// Every source and destination pair used below needs a configured map, otherwise Map throws
    /// when the action runs.
    /// </summary>
    private readonly IMapper _mapper;

    private readonly IDocumentEntranceService _documentEntranceService;

    public DocumentEntranceController(ILogger<DocumentEntranceController> logger,

                     IMapper mapper,

                     IDocumentEntranceService documentEntranceService
    )
    {
        // Each dependency is checked here so that a missing registration fails when the controller
        // is built, rather than at first use inside an action.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _documentEntranceService = documentEntranceService ?? throw new ArgumentNullException(nameof(documentEntranceService));
    }

    #region READ

    /// <summary>
    /// The PrivateIdentifierFilter action filter wraps this and each of the other eight actions, so
    /// any change to it affects every endpoint here.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentEntranceFullDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The unsuffixed route maps to ViewDocDocumentEntranceFullDTO, while "/full" below maps to
        // ViewDocDocumentEntranceDTO. The suffix picks the service method, but each action sets
        // its DTO type on its own, so keep the two in step with the declared 200 type when
        // editing. The service receives a fixed false as its second argument.
        ViewDocDocumentEntranceFullDTO viewDocDocumentEntranceFull = _mapper.Map<ViewDocDocumentEntranceFullDTO>(await _documentEntranceService.GetById(id, false));
        return Ok(viewDocDocumentEntranceFull.SetSuccessResponseWithData());
    }

    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentEntranceDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Same steps as GetById, but calls GetFullById and maps to ViewDocDocumentEntranceDTO,
        // matching the 200 response type declared above.
        ViewDocDocumentEntranceDTO viewDocDocumentEntrance = _mapper.Map<ViewDocDocumentEntranceDTO>(await _documentEntranceService.GetFullById(id, false));
        return Ok(viewDocDocumentEntrance.SetSuccessResponseWithData());
    }

    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentEntranceBaseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // Calls GetBaseById, again passing false, and shapes the result as
        // ViewDocDocumentEntranceBaseDTO.
        ViewDocDocumentEntranceBaseDTO viewDocDocumentEntranceBase = _mapper.Map<ViewDocDocumentEntranceBaseDTO>(await _documentEntranceService.GetBaseById(id, false));
        return Ok(viewDocDocumentEntranceBase.SetSuccessResponseWithData());
    }

    /// <summary>
    /// POST is used so the id list travels as a JSON array in the body, for example [3, 7, 7]. The
    /// list, including any duplicates or an empty array, is passed to the service unchanged.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentEntranceFullDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // AutoMapper maps the list element by element, giving one DTO per returned entity in the
        // service's order. Under AutoMapper's default settings, a null source collection maps to
        // an empty list.
        List<ViewDocDocumentEntranceFullDTO> viewDocDocumentEntrance = _mapper.Map<List<ViewDocDocumentEntranceFullDTO>>(await _documentEntranceService.GetSetByIds(ids));
        return Ok(viewDocDocumentEntrance.SetSuccessResponseWithData());
    }

    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentEntranceDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Full variant of the set lookup: calls GetFullSetByIds and shapes the results as
        // ViewDocDocumentEntranceDTO.
        List<ViewDocDocumentEntranceDTO> viewDocDocumentEntrance = _mapper.Map<List<ViewDocDocumentEntranceDTO>>(await _documentEntranceService.GetFullSetByIds(ids));
        return Ok(viewDocDocumentEntrance.SetSuccessResponseWithData());
    }

    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentEntranceBaseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Base variant of the set lookup: calls GetBaseSetByIds and shapes the results as
        // ViewDocDocumentEntranceBaseDTO.
        List<ViewDocDocumentEntranceBaseDTO> viewDocDocumentEntranceBase = _mapper.Map<List<ViewDocDocumentEntranceBaseDTO>>(await _documentEntranceService.GetBaseSetByIds(ids));
        return Ok(viewDocDocumentEntranceBase.SetSuccessResponseWithData());
    }

    /// <summary>
    /// Unlike the id lookups, the "all" routes declare no 404 response type. These attributes only
    /// feed API descriptions and do not change what the action returns.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentEntranceFullDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
    {
        // cmmKeyword comes from the query string, as in "?cmmKeyword=abc". When it is omitted it
        // is null and is forwarded as null, so any filtering is left to the service.
        List<ViewDocDocumentEntranceFullDTO> viewDocDocumentEntrance = _mapper.Map<List<ViewDocDocumentEntranceFullDTO>>(await _documentEntranceService.GetAll(cmmKeyword));
        return Ok(viewDocDocumentEntrance.SetSuccessResponseWithData());
    }

    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentEntranceDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
    {
        // Passes the same optional keyword to GetAllFull and shapes each result as
        // ViewDocDocumentEntranceDTO.
        List<ViewDocDocumentEntranceDTO> viewDocDocumentEntrance = _mapper.Map<List<ViewDocDocumentEntranceDTO>>(await _documentEntranceService.GetAllFull(cmmKeyword));
        return Ok(viewDocDocumentEntrance.SetSuccessResponseWithData());
    }

    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentEntranceBaseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
    {
        // Passes the keyword to GetAllBase and shapes each result as
        // ViewDocDocumentEntranceBaseDTO, the same base shape returned by the single-id and id-set
        // base routes.
        List<ViewDocDocumentEntranceBaseDTO> viewDocDocumentEntranceBase = _mapper.Map<List<ViewDocDocumentEntranceBaseDTO>>(await _documentEntranceService.GetAllBase(cmmKeyword));
        return Ok(viewDocDocumentEntranceBase.SetSuccessResponseWithData());
    }

    #endregion READ

}
