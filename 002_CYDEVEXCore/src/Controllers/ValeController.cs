using AutoMapper;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using Microsoft.AspNetCore.Mvc;

namespace CYDEVEX.Core.Controllers;


/// <summary>
/// API Controller for handling HTTP requests related to Vale entities.
/// </summary>
[Route("api/core/vale")]
[ApiController]
public class ValeController : ControllerBase
{
    /// <summary>
    /// Only the constructor assigns these three fields, so every action can use them without a null
    /// check.
    /// </summary>
    private readonly ILogger<ValeController> _logger;
    private readonly IMapper _mapper;
    /// <summary>
    /// Every lookup goes through this service. The controller only maps the returned entities to
    /// DTOs and wraps them in the success envelope.
    /// </summary>
    private readonly IValeService _valeService;

    /// <summary>
    /// Initializes the Vale controller with the necessary dependencies.
    /// </summary>
    /// <param name="logger">The logger instance used for logging.</param>
    /// <param name="mapper"> AutoMapper instance for mapping entity to data transfer object.</param>
    /// <param name="valeService">The Vale service instance.</param>
    /// <exception cref="ArgumentNullException">Thrown if any dependency is null.</exception>
    public ValeController(
        ILogger<ValeController> logger,
        IMapper mapper,
        IValeService valeService)
    {
        // These guards make a missing registration fail when the controller is constructed,
        // instead of as a NullReferenceException inside an action.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _valeService = valeService ?? throw new ArgumentNullException(nameof(valeService));
    }


    /// <summary>
    /// Get a Vale ById
    /// </summary>
    /// <param name="id">Id.</param>
    /// <returns></returns>
    /// <response code="200"> Return a Vale by id.</response>
    /// <response code="404"> Vale not found.</response>
    /// <response code="400"> BadRequest returned.</response>
    /// <response code="500">InternalErrorServer.</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<OrtValeDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

    public async Task<ActionResult<object>> GetById(int id)
    {
        // Get Vale from the database.
        var result = _mapper.Map<OrtValeDTO>(await _valeService.GetById(id, false));

        // Whatever the mapper returns is wrapped and sent with status 200. Every other code listed
        // above comes from outside this method.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Get a Vale ById in its full form
    /// </summary>
    /// <param name="id">Id.</param>
    /// <returns></returns>
    /// <response code="200"> Return a Vale by id and its full form.</response>
    /// <response code="404"> Vale not found.</response>
    /// <response code="400"> Bad request returned.</response>
    /// <response code="500"> Internal server return.</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtValeDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Get Vale from the database.
        var result = _mapper.Map<ViewOrtValeDTO>(await _valeService.GetFullById(id, false));

        // The full form uses its own service call and ViewOrtValeDTO mapping, so its shape can
        // change without touching the plain or base forms.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Get a Vale ById in its base form
    /// </summary>
    /// <param name="id">Id.</param>
    /// <returns></returns>
    /// <response code="200"> Return a Vale by id and its base form.</response>
    /// <response code="404"> Vale not found.</response>
    /// <response code="400"> Bad request returned.</response>
    /// <response code="500"> Internal server return.</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtValeBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // Get Vale from the database.
        var result = _mapper.Map<ViewOrtValeBaseDTO>(await _valeService.GetBaseById(id, false));

        // The base form maps to ViewOrtValeBaseDTO. Its route segment "{id}/base" only matches
        // when the last segment is literally "base", so it never competes with "{id}".
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }


    /// <summary>
    /// Get Vales by a set of ids
    /// </summary>
    /// <returns></returns>
    /// <response code="200"> Return the Vales matching the ids.</response>
    /// <response code="400"> BadRequest returned.</response>
    /// <response code="500"> InternalErrorServer.</response>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<OrtValeDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // Get Vale from the database.
        var result = _mapper.Map<List<OrtValeDTO>>(await _valeService.GetSetByIds(ids));

        // The list is passed to the service as bound from the body, so empty lists and duplicate
        // numbers are handled there. The numbers travel in a POST body, which keeps long lists out
        // of the URL.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Get Vales by a set of ids in their full form
    /// </summary>
    /// <returns></returns>
    /// <response code="200"> Return the Vales matching the ids.</response>
    /// <response code="400"> BadRequest returned.</response>
    /// <response code="500"> InternalErrorServer.</response>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtValeDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Get Vale from the database.
        var result = _mapper.Map<List<ViewOrtValeDTO>>(await _valeService.GetFullSetByIds(ids));

        // This matches GetSetByIds except for the service call and the target DTO. Adding a field
        // to one detail level does not affect the others.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Get Vales by a set of ids in their base form
    /// </summary>
    /// <returns></returns>
    /// <response code="200"> Return the Vales matching the ids.</response>
    /// <response code="400"> BadRequest returned.</response>
    /// <response code="500"> InternalErrorServer.</response>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtValeBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Get Vale from the database.
        var result = _mapper.Map<List<ViewOrtValeBaseDTO>>(await _valeService.GetBaseSetByIds(ids));

        // The result is mapped as a whole list. Each element is mapped with the same
        // OrtVale-to-ViewOrtValeBaseDTO rule used by the single-record base endpoints.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }


    /// <summary>
    /// Get a Vale ByCode
    /// </summary>
    /// <param name="code">Code.</param>
    /// <returns> Vale.</returns>
    /// <response code="200"> Return a Vale by code.</response>
    /// <response code="404"> Vale not found.</response>
    /// <response code="400"> BadRequest returned.</response>
    /// <response code="500"> InternalErrorServer.</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<OrtValeDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // Get Vale from the database.
        var result = _mapper.Map<OrtValeDTO>(await _valeService.GetByCode(code, false));

        // "code/{code}" starts with a literal segment, so a request such as "code/ABC" routes here
        // and is never bound to GetById. Routing ranks literal segments above parameters.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }


    /// <summary>
    /// Get a Vale ByCode in its full form
    /// </summary>
    /// <param name="code">Code.</param>
    /// <returns> Vale.</returns>
    /// <response code="200"> Return a Vale by code.</response>
    /// <response code="404"> Vale not found.</response>
    /// <response code="400"> BadRequest returned.</response>
    /// <response code="500"> InternalErrorServer.</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtValeDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // Get Vale from the database.
        var result = _mapper.Map<ViewOrtValeDTO>(await _valeService.GetFullByCode(code, false));

        // The code arrives as a route string. A value containing "/" would split into more
        // segments and match a different route, or none.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Get a Vale ByCode in its base form
    /// </summary>
    /// <param name="code">Code.</param>
    /// <returns> Vale.</returns>
    /// <response code="200"> Return a Vale by code.</response>
    /// <response code="404"> Vale not found.</response>
    /// <response code="400"> BadRequest returned.</response>
    /// <response code="500"> InternalErrorServer.</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtValeBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // Get Vale from the database.
        var result = _mapper.Map<ViewOrtValeBaseDTO>(await _valeService.GetBaseByCode(code, false));

        // The false flag passed with the code matches what the id-based lookups pass, so id and
        // code lookups stay consistent at every detail level.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }


    /// <summary>
    /// Get Vales
    /// </summary>
    /// <returns></returns>
    /// <response code="200"> Return all Vales.</response>
    /// <response code="400"> BadRequest returned.</response>
    /// <response code="500"> InternalErrorServer.</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<OrtValeDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

    public async Task<ActionResult<object>> GetAll([FromQuery] string cmmKeyword = null)
    {
        // Get Vale from the database.
        var result = _mapper.Map<List<OrtValeDTO>>(await _valeService.GetAll(cmmKeyword));

        // The literal route "all" outranks "{id}", so GET "all" reaches this action and is never
        // parsed as an id. When cmmKeyword is absent from the query string, null is passed through
        // to the service.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Get Vales in their full form
    /// </summary>
    /// <returns></returns>
    /// <response code="200"> Return all Vales.</response>
    /// <response code="400"> BadRequest returned.</response>
    /// <response code="500"> InternalErrorServer.</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtValeDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

    public async Task<ActionResult<object>> GetAllFull([FromQuery] string cmmKeyword = null)
    {
        // Get Vale from the database.
        var result = _mapper.Map<List<ViewOrtValeDTO>>(await _valeService.GetAllFull(cmmKeyword));

        // The keyword is forwarded untouched, so any trimming or empty-string handling happens in
        // the service.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Get Vales in their base form
    /// </summary>
    /// <returns></returns>
    /// <response code="200"> Return all Vales.</response>
    /// <response code="400"> BadRequest returned.</response>
    /// <response code="500"> InternalErrorServer.</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtValeBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

    public async Task<ActionResult<object>> GetAllBase([FromQuery] string cmmKeyword = null)
    {
        // Get Vale from the database.
        var result = _mapper.Map<List<ViewOrtValeBaseDTO>>(await _valeService.GetAllBase(cmmKeyword));

        // All three "all" endpoints return a list envelope. An empty result comes back as status
        // 200 with an empty list, since no branch here produces another status.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

}
