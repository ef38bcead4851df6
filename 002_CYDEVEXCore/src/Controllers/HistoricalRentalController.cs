/*
 * Exposes read-only HTTP endpoints for historical rental records. Each action passes its route,
 * body or query argument to the injected service, maps the result with AutoMapper into one of
 * three DTO shapes (plain, "full" view or "base" view), wraps it with ResponseHelper and returns
 * it as 200. The lookups come in four families: one record by integer id, a set by a posted list
 * of ids, one record by string code, and all records with an optional keyword. The 404, 400 and
 * 500 responses in the attributes only document the API for clients, because no action body here
 * returns them directly.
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
/// Every route sits under this prefix. ASP.NET Core ranks literal segments above parameters, so
/// "all" reaches GetAll and not GetById. "all/full" reaches GetAllFull, and "code/full" reaches
/// GetByCode with code "full", even though "{id}/full" would also match in shape.
/// </summary>
[Route("api/core/historical-rental")]
[ApiController]
public class HistoricalRentalController(
    ILogger<HistoricalRentalController> logger,
    IMapper mapper,
    IHistoricalRentalService historicalRentalService
) : ControllerBase
{
    /// <summary>
    /// The primary constructor parameters are copied into readonly fields behind null guards. A
    /// missing dependency therefore throws ArgumentNullException when the controller is built, not
    /// partway through an action.
    /// </summary>
    private readonly ILogger<HistoricalRentalController> _logger = logger ??
        throw new ArgumentNullException(nameof(logger));
    /// <summary>
    /// The mapper picks the DTO shape for each route, which keeps the service's return types out of
    /// the JSON response.
    /// </summary>
    private readonly IMapper _mapper = mapper ??
        throw new ArgumentNullException(nameof(mapper));
    /// <summary>
    /// Every action delegates the whole lookup to this service. The controller adds no filtering,
    /// paging or checks of its own.
    /// </summary>
    private readonly IHistoricalRentalService _historicalRentalService = historicalRentalService ??
        throw new ArgumentNullException(nameof(historicalRentalService));

    // GET api/core/historical-rental/{id}
    [HttpGet("{id}")]
    [PrivateIdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<AlqHistoricalRentalDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<Object>> GetById(int id)
    {
        // The id comes from the route as an int. A segment such as "abc" fails model binding, and
        // [ApiController] then answers 400 before this line runs.
        var historicalRentalObject = await _historicalRentalService.GetById(id);
        // This maps to the plain DTO. The "/full" and "/base" routes below use the same lookup
        // pattern but call a different service method and map to a view DTO.
        var historicalRentalDTO = _mapper.Map<AlqHistoricalRentalDTO>(historicalRentalObject);
        // SetSuccessResponseWithData puts the DTO inside the shared success envelope. The
        // ActionResult<Object> return type lets any envelope type pass through Ok.
        return Ok(ResponseHelper.SetSuccessResponseWithData(historicalRentalDTO));
    }

    // GET api/core/historical-rental/{id}/full
    [HttpGet("{id}/full")]
    [PrivateIdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewAlqHistoricalRentalDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<Object>> GetFullById(int id)
    {
        // Same flow as GetById, but the service's "full" lookup is mapped to
        // ViewAlqHistoricalRentalDTO.
        var historicalRentalObject = await _historicalRentalService.GetFullById(id);
        var historicalRentalDTO = _mapper.Map<ViewAlqHistoricalRentalDTO>(historicalRentalObject);
        return Ok(ResponseHelper.SetSuccessResponseWithData(historicalRentalDTO));
    }

    // GET api/core/historical-rental/{id}/base
    [HttpGet("{id}/base")]
    [PrivateIdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewAlqHistoricalRentalBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<Object>> GetBaseById(int id)
    {
        // Same flow as GetById, but the service's "base" lookup is mapped to
        // ViewAlqHistoricalRentalBaseDTO.
        var historicalRentalObject = await _historicalRentalService.GetBaseById(id);
        var historicalRentalDTO = _mapper.Map<ViewAlqHistoricalRentalBaseDTO>(historicalRentalObject);
        return Ok(ResponseHelper.SetSuccessResponseWithData(historicalRentalDTO));
    }

    // POST api/core/historical-rental/get-set/id
    [HttpPost("get-set/id")]
    [PrivateIdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<AlqHistoricalRentalDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<Object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The ids arrive as a JSON array in the request body, for example [3, 7], which is why
        // this read uses POST. The list is passed on unchanged, so duplicates and an empty list
        // are left to the service.
        var historicalRentalObject = await _historicalRentalService.GetSetByIds(ids);
        // AutoMapper maps a collection element by element in source order, so the DTO list follows
        // whatever order the service returned.
        var historicalRentalDTO = _mapper.Map<List<AlqHistoricalRentalDTO>>(historicalRentalObject);
        return Ok(ResponseHelper.SetSuccessResponseWithData(historicalRentalDTO));
    }

    // POST api/core/historical-rental/get-set/id/full
    [HttpPost("get-set/id/full")]
    [PrivateIdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewAlqHistoricalRentalDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<Object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Set variant of the "full" lookup. The body list is handled as in GetSetByIds and each
        // element is mapped to ViewAlqHistoricalRentalDTO.
        var historicalRentalObject = await _historicalRentalService.GetFullSetByIds(ids);
        var historicalRentalDTO = _mapper.Map<List<ViewAlqHistoricalRentalDTO>>(historicalRentalObject);
        return Ok(ResponseHelper.SetSuccessResponseWithData(historicalRentalDTO));
    }

    // POST api/core/historical-rental/get-set/id/base
    [HttpPost("get-set/id/base")]
    [PrivateIdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewAlqHistoricalRentalBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<Object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Set variant of the "base" lookup. The body list is handled as in GetSetByIds and each
        // element is mapped to ViewAlqHistoricalRentalBaseDTO.
        var historicalRentalObject = await _historicalRentalService.GetBaseSetByIds(ids);
        var historicalRentalDTO = _mapper.Map<List<ViewAlqHistoricalRentalBaseDTO>>(historicalRentalObject);
        return Ok(ResponseHelper.SetSuccessResponseWithData(historicalRentalDTO));
    }

    // GET api/core/historical-rental/code/{code}
    [HttpGet("code/{code}")]
    [PrivateIdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<AlqHistoricalRentalDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<Object>> GetByCode(string code)
    {
        // The code is bound as a string from the route, so any single segment is accepted here and
        // no binding 400 occurs. Checking whether a code exists is up to the service.
        var alqHistoricalRentalObject = await _historicalRentalService.GetByCode(code);
        var alqHistoricalRentalDTO = _mapper.Map<AlqHistoricalRentalDTO>(alqHistoricalRentalObject);
        return Ok(ResponseHelper.SetSuccessResponseWithData(alqHistoricalRentalDTO));
    }

    // GET api/core/historical-rental/code/{code}/full
    [HttpGet("code/{code}/full")]
    [PrivateIdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewAlqHistoricalRentalDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<Object>> GetFullByCode(string code)
    {
        // Same flow as GetByCode, but the service's "full" lookup is mapped to
        // ViewAlqHistoricalRentalDTO.
        var alqHistoricalRentalObject = await _historicalRentalService.GetFullByCode(code);
        var alqHistoricalRentalDTO = _mapper.Map<ViewAlqHistoricalRentalDTO>(alqHistoricalRentalObject);
        return Ok(ResponseHelper.SetSuccessResponseWithData(alqHistoricalRentalDTO));
    }

    // GET api/core/historical-rental/code/{code}/base
    [HttpGet("code/{code}/base")]
    [PrivateIdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewAlqHistoricalRentalBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<Object>> GetBaseByCode(string code)
    {
        // Same flow as GetByCode, but the service's "base" lookup is mapped to
        // ViewAlqHistoricalRentalBaseDTO.
        var alqHistoricalRentalObject = await _historicalRentalService.GetBaseByCode(code);
        var alqHistoricalRentalDTO = _mapper.Map<ViewAlqHistoricalRentalBaseDTO>(alqHistoricalRentalObject);
        return Ok(ResponseHelper.SetSuccessResponseWithData(alqHistoricalRentalDTO));
    }

    // GET api/core/historical-rental/all?cmmKeyword=
    [HttpGet("all")]
    [PrivateIdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<AlqHistoricalRentalDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<Object>> GetAll([FromQuery] string? cmmKeyword = null)
    {
        // cmmKeyword is read from the query string and is null when absent, as in "all" versus
        // "all?cmmKeyword=x". It is passed through untouched, so the service decides how a null or
        // empty keyword filters the results. No 404 is declared for this route.
        var alqHistoricalRentalObject = await _historicalRentalService.GetAll(cmmKeyword);
        var alqHistoricalRentalDTO = _mapper.Map<List<AlqHistoricalRentalDTO>>(alqHistoricalRentalObject);
        return Ok(ResponseHelper.SetSuccessResponseWithData(alqHistoricalRentalDTO));
    }

    // GET api/core/historical-rental/all/full?cmmKeyword=
    [HttpGet("all/full")]
    [PrivateIdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewAlqHistoricalRentalDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<Object>> GetAllFull([FromQuery] string? cmmKeyword = null)
    {
        // Keyword handling is the same as in GetAll, and the results are mapped to the "full" view
        // list.
        var alqHistoricalRentalObject = await _historicalRentalService.GetAllFull(cmmKeyword);
        var alqHistoricalRentalDTO = _mapper.Map<List<ViewAlqHistoricalRentalDTO>>(alqHistoricalRentalObject);
        return Ok(ResponseHelper.SetSuccessResponseWithData(alqHistoricalRentalDTO));
    }

    // GET api/core/historical-rental/all/base?cmmKeyword=
    [HttpGet("all/base")]
    [PrivateIdentifierFilter]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewAlqHistoricalRentalBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<Object>> GetAllBase([FromQuery] string? cmmKeyword = null)
    {
        // Keyword handling is the same as in GetAll, and the results are mapped to the "base" view
        // list.
        var alqHistoricalRentalObject = await _historicalRentalService.GetAllBase(cmmKeyword);
        var alqHistoricalRentalDTO = _mapper.Map<List<ViewAlqHistoricalRentalBaseDTO>>(alqHistoricalRentalObject);
        return Ok(ResponseHelper.SetSuccessResponseWithData(alqHistoricalRentalDTO));
    }
}
