using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers;

/// <summary>  
/// Manages taxes that are defined at the entity level.
/// </summary>  
[Route("api/core/tax")]
[ApiController]
public class TaxController : ControllerBase
{
    // Logger, logs are defined in input of constructor
    private readonly ILogger<TaxController> _logger;

    // Private field for the mapper
    private readonly IMapper _mapper;

    // Private field for the service layer
    private readonly ITaxService _taxService;

    /// <summary>
    /// TaxController will handle everything needed in order to manage
    /// Tax in the app
    /// </summary>
    /// <param name="logger">Logger, logs are defined in input of constructor</param>
    /// <param name="mapper">Mapper service in order to manage mapping between objects</param>
    /// <param name="taxService">Service layer containing all necessary service for Tax</param>
    /// <exception cref="ArgumentNullException">An exception is thrown</exception>
    public TaxController(ILogger<TaxController> logger, IMapper mapper, ITaxService taxService)
    {
        // Each dependency is checked for null at construction so a broken container registration
        // fails when the controller is built instead of on the first request.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _taxService = taxService ?? throw new ArgumentNullException(nameof(taxService));
    }

    /// <summary>
    /// Gets by the id provided, returns an error 400 if not found
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    [PrivateIdentifierFilter]
    [HttpGet]  
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenTaxDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The false flag is passed the same way by every single lookup here; what it switches is
        // decided in the tax service, so any change to it must be made there and applied to all
        // nine single lookups alike.
        var map = _mapper.Map<GenTaxDTO>(await _taxService.GetById(id, false));

        // The payload is wrapped by SetSuccessResponseWithData with a null argument, so every
        // response from this controller has the same envelope; not-found and bad input are not
        // handled here and surface from the service or the filters.
        return Ok(map.SetSuccessResponseWithData(null));
    }

    /// <summary>
    /// Gets by the id provided, returns an error 400 if not found
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    [PrivateIdentifierFilter]
    [HttpGet]  
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenTaxDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // The full form maps from GetFullById to ViewGenTaxDTO; if either side changes, the
        // mapping profile must change with it.
        var map = _mapper.Map<ViewGenTaxDTO>(await _taxService.GetFullById(id, false));

        return Ok(map.SetSuccessResponseWithData(null));
    }

    /// <summary>
    /// Gets by the id provided, returns an error 400 if not found
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    [PrivateIdentifierFilter]
    [HttpGet]  
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenTaxBaseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // The base form maps from GetBaseById to ViewGenTaxBaseDTO; these two must stay paired.
        var map = _mapper.Map<ViewGenTaxBaseDTO>(await _taxService.GetBaseById(id, false));

        return Ok(map.SetSuccessResponseWithData(null));
    }

    /// <summary>
    /// Gets a set by the ids provided
    /// </summary>
    /// <param name="ids"></param>
    /// <returns></returns>
    [PrivateIdentifierFilter]
    [HttpPost]  
    [Route("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List< GenTaxDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The ids come from the request body, so an empty list or a missing body reaches the
        // service unchanged; how empty input, duplicates or unknown ids are handled is left to
        // GetSetByIds.
        var sectionsDTO = _mapper.Map<List<GenTaxDTO>>(await _taxService.GetSetByIds(ids)); 

        // A POST is used for this read so the id list can travel in the body instead of the URL,
        // which keeps long batches out of the query string.
        return Ok(sectionsDTO.SetSuccessResponseWithData(null));
    }

    /// <summary>
    /// Gets a set by the ids provided
    /// </summary>
    /// <param name="ids"></param>
    /// <returns></returns>
    [PrivateIdentifierFilter]
    [HttpPost]  
    [Route("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List< ViewGenTaxDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Same contract as the standard batch lookup, but mapped to the full view form; the
        // service method and target type must be changed together or the mapping will not match.
        var sectionsDTO = _mapper.Map<List<ViewGenTaxDTO>>(await _taxService.GetFullSetByIds(ids)); 

        return Ok(sectionsDTO.SetSuccessResponseWithData(null));
    }

    /// <summary>
    /// Gets a set by the ids provided
    /// </summary>
    /// <param name="ids"></param>
    /// <returns></returns>
    [PrivateIdentifierFilter]
    [HttpPost]  
    [Route("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List< ViewGenTaxBaseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Same contract as the standard batch lookup, but mapped to the base form; the service
        // method and target type must stay paired.
        var sectionsDTO = _mapper.Map<List<ViewGenTaxBaseDTO>>(await _taxService.GetBaseSetByIds(ids)); 

        return Ok(sectionsDTO.SetSuccessResponseWithData(null));
    }

    /// <summary>
    /// Gets by the code provided, returns an error 400 if not found
    /// </summary>
    /// <param name="code"></param>
    /// <returns></returns>
    [PrivateIdentifierFilter]
    [HttpGet]  
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenTaxDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code arrives as a route segment, so it is never null here; characters that cannot
        // appear in a path segment cannot be looked up through this route.
        var map = _mapper.Map<GenTaxDTO>(await _taxService.GetByCode(code, false));

        return Ok(map.SetSuccessResponseWithData(null));
    }

    /// <summary>
    /// Gets by the code provided, returns an error 400 if not found
    /// </summary>
    /// <param name="code"></param>
    /// <returns></returns>
    [PrivateIdentifierFilter]
    [HttpGet]  
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenTaxDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // Full form of the code lookup; it stays paired with ViewGenTaxDTO like the id version.
        var map = _mapper.Map<ViewGenTaxDTO>(await _taxService.GetFullByCode(code, false));

        return Ok(map.SetSuccessResponseWithData(null));
    }

    /// <summary>
    /// Gets by the code provided, returns an error 400 if not found
    /// </summary>
    /// <param name="code"></param>
    /// <returns></returns>
    [PrivateIdentifierFilter]
    [HttpGet]  
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenTaxBaseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // Base form of the code lookup; it stays paired with ViewGenTaxBaseDTO like the id
        // version.
        var map = _mapper.Map<ViewGenTaxBaseDTO>(await _taxService.GetBaseByCode(code, false));

        return Ok(map.SetSuccessResponseWithData(null));
    }

    /// <summary>  
    /// Gets all taxes, with an optional keyword to filter taxes.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]  
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenTaxDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string cmmKeyword = null)
    {
        // When no keyword is given the null is handed straight to the service, which decides
        // whether that means no filter; the controller does not trim or check the keyword.
        var categoriesDTO = _mapper.Map<List<GenTaxDTO>>(await _taxService.GetAll(cmmKeyword)); 

        return Ok(categoriesDTO.SetSuccessResponseWithData(null));
    }

    /// <summary>  
    /// Gets all taxes, with an optional keyword to filter taxes.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]  
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenTaxDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string cmmKeyword = null)
    {
        // Full form of the list, filtered by the same optional keyword.
        var categoriesDTO = _mapper.Map<List<ViewGenTaxDTO>>(await _taxService.GetAllFull(cmmKeyword)); 

        return Ok(categoriesDTO.SetSuccessResponseWithData(null));
    }

    /// <summary>  
    /// Gets all taxes, with an optional keyword to filter taxes.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]  
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenTaxBaseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string cmmKeyword = null)
    {
        // Base form of the list, filtered by the same optional keyword.
        var categoriesDTO = _mapper.Map<List<ViewGenTaxBaseDTO>>(await _taxService.GetAllBase(cmmKeyword)); 

        return Ok(categoriesDTO.SetSuccessResponseWithData(null));
    }
}
