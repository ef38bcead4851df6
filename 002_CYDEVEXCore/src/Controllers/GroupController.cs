/*
 * Serves group lookups under api/core/group by numeric id, by code, by a posted list of ids, or
 * all at once, each in three shapes: a plain SegGroupDTO, a "full" ViewSegGroupDTO and a "base"
 * ViewSegGroupBaseDTO. Every action takes the same path: await the matching IGroupService method,
 * map its result with AutoMapper into the DTO type named in its ProducesResponseType, and wrap
 * that in ResponseHelper.SetSuccessResponseWithData inside a 200 Ok. The controller keeps no state
 * beyond its three injected dependencies, so actions can be called in any order.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers; using CYDEVEX.Transverse.Models.DTOs; using CYDEVEX.Transverse.Models.Objects; using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Models;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// All action routes are relative to this prefix, so GetById answers GET api/core/group/5. Because
/// [ApiController] is applied, a request whose parameters fail model binding gets an automatic 400
/// response before the action body runs.
/// </summary>
[Route("api/core/group")]
[ApiController]

public class GroupController : ControllerBase
{
    /// <summary>
    /// Assigned in the constructor, but no action in this class reads it.
    /// </summary>
    private readonly ILogger<GroupController> _logger;
    private readonly IMapper _mapper;
    /// <summary>
    /// Every action delegates its lookup to this service; the controller only maps and wraps what
    /// the service returns.
    /// </summary>
    private readonly IGroupService _groupObjService;

    public GroupController(ILogger<GroupController> logger, IMapper mapper, IGroupService groupObjService)
    {
        // Each dependency is checked when the controller is constructed, so a missing registration
        // fails with ArgumentNullException naming the parameter instead of failing later inside an
        // action.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _groupObjService = groupObjService ?? throw new ArgumentNullException(nameof(groupObjService));
    }

    /// <summary>
    /// PrivateIdentifierFilter is applied to every action in this class. The method body itself
    /// only ever returns Ok; the 400, 404 and 500 response types listed here are documentation and
    /// are not produced by this code.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SegGroupDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The id comes from the route segment and binds to int. A value such as "abc" cannot bind,
        // so [ApiController] rejects it with a 400.
        var groupObj = await _groupObjService.GetById(id);
        // The mapping target is the plain DTO. The full and base variants below differ only in
        // which service method they call and which DTO they map to.
        var groupRes = _mapper.Map<SegGroupDTO>(groupObj);
        return Ok(ResponseHelper.SetSuccessResponseWithData(groupRes));
    }

    /// <summary>
    /// Literal segments outrank parameters when routes are matched. So all/full reaches GetAllFull
    /// and code/full reaches GetFullByCode, not this action with id "all" or "code".
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegGroupDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        var groupObj = await _groupObjService.GetFullById(id);
        var groupRes = _mapper.Map<ViewSegGroupDTO>(groupObj);
        return Ok(ResponseHelper.SetSuccessResponseWithData(groupRes));
    }

    /// <summary>
    /// The base variant of the single-id lookup. Its service call and mapper target both change
    /// together with the full and plain variants above.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegGroupBaseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        var groupObj = await _groupObjService.GetBaseById(id);
        var groupRes = _mapper.Map<ViewSegGroupBaseDTO>(groupObj);
        return Ok(ResponseHelper.SetSuccessResponseWithData(groupRes));
    }

    /// <summary>
    /// POST is used here because the ids are read from a JSON array in the body, for example [1, 2,
    /// 3], rather than from the route.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegGroupDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The list is passed to the service exactly as received. This action neither removes
        // duplicates nor checks for an empty array.
        var groupObjSet = await _groupObjService.GetSetByIds(ids);
        // The service result is mapped to List<SegGroupDTO>, matching the 200 response type
        // documented for this route.
        var groupSetRes = _mapper.Map<List<SegGroupDTO>>(groupObjSet);
        return Ok(ResponseHelper.SetSuccessResponseWithData(groupSetRes));
    }

    /// <summary>
    /// Same body contract as GetSetByIds, but this action calls the full-set service method and
    /// maps each result to ViewSegGroupDTO.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegGroupDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        var groupObjSet = await _groupObjService.GetFullSetByIds(ids);
        var groupSetRes = _mapper.Map<List<ViewSegGroupDTO>>(groupObjSet);
        return Ok(ResponseHelper.SetSuccessResponseWithData(groupSetRes));
    }

    /// <summary>
    /// Same body contract again, mapping each service result to ViewSegGroupBaseDTO.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegGroupBaseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        var groupObjSet = await _groupObjService.GetBaseSetByIds(ids);
        var groupSetRes = _mapper.Map<List<ViewSegGroupBaseDTO>>(groupObjSet);
        return Ok(ResponseHelper.SetSuccessResponseWithData(groupSetRes));
    }

    /// <summary>
    /// The code route begins with the literal "code", so a request to code/ABC is never taken as an
    /// {id} request.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SegGroupDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code string is passed through exactly as it arrives in the route, with no trimming
        // or case change in this action.
        var groupObj = await _groupObjService.GetByCode(code);
        var groupRes = _mapper.Map<SegGroupDTO>(groupObj);
        return Ok(ResponseHelper.SetSuccessResponseWithData(groupRes));
    }

    /// <summary>
    /// Matches code/{code}/full, so the code value itself cannot be the single segment "full" under
    /// this route.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegGroupDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        var groupObj = await _groupObjService.GetFullByCode(code);
        var groupRes = _mapper.Map<ViewSegGroupDTO>(groupObj);
        return Ok(ResponseHelper.SetSuccessResponseWithData(groupRes));
    }

    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegGroupBaseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        var groupObj = await _groupObjService.GetBaseByCode(code);
        var groupRes = _mapper.Map<ViewSegGroupBaseDTO>(groupObj);
        return Ok(ResponseHelper.SetSuccessResponseWithData(groupRes));
    }

    /// <summary>
    /// The "all" routes declare no 404 response type, unlike the id and code lookups above.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegGroupDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
    {
        // The keyword is handed to the service unchanged. Any filtering on it is done by the
        // service, not by this controller.
        var groupObjSet = await _groupObjService.GetAll(cmmKeyword);
        var groupSetRes = _mapper.Map<List<SegGroupDTO>>(groupObjSet);
        return Ok(ResponseHelper.SetSuccessResponseWithData(groupSetRes));
    }

    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegGroupDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
    {
        // Same keyword handling as GetAll, but this action calls the full service method and maps
        // the results to ViewSegGroupDTO.
        var groupObjSet = await _groupObjService.GetAllFull(cmmKeyword);
        var groupSetRes = _mapper.Map<List<ViewSegGroupDTO>>(groupObjSet);
        return Ok(ResponseHelper.SetSuccessResponseWithData(groupSetRes));
    }

    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegGroupBaseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
    {
        // Same keyword handling as GetAll, but this action calls the base service method and maps
        // the results to ViewSegGroupBaseDTO.
        var groupObjSet = await _groupObjService.GetAllBase(cmmKeyword);
        var groupSetRes = _mapper.Map<List<ViewSegGroupBaseDTO>>(groupObjSet);
        return Ok(ResponseHelper.SetSuccessResponseWithData(groupSetRes));
    }
}
