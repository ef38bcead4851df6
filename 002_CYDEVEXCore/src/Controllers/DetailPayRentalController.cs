/*
 * Serves read-only JSON lookups of detail pay rental records under one route prefix, by id, by a
 * set of ids, by code, or as a whole list filtered by an optional keyword. Each lookup comes in
 * three shapes (plain, "full" and "base"), and each shape calls its own service method and maps
 * the result to its own DTO type. Every action follows the same order: await the service, map the
 * result with AutoMapper, then wrap it with ResponseHelper in a success envelope returned through
 * Ok. The three injected dependencies are assigned once in the constructor and only read
 * afterwards.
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
/// Literal route segments take precedence over parameter segments, so "all" reaches GetAll rather
/// than GetById, and "code/x" reaches the code endpoints rather than the "{id}/..." ones.
/// </summary>
[Route("api/core/detail-pay-rental")]
[ApiController]
public class DetailPayRentalController(
    ILogger<DetailPayRentalController> logger,
    IMapper mapper,
    IDetailPayRentalService detailPayRentalService) : ControllerBase
{
    /// <summary>
    /// The null guards make construction throw an ArgumentNullException naming the missing
    /// dependency. Without them, a missing dependency would only fail at its first use inside an
    /// action.
    /// </summary>
    private readonly ILogger<DetailPayRentalController> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    private readonly IDetailPayRentalService _detailPayRentalService = detailPayRentalService ?? throw new ArgumentNullException(nameof(detailPayRentalService));

    /// <summary>
    /// Every action in this controller carries PrivateIdentifierFilter, so it wraps all twelve
    /// endpoints. The 404, 400 and 500 attributes only document responses. This method returns Ok
    /// on every path that completes.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquDetailPayRentalDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        var result = await _detailPayRentalService.GetById(id);

        // The service result is mapped to EquDetailPayRentalDTO using whatever AutoMapper profile
        // is registered for that source type. Changing the DTO's fields means updating that
        // profile.
        var response = _mapper.Map<EquDetailPayRentalDTO>(result);

        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// This is the same id lookup as GetById, but it calls GetFullById and maps to the view DTO.
    /// Clients pick the shape by the trailing route segment.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquDetailPayRentalDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        var result = await _detailPayRentalService.GetFullById(id);

        var response = _mapper.Map<ViewEquDetailPayRentalDTO>(result);

        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// This is the "base" shape of the id lookup. The service result is mapped to
    /// ViewEquDetailPayRentalBaseDTO.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquDetailPayRentalBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        var result = await _detailPayRentalService.GetBaseById(id);

        var response = _mapper.Map<ViewEquDetailPayRentalBaseDTO>(result);

        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// It uses POST so the id list can travel as a JSON array body, for example [3, 7]. The list
    /// goes to the service unchanged, so any handling of duplicates, empty lists or unknown ids is
    /// left to GetSetByIds.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquDetailPayRentalDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        var result = await _detailPayRentalService.GetSetByIds(ids);

        // The whole collection is mapped in one call into a List of DTOs, one element for each
        // element of the service result.
        var response = _mapper.Map<List<EquDetailPayRentalDTO>>(result);

        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// This is the set lookup returning the full view shape. The body format and delegation are the
    /// same as in GetSetByIds.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquDetailPayRentalDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        var result = await _detailPayRentalService.GetFullSetByIds(ids);

        var response = _mapper.Map<List<ViewEquDetailPayRentalDTO>>(result);

        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// This is the set lookup returning the base view shape. The body format and delegation are the
    /// same as in GetSetByIds.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquDetailPayRentalBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        var result = await _detailPayRentalService.GetBaseSetByIds(ids);

        var response = _mapper.Map<List<ViewEquDetailPayRentalBaseDTO>>(result);

        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// The code arrives as a string route segment and is passed to the service as is. Matching
    /// rules such as case are up to GetByCode.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquDetailPayRentalDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        var result = await _detailPayRentalService.GetByCode(code);

        var response = _mapper.Map<EquDetailPayRentalDTO>(result);

        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// A request for "code/full" matches this template with code = "full" and also "{id}/full" with
    /// id = "code". The literal "code" segment wins, so it lands on GetByCode with code "full".
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquDetailPayRentalDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        var result = await _detailPayRentalService.GetFullByCode(code);

        var response = _mapper.Map<ViewEquDetailPayRentalDTO>(result);

        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// This is the code lookup returning the base view shape, mapped to
    /// ViewEquDetailPayRentalBaseDTO.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquDetailPayRentalBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        var result = await _detailPayRentalService.GetBaseByCode(code);

        var response = _mapper.Map<ViewEquDetailPayRentalBaseDTO>(result);

        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// The list endpoints document no 404 response, unlike the single and set lookups.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquDetailPayRentalDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
    {
        var result = await _detailPayRentalService.GetAll(cmmKeyword);

        var response = _mapper.Map<List<EquDetailPayRentalDTO>>(result);

        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// This is the full-shape list. It takes the same optional cmmKeyword and calls GetAllFull.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquDetailPayRentalDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
    {
        var result = await _detailPayRentalService.GetAllFull(cmmKeyword);

        var response = _mapper.Map<List<ViewEquDetailPayRentalDTO>>(result);

        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// This is the base-shape list. It takes the same optional cmmKeyword, calls GetAllBase and
    /// maps to the base view DTO.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquDetailPayRentalBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
    {
        var result = await _detailPayRentalService.GetAllBase(cmmKeyword);

        var response = _mapper.Map<List<ViewEquDetailPayRentalBaseDTO>>(result);

        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
}
