/*
 * Serves read-only HTTP endpoints that look up type-expense records by numeric id, by a set of
 * ids, by code, or as a whole list optionally narrowed by a keyword. Each lookup comes in three
 * shapes, a plain record, a "full" view and a "base" view, each with its own object and DTO type.
 * Every action follows the same path: await the injected service, map its result to the DTO with
 * AutoMapper, wrap the DTO in the ResponseHelper success envelope and return it with status 200.
 * No state is kept between requests beyond the three injected dependencies.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Core.Services.DAL.Interfaces;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// All routes hang off api/core/type-expense, and literal segments such as "all" and "code" outrank
/// the "{id}" parameter in routing, so GET .../all reaches GetAll rather than GetById. With
/// [ApiController], a request whose id or body cannot be bound is answered with 400 before the
/// action body runs.
/// </summary>
[Route("api/core/type-expense")]
[ApiController]
public class TypeExpenseController : ControllerBase
{
    private readonly ILogger<TypeExpenseController> _logger;
    /// <summary>
    /// Each action relies on a map being configured for its object and DTO pair; without one,
    /// AutoMapper throws at the Map call.
    /// </summary>
    private readonly IMapper _mapper;
    /// <summary>
    /// Every action awaits exactly one call on this service and passes its arguments through
    /// unchanged.
    /// </summary>
    private readonly ITypeExpenseService _typeExpenseService;

    public TypeExpenseController(ILogger<TypeExpenseController> logger, IMapper mapper, ITypeExpenseService typeExpenseService)
    {
        // Each dependency is checked once here, so a missing one fails at construction with the
        // parameter's name instead of as a NullReferenceException inside an action.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _typeExpenseService = typeExpenseService ?? throw new ArgumentNullException(nameof(typeExpenseService));
    }

    #region GetById
    /// <summary>
    /// Like every action in this class, this one carries PrivateIdentifierFilter, so the filter
    /// applies uniformly to all twelve endpoints. The declared result is
    /// ActionResult&lt;object&gt;, which carries no schema, so the ProducesResponseType attributes
    /// are what tell API documentation the shape returned for each status.
    /// </summary>
    [PrivateIdentifierFilter] // Apply the filter here
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GasTypeExpenseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The id comes from the route segment, e.g. GET .../type-expense/42 gives id 42. The
        // action adds no checks or exception handling of its own, so any exception from the
        // service propagates out, and the 404, 400 and 500 responses listed above are not produced
        // by this method's body.
        GasTypeExpenseObject typeExpenseObject = await _typeExpenseService.GetById(id);
        // Only the members defined on GasTypeExpenseDTO reach the client, whatever else the
        // service object holds.
        var typeExpenseDTO = _mapper.Map<GasTypeExpenseDTO>(typeExpenseObject);
        return Ok(ResponseHelper.SetSuccessResponseWithData(typeExpenseDTO));
    }
    #endregion

    #region GetFullById
    [PrivateIdentifierFilter] // Apply the filter here
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGasTypeExpenseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // The "/full" suffix is a literal segment after the id, so .../42/full binds id 42 and
        // returns the full view instead of the plain record.
        ViewGasTypeExpenseObject viewGasTypeExpenseObject = await _typeExpenseService.GetFullById(id);
        var viewGasTypeExpenseDTO = _mapper.Map<ViewGasTypeExpenseDTO>(viewGasTypeExpenseObject);
        return Ok(ResponseHelper.SetSuccessResponseWithData(viewGasTypeExpenseDTO));
    }
    #endregion

    #region GetBaseById
    [PrivateIdentifierFilter] // Apply the filter here
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGasTypeExpenseBaseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // Same flow as GetFullById with the base view types; the three by-id actions differ only
        // in the service method and the object and DTO pair.
        ViewGasTypeExpenseBaseObject viewGasTypeExpenseBaseObject = await _typeExpenseService.GetBaseById(id);
        var viewGasTypeExpenseBaseDTO = _mapper.Map<ViewGasTypeExpenseBaseDTO>(viewGasTypeExpenseBaseObject);
        return Ok(ResponseHelper.SetSuccessResponseWithData(viewGasTypeExpenseBaseDTO));
    }
    #endregion

    #region GetSetByIds
    /// <summary>
    /// POST lets the id set travel in the JSON body, e.g. [3, 7, 9]. The list goes to the service
    /// as sent, including duplicates or an empty list, and this method does not check how many
    /// records come back.
    /// </summary>
    [PrivateIdentifierFilter] // Apply the filter here
    [HttpPost]
    [Route("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GasTypeExpenseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        List<GasTypeExpenseObject> typeExpenseObjects = await _typeExpenseService.GetSetByIds(ids);
        // Mapping to a list converts element by element, so the response array keeps the order the
        // service returned.
        var typeExpenseDTOs = _mapper.Map<List<GasTypeExpenseDTO>>(typeExpenseObjects);
        return Ok(ResponseHelper.SetSuccessResponseWithData(typeExpenseDTOs));
    }
    #endregion

    #region GetFullSetByIds
    [PrivateIdentifierFilter] // Apply the filter here
    [HttpPost]
    [Route("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGasTypeExpenseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Body binding and flow match GetSetByIds; only the result shape, the full view, differs.
        List<ViewGasTypeExpenseObject> viewGasTypeExpenseObjects = await _typeExpenseService.GetFullSetByIds(ids);
        var viewGasTypeExpenseDTOs = _mapper.Map<List<ViewGasTypeExpenseDTO>>(viewGasTypeExpenseObjects);
        return Ok(ResponseHelper.SetSuccessResponseWithData(viewGasTypeExpenseDTOs));
    }
    #endregion

    #region GetBaseSetByIds
    [PrivateIdentifierFilter] // Apply the filter here
    [HttpPost]
    [Route("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGasTypeExpenseBaseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Base-view counterpart of the two set lookups above.
        List<ViewGasTypeExpenseBaseObject> viewGasTypeExpenseBaseObjects = await _typeExpenseService.GetBaseSetByIds(ids);
        var viewGasTypeExpenseBaseDTOs = _mapper.Map<List<ViewGasTypeExpenseBaseDTO>>(viewGasTypeExpenseBaseObjects);
        return Ok(ResponseHelper.SetSuccessResponseWithData(viewGasTypeExpenseBaseDTOs));
    }
    #endregion

    #region GetByCode
    [PrivateIdentifierFilter] // Apply the filter here
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GasTypeExpenseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code is the string after "code/" in the route, e.g. GET .../code/X1 passes "X1"; it
        // is not trimmed or case-folded here, so any such matching is left to the service.
        GasTypeExpenseObject typeExpenseObject = await _typeExpenseService.GetByCode(code);
        var typeExpenseDTO = _mapper.Map<GasTypeExpenseDTO>(typeExpenseObject);
        return Ok(ResponseHelper.SetSuccessResponseWithData(typeExpenseDTO));
    }
    #endregion

    #region GetFullByCode
    [PrivateIdentifierFilter] // Apply the filter here
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGasTypeExpenseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // Same code lookup as GetByCode, returning the full view for .../code/{code}/full.
        ViewGasTypeExpenseObject viewGasTypeExpenseObject = await _typeExpenseService.GetFullByCode(code);
        var viewGasTypeExpenseDTO = _mapper.Map<ViewGasTypeExpenseDTO>(viewGasTypeExpenseObject);
        return Ok(ResponseHelper.SetSuccessResponseWithData(viewGasTypeExpenseDTO));
    }
    #endregion

    #region GetBaseByCode
    [PrivateIdentifierFilter] // Apply the filter here
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGasTypeExpenseBaseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // Base view for .../code/{code}/base, so the three by-code actions mirror the three by-id
        // actions.
        ViewGasTypeExpenseBaseObject viewGasTypeExpenseBaseObject = await _typeExpenseService.GetBaseByCode(code);
        var viewGasTypeExpenseBaseDTO = _mapper.Map<ViewGasTypeExpenseBaseDTO>(viewGasTypeExpenseBaseObject);
        return Ok(ResponseHelper.SetSuccessResponseWithData(viewGasTypeExpenseBaseDTO));
    }
    #endregion

    #region GetAll
    /// <summary>
    /// Unlike the lookups by id or code, the list endpoints declare no 404 response.
    /// </summary>
    [PrivateIdentifierFilter] // Apply the filter here
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GasTypeExpenseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
    {
        // GET .../all gives a null keyword and GET .../all?cmmKeyword=x gives "x"; either value is
        // handed straight to the service, which decides how it narrows the list.
        List<GasTypeExpenseObject> typeExpenseObjects = await _typeExpenseService.GetAll(cmmKeyword);
        var typeExpenseDTOs = _mapper.Map<List<GasTypeExpenseDTO>>(typeExpenseObjects);
        return Ok(ResponseHelper.SetSuccessResponseWithData(typeExpenseDTOs));
    }
    #endregion

    #region GetAllFull
    [PrivateIdentifierFilter] // Apply the filter here
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGasTypeExpenseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
    {
        // Same keyword handling as GetAll, on the full view at .../all/full.
        List<ViewGasTypeExpenseObject> viewGasTypeExpenseObjects = await _typeExpenseService.GetAllFull(cmmKeyword);
        var viewGasTypeExpenseDTOs = _mapper.Map<List<ViewGasTypeExpenseDTO>>(viewGasTypeExpenseObjects);
        return Ok(ResponseHelper.SetSuccessResponseWithData(viewGasTypeExpenseDTOs));
    }
    #endregion
  
    #region GetAllBase
    [PrivateIdentifierFilter] // Apply the filter here
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGasTypeExpenseBaseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
    {
        // Same keyword handling again for the base view at .../all/base, the last of the three
        // list shapes.
        List<ViewGasTypeExpenseBaseObject> viewGasTypeExpenseBaseObjects = await _typeExpenseService.GetAllBase(cmmKeyword);
        var viewGasTypeExpenseBaseDTOs = _mapper.Map<List<ViewGasTypeExpenseBaseDTO>>(viewGasTypeExpenseBaseObjects);
        return Ok(ResponseHelper.SetSuccessResponseWithData(viewGasTypeExpenseBaseDTOs));
    }
    #endregion
}
