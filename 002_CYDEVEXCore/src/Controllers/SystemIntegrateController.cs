/*
 * Exposes read-only endpoints under api/core/system-integrate that fetch system-integrate records
 * through ISystemIntegrateService and return them in one of three shapes: SynSystemIntegrateDTO on
 * the plain routes, ViewSynSystemIntegrateDTO on the full routes and ViewSynSystemIntegrateBaseDTO
 * on the base routes. Every action follows the same path: await one service call, map the result
 * with AutoMapper to the DTO matching its route, then wrap it with
 * ResponseHelper.SetSuccessResponseWithData inside a 200 Ok. Records can be looked up by numeric
 * id, by code, by a list of ids posted in the body, or all at once with an optional keyword. Apart
 * from its injected dependencies the controller holds no state.
 */
using AutoMapper;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// Literal segments outrank parameters in route matching, so GET .../all reaches GetAll rather than
/// GetById with id "all", and .../all/full reaches GetAllFull rather than GetFullById.
/// </summary>
[Route("api/core/system-integrate")]
[ApiController]
public class SystemIntegrateController : ControllerBase
{
    private readonly ILogger<SystemIntegrateController> _logger;
    private readonly IMapper _mapper;
    private readonly ISystemIntegrateService _systemIntegrateService;

    #region Injection
    /// <summary>
    /// Each dependency is checked for null, so a missing registration fails with
    /// ArgumentNullException when the controller is built, not later inside an action.
    /// </summary>
    public SystemIntegrateController(
        ILogger<SystemIntegrateController> logger, 
        IMapper mapper, 
        ISystemIntegrateService systemIntegrateService)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _systemIntegrateService = systemIntegrateService ?? throw new ArgumentNullException(nameof(systemIntegrateService));
    } 
    #endregion

    #region "Query"
    /// <summary>
    /// Because the action returns ActionResult&lt;object&gt;, the ProducesResponseType attributes
    /// are what give API descriptions a concrete body type per status. This body itself only ever
    /// returns Ok. A non-numeric id fails model binding, and [ApiController] then answers 400 by
    /// default before the method runs.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SynSystemIntegrateDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The service result is awaited first and only then mapped. The generic argument alone
        // decides the output shape; the false argument is passed on unchanged.
        var response = _mapper.Map<SynSystemIntegrateDTO>(await _systemIntegrateService.GetById(id, false));
        // The mapped DTO is wrapped in the shared success envelope rather than returned bare, so
        // clients see the same outer structure on every route.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Same lookup as GetById, but through GetFullById and mapped to the full view DTO.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSynSystemIntegrateDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        var response = _mapper.Map<ViewSynSystemIntegrateDTO>(await _systemIntegrateService.GetFullById(id, false));
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Same lookup again, through GetBaseById and mapped to the base view DTO.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSynSystemIntegrateBaseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        var response = _mapper.Map<ViewSynSystemIntegrateBaseDTO>(await _systemIntegrateService.GetBaseById(id, false));
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// A POST carries the ids as a JSON array in the request body, for example [3, 7, 12], so no
    /// ids appear in the route. The list goes to the service exactly as received, with no check
    /// here for an empty list or duplicates.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SynSystemIntegrateDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The service's collection is mapped as a whole into a List of SynSystemIntegrateDTO; this
        // method imposes no ordering of its own.
        var response = _mapper.Map<List<SynSystemIntegrateDTO>>(await _systemIntegrateService.GetSetByIds(ids));
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Set variant of GetFullById: posted ids, full view DTOs.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSynSystemIntegrateDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        var response = _mapper.Map<List<ViewSynSystemIntegrateDTO>>(await _systemIntegrateService.GetFullSetByIds(ids));
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Set variant of GetBaseById: posted ids, base view DTOs.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSynSystemIntegrateBaseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        var response = _mapper.Map<List<ViewSynSystemIntegrateBaseDTO>>(await _systemIntegrateService.GetBaseSetByIds(ids));
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// The code is taken as a raw string from one path segment. A request for .../code/full matches
    /// this route with code "full" rather than GetFullById, because the leading literal "code"
    /// outranks the {id} parameter.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SynSystemIntegrateDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // Like GetById, but the service is looked up by code, with the same false argument passed
        // through.
        var response = _mapper.Map<SynSystemIntegrateDTO>(await _systemIntegrateService.GetByCode(code, false));
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Code lookup returning the full view DTO via GetFullByCode.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSynSystemIntegrateDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        var response = _mapper.Map<ViewSynSystemIntegrateDTO>(await _systemIntegrateService.GetFullByCode(code, false));
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Code lookup returning the base view DTO via GetBaseByCode.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSynSystemIntegrateBaseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        var response = _mapper.Map<ViewSynSystemIntegrateBaseDTO>(await _systemIntegrateService.GetBaseByCode(code, false));
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Unlike the single-record routes, no 404 is declared here. cmmKeyword comes from the query
    /// string, as in .../all?cmmKeyword=abc, and is null when absent.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SynSystemIntegrateDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
    {
        // The keyword, null or not, goes to the service unchanged; any filtering is done there,
        // not in this controller.
        var response = _mapper.Map<List<SynSystemIntegrateDTO>>(await _systemIntegrateService.GetAll(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Full-view variant of GetAll, taking the same optional query keyword.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSynSystemIntegrateDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
    {
        // The keyword is forwarded to GetAllFull and the results are mapped as a list of
        // ViewSynSystemIntegrateDTO.
        var response = _mapper.Map<List<ViewSynSystemIntegrateDTO>>(await _systemIntegrateService.GetAllFull(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Base-view variant of GetAll, taking the same optional query keyword.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSynSystemIntegrateBaseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
    {
        // The keyword is forwarded to GetAllBase and the results are mapped as a list of
        // ViewSynSystemIntegrateBaseDTO.
        var response = _mapper.Map<List<ViewSynSystemIntegrateBaseDTO>>(await _systemIntegrateService.GetAllBase(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
    #endregion
}
