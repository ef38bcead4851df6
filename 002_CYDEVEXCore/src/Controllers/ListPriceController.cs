/*
 * Serves read-only HTTP lookups of list price records by id, by a set of ids, by code, or as a
 * whole list filtered by an optional keyword. Each lookup comes in three shapes: the plain
 * CatListPriceDTO, a "full" ViewCatListPriceDTO and a "base" ViewCatListPriceBaseDTO. Every action
 * follows the same path: it awaits one IListPriceService call, maps the result with AutoMapper
 * into the chosen DTO, and wraps it through ResponseHelper in a success envelope returned with Ok.
 * No state is kept between requests beyond the three injected dependencies, and the action bodies
 * themselves only ever return a 200 result.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// Every action route is relative to this prefix, so GetFullById with id 7 answers GET
/// api/core/list-price/7/full. ApiController makes ASP.NET Core reject failed model binding with an
/// automatic 400, for example a non-numeric value for an int id, before the action body runs.
/// </summary>
[Route("api/core/list-price")]
[ApiController]
public class ListPriceController : ControllerBase
{
    private readonly ILogger<ListPriceController> _logger;
    private readonly IMapper _mapper;

    private readonly IListPriceService _listPriceService;

    public ListPriceController(
        ILogger<ListPriceController> logger,
        IMapper mapper,
        IListPriceService listPriceService
    )
    {
        // Each null guard fails construction at once, so the actions below can use the fields
        // without checking them.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _listPriceService = listPriceService ?? throw new ArgumentNullException(nameof(listPriceService));
    }

    /// <summary>
    /// Every action in this class carries this same filter attribute alongside its routing and
    /// response metadata.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatListPriceDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The service result is awaited first and then mapped as a whole, so the DTO is built from
        // whatever entity GetById returns. The controller does no further shaping of the data.
        var data = _mapper.Map<CatListPriceDTO>(await _listPriceService.GetById(id));

        // Ok always yields status 200 with the ResponseHelper envelope. The second argument is
        // passed as null here and in every other action.
        return Ok(ResponseHelper.SetSuccessResponseWithData(data, null));
    }

    [PrivateIdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatListPriceDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // The literal segment "full" routes this apart from GetById, and the service's GetFullById
        // supplies the data for the richer view DTO.
        var data = _mapper.Map<ViewCatListPriceDTO>(await _listPriceService.GetFullById(id));

        return Ok(ResponseHelper.SetSuccessResponseWithData(data, null));
    }

    [PrivateIdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatListPriceBaseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // This is the same path as GetFullById, but it calls GetBaseById and maps to the base view
        // DTO.
        var data = _mapper.Map<ViewCatListPriceBaseDTO>(await _listPriceService.GetBaseById(id));

        return Ok(ResponseHelper.SetSuccessResponseWithData(data, null));
    }

    /// <summary>
    /// POST is used so that the ids travel as a JSON array in the body, for example [3, 5, 8]. The
    /// literal path "get-set/id" keeps it apart from the GET routes that take {id}.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatListPriceDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // AutoMapper maps the list element by element and keeps its order, so which ids appear, in
        // what order and how duplicates or missing ids are treated all come from GetSetByIds.
        var data = _mapper.Map<List<CatListPriceDTO>>(await _listPriceService.GetSetByIds(ids));

        return Ok(ResponseHelper.SetSuccessResponseWithData(data, null));
    }

    [PrivateIdentifierFilter]
    [HttpPost("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatListPriceDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // This does the same set lookup as GetSetByIds, but each element is mapped to the full
        // view DTO.
        var data = _mapper.Map<List<ViewCatListPriceDTO>>(await _listPriceService.GetFullSetByIds(ids));

        return Ok(ResponseHelper.SetSuccessResponseWithData(data, null));
    }

    [PrivateIdentifierFilter]
    [HttpPost("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatListPriceBaseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // This does the same set lookup, but each element is mapped to the base view DTO.
        var data = _mapper.Map<List<ViewCatListPriceBaseDTO>>(await _listPriceService.GetBaseSetByIds(ids));

        return Ok(ResponseHelper.SetSuccessResponseWithData(data, null));
    }

    /// <summary>
    /// The literal first segment "code" outranks the {id} parameter in routing precedence. So GET
    /// .../code/full reaches GetByCode with the code "full" rather than GetFullById with the id
    /// "code".
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatListPriceDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code string is passed through exactly as it is bound from the route, and any
        // matching rules are those of GetByCode.
        var data = _mapper.Map<CatListPriceDTO>(await _listPriceService.GetByCode(code));

        return Ok(ResponseHelper.SetSuccessResponseWithData(data, null));
    }

    [PrivateIdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatListPriceDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // This is the by-code counterpart of GetFullById and yields the full view DTO.
        var data = _mapper.Map<ViewCatListPriceDTO>(await _listPriceService.GetFullByCode(code));

        return Ok(ResponseHelper.SetSuccessResponseWithData(data, null));
    }

    [PrivateIdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatListPriceBaseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // This is the by-code counterpart of GetBaseById and yields the base view DTO.
        var data = _mapper.Map<ViewCatListPriceBaseDTO>(await _listPriceService.GetBaseByCode(code));

        return Ok(ResponseHelper.SetSuccessResponseWithData(data, null));
    }
    
    /// <summary>
    /// The literal "all" outranks the {id} route, so this path never tries to bind "all" as an int.
    /// This family declares no 404, only 400 and 500.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatListPriceDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
    {
        // cmmKeyword comes from the query string, as in ?cmmKeyword=abc. When it is omitted, null
        // is passed to GetAll, which decides what the filter means.
        var data = _mapper.Map<List<CatListPriceDTO>>(await _listPriceService.GetAll(cmmKeyword));

        return Ok(ResponseHelper.SetSuccessResponseWithData(data, null));
    }

    [PrivateIdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatListPriceDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
    {
        // This passes the same optional keyword to GetAllFull and maps each record to the full
        // view DTO.
        var data = _mapper.Map<List<ViewCatListPriceDTO>>(await _listPriceService.GetAllFull(cmmKeyword));

        return Ok(ResponseHelper.SetSuccessResponseWithData(data, null));
    }

    [PrivateIdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatListPriceBaseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
    {
        // This passes the same optional keyword to GetAllBase and maps each record to the base
        // view DTO.
        var data = _mapper.Map<List<ViewCatListPriceBaseDTO>>(await _listPriceService.GetAllBase(cmmKeyword));

        return Ok(ResponseHelper.SetSuccessResponseWithData(data, null));
    }
}
