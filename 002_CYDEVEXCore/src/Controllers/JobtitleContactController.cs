/*
 * Exposes read-only HTTP endpoints over job title contact records under the
 * api/core/jobtitle-contact route. Every action follows the same path: it awaits one
 * IJobtitleContactService lookup, maps the result with AutoMapper into one of three DTO shapes,
 * wraps that in the ResponseHelper success envelope and returns it with Ok. The three shapes are
 * TerJobtitleContactDTO, ViewTerJobtitleContactDTO for the "full" routes and
 * ViewTerJobtitleContactBaseDTO for the "base" routes. Records can be looked up by integer id, by
 * a list of ids in a POST body, by code string, or all at once with an optional keyword. The
 * controller keeps no state of its own beyond its injected dependencies, so actions need no
 * particular call order.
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
/// JobtitleContact controller
/// </summary>
[ApiController]
[Route("api/core/jobtitle-contact")]
public class JobtitleContactController : ControllerBase
{
    #region Fields
    /// <summary>
    /// The three dependencies are set once in the constructor and never reassigned, so every action
    /// shares the same service and mapper instances for the lifetime of this controller object.
    /// </summary>
    private readonly ILogger<JobtitleContactController> _logger;
    /// <summary>
    /// AutoMapper instance that turns service results into DTOs; each action picks the destination
    /// type, so a missing map for that type fails at the Map call.
    /// </summary>
    private readonly IMapper _mapper;
    /// <summary>
    /// Data-access service that every action calls exactly once per request before mapping.
    /// </summary>
    private readonly IJobtitleContactService _jobtitleContactService;
    #endregion

    #region Constructor
    /// <summary>
    /// JobtitleContact Controller
    /// </summary>
    /// <param name="logger"></param>
    /// <param name="mapper"></param>
    /// <param name="jobtitleContactService"></param>
    /// <exception cref="ArgumentNullException"></exception>
    public JobtitleContactController(ILogger<JobtitleContactController> logger, IMapper mapper, IJobtitleContactService jobtitleContactService)
    {
        // Throwing here makes a missing registration fail when the controller is built rather than
        // later inside an action, so no action needs its own null checks.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _jobtitleContactService = jobtitleContactService ?? throw new ArgumentNullException(nameof(jobtitleContactService));
    }
    #endregion

    #region Read methods
    #region GetById
    /// <summary>
    /// GetById
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    [PrivateIdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TerJobtitleContactDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // Example: GET api/core/jobtitle-contact/5 binds id to 5, awaits GetById(5), then maps the
        // result to TerJobtitleContactDTO. Any exception from the service or mapper leaves this
        // method unhandled.
        var resultMapper = _mapper.Map<TerJobtitleContactDTO>(await _jobtitleContactService.GetById(id));
        // This body only ever produces a 200 result; the 404, 400 and 500 types in the attributes
        // are not returned by any branch here.
        return Ok(ResponseHelper.SetSuccessResponseWithData(resultMapper));
    }
    #endregion

    #region GetFullById
    /// <summary>
    /// GetFullById
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    [PrivateIdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerJobtitleContactDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // The "/full" route calls GetFullById and maps to ViewTerJobtitleContactDTO, which differs
        // from GetById only in the service call and DTO type.
        var resultMapper = _mapper.Map<ViewTerJobtitleContactDTO>(await _jobtitleContactService.GetFullById(id));
        // The DTO is wrapped by ResponseHelper before Ok, so clients receive the envelope type
        // named in the 200 attribute, not the bare DTO.
        return Ok(ResponseHelper.SetSuccessResponseWithData(resultMapper));
    }
    #endregion

    #region GetBaseById
    /// <summary>
    /// GetBaseById
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    [PrivateIdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerJobtitleContactBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // The "/base" route uses the service's base lookup and the ViewTerJobtitleContactBaseDTO
        // shape; the id route segment is shared with the two actions above.
        var resultMapper = _mapper.Map<ViewTerJobtitleContactBaseDTO>(await _jobtitleContactService.GetBaseById(id));
        // Same success envelope as the other single-record actions.
        return Ok(ResponseHelper.SetSuccessResponseWithData(resultMapper));
    }
    #endregion
    #region GetSetByIds
    /// <summary>
    /// GetSetByIds
    /// </summary>
    /// <param name="ids"></param>
    /// <returns></returns>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TerJobtitleContactDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // POST rather than GET because the ids arrive as a JSON array body, e.g. [1, 2, 3]; the
        // whole list goes to the service in one call and the result is mapped as a list.
        var resultMapper = _mapper.Map<List<TerJobtitleContactDTO>>(await _jobtitleContactService.GetSetByIds(ids));
        // Whatever list the service returns is wrapped as-is; this method does not compare its
        // size or order with the ids sent.
        return Ok(ResponseHelper.SetSuccessResponseWithData(resultMapper));
    }
    #endregion

    #region GetFullSetByIds
    /// <summary>
    /// GetFullSetByIds
    /// </summary>
    /// <param name="ids"></param>
    /// <returns></returns>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerJobtitleContactDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Same body binding as GetSetByIds, but the service's full-set lookup is used and each
        // item is mapped to ViewTerJobtitleContactDTO.
        var resultMapper = _mapper.Map<List<ViewTerJobtitleContactDTO>>(await _jobtitleContactService.GetFullSetByIds(ids));
        // Returns 200 with the mapped list inside the success envelope.
        return Ok(ResponseHelper.SetSuccessResponseWithData(resultMapper));
    }
    #endregion

    #region GetBaseSetByIds
    /// <summary>
    /// GetBaseSetByIds
    /// </summary>
    /// <param name="ids"></param>
    /// <returns></returns>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerJobtitleContactBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Base-shape variant of the set lookup; the ids list is forwarded unchanged, including any
        // duplicates or an empty list.
        var resultMapper = _mapper.Map<List<ViewTerJobtitleContactBaseDTO>>(await _jobtitleContactService.GetBaseSetByIds(ids));
        // Wraps the mapped base list in the success envelope.
        return Ok(ResponseHelper.SetSuccessResponseWithData(resultMapper));
    }
    #endregion
    #region GetByCode
    /// <summary>
    /// GetByCode
    /// </summary>
    /// <param name="code"></param>
    /// <returns></returns>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TerJobtitleContactDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // Example: GET api/core/jobtitle-contact/code/ABC binds code to "ABC". The literal "code"
        // segment keeps these routes apart from the "{id}" routes.
        var resultMapper = _mapper.Map<TerJobtitleContactDTO>(await _jobtitleContactService.GetByCode(code));
        // Same 200 envelope as the id-based lookups.
        return Ok(ResponseHelper.SetSuccessResponseWithData(resultMapper));
    }
    #endregion

    #region GetFullByCode
    /// <summary>
    /// GetFullByCode
    /// </summary>
    /// <param name="code"></param>
    /// <returns></returns>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerJobtitleContactDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // The "code/{code}/full" route pairs the full service lookup with the full view DTO.
        var resultMapper = _mapper.Map<ViewTerJobtitleContactDTO>(await _jobtitleContactService.GetFullByCode(code));
        // Returns the mapped full view wrapped for a 200 response.
        return Ok(ResponseHelper.SetSuccessResponseWithData(resultMapper));
    }
    #endregion

    #region GetBaseByCode
    /// <summary>
    /// GetBaseByCode
    /// </summary>
    /// <param name="code"></param>
    /// <returns></returns>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerJobtitleContactBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // The "code/{code}/base" route pairs the base service lookup with the base view DTO.
        var resultMapper = _mapper.Map<ViewTerJobtitleContactBaseDTO>(await _jobtitleContactService.GetBaseByCode(code));
        // Returns the mapped base view wrapped for a 200 response.
        return Ok(ResponseHelper.SetSuccessResponseWithData(resultMapper));
    }
    #endregion
    #region GetAll
    /// <summary>
    /// GetAll
    /// </summary>
    /// <param name="cmmKeyword">CmmKeyword (optionnal)</param>
    /// <returns></returns>
    [PrivateIdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TerJobtitleContactDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
    {
        // cmmKeyword comes from the query string, e.g.
        // api/core/jobtitle-contact/all?cmmKeyword=abc; when omitted it stays null, and null is
        // passed straight to the service.
        var resultMapper = _mapper.Map<List<TerJobtitleContactDTO>>(await _jobtitleContactService.GetAll(cmmKeyword));
        // Unlike the single-record actions, this action declares no 404 in its attributes, and it
        // too always returns through Ok.
        return Ok(ResponseHelper.SetSuccessResponseWithData(resultMapper));
    }
    #endregion

    #region GetAllFull
    /// <summary>
    /// GetAllFull
    /// </summary>
    /// <param name="cmmKeyword">CmmKeyword (optionnal)</param>
    /// <returns></returns>
    [PrivateIdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerJobtitleContactDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
    {
        // Full-view variant of GetAll; the optional keyword is forwarded unchanged.
        var resultMapper = _mapper.Map<List<ViewTerJobtitleContactDTO>>(await _jobtitleContactService.GetAllFull(cmmKeyword));
        // Wraps the mapped full list in the success envelope.
        return Ok(ResponseHelper.SetSuccessResponseWithData(resultMapper));
    }
    #endregion

    #region GetAllBase
    /// <summary>
    /// GetAllBase
    /// </summary>
    /// <param name="cmmKeyword">CmmKeyword (optionnal)</param>
    /// <returns></returns>
    [PrivateIdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerJobtitleContactBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
    {
        // Base-view variant of GetAll, with the same optional keyword handling.
        var resultMapper = _mapper.Map<List<ViewTerJobtitleContactBaseDTO>>(await _jobtitleContactService.GetAllBase(cmmKeyword));
        // Returns the mapped base list wrapped for a 200 response.
        return Ok(ResponseHelper.SetSuccessResponseWithData(resultMapper));
    }
    #endregion

    #endregion
}
