/*
 * Serves read-only currency data over HTTP. Each action awaits one ICurrencyService call, maps the
 * returned entity or list with AutoMapper into a DTO, and wraps that DTO with ResponseHelper in a
 * success envelope that Ok returns with status 200. Every lookup comes in three shapes. The plain
 * route gives GenCurrencyDTO, the /full route gives ViewGenCurrencyDTO and the /base route gives
 * ViewGenCurrencyBaseDTO. A single item is found by int id or by string code, and a list by a
 * POSTed array of ids or by the all routes with an optional keyword. The controller holds no state
 * between requests apart from the three injected dependencies.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// Contrôleur pour la Currency Controller
/// </summary>
[Route("api/core/currency")]
[ApiController]
public class CurrencyController : ControllerBase
{
    private readonly ILogger<CurrencyController> _logger;
    /// <summary>
    /// Turns service results into DTOs. AutoMapper throws at run time when no map is configured for
    /// a source-to-DTO pair used below, so a new DTO shape needs a matching profile entry.
    /// </summary>
    private readonly IMapper _mapper;
    /// <summary>
    /// The only data source here: each action makes exactly one awaited call on it and adds no
    /// filtering or paging of its own.
    /// </summary>
    private readonly ICurrencyService _currencyService;

    /// <summary>
    /// Constructeur du contrôleur
    /// </summary>
    /// <param name="logger"></param>
    /// <param name="mapper"></param>
    /// <param name="currencyService"></param>
    public CurrencyController(
        ILogger<CurrencyController> logger, 
        IMapper mapper,
        ICurrencyService currencyService)
    {
        // These null checks make a missing registration fail when dependency injection builds the
        // controller, and the exception names the parameter, instead of a NullReferenceException
        // surfacing later inside an action.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _currencyService = currencyService ?? throw new ArgumentNullException(nameof(currencyService));
    }

    #region Region GET <id>

    /// <summary>
    /// Endpoint permettant de récupérer une Currency par son id
    /// </summary>        
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenCurrencyDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // Only the id is passed on, with nullable fixed at false, so a lookup that finds nothing
        // makes the service throw not found before Ok is reached.
        GenCurrencyDTO DTOResult = _mapper.Map<GenCurrencyDTO>(await _currencyService.GetById(id: id, nullable: false));
        // Ok always yields 200 here, and the 404, 400 and 500 shapes listed in the attributes are
        // not built in this body. With [ApiController], an id segment that does not bind to int,
        // such as "abc", is rejected with 400 before this method runs.
        return Ok(ResponseHelper.SetSuccessResponseWithData(data: DTOResult, message: null));
    }

    /// <summary>
    /// Endpoint permettant de récupérer une Currency full par son id
    /// </summary>        
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenCurrencyDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Same flow as GetById with the service's full lookup and a ViewGenCurrencyDTO target.
        // Literal route segments outrank parameters, so api/core/currency/all/full reaches
        // GetAllFull and not this action with id "all".
        ViewGenCurrencyDTO DTOResult = _mapper.Map<ViewGenCurrencyDTO>(await _currencyService.GetFullById(id: id, nullable: false));
        return Ok(ResponseHelper.SetSuccessResponseWithData(data: DTOResult, message: null));
    }

    /// <summary>
    /// Endpoint permettant de récupérer une Currency base par son id
    /// </summary>        
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenCurrencyBaseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // Base view by id, with nullable fixed at false as in the other single-item lookups.
        ViewGenCurrencyBaseDTO DTOResult = _mapper.Map<ViewGenCurrencyBaseDTO>(await _currencyService.GetBaseById(id: id, nullable: false));
        // All twelve actions end the same way, passing a null message and changing only the data
        // type inside the generic success envelope.
        return Ok(ResponseHelper.SetSuccessResponseWithData(data: DTOResult, message: null));
    }

    #endregion

    #region Region GET set

    /// <summary>
    /// Endpoint permettant de récupérer une liste de Currency avec des id
    /// </summary>        
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenCurrencyDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The ids come from the JSON request body as an array, for example [3, 7, 12], and are
        // forwarded unchanged. Order, duplicates and an empty list are therefore handled by
        // GetSetByIds, and the returned list is mapped element by element into GenCurrencyDTO.
        List<GenCurrencyDTO> DTOResult = _mapper.Map<List<GenCurrencyDTO>>(await _currencyService.GetSetByIds(ids: ids));
        // No nullable flag is passed for sets, so this method has no branch of its own for ids
        // that match nothing; the mapped list is sent as it comes back.
        return Ok(ResponseHelper.SetSuccessResponseWithData(data: DTOResult, message: null));
    }

    /// <summary>
    /// Endpoint permettant de récupérer une liste de Currency full avec des id
    /// </summary>        
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenCurrencyDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Same body contract as GetSetByIds; only the service method and the ViewGenCurrencyDTO
        // element type differ.
        List<ViewGenCurrencyDTO> DTOResult = _mapper.Map<List<ViewGenCurrencyDTO>>(await _currencyService.GetFullSetByIds(ids: ids));
        return Ok(ResponseHelper.SetSuccessResponseWithData(data: DTOResult, message: null));
    }

    /// <summary>
    /// Endpoint permettant de récupérer une liste de Currency base avec des id
    /// </summary>        
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenCurrencyBaseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Same body contract again, with the base set lookup and ViewGenCurrencyBaseDTO elements.
        List<ViewGenCurrencyBaseDTO> DTOResult = _mapper.Map<List<ViewGenCurrencyBaseDTO>>(await _currencyService.GetBaseSetByIds(ids: ids));
        return Ok(ResponseHelper.SetSuccessResponseWithData(data: DTOResult, message: null));
    }

    #endregion

    #region Region GET <code>

    /// <summary>
    /// Endpoint permettant de récupérer une Currency par son code
    /// </summary>        
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenCurrencyDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code is taken from the path segment after code/ as a raw string and passed on
        // without trimming or case change. This means code/usd and code/USD reach the service as
        // different values.
        GenCurrencyDTO DTOResult = _mapper.Map<GenCurrencyDTO>(await _currencyService.GetByCode(code: code, nullable: false));
        return Ok(ResponseHelper.SetSuccessResponseWithData(data: DTOResult, message: null));
    }

    /// <summary>
    /// Endpoint permettant de récupérer une Currency full par son code
    /// </summary>        
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenCurrencyDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // Full view by code, with nullable false as in every single-item lookup in this
        // controller.
        ViewGenCurrencyDTO DTOResult = _mapper.Map<ViewGenCurrencyDTO>(await _currencyService.GetFullByCode(code: code, nullable: false));
        return Ok(ResponseHelper.SetSuccessResponseWithData(data: DTOResult, message: null));
    }

    /// <summary>
    /// Endpoint permettant de récupérer une Currency base par son code
    /// </summary>        
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenCurrencyBaseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // The route matches only code/{code}/base, so a request with nothing after the code goes
        // to GetByCode instead.
        ViewGenCurrencyBaseDTO DTOResult = _mapper.Map<ViewGenCurrencyBaseDTO>(await _currencyService.GetBaseByCode(code: code, nullable: false));
        return Ok(ResponseHelper.SetSuccessResponseWithData(data: DTOResult, message: null));
    }

    #endregion

    #region Region GET all

    /// <summary>
    /// Endpoint permettant de récupérer tous les Currency       
    /// </summary>        
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenCurrencyDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
    {
        // cmmKeyword is read from the query string, as in all?cmmKeyword=abc. When the parameter
        // is left out it stays null and that null is forwarded, so GetAll decides what an absent
        // keyword means. Unlike the single-item lookups, no nullable flag is passed and no 404
        // entry is declared.
        List<GenCurrencyDTO> DTOResult = _mapper.Map<List<GenCurrencyDTO>>(await _currencyService.GetAll(cmmKeyword: cmmKeyword));
        // ProducesResponseType attributes only describe possible responses for API documentation;
        // they do not change the 200 returned here.
        return Ok(ResponseHelper.SetSuccessResponseWithData(data: DTOResult, message: null));
    }

    /// <summary>
    /// Endpoint permettant de récupérer tous les Currency full     
    /// </summary>        
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenCurrencyDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
    {
        // Same keyword handling as GetAll, with the full listing and ViewGenCurrencyDTO elements.
        List<ViewGenCurrencyDTO> DTOResult = _mapper.Map<List<ViewGenCurrencyDTO>>(await _currencyService.GetAllFull(cmmKeyword: cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData(data: DTOResult, message: null));
    }

    /// <summary>
    /// Endpoint permettant de récupérer tous les Currency base     
    /// </summary>        
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenCurrencyBaseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
    {
        // Same keyword handling again, with the base listing and ViewGenCurrencyBaseDTO elements.
        List<ViewGenCurrencyBaseDTO> DTOResult = _mapper.Map<List<ViewGenCurrencyBaseDTO>>(await _currencyService.GetAllBase(cmmKeyword: cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData(data: DTOResult, message: null));
    }

    #endregion
}
