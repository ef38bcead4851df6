using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// Literal segments such as "all", "code" and "get-set" win over the "{id}" parameter, so GET
/// api/core/field-integration/all reaches GetAll and never tries to bind "all" as an int. Renaming
/// one of those literals to something that fits "{id}" would change which action a request reaches.
/// </summary>
[Route("api/core/field-integration")]
[ApiController]
public class FieldIntegrationController : ControllerBase
{
    /// <summary>
    /// The logger is stored but no shown action writes to it.
    /// </summary>
    private readonly ILogger<FieldIntegrationController> _logger;
    private readonly IMapper _mapper;
    private readonly IFieldIntegrationService _fieldIntegrationService;

    /// <summary>
    /// All three dependencies come from the DI container. The service holds all lookup logic, and
    /// this class only maps and wraps the result.
    /// </summary>
    public FieldIntegrationController(
        ILogger<FieldIntegrationController> logger,
        IMapper mapper,
        IFieldIntegrationService fieldIntegrationService
    )
    {
        // Guards make a misconfigured container fail when the controller is built, not on the
        // first request.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _fieldIntegrationService = fieldIntegrationService ?? throw new ArgumentNullException(nameof(fieldIntegrationService));
    }

    #region Get

    /// <summary>
    /// Retrieves identifiers for the specified entity.
    /// </summary>
    /// <param name="id">The identifier of the entity to retrieve.</param>
    /// <returns>
    /// The base field integration information associated with the specified identifier:
    /// success with data if found, or bad request if not found or on error.
    /// </returns>
    [PrivateIdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SynFieldIntegrationDTO>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // This action has no not-found branch. Whatever GetById returns for an unknown id,
        // including null, goes straight to the mapper, and any exception it throws leaves the
        // action before mapping.
        var synFieldIntegrationObject = await _fieldIntegrationService.GetById(id);
        // The target DTO type selects the AutoMapper map, and so the shape of the JSON. Changing
        // it needs a matching map in the profile, or mapping fails at runtime rather than at
        // compile time.
        var synFieldIntegrationDTO = _mapper.Map<SynFieldIntegrationDTO>(synFieldIntegrationObject);
        // This action itself only ever produces 200. The 400, 404 and 500 responses declared above
        // must come from the service, the filter or the pipeline, so adding a branch here would
        // change the documented contract.
        return Ok(ResponseHelper.SetSuccessResponseWithData(synFieldIntegrationDTO));
    }

    /// <summary>
    /// Retrieves full identifiers information for the specified entity.
    /// </summary>
    /// <param name="id">The identifier of the entity whose information is to be retrieved.</param>
    /// <returns>
    /// The full field integration information associated with the given identifier, or an error response if not found or on failure.
    /// </returns>
    [PrivateIdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSynFieldIntegrationDTO>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Full view of a single record. The same no-branch flow as GetById applies, so not-found
        // handling belongs to the service.
        var viewSynFieldIntegrationObject = await _fieldIntegrationService.GetFullById(id);
        var viewSynFieldIntegrationDTO = _mapper.Map<ViewSynFieldIntegrationDTO>(viewSynFieldIntegrationObject);
        return Ok(ResponseHelper.SetSuccessResponseWithData(viewSynFieldIntegrationDTO));
    }

    /// <summary>
    /// Retrieves basic information for the specified identifier.
    /// </summary>
    /// <param name="id">The identifier of the entity whose information is to be retrieved.</param>
    /// <returns>
    /// The basic field integration information associated with the specified identifier:
    /// success with data if found, or bad request if not found or on error.
    /// </returns>
    [PrivateIdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSynFieldIntegrationBaseDTO>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // Basic view of a single record, with the same flow as GetById.
        var viewSynFieldIntegrationBaseObject = await _fieldIntegrationService.GetBaseById(id);
        var viewSynFieldIntegrationBaseDTO = _mapper.Map<ViewSynFieldIntegrationBaseDTO>(viewSynFieldIntegrationBaseObject);
        return Ok(ResponseHelper.SetSuccessResponseWithData(viewSynFieldIntegrationBaseDTO));
    }

    /// <summary>
    /// Retrieves a set of items by their identifiers.
    /// </summary>
    /// <param name="ids">The list of identifiers for which to retrieve the corresponding items.</param>
    /// <returns>
    /// The field integration information associated with the given identifiers:
    /// success with data if found or bad request if not found or on error.
    /// </returns>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SynFieldIntegrationDTO>>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // POST is used so the id list travels in the JSON body, e.g. [3, 7, 7]. The list goes to
        // the service exactly as received: empty lists, duplicates and order are not touched here,
        // so any rule about them belongs to the service.
        var synFieldIntegrationObject = await _fieldIntegrationService.GetSetByIds(ids);
        // Mapping to a List keeps one DTO per returned item in the service's order, so an empty
        // result becomes an empty data list, not an error.
        var synFieldIntegrationDTO = _mapper.Map<List<SynFieldIntegrationDTO>>(synFieldIntegrationObject);
        return Ok(ResponseHelper.SetSuccessResponseWithData(synFieldIntegrationDTO));
    }

    /// <summary>
    /// Retrieves a full set of items by their identifiers.
    /// </summary>
    /// <param name="ids">The list of identifiers for which to retrieve the corresponding entities.</param>
    /// <returns>
    /// An HTTP response containing the retrieved entities, or a bad request response if no entities are found or on an error.
    /// </returns>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSynFieldIntegrationDTO>>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Full view of the id list. The list is forwarded as received, as in GetSetByIds.
        var viewSynFieldIntegrationObject = await _fieldIntegrationService.GetFullSetByIds(ids);
        var viewSynFieldIntegrationDTO = _mapper.Map<List<ViewSynFieldIntegrationDTO>>(viewSynFieldIntegrationObject);
        return Ok(ResponseHelper.SetSuccessResponseWithData(viewSynFieldIntegrationDTO));
    }

    /// <summary>
    /// Retrieves a set of basic items by their identifiers.
    /// </summary>
    /// <param name="ids">The list of identifiers used to retrieve the corresponding items.</param>
    /// <returns>
    /// The base field integration information associated with the given identifiers.
    /// </returns>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSynFieldIntegrationBaseDTO>>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Basic view of the id list. The list is forwarded as received, as in GetSetByIds.
        var viewSynFieldIntegrationBaseObject = await _fieldIntegrationService.GetBaseSetByIds(ids);
        var viewSynFieldIntegrationBaseDTO = _mapper.Map<List<ViewSynFieldIntegrationBaseDTO>>(viewSynFieldIntegrationBaseObject);
        return Ok(ResponseHelper.SetSuccessResponseWithData(viewSynFieldIntegrationBaseDTO));
    }

    /// <summary>
    /// Retrieves information for a specific entity based on its code.
    /// </summary>
    /// <param name="code">The code that identifies the specific entity to retrieve.</param>
    /// <returns>
    /// The base field integration information associated with the given code:
    /// success or bad request if not found or on error.
    /// </returns>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SynFieldIntegrationDTO>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code is taken from the route segment as text and passed on without trimming or case
        // changes. How it is matched is up to the service.
        var synFieldIntegrationObject = await _fieldIntegrationService.GetByCode(code);
        var synFieldIntegrationDTO = _mapper.Map<SynFieldIntegrationDTO>(synFieldIntegrationObject);
        return Ok(ResponseHelper.SetSuccessResponseWithData(synFieldIntegrationDTO));
    }

    /// <summary>
    /// Retrieves the entity with full details based on the specified code.
    /// </summary>
    /// <param name="code">The code representing the entity to retrieve.</param>
    /// <returns>
    /// The full field integration information associated with the given code, or an error response if no entity is found.
    /// </returns>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSynFieldIntegrationDTO>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // Full view by code. The code is passed through unchanged, as in GetByCode.
        var viewSynFieldIntegrationObject = await _fieldIntegrationService.GetFullByCode(code);
        var viewSynFieldIntegrationDTO = _mapper.Map<ViewSynFieldIntegrationDTO>(viewSynFieldIntegrationObject);
        return Ok(ResponseHelper.SetSuccessResponseWithData(viewSynFieldIntegrationDTO));
    }

    /// <summary>
    /// Retrieves the entity with basic details based on the provided code.
    /// </summary>
    /// <param name="code">The code identifying the entity whose information is to be retrieved.</param>
    /// <returns>
    /// The base field integration information associated with the given code,
    /// including a success response if the entity is found, or an error response if not found or on error.
    /// </returns>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSynFieldIntegrationBaseDTO>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // Basic view by code. The code is passed through unchanged, as in GetByCode.
        var viewSynFieldIntegrationBaseObject = await _fieldIntegrationService.GetBaseByCode(code);
        var viewSynFieldIntegrationBaseDTO = _mapper.Map<ViewSynFieldIntegrationBaseDTO>(viewSynFieldIntegrationBaseObject);
        return Ok(ResponseHelper.SetSuccessResponseWithData(viewSynFieldIntegrationBaseDTO));
    }
    

    /// <summary>
    /// Retrieves all items based on their code and short label.
    /// </summary>
    /// <param name="cmmKeyword">
    /// Optional: Code or Short Label. 
    /// Only data with a Code or Short Label matching the specified value will be retrieved.
    /// </param>
    /// <returns>Base Field Integration information associated with the Code or Short Label.</returns>
    [PrivateIdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SynFieldIntegrationDTO>>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery]string? cmmKeyword = null)
    {
        // A missing cmmKeyword binds to null and is passed on unchanged, as is an empty query
        // value. Whether null means "no filter" is decided by the service, not by this action.
        var synFieldIntegrationObject = await _fieldIntegrationService.GetAll(cmmKeyword);
        // An empty result maps to an empty list and still returns 200. No 404 is declared for the
        // "all" routes.
        var synFieldIntegrationDTO = _mapper.Map<List<SynFieldIntegrationDTO>>(synFieldIntegrationObject);
        return Ok(ResponseHelper.SetSuccessResponseWithData(synFieldIntegrationDTO));
    }
    
    /// <summary>
    /// Retrieves full details of all items based on their code and short label.
    /// </summary>
    /// <param name="cmmKeyword">
    /// Optional: Code or Short Label. 
    /// Only data with a Code or Short Label matching the specified value will be retrieved.
    /// </param>
    /// <returns>Full Field Integration information associated with the Code or Short Label.</returns>
    [PrivateIdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSynFieldIntegrationDTO>>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery]string? cmmKeyword = null)
    {
        // Full view with the same optional keyword rules as GetAll: null or empty is forwarded
        // untouched.
        var viewSynFieldIntegrationObject = await _fieldIntegrationService.GetAllFull(cmmKeyword);
        var viewSynFieldIntegrationDTO = _mapper.Map<List<ViewSynFieldIntegrationDTO>>(viewSynFieldIntegrationObject);
        return Ok(ResponseHelper.SetSuccessResponseWithData(viewSynFieldIntegrationDTO));
    }
    
    /// <summary>
    /// Retrieves all basic items based on their code and short label.
    /// </summary>
    /// <param name="cmmKeyword">
    /// Optional: Code or Short Label. 
    /// Only data with a Code or Short Label matching the specified value will be retrieved.
    /// </param>
    /// <returns>Basic Field Integration information associated with the Code or Short Label entered</returns>
    [PrivateIdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSynFieldIntegrationBaseDTO>>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery]string? cmmKeyword = null)
    {
        // Basic view with the same optional keyword rules as GetAll.
        var viewSynFieldIntegrationBaseObject = await _fieldIntegrationService.GetAllBase(cmmKeyword);
        var viewSynFieldIntegrationBaseDTO = _mapper.Map<List<ViewSynFieldIntegrationBaseDTO>>(viewSynFieldIntegrationBaseObject);
        return Ok(ResponseHelper.SetSuccessResponseWithData(viewSynFieldIntegrationBaseDTO));
    }
    

    #endregion
}
