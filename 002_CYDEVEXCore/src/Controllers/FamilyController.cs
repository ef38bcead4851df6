/*
 * Serves read-only HTTP lookups of family records from IFamilyService, returning each result
 * inside a success envelope. Every action follows one path: it binds an id, a list of ids, a code
 * or an optional keyword; awaits the matching service call; maps the result with AutoMapper into
 * GenFamilyDTO, ViewGenFamilyDTO or ViewGenFamilyBaseDTO; and hands it to
 * ResponseHelper.SetSuccessResponseWithData. The logger, mapper and service are set once in the
 * constructor and shared by all actions. No action keeps state between requests, and no action
 * body returns anything other than Ok.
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
/// This prefix joins each action's route template, so GetFullById answers GET
/// api/core/family/5/full and GetBaseSetByIds answers POST api/core/family/get-set/id/base.
/// </summary>
[Route("api/core/family")]
[ApiController]
public class FamilyController : ControllerBase
{
    /// <summary>
    /// The logger is stored but no action in this controller writes to it.
    /// </summary>
    private readonly ILogger<FamilyController> _logger;
    private readonly IMapper _mapper;
    /// <summary>
    /// This is the only data source. The plain, full and base variants of each lookup call
    /// different service methods, so changing one shape leaves the other two untouched.
    /// </summary>
    private readonly IFamilyService _familyService;

    /// <exception cref="ArgumentNullException"></exception>
    public FamilyController(
        ILogger<FamilyController> logger,
        IMapper mapper,
        IFamilyService familyService)
    {
        // The null checks make a missing registration fail when the controller is built, instead
        // of as a NullReferenceException inside the first action that touches the field.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _familyService = familyService ?? throw new ArgumentNullException(nameof(familyService));
    }

    /// <summary>
    /// Get a general family by Id
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenFamilyDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The id comes from the route segment. The second argument is fixed to false in every
        // single-record lookup here. The service result is mapped straight to the response type,
        // and the action does no null check or status selection of its own.
        var dto = _mapper.Map<GenFamilyDTO>(await _familyService.GetById(id, false));

        // The second argument of the envelope helper is null in every action of this controller.
        return Ok(ResponseHelper.SetSuccessResponseWithData(dto, null));
    }

    /// <summary>
    /// Get a full family by Id
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenFamilyDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // This is the same flow as GetById, but it calls the service's full lookup and maps to
        // ViewGenFamilyDTO, so the route suffix decides which service query runs.
        var dto = _mapper.Map<ViewGenFamilyDTO>(await _familyService.GetFullById(id, false));

        return Ok(ResponseHelper.SetSuccessResponseWithData(dto, null));
    }

    /// <summary>
    /// Get a base family by Id
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenFamilyBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // This is the same flow again, using the base lookup and mapping to ViewGenFamilyBaseDTO.
        var dto = _mapper.Map<ViewGenFamilyBaseDTO>(await _familyService.GetBaseById(id, false));

        return Ok(ResponseHelper.SetSuccessResponseWithData(dto, null));
    }

    /// <summary>
    /// Get a set of general family by ids
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenFamilyDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The ids arrive as a JSON array in the request body, for example [3, 7], which is why
        // this lookup is a POST rather than a GET. The whole list goes to the service, and the
        // returned collection is mapped element by element into a List of GenFamilyDTO.
        var dtos = _mapper.Map<List<GenFamilyDTO>>(await _familyService.GetSetByIds(ids));

        // A list is wrapped the same way as a single record, so clients get one envelope whose
        // data is an array.
        return Ok(ResponseHelper.SetSuccessResponseWithData(dtos, null));
    }

    /// <summary>
    /// Get a set of full family by ids
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenFamilyDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // This mirrors GetSetByIds but calls the full set query and maps each element to
        // ViewGenFamilyDTO.
        var dtos = _mapper.Map<List<ViewGenFamilyDTO>>(await _familyService.GetFullSetByIds(ids));

        return Ok(ResponseHelper.SetSuccessResponseWithData(dtos, null));
    }

    /// <summary>
    /// Get a set of base family by ids
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenFamilyBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // This mirrors GetSetByIds but calls the base set query and maps each element to
        // ViewGenFamilyBaseDTO.
        var dtos = _mapper.Map<List<ViewGenFamilyBaseDTO>>(await _familyService.GetBaseSetByIds(ids));

        return Ok(ResponseHelper.SetSuccessResponseWithData(dtos, null));
    }

    /// <summary>
    /// Get a general family by code
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenFamilyDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code is bound from the route segment, so GET api/core/family/code/ABC passes "ABC"
        // to the service. The false argument matches the id lookups.
        var dto = _mapper.Map<GenFamilyDTO>(await _familyService.GetByCode(code, false));

        return Ok(ResponseHelper.SetSuccessResponseWithData(dto, null));
    }

    /// <summary>
    /// Get a full family by Code
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenFamilyDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // This is the code-based counterpart of GetFullById, with the same full mapping.
        var dto = _mapper.Map<ViewGenFamilyDTO>(await _familyService.GetFullByCode(code, false));

        return Ok(ResponseHelper.SetSuccessResponseWithData(dto, null));
    }

    /// <summary>
    /// Get a base family by Code
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenFamilyBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // This is the code-based counterpart of GetBaseById, with the same base mapping.
        var dto = _mapper.Map<ViewGenFamilyBaseDTO>(await _familyService.GetBaseByCode(code, false));

        return Ok(ResponseHelper.SetSuccessResponseWithData(dto, null));
    }

    /// <summary>
    /// Get a set of general families with CMM keyword filter
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenFamilyDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
    {
        // The keyword comes from the query string and is optional. A request to
        // api/core/family/all with no query passes null through to the service unchanged, while
        // all?cmmKeyword=x passes "x".
        var dtos = _mapper.Map<List<GenFamilyDTO>>(await _familyService.GetAll(cmmKeyword));

        return Ok(ResponseHelper.SetSuccessResponseWithData(dtos, null));
    }

    /// <summary>
    /// Get a set of full families with CMM keyword filter
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenFamilyDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
    {
        // This is the same keyword handling as GetAll, using the full list query and
        // ViewGenFamilyDTO mapping.
        var dtos = _mapper.Map<List<ViewGenFamilyDTO>>(await _familyService.GetAllFull(cmmKeyword));

        return Ok(ResponseHelper.SetSuccessResponseWithData(dtos, null));
    }

    /// <summary>
    /// Get a set of base families with CMM keyword filter
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenFamilyBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
    {
        // This is the same keyword handling as GetAll, using the base list query and
        // ViewGenFamilyBaseDTO mapping.
        var dtos = _mapper.Map<List<ViewGenFamilyBaseDTO>>(await _familyService.GetAllBase(cmmKeyword));

        return Ok(ResponseHelper.SetSuccessResponseWithData(dtos, null));
    }
}
