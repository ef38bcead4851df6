/*
 * Exposes lookup endpoints for notification types under api/core/type-notification. Each action
 * awaits one call on the injected notification-type service, maps the result with AutoMapper into
 * a DTO, and wraps it with ResponseHelper in a 200 response. Routes fall into three families: a
 * single item by integer id, a single item by string code, and lists for either a posted set of
 * ids or all items with an optional keyword. Each family has a plain, a "full" and a "base"
 * variant, differing only in the service method called and the DTO type mapped to. The controller
 * keeps no per-request state; the three dependencies are set once in the constructor and shared by
 * every action.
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
/// Controller til typen af notifikation
/// </summary>
[Route("api/core/type-notification")]
[ApiController]
public class TypeNotificationController : ControllerBase
{
    /// <summary>
    /// Injected by ASP.NET Core for each controller instance and, being readonly, never reassigned
    /// after construction.
    /// </summary>
    private readonly ILogger<TypeNotificationController> _logger;
    /// <summary>
    /// Converts service results into the DTO type each action names; AutoMapper needs a configured
    /// map for every source/destination pair used below, including the List&lt;&gt; forms, or Map
    /// throws at request time.
    /// </summary>
    private readonly IMapper _mapper;
    /// <summary>
    /// Every action makes exactly one awaited call on this service and adds no filtering,
    /// validation or paging of its own.
    /// </summary>
    private readonly ITypeNotificationService _typeNotificationService;

    /// <summary>
    /// Konstruktør
    /// </summary>
    /// <param name="logger"></param>
    /// <param name="mapper"></param>
    /// <param name="typeNotificationService"></param>
    /// <exception cref="ArgumentNullException"></exception>
    public TypeNotificationController(
        ILogger<TypeNotificationController> logger,
        IMapper mapper,
        ITypeNotificationService typeNotificationService
        )
    {
        // A null dependency fails at construction, so no action needs its own null check on these
        // fields.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _typeNotificationService = typeNotificationService ?? throw new ArgumentNullException(nameof(typeNotificationService));
    }

    /// <summary>
    /// Get type notification by id
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenTypeNotificationDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    [PrivateIdentifierFilter]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The route has no int constraint but the parameter is int, so with [ApiController] a
        // segment such as 'abc' fails binding and gets an automatic 400 before this body runs,
        // while '5' binds to id = 5. The literal false is the same second argument passed by all
        // six single-item lookups.
        var responseDTO = _mapper.Map<GenTypeNotificationDTO>(await _typeNotificationService.GetById(id, false));

        // This body itself only produces 200 with the wrapped DTO; the 404 and 500 entries in the
        // attributes describe responses not created in this method.
        return Ok(ResponseHelper.SetSuccessResponseWithData(responseDTO));
    }

    /// <summary>
    /// Get full type notification by id
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenTypeNotificationDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    [PrivateIdentifierFilter]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // The literal 'full' after the id selects this action, so GET .../5/full calls
        // GetFullById(5, false) and maps to the view DTO instead of the plain one.
        var responseDTO = _mapper.Map<ViewGenTypeNotificationDTO>(await _typeNotificationService.GetFullById(id, false));

        // Wrapped exactly as in GetById; across the three variants only the payload type differs.
        return Ok(ResponseHelper.SetSuccessResponseWithData(responseDTO));
    }

    /// <summary>
    /// Get base type notification by id
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenTypeNotificationBaseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    [PrivateIdentifierFilter]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // Same flow as GetFullById for the 'base' shape: GET .../5/base calls GetBaseById(5,
        // false) and maps to ViewGenTypeNotificationBaseDTO.
        var responseDTO = _mapper.Map<ViewGenTypeNotificationBaseDTO>(await _typeNotificationService.GetBaseById(id, false));

        return Ok(ResponseHelper.SetSuccessResponseWithData(responseDTO));
    }

    /// <summary>
    /// Get set type notification by ids
    /// </summary>
    /// <param name="ids"></param>
    /// <returns></returns>
    [HttpPost]
    [Route("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenTypeNotificationDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    [PrivateIdentifierFilter]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // POST is used so the id set arrives as a JSON array body, for example [3, 7, 7]. The
        // controller neither removes duplicates nor rejects an empty list before passing it on,
        // and the mapped list keeps whatever order the service returns.
        var responseDTO = _mapper.Map<List<GenTypeNotificationDTO>>(await _typeNotificationService.GetSetByIds(ids));

        // Per the declared 200 type, the whole list sits inside one response envelope, not one
        // envelope per item.
        return Ok(ResponseHelper.SetSuccessResponseWithData(responseDTO));
    }

    /// <summary>
    /// Get full set type notification by ids
    /// </summary>
    /// <param name="ids"></param>
    /// <returns></returns>
    [HttpPost]
    [Route("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenTypeNotificationDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    [PrivateIdentifierFilter]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // The three-segment literal path and the POST verb keep this apart from the GET
        // '{id}/full' route. Ids pass through unchanged, as in GetSetByIds.
        var responseDTO = _mapper.Map<List<ViewGenTypeNotificationDTO>>(await _typeNotificationService.GetFullSetByIds(ids));

        return Ok(ResponseHelper.SetSuccessResponseWithData(responseDTO));
    }

    /// <summary>
    /// Get base set type notification by ids
    /// </summary>
    /// <param name="ids"></param>
    /// <returns></returns>
    [HttpPost]
    [Route("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenTypeNotificationBaseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    [PrivateIdentifierFilter]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Base variant of the set lookup, with the same body shape and the same unchecked
        // pass-through of ids, mapped to List<ViewGenTypeNotificationBaseDTO>.
        var responseDTO = _mapper.Map<List<ViewGenTypeNotificationBaseDTO>>(await _typeNotificationService.GetBaseSetByIds(ids));

        return Ok(ResponseHelper.SetSuccessResponseWithData(responseDTO));
    }

    /// <summary>
    /// Get type notification by code
    /// </summary>
    /// <param name="code"></param>
    /// <returns></returns>
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenTypeNotificationDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    [PrivateIdentifierFilter]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // 'code/{code}' has two segments, so it cannot match the one-segment '{id}' route. GET
        // .../code/ABC binds code = "ABC" and calls GetByCode("ABC", false), with no trimming or
        // case change done here.
        var responseDTO = _mapper.Map<GenTypeNotificationDTO>(await _typeNotificationService.GetByCode(code, false));

        return Ok(ResponseHelper.SetSuccessResponseWithData(responseDTO));
    }

    /// <summary>
    /// Get full type notification by code
    /// </summary>
    /// <param name="code"></param>
    /// <returns></returns>
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenTypeNotificationDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    [PrivateIdentifierFilter]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // In GET .../code/ABC/full, the literal 'full' in the third segment chooses this action
        // over GetByCode, and the result is mapped to the view DTO.
        var responseDTO = _mapper.Map<ViewGenTypeNotificationDTO>(await _typeNotificationService.GetFullByCode(code, false));

        return Ok(ResponseHelper.SetSuccessResponseWithData(responseDTO));
    }

    /// <summary>
    /// Get base type notification by code
    /// </summary>
    /// <param name="code"></param>
    /// <returns></returns>
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenTypeNotificationBaseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    [PrivateIdentifierFilter]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // In GET .../code/ABC/base, the literal 'base' selects this action; apart from that, the
        // flow matches GetFullByCode.
        var responseDTO = _mapper.Map<ViewGenTypeNotificationBaseDTO>(await _typeNotificationService.GetBaseByCode(code, false));

        return Ok(ResponseHelper.SetSuccessResponseWithData(responseDTO));
    }

    /// <summary>
    /// Get all type notification
    /// </summary>
    /// <param name="cmmKeyword"></param>
    /// <returns></returns>
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenTypeNotificationDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    [PrivateIdentifierFilter]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
    {
        // The literal 'all' outranks the '{id}' parameter in ASP.NET Core routing, so GET .../all
        // reaches here instead of failing int binding in GetById. cmmKeyword comes from the query
        // string, and when it is absent the service receives null.
        var responseDTO = _mapper.Map<List<GenTypeNotificationDTO>>(await _typeNotificationService.GetAll(cmmKeyword));

        // Unlike the single-item and set lookups above, the list endpoints declare no 404
        // response.
        return Ok(ResponseHelper.SetSuccessResponseWithData(responseDTO));
    }

    /// <summary>
    /// Get all full type notification
    /// </summary>
    /// <param name="cmmKeyword"></param>
    /// <returns></returns>
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenTypeNotificationDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    [PrivateIdentifierFilter]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
    {
        // 'all/full' likewise beats '{id}/full' on its literal first segment; ?cmmKeyword=x passes
        // "x" to GetAllFull, and leaving it out passes null.
        var responseDTO = _mapper.Map<List<ViewGenTypeNotificationDTO>>(await _typeNotificationService.GetAllFull(cmmKeyword));

        return Ok(ResponseHelper.SetSuccessResponseWithData(responseDTO));
    }

    /// <summary>
    /// Get all base type notification
    /// </summary>
    /// <param name="cmmKeyword"></param>
    /// <returns></returns>
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenTypeNotificationBaseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    [PrivateIdentifierFilter]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
    {
        // Base list variant: the same optional keyword handling as GetAll, mapped to
        // List<ViewGenTypeNotificationBaseDTO>.
        var responseDTO = _mapper.Map<List<ViewGenTypeNotificationBaseDTO>>(await _typeNotificationService.GetAllBase(cmmKeyword));

        // Wrapped like the other eleven actions, so clients read every 200 response through the
        // BaseSuccessApiResponseWithData<T> envelope declared in the attributes.
        return Ok(ResponseHelper.SetSuccessResponseWithData(responseDTO));
    }
}
