/*
 * Serves read-only job title lookups over HTTP: each action passes its route, body or query input
 * to IJobtitleService, maps the result with AutoMapper to one of three DTO shapes, and wraps it
 * with ResponseHelper.SetSuccessResponseWithData in a 200 response. The shapes are SegJobtitleDTO
 * for the plain record, ViewSegJobtitleDTO for the "full" routes and ViewSegJobtitleBaseDTO for
 * the "base" routes. Lookups are by numeric id, by a set of ids, by string code, or as a whole
 * list that can be filtered by keyword. Each action depends only on the injected dependencies, so
 * actions keep no state between requests.
 */
using AutoMapper;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Microsoft.OpenApi.Any;

namespace CYDEVEX.Core.Controllers;
/// <summary>
/// Action templates are appended to this prefix, so GetFullById answers GET
/// api/core/jobtitle/5/full. Literal segments such as "all" and "code" win over the "{id}"
/// parameter in attribute routing, so GET api/core/jobtitle/all reaches GetAll, not GetById.
/// </summary>
[Route("api/core/jobtitle")]
[ApiController]
public class JobtitleController : ControllerBase
{
    private readonly ILogger<JobtitleController> _logger;
    private readonly IMapper _mapper;
    private readonly IJobtitleService _jobtitleService;

    /// <summary>
    /// All three dependencies are fixed here for the controller's lifetime.
    /// </summary>
    public JobtitleController(ILogger<JobtitleController> logger, IMapper mapper, IJobtitleService jobtitleService)
    {
        // The null checks throw when the controller is built, so a missing registration fails
        // before any action body runs.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _jobtitleService = jobtitleService ?? throw new ArgumentNullException(nameof(jobtitleService));
    }


    #region GetById
    /// <summary>
    /// Every action in this controller carries this filter, so a new action should probably carry
    /// it too to behave like the others.
    /// </summary>
    [PrivateIdentifierFilter]

    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SegJobtitleDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The action returns nothing but Ok, so any 404, 400 or 500 listed in the attributes comes
        // from outside this method. A non-numeric id such as "abc" fails int binding, and
        // [ApiController] then answers 400 before this line runs.
        var ownerOffice = _mapper.Map<SegJobtitleDTO>(await _jobtitleService.GetById(id));
        return Ok(ResponseHelper.SetSuccessResponseWithData(ownerOffice));
    }
    #endregion
    #region GetFullById
    [PrivateIdentifierFilter]

    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegJobtitleDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Same flow as GetById, but it calls the service's full lookup and maps to the richer
        // ViewSegJobtitleDTO shape.
        var ownerOffice = _mapper.Map<ViewSegJobtitleDTO>(await _jobtitleService.GetFullById(id));
        return Ok(ResponseHelper.SetSuccessResponseWithData(ownerOffice));
    }
    #endregion
    #region GetBaseById
    [PrivateIdentifierFilter]

    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegJobtitleBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // Same flow again, with the service's base lookup mapped to ViewSegJobtitleBaseDTO.
        var ownerOffice = _mapper.Map<ViewSegJobtitleBaseDTO>(await _jobtitleService.GetBaseById(id));
        return Ok(ResponseHelper.SetSuccessResponseWithData(ownerOffice));
    }
    #endregion

    #region GetSetByIds
    /// <summary>
    /// The three set lookups use POST so the ids can travel as a JSON array in the body.
    /// </summary>
    [PrivateIdentifierFilter]

    [HttpPost]
    [Route("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegJobtitleDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // A body of [3, 7] reaches the service unchanged. This method neither removes duplicates
        // nor rejects an empty list, so both cases are left to the service. The list result is
        // mapped element by element into List<SegJobtitleDTO>.
        var ownerOffice = _mapper.Map<List<SegJobtitleDTO>>(await _jobtitleService.GetSetByIds(ids));
        return Ok(ResponseHelper.SetSuccessResponseWithData(ownerOffice));
    }
    [PrivateIdentifierFilter]

    [HttpPost]
    [Route("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegJobtitleDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Same as GetSetByIds, except the service's full-set query feeds List<ViewSegJobtitleDTO>.
        var ownerOffice = _mapper.Map<List<ViewSegJobtitleDTO>>(await _jobtitleService.GetFullSetByIds(ids));
        return Ok(ResponseHelper.SetSuccessResponseWithData(ownerOffice));
    }
    [PrivateIdentifierFilter]

    [HttpPost]
    [Route("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegJobtitleBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Same as GetSetByIds, except the service's base-set query feeds
        // List<ViewSegJobtitleBaseDTO>.
        var ownerOffice = _mapper.Map<List<ViewSegJobtitleBaseDTO>>(await _jobtitleService.GetBaseSetByIds(ids));
        return Ok(ResponseHelper.SetSuccessResponseWithData(ownerOffice));
    }
    #endregion
    #region GetByCode
    /// <summary>
    /// The code is taken as a raw string from the path, so GET api/core/jobtitle/code/ABC/base
    /// calls GetBaseByCode("ABC").
    /// </summary>
    [PrivateIdentifierFilter]

    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SegJobtitleDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code goes to the service untrimmed and unchecked, so matching rules such as case are
        // decided there.
        var ownerOffice = _mapper.Map<SegJobtitleDTO>(await _jobtitleService.GetByCode(code));
        return Ok(ResponseHelper.SetSuccessResponseWithData(ownerOffice));
    }
    [PrivateIdentifierFilter]

    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegJobtitleDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // Code lookup in the full shape, mapped to ViewSegJobtitleDTO.
        var ownerOffice = _mapper.Map<ViewSegJobtitleDTO>(await _jobtitleService.GetFullByCode(code));
        return Ok(ResponseHelper.SetSuccessResponseWithData(ownerOffice));
    }
    [PrivateIdentifierFilter]

    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegJobtitleBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // Code lookup in the base shape, mapped to ViewSegJobtitleBaseDTO.
        var ownerOffice = _mapper.Map<ViewSegJobtitleBaseDTO>(await _jobtitleService.GetBaseByCode(code));
        return Ok(ResponseHelper.SetSuccessResponseWithData(ownerOffice));
    }
    #endregion

    #region GetAll
    /// <summary>
    /// Unlike the single-item routes, the three list routes declare no 404, only 200, 400 and 500.
    /// </summary>
    [PrivateIdentifierFilter]

    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegJobtitleDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
    {
        // When the query has no cmmKeyword, the argument is null and is passed on as null. With
        // ?cmmKeyword=x, the string "x" goes to the service, which decides how it filters.
        var ownerOffices = _mapper.Map<List<SegJobtitleDTO>>(await _jobtitleService.GetAll(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData(ownerOffices));
    }
    [PrivateIdentifierFilter]

    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegJobtitleDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
    {
        // Same keyword handling as GetAll, mapped to the full shape.
        var ownerOffices = _mapper.Map<List<ViewSegJobtitleDTO>>(await _jobtitleService.GetAllFull(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData(ownerOffices));
    }
    [PrivateIdentifierFilter]

    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegJobtitleBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
    {
        // Same keyword handling as GetAll, mapped to the base shape.
        var ownerOffices = _mapper.Map<List<ViewSegJobtitleBaseDTO>>(await _jobtitleService.GetAllBase(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData(ownerOffices));
    }
    #endregion
}
