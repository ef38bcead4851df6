/*
 * Exposes read-only HTTP endpoints over type-functionality records, each fetched from
 * ITypeFunctionalityService and mapped with AutoMapper into one of three DTO shapes: a plain
 * GuiTypeFunctionalityDTO, a "full" ViewGuiTypeFunctionalityDTO or a "base"
 * ViewGuiTypeFunctionalityBaseDTO. Records can be looked up by a single numeric id, by a list of
 * ids sent in a POST body, by a string code, or listed all at once with an optional keyword. Every
 * action runs the same steps: await the service, map the result, wrap it with
 * ResponseHelper.SetSuccessResponseWithData and return it as 200 OK. No action catches exceptions,
 * so any failure from the service or the mapper leaves the action unhandled.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// The literal "all" and "code" segments outrank the "{id}" parameter in attribute routing, so
/// "all" is never read as an id. A non-numeric id fails binding to int, and [ApiController] then
/// answers 400 before the action body runs.
/// </summary>
[Route("api/core/type-functionality")]
[ApiController]
public class TypeFunctionalityController : ControllerBase {
    /// <summary>
    /// Injected but not used by any action below.
    /// </summary>
    private readonly ILogger<TypeFunctionalityController> _logger;
    /// <summary>
    /// Turns the service's results into the response DTOs; each action picks the target type
    /// through the generic Map call.
    /// </summary>
    private readonly IMapper _mapper;
    /// <summary>
    /// The single data source for every endpoint; the controller adds no filtering or validation of
    /// its own.
    /// </summary>
    private readonly ITypeFunctionalityService _typeFunctionalityService;

    public TypeFunctionalityController (ILogger<TypeFunctionalityController> logger,
                                        IMapper mapper,
                                        ITypeFunctionalityService typeFunctionalityService) {
        // Each dependency is checked at construction, so a missing registration fails when the
        // controller is built, not on the first request.
        _logger                 = logger                    ?? throw new ArgumentNullException(nameof(logger));
        _mapper                 = mapper                    ?? throw new ArgumentNullException(nameof(mapper));
        _typeFunctionalityService = typeFunctionalityService ?? throw new ArgumentNullException(nameof(typeFunctionalityService));
    }

    /// <summary>
    /// Every action carries this filter, so any new endpoint should keep it to behave like the
    /// rest.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GuiTypeFunctionalityDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id) {
        // The service call is awaited inside the Map argument, so mapping happens only after the
        // record has been loaded. The fixed false is passed as given; the single-id and
        // single-code lookups all pass it too.
        var dto = _mapper.Map<GuiTypeFunctionalityDTO>(
            await _typeFunctionalityService.GetById(id, false));
        return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
    }

    /// <summary>
    /// Same id lookup as GetById, but it returns the wider "full" shape.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiTypeFunctionalityDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id) {
        // GetFullById on the service feeds the full view DTO; the mapping profile for that pair
        // decides which fields are filled.
        var dto = _mapper.Map<ViewGuiTypeFunctionalityDTO>(
            await _typeFunctionalityService.GetFullById(id, false));
        return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
    }

    [PrivateIdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiTypeFunctionalityBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id) {
        // Same pattern again with the "base" shape, which has its own service method rather than
        // reusing GetById or GetFullById.
        var dto = _mapper.Map<ViewGuiTypeFunctionalityBaseDTO>(
            await _typeFunctionalityService.GetBaseById(id, false));
        return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
    }

    /// <summary>
    /// POST is used so the list of ids can travel in the JSON body, for example [3, 7, 12].
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GuiTypeFunctionalityDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids) {
        // The id list goes to the service unchanged; duplicates, ordering and an empty list are
        // left to GetSetByIds, and the mapped list keeps whatever order it returns.
        var dtos = _mapper.Map<List<GuiTypeFunctionalityDTO>>(
            await _typeFunctionalityService.GetSetByIds(ids));
        return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
    }

    [PrivateIdentifierFilter]
    [HttpPost("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiTypeFunctionalityDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids) {
        // Batch form of GetFullById, with the "full" shape applied to each element of the result.
        var dtos = _mapper.Map<List<ViewGuiTypeFunctionalityDTO>>(
            await _typeFunctionalityService.GetFullSetByIds(ids));
        return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
    }

    [PrivateIdentifierFilter]
    [HttpPost("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiTypeFunctionalityBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids) {
        // Batch form of GetBaseById; like the other two set endpoints it passes no second argument
        // to the service.
        var dtos = _mapper.Map<List<ViewGuiTypeFunctionalityBaseDTO>>(
            await _typeFunctionalityService.GetBaseSetByIds(ids));
        return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
    }

    /// <summary>
    /// The code comes from the path as a string; the route puts no constraint or length limit on
    /// it.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GuiTypeFunctionalityDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code) {
        // The code is forwarded without trimming or case change, so any matching rules live in
        // GetByCode.
        var dto = _mapper.Map<GuiTypeFunctionalityDTO>(
            await _typeFunctionalityService.GetByCode(code, false));
        return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
    }

    [PrivateIdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiTypeFunctionalityDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code) {
        // Code-based counterpart of GetFullById, including the same trailing false.
        var dto = _mapper.Map<ViewGuiTypeFunctionalityDTO>(
            await _typeFunctionalityService.GetFullByCode(code, false));
        return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
    }

    [PrivateIdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiTypeFunctionalityBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code) {
        // Code-based counterpart of GetBaseById, returning the base view DTO.
        var dto = _mapper.Map<ViewGuiTypeFunctionalityBaseDTO>(
            await _typeFunctionalityService.GetBaseByCode(code, false));
        return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
    }

    /// <summary>
    /// Unlike the id and code lookups, the list endpoints declare no 404, only 200, 400 and 500.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GuiTypeFunctionalityDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null) {
        // cmmKeyword is optional in the query string and stays null when it is omitted; it is
        // passed to GetAll unchanged, so filtering rules belong to the service.
        var dtos = _mapper.Map<List<GuiTypeFunctionalityDTO>>(
            await _typeFunctionalityService.GetAll(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
    }

    [PrivateIdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiTypeFunctionalityDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null) {
        // Same keyword handling as GetAll, with each result mapped to the full view DTO.
        var dtos = _mapper.Map<List<ViewGuiTypeFunctionalityDTO>>(
            await _typeFunctionalityService.GetAllFull(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
    }

    [PrivateIdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiTypeFunctionalityBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null) {
        // Same keyword handling, with each result mapped to the base view DTO; this is the last of
        // the three parallel list endpoints.
        var dtos = _mapper.Map<List<ViewGuiTypeFunctionalityBaseDTO>>(
            await _typeFunctionalityService.GetAllBase(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
    }
}
