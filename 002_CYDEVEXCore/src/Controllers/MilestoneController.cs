/*
 * Exposes read-only HTTP endpoints that look up milestones by numeric id, by a list of ids, by
 * code, or by an optional keyword. Every action follows the same three steps: await one
 * IMilestoneService query, convert the result with AutoMapper into a DTO type, and wrap that DTO
 * through ResponseHelper.SetSuccessResponseWithData inside a 200 Ok result. Each lookup comes in
 * three shapes: plain, full and base. Each shape pairs its own service method with its own DTO
 * type (ProMilestoneDTO, ViewProMilestoneDTO, ViewProMilestoneBaseDTO). The controller keeps no
 * state besides its three injected dependencies, and no action catches exceptions, so a failure in
 * the service or mapper propagates out of the action.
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
/// All routes below hang off this prefix. In ASP.NET Core routing, literal segments win over
/// parameters, so GET api/core/milestone/all reaches GetAll rather than GetById with id "all".
/// Likewise, all/full reaches GetAllFull rather than GetFullById.
/// </summary>
[Route("api/core/milestone")]
[ApiController]
public class MilestoneController : ControllerBase
{
    private readonly ILogger<MilestoneController> _logger;
    /// <summary>
    /// Each action picks its own destination type. If no map is configured for that source and
    /// destination pair, the mapping exception surfaces at request time rather than at startup of
    /// this class.
    /// </summary>
    private readonly IMapper _mapper;

    /// <summary>
    /// Sole data source for every action; each endpoint awaits exactly one of its methods.
    /// </summary>
    private readonly IMilestoneService _milestoneService;

    /// <summary>
    /// Contructor method
    /// </summary>
    /// <param name="logger"></param>
    /// <param name="mapper"></param>
    /// <param name="milestoneService"></param>
    public MilestoneController(ILogger<MilestoneController> logger,
        IMapper mapper,
        IMilestoneService milestoneService)
    {
        // These guards make a null dependency fail when the controller is constructed, instead of
        // as a NullReferenceException inside an action.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _milestoneService = milestoneService ?? throw new ArgumentNullException(nameof(milestoneService));
    }

    /// <summary>
    /// Gets detail about a specific milestone
    /// </summary>
    /// <param name="id">Milestone identifier</param>
    [PrivateIdentifierFilter]

    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProMilestoneDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(
        int id)
    {
        // With [ApiController], a route value that does not bind to int, such as
        // .../milestone/abc, gets an automatic 400 before this line runs. For .../milestone/7 the
        // service receives 7.
        var result = await _milestoneService.GetById(id);
        // The plain lookup pairs with ProMilestoneDTO. Swapping in the full or base DTO here would
        // change the response shape without changing the query.
        var response = _mapper.Map<ProMilestoneDTO>(result);
        // The method body itself only ever builds this 200 result. An exception thrown above
        // leaves the action before reaching it.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Gets detail about a specific milestone, including all nested objects
    /// </summary>
    /// <param name="id">Milestone identifier</param>
    [PrivateIdentifierFilter]

    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProMilestoneDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(
        int id)
    {
        // Same id flow as GetById, but it calls the full query, and the result is mapped to
        // ViewProMilestoneDTO below.
        var result = await _milestoneService.GetFullById(id);
        var response = _mapper.Map<ViewProMilestoneDTO>(result);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Gets detail about a specific milestone, including foreign keys and labels
    /// </summary>
    /// <param name="id">Milestone identifier</param>
    [PrivateIdentifierFilter]

    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProMilestoneBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(
        int id)
    {
        // Same id flow again, using the base query, which pairs with ViewProMilestoneBaseDTO.
        var result = await _milestoneService.GetBaseById(id);
        var response = _mapper.Map<ViewProMilestoneBaseDTO>(result);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Gets detail about a specific set of milestones by it's ids
    /// </summary>
    /// <param name="ids">Set of Milestone identifiers</param>
    [PrivateIdentifierFilter]

    [HttpPost("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProMilestoneDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds(
         [FromBody] List<int> ids)
    {
        // The ids come from the JSON body, which is why this lookup is a POST. For [3, 5, 5] the
        // list goes to the service unchanged, so duplicates and ordering are left to the service.
        // Under [ApiController] defaults, an empty request body is rejected with 400 before the
        // action runs.
        var result = await _milestoneService.GetSetByIds(ids);
        // Maps element by element into List<ProMilestoneDTO>, one DTO per entity the service
        // returned.
        var response = _mapper.Map<List<ProMilestoneDTO>>(result);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Gets detail about a specific set of milestones by it's ids, including all nested objects
    /// </summary>
    /// <param name="ids">Set of Milestone identifiers</param>
    [PrivateIdentifierFilter]

    [HttpPost("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProMilestoneDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds(
         [FromBody] List<int> ids)
    {
        // Body-bound list as in GetSetByIds, sent to the full query and mapped to
        // ViewProMilestoneDTO elements.
        var result = await _milestoneService.GetFullSetByIds(ids);
        var response = _mapper.Map<List<ViewProMilestoneDTO>>(result);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Gets detail about a specific set of milestones by it's ids, including foreign keys
    /// </summary>
    /// <param name="ids">Set of Milestone identifiers</param>
    [PrivateIdentifierFilter]

    [HttpPost("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProMilestoneBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds(
        [FromBody] List<int> ids)
    {
        // Body-bound list as in GetSetByIds, sent to the base query and mapped to
        // ViewProMilestoneBaseDTO elements.
        var result = await _milestoneService.GetBaseSetByIds(ids);
        var response = _mapper.Map<List<ViewProMilestoneBaseDTO>>(result);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Gets detail about a specific milestone
    /// </summary>
    /// <param name="code">Milestone code</param>
    [PrivateIdentifierFilter]

    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProMilestoneDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(
        string code)
    {
        // The code is the route segment after code/, passed as-is, so .../code/ABC arrives here as
        // "ABC". A bare .../milestone/code has only one segment and so matches {id} instead, where
        // "code" fails int binding.
        var result = await _milestoneService.GetByCode(code);
        // Same plain shape as GetById, so the code and id endpoints return identical DTOs for the
        // same milestone.
        var response = _mapper.Map<ProMilestoneDTO>(result);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Gets detail about a specific milestone, including all nested objects
    /// </summary>
    /// <param name="code">Milestone code</param>
    [PrivateIdentifierFilter]

    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProMilestoneDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(
        string code)
    {
        // Code-based counterpart of GetFullById, using the full query and ViewProMilestoneDTO.
        var result = await _milestoneService.GetFullByCode(code);
        var response = _mapper.Map<ViewProMilestoneDTO>(result);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Gets detail about a specific milestone, including foreign keys and labels
    /// </summary>
    /// <param name="code">Milestone code</param>
    [PrivateIdentifierFilter]

    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProMilestoneBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(
        string code)
    {
        // Code-based counterpart of GetBaseById, using the base query and ViewProMilestoneBaseDTO.
        var result = await _milestoneService.GetBaseByCode(code);
        var response = _mapper.Map<ViewProMilestoneBaseDTO>(result);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Gets a filtered set of milestones
    /// </summary>
    /// <param name="cmmKeyword">Keyword to search</param>
    [PrivateIdentifierFilter]

    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProMilestoneDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll(
        [FromQuery] string? cmmKeyword = null)
    {
        // Omitting the cmmKeyword query parameter passes null to the service, while
        // ?cmmKeyword=abc passes "abc". How null or an empty value filters the set is decided by
        // the service.
        var result = await _milestoneService.GetAll(cmmKeyword);
        // The result is always mapped as a list, so the response data is an array of
        // ProMilestoneDTO.
        var response = _mapper.Map<List<ProMilestoneDTO>>(result);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Gets a filtered set of milestones, including all nested objects
    /// </summary>
    /// <param name="cmmKeyword">Keyword to search</param>
    [PrivateIdentifierFilter]

    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProMilestoneDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull(
        [FromQuery] string? cmmKeyword = null)
    {
        // Keyword handling is the same as in GetAll, but the full query is used and results are
        // mapped to ViewProMilestoneDTO.
        var result = await _milestoneService.GetAllFull(cmmKeyword);
        var response = _mapper.Map<List<ViewProMilestoneDTO>>(result);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Gets a filtered set of milestones, including foreign keys and labels
    /// </summary>
    /// <param name="cmmKeyword">Keyword to search</param>
    [PrivateIdentifierFilter]

    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProMilestoneBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase(
        [FromQuery] string? cmmKeyword = null)
    {
        // Keyword handling is the same as in GetAll, but the base query is used and results are
        // mapped to ViewProMilestoneBaseDTO.
        var result = await _milestoneService.GetAllBase(cmmKeyword);
        var response = _mapper.Map<List<ViewProMilestoneBaseDTO>>(result);
        // Wrapped the same way as every other action, so clients see one envelope format across
        // all three shapes.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
}
