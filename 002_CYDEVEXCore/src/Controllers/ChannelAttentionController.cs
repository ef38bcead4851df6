/*
 * Exposes read-only HTTP endpoints under api/core/channel-attention that fetch channel-attention
 * records from IChannelAttentionService and return them in one of three shapes: the plain
 * OrtChannelAttentionDTO, the full ViewOrtChannelAttentionDTO, or the base
 * ViewOrtChannelAttentionBaseDTO. Records can be looked up by a single id, by a list of ids, by
 * code, or as a whole list filtered by an optional keyword. Every action follows the same path:
 * await the matching service call, convert the result with AutoMapper to the DTO type of that
 * shape, wrap it with ResponseHelper, and return HTTP 200. The controller holds no state between
 * requests beyond its injected dependencies, and no action catches exceptions, so any failure in
 * the service or mapper leaves the action unhandled.
 */
using AutoMapper;
using Microsoft.AspNetCore.Http;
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
/// With ApiController, an id segment that cannot bind to int (for example "abc" on the {id} routes)
/// fails model validation, and a 400 response is produced before the action body runs.
/// </summary>
[ApiController]
[Route("api/core/channel-attention")]
public class ChannelAttentionController : ControllerBase
{
    //## Variables
    private readonly ILogger<ChannelAttentionController> _logger;
    /// <summary>
    /// Converts service results into the response DTOs, so a mapping profile must exist for each
    /// service return type and DTO pair used below.
    /// </summary>
    private readonly IMapper _mapper;
    /// <summary>
    /// The only data source for every action; each endpoint calls exactly one of its methods and
    /// does no filtering of its own.
    /// </summary>
    private readonly IChannelAttentionService _channelAttentionService;

    //## Constructor
    public ChannelAttentionController(ILogger<ChannelAttentionController> logger, IMapper mapper,
     IChannelAttentionService channelAttentionService)
    {
        // Guard clauses make a missing dependency fail when the controller is built, rather than
        // later as a NullReferenceException inside an action.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        // Same construction-time guard as above, applied to the mapper that every action relies
        // on.
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

        // Same construction-time guard, applied to the service that every action depends on.
        _channelAttentionService = channelAttentionService ?? throw new ArgumentNullException(nameof(channelAttentionService));
    }

    #region All

    //#######################################################################//
    //############################ All ChannelAttention #########################//
    /// <summary>
    /// Get channel-attention model by id
    /// </summary>
    /// <param name="id">id model ChannelAttention</param>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<OrtChannelAttentionDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The service result is awaited first and then mapped, so a fault in the lookup surfaces
        // before any mapping runs.
        var obj = _mapper.Map<OrtChannelAttentionDTO>(await _channelAttentionService.GetById(id));
        // Wraps the mapped DTO in the shared success envelope; the declared success type is
        // BaseSuccessApiResponseWithData of OrtChannelAttentionDTO, and the status is always 200
        // here.
        return Ok(ResponseHelper.SetSuccessResponseWithData<OrtChannelAttentionDTO>(obj));
    }

    /// <summary>
    /// Get channel-attention model by id
    /// </summary>
    /// <param name="id">id model ChannelAttention</param>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtChannelAttentionDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Same lookup by id as GetById but through GetFullById, mapped to the full view DTO; GET
        // api/core/channel-attention/5/full takes this path with id 5.
        var obj = _mapper.Map<ViewOrtChannelAttentionDTO>(await _channelAttentionService.GetFullById(id));
        // Returns the full view inside the same success envelope used by the plain variant.
        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewOrtChannelAttentionDTO>(obj));
    }

    /// <summary>
    /// Get channel-attention model by id
    /// </summary>
    /// <param name="id">id model ChannelAttention</param>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtChannelAttentionBaseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // Base variant of the id lookup: the service's GetBaseById result is mapped to
        // ViewOrtChannelAttentionBaseDTO.
        var obj = _mapper.Map<ViewOrtChannelAttentionBaseDTO>(await _channelAttentionService.GetBaseById(id));
        // Wraps the base view the same way as the other single-record actions.
        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewOrtChannelAttentionBaseDTO>(obj));
    }


    /// <summary>
    /// Get set channel-attention models by ids
    /// </summary>
    /// <param name="ids">set ids ChannelAttention</param>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<OrtChannelAttentionDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The ids come from the JSON request body, which is why this route is a POST; a body of
        // [3, 7] passes a list with those two ids straight to the service without deduplication or
        // validation here.
        var objs = _mapper.Map<List<OrtChannelAttentionDTO>>(await _channelAttentionService.GetSetByIds(ids));
        // The mapped list is wrapped whole, so the response data is a JSON array inside the
        // envelope.
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<OrtChannelAttentionDTO>>(objs));
    }

    /// <summary>
    /// Get full set of channel attention model by ids
    /// </summary>
    /// <param name="ids">set ids ChannelAttention</param>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtChannelAttentionDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Same body-bound id list as GetSetByIds, sent to GetFullSetByIds and mapped element by
        // element to the full view DTO.
        var objs = _mapper.Map<List<ViewOrtChannelAttentionDTO>>(await _channelAttentionService.GetFullSetByIds(ids));
        // Returns the full-view array in the standard success envelope.
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewOrtChannelAttentionDTO>>(objs));
    }

    /// <summary>
    /// Get base set of channel attention model by ids
    /// </summary>
    /// <param name="ids">set ids ChannelAttention</param>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtChannelAttentionBaseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Base-shape counterpart of the set lookups; the id list is handed on unchanged to
        // GetBaseSetByIds.
        var objs = _mapper.Map<List<ViewOrtChannelAttentionBaseDTO>>(await _channelAttentionService.GetBaseSetByIds(ids));
        // Wraps the base-view array in the standard success envelope.
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewOrtChannelAttentionBaseDTO>>(objs));
    }


    /// <summary>
    /// Get channel_attention model by code
    /// </summary>
    /// <param name="code">code model ChannelAttention</param>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<OrtChannelAttentionDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The literal "code" route segment keeps these lookups apart from the {id} routes; GET
        // api/core/channel-attention/code/ABC binds "ABC" to code and passes it to the service
        // unchanged.
        var obj = _mapper.Map<OrtChannelAttentionDTO>(await _channelAttentionService.GetByCode(code));
        // Wraps the plain DTO found by code in the same envelope as the id lookup.
        return Ok(ResponseHelper.SetSuccessResponseWithData<OrtChannelAttentionDTO>(obj));
    }

    /// <summary>
    /// Get channel-attention model by code
    /// </summary>
    /// <param name="code">code model ChannelAttention</param>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtChannelAttentionDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // Full-shape lookup by code via GetFullByCode, mapped to ViewOrtChannelAttentionDTO.
        var obj = _mapper.Map<ViewOrtChannelAttentionDTO>(await _channelAttentionService.GetFullByCode(code));
        // Returns the full view found by code in the success envelope.
        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewOrtChannelAttentionDTO>(obj));
    }

    /// <summary>
    /// Get channel-attention model by code
    /// </summary>
    /// <param name="code">code model ChannelAttention</param>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtChannelAttentionBaseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // Base-shape lookup by code via GetBaseByCode, mapped to ViewOrtChannelAttentionBaseDTO.
        var obj = _mapper.Map<ViewOrtChannelAttentionBaseDTO>(await _channelAttentionService.GetBaseByCode(code));
        // Returns the base view found by code in the success envelope.
        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewOrtChannelAttentionBaseDTO>(obj));
    }

    /// <summary>
    /// Get all channel-attention model
    /// </summary>
    /// <param name="cmmKeyword">Simple keyword search on all channelAttention properties</param>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<OrtChannelAttentionDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
    {
        // cmmKeyword is an optional query parameter; /all?cmmKeyword=abc passes "abc", while /all
        // with no query passes null, and the service decides how each case filters.
        var objs = _mapper.Map<List<OrtChannelAttentionDTO>>(await _channelAttentionService.GetAll(cmmKeyword));
        // Wraps the plain-shape list in the success envelope; no 404 is declared for this route in
        // its response attributes.
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<OrtChannelAttentionDTO>>(objs));
    }

    /// <summary>
    /// Get all channel-attention model
    /// </summary>
    /// <param name="cmmKeyword">Simple keyword search on all channelAttention properties</param>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtChannelAttentionDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
    {
        // Full-shape listing: the same optional keyword is forwarded to GetAllFull and the result
        // is mapped to the full view DTO list.
        var objs = _mapper.Map<List<ViewOrtChannelAttentionDTO>>(await _channelAttentionService.GetAllFull(cmmKeyword));
        // Returns the full-view list in the success envelope.
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewOrtChannelAttentionDTO>>(objs));
    }

    /// <summary>
    /// Get all channel-attention model
    /// </summary>
    /// <param name="cmmKeyword">Simple keyword search on all channelAttention properties</param>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtChannelAttentionBaseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
    {
        // Base-shape listing: the optional keyword is forwarded to GetAllBase and the result is
        // mapped to the base view DTO list.
        var objs = _mapper.Map<List<ViewOrtChannelAttentionBaseDTO>>(await _channelAttentionService.GetAllBase(cmmKeyword));
        // Returns the base-view list in the success envelope, completing the three-shape pattern
        // used for every lookup style in this controller.
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewOrtChannelAttentionBaseDTO>>(objs));
    }
    #endregion

}
