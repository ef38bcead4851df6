/*
 * Read-only HTTP API for level tax records, served under api/core/level-tax. Every action follows
 * the same three steps: await one matching ILevelTaxService call, map the result with AutoMapper
 * into a DTO, and return 200 with the DTO wrapped by ResponseHelper.SetSuccessResponseWithData.
 * Records can be looked up by route id, by a list of ids in a POST body, by route code, or all at
 * once with an optional keyword. Each lookup comes in three shapes, chosen by route suffix: none
 * maps to TaxLevelTaxDTO, /full to ViewTaxLevelTaxDTO and /base to ViewTaxLevelTaxBaseDTO. The
 * actions' own code returns only Ok; the 400, 404 and 500 entries in the attributes only describe
 * responses for API documentation.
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
/// ApiController turns failed binding into an automatic 400 before any action runs. For example,
/// GET api/core/level-tax/abc cannot bind "abc" to int id, so GetById is never called.
/// </summary>
[ApiController]
[Route("api/core/level-tax")]
public class LevelTaxController : ControllerBase
{
    #region Attributes
    
    /// <summary>
    /// These three dependencies are assigned once in the constructor and never reassigned. The
    /// controller keeps no other state between requests.
    /// </summary>
    private readonly ILogger<LevelTaxController> _logger;
    private readonly IMapper _mapper;
    private readonly ILevelTaxService _levelTaxService;
    
    #endregion

    #region Constructor
    /// <summary>
    /// The dependency injection container calls this constructor for each request, because ASP.NET
    /// Core creates controllers per request.
    /// </summary>
    public LevelTaxController(ILogger<LevelTaxController> logger,
        IMapper mapper,
        ILevelTaxService levelTaxService)
    {
        // Each null check throws ArgumentNullException with the parameter name. A missing
        // registration then fails when the controller is built, not later inside an action.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _levelTaxService = levelTaxService ?? throw new ArgumentNullException(nameof(levelTaxService));
    }
    #endregion

    #region Method

    #region GetById
    
    /// <summary>
    /// Obtener taza por identificador
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TaxLevelTaxDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // Whatever the service returns, including its handling of an id with no match, is passed
        // straight to the mapper without checks here.
        var levelTax = await _levelTaxService.GetById(id);
        // The mapping to TaxLevelTaxDTO decides which fields of the service result reach the
        // client.
        var response = _mapper.Map<TaxLevelTaxDTO>(levelTax);
        
        // The DTO is wrapped in the shared success envelope, which the 200 attribute documents as
        // BaseSuccessApiResponseWithData<TaxLevelTaxDTO>.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Obtener taza completa por identificador
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTaxLevelTaxDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Same flow as GetById, but calls the service's full variant, so its result type must have
        // a map to ViewTaxLevelTaxDTO.
        var levelTax = await _levelTaxService.GetFullById(id);
        var response = _mapper.Map<ViewTaxLevelTaxDTO>(levelTax);
        
        // Uses the same envelope as the other actions, so clients read every variant the same way.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
    
    /// <summary>
    /// Obtener taza base por identificador
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTaxLevelTaxBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // The base variant pairs GetBaseById with ViewTaxLevelTaxBaseDTO. Changing one without the
        // other breaks the mapping at runtime.
        var levelTax = await _levelTaxService.GetBaseById(id);
        var response = _mapper.Map<ViewTaxLevelTaxBaseDTO>(levelTax);
        
        // Responds with 200 and the wrapped base DTO.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
    #endregion GetById
    
    #region GetSetByIds
    /// <summary>
    /// Obtener conjunto de taza por identificador
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TaxLevelTaxDTO>>), 200)] 
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The ids come from a JSON array in the request body, such as [3, 7, 9], which is why this
        // lookup is a POST. The list goes to the service unchanged, so duplicates and an empty
        // list are handled there.
        var levelTax = await _levelTaxService.GetSetByIds(ids);
        // AutoMapper maps the collection one element at a time and keeps the order the service
        // returned.
        var response = _mapper.Map<List<TaxLevelTaxDTO>>(levelTax);
        
        // An empty result is still wrapped and returned with 200.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Obtener conjunto de taza completa por identificador
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTaxLevelTaxDTO>>), 200)] 
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Full-shape set lookup. The ids are forwarded without validation, as in GetSetByIds.
        var levelTax = await _levelTaxService.GetFullSetByIds(ids);
        // The mapping target must match what GetFullSetByIds returns, which is a collection mapped
        // to List<ViewTaxLevelTaxDTO>.
        var response = _mapper.Map<List<ViewTaxLevelTaxDTO>>(levelTax);
        
        // Responds with 200 and the wrapped list.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
    
    /// <summary>
    /// Obtener conjunto de taza base por identificador
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTaxLevelTaxBaseDTO>>), 200)] 
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Base-shape set lookup, served at get-set/id/base.
        var levelTax = await _levelTaxService.GetBaseSetByIds(ids);
        // Each element becomes a ViewTaxLevelTaxBaseDTO.
        var response = _mapper.Map<List<ViewTaxLevelTaxBaseDTO>>(levelTax);
        
        // Responds with 200 and the wrapped list.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
    #endregion GetSetByIds
    
    #region GetByCode
    /// <summary>
    /// Obtener taza por código
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TaxLevelTaxDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code is bound from the route segment after code/. For example, GET
        // api/core/level-tax/code/X1 calls GetByCode("X1"), while code/X1/full goes to
        // GetFullByCode.
        var levelTax = await _levelTaxService.GetByCode(code);
        // A single record is mapped to TaxLevelTaxDTO, the same shape GetById returns.
        var response = _mapper.Map<TaxLevelTaxDTO>(levelTax);
        
        // Responds with 200 and the wrapped DTO.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Obtener taza completa por código
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTaxLevelTaxDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // The code is forwarded unchanged to the full lookup.
        var levelTax = await _levelTaxService.GetFullByCode(code);
        var response = _mapper.Map<ViewTaxLevelTaxDTO>(levelTax);
        
        // Responds with 200 and the wrapped DTO.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
    
    /// <summary>
    /// Obtener taza base por código
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTaxLevelTaxBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // The code is forwarded unchanged to the base lookup.
        var levelTax = await _levelTaxService.GetBaseByCode(code);
        var response = _mapper.Map<ViewTaxLevelTaxBaseDTO>(levelTax);
        
        // Responds with 200 and the wrapped DTO.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
    #endregion GetByCode
    
    #region All
    /// <summary>
    /// Obtener todas las tazas
    /// </summary>
    /// <param name="cmmKeyword"> Palabra clave complementaria a las búsquedas </param>
    [PrivateIdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TaxLevelTaxDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
    {
        // Routing gives the literal segment "all" priority over the {id} template, so GET
        // api/core/level-tax/all arrives here, not at GetById. If the cmmKeyword query parameter
        // is omitted, the service receives null.
        var levelTax = await _levelTaxService.GetAll(cmmKeyword);
        // The whole result set is mapped in one call, so large tables produce equally large
        // responses.
        var response = _mapper.Map<List<TaxLevelTaxDTO>>(levelTax);
        
        // Responds with 200 and the wrapped list, even when it is empty.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
    
    /// <summary>
    /// Obtener todas las tazas completas
    /// </summary>
    /// <param name="cmmKeyword"> Palabra clave complementaria a las búsquedas </param>
    [PrivateIdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTaxLevelTaxDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
    {
        // Full variant of GetAll. The optional keyword is passed through in the same way.
        var levelTax = await _levelTaxService.GetAllFull(cmmKeyword);
        var response = _mapper.Map<List<ViewTaxLevelTaxDTO>>(levelTax);
        
        // Responds with 200 and the wrapped list.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Obtener todos las tazas base
    /// </summary>
    /// <param name="cmmKeyword"> Palabra clave complementaria a las búsquedas </param>
    [PrivateIdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTaxLevelTaxBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
    {
        // Base variant of GetAll, reached through all/base.
        var levelTax = await _levelTaxService.GetAllBase(cmmKeyword);
        // Each element becomes a ViewTaxLevelTaxBaseDTO.
        var response = _mapper.Map<List<ViewTaxLevelTaxBaseDTO>>(levelTax);
        
        // Responds with 200 and the wrapped list.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
    #endregion
    #endregion Method
}
