using Microsoft.AspNetCore.Mvc;
using AutoMapper;
using Microsoft.Extensions.Logging;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Transverse.Helpers;
using System.ComponentModel.DataAnnotations;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Constants;
using CYDEVEX.Transverse.Models.DTOs;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// Controller for managing Catalog Equipment operations.
/// </summary>
[Route("api/core/catalog-equipment")]
[ApiController]
public class CatalogEquipmentController : ControllerBase
{

    /// <summary>
    /// Injected once per controller instance and never reassigned, because the field is readonly.
    /// </summary>
    private readonly ILogger<CatalogEquipmentController> _logger;
    /// <summary>
    /// AutoMapper turns each service result into the response DTO. Every DTO/source pair used below
    /// needs a configured map, or Map throws at request time.
    /// </summary>
    private readonly IMapper _mapper;
    /// <summary>
    /// All data access goes through this service. The controller only maps the results and wraps
    /// them in the envelope.
    /// </summary>
    private readonly ICatalogEquipmentService _catalogEquipmentService;

    /// <summary>
    /// Initializes a new instance of the <see cref="CatalogEquipmentController"/> class.
    /// </summary>
    /// <param name="logger">Logger instance for logging purposes.</param>
    /// <param name="mapper">Mapper instance for object mapping.</param>
    public CatalogEquipmentController(
        ILogger<CatalogEquipmentController> logger,
        IMapper mapper,
        ICatalogEquipmentService catalogEquipmentService
    )
    {
        // Failing at construction exposes a bad DI registration when the controller is created,
        // instead of as a NullReferenceException in the middle of a request.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        // The same guard applies here. Every action dereferences _mapper without any further null
        // check.
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        // Every action calls this service unconditionally, so a null here would break every route.
        _catalogEquipmentService = catalogEquipmentService ?? throw new ArgumentNullException(nameof(catalogEquipmentService));

    }

    #region GetById
    /// <summary>
    /// Get the Catalog Equipment by its identifier
    /// </summary>
    /// <param name="id">The id of the Catalog Equipment</param>
    /// <returns>Catalog Equipment associated with it</returns>
    /// <response code="200">OK - Catalog Equipment successfully obtained.</response>
    /// <response code="404">Not Found - The Catalog Equipment could not be found.</response>
    /// <response code="400">Bad Request - The request has invalid or missing parameters.</response>
    /// <response code="500">Internal server error</response>
    [PrivateIdentifierFilter] // Decode private Id if "id" path parameter exists
    [HttpGet]
    [Route("{id}")]
    [Produces(GeneralConstants.ContentType.Json)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<ViewCatCatalogEquipmentFullDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The default route maps to ViewCatCatalogEquipmentFullDTO, while the "/full" route maps
        // to ViewCatCatalogEquipmentDTO. The generic type here, the one in the envelope below and
        // the one in the 200 ProducesResponseType must stay identical, or the Swagger schema will
        // stop describing the actual payload.
        var dtoResult = _mapper.Map<ViewCatCatalogEquipmentFullDTO>(await _catalogEquipmentService.GetById(id));
        // This body only ever returns 200. The 400, 404 and 500 codes declared above can only come
        // from the service call, the filter or the pipeline, never from here.
        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatCatalogEquipmentFullDTO>(dtoResult));
    }
    #endregion GetById

    #region GetFullById
    /// <summary>
    /// Get the Catalog Equipment by its identifier
    /// </summary>
    /// <param name="id">The id of the Catalog Equipment</param>
    /// <returns>Catalog Equipment associated with it</returns>
    /// <response code="200">OK - Catalog Equipment successfully obtained.</response>
    /// <response code="404">Not Found - The Catalog Equipment could not be found.</response>
    /// <response code="400">Bad Request - The request has invalid or missing parameters.</response>
    /// <response code="500">Internal server error</response>
    [PrivateIdentifierFilter] // Decode private Id if "id" path parameter exists
    [HttpGet]
    [Route("{id}/full")]
    [Produces(GeneralConstants.ContentType.Json)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<ViewCatCatalogEquipmentDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // The "/full" route maps to ViewCatCatalogEquipmentDTO, not to the ...FullDTO type used by
        // the unsuffixed route. Keep the map target, the envelope type and the 200
        // ProducesResponseType in step when changing any of them.
        var dtoResult = _mapper.Map<ViewCatCatalogEquipmentDTO>(await _catalogEquipmentService.GetFullById(id));
        // The envelope's generic argument must match the map target above so that the serialized
        // shape matches the documented one.
        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatCatalogEquipmentDTO>(dtoResult));
    }
    #endregion GetFullById


    #region GetBaseById
    /// <summary>
    /// Get the Catalog Equipment by its identifier
    /// </summary>
    /// <param name="id">The id of the Catalog Equipment</param>
    /// <returns>Catalog Equipment associated with it</returns>
    /// <response code="200">OK - Catalog Equipment successfully obtained.</response>
    /// <response code="404">Not Found - The Catalog Equipment could not be found.</response>
    /// <response code="400">Bad Request - The request has invalid or missing parameters.</response>
    /// <response code="500">Internal server error</response>
    [PrivateIdentifierFilter] // Decode private Id if "id" path parameter exists
    [HttpGet]
    [Route("{id}/base")]
    [Produces(GeneralConstants.ContentType.Json)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<ViewCatCatalogEquipmentBaseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // The id reaching here has already passed through PrivateIdentifierFilter, so the service
        // receives the decoded value rather than the one in the URL.
        var dtoResult = _mapper.Map<ViewCatCatalogEquipmentBaseDTO>(await _catalogEquipmentService.GetBaseById(id));
        // Whatever the mapper returns is wrapped as is; this method adds no null check of its own.
        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatCatalogEquipmentBaseDTO>(dtoResult));
    }
    #endregion GetBaseById


    #region GetSetByIds
    /// <summary>
    /// Gets a Catalog Equipment by ID set
    /// </summary>
    /// <param name="ids">List of Catalog Equipment Ids</param>
    /// <returns>Returns a Catalog Equipment if the operation was successful; otherwise, returns the error information</returns>
    /// <response code="200">OK - Catalog Equipment obtained successfully.</response>
    /// <response code="404">Not Found - No Catalog Equipment found with the specified ID.</response>
    /// <response code="500">Internal server error</response>
    [PrivateIdentifierFilter] // Decode private Id for each id in the list
    [HttpPost]
    [Route("get-set/id")]
    [Produces(GeneralConstants.ContentType.Json)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewCatCatalogEquipmentFullDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The body list goes to the service without any local check for null, empty or duplicate
        // ids. How those cases behave is decided by the service and the filter, not here.
        var dtoResult = _mapper.Map<List<ViewCatCatalogEquipmentFullDTO>>(await _catalogEquipmentService.GetSetByIds(ids));
        // The result keeps whatever count and order the service returns. This method does not line
        // it up with the requested ids, so callers should not match results to ids by position.
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatCatalogEquipmentFullDTO>>(dtoResult));
    }
    #endregion GetSetByIds


    #region GetFullSetByIds
    /// <summary>
    /// Gets a Catalog Equipment by ID set
    /// </summary>
    /// <param name="ids">List of Catalog Equipment Ids</param>
    /// <returns>Returns a Catalog Equipment if the operation was successful; otherwise, returns the error information</returns>
    /// <response code="200">OK - Catalog Equipment obtained successfully.</response>
    /// <response code="404">Not Found - No Catalog Equipment found with the specified ID.</response>
    /// <response code="500">Internal server error</response>
    [PrivateIdentifierFilter] // Decode private Id for each id in the list
    [HttpPost]
    [Route("get-set/id/full")]
    [Produces(GeneralConstants.ContentType.Json)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewCatCatalogEquipmentDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // The "/full" set variant maps to List<ViewCatCatalogEquipmentDTO>, mirroring the
        // single-id "/full" route rather than the unsuffixed set route.
        var dtoResult = _mapper.Map<List<ViewCatCatalogEquipmentDTO>>(await _catalogEquipmentService.GetFullSetByIds(ids));
        // The list type in the envelope must equal the map target and the documented 200 type.
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatCatalogEquipmentDTO>>(dtoResult));
    }
    #endregion GetFullSetByIds


    #region GetBaseSetByIds
    /// <summary>
    /// Gets a Catalog Equipment by ID set
    /// </summary>
    /// <param name="ids">List of Catalog Equipment Ids</param>
    /// <returns>Returns a Catalog Equipment if the operation was successful; otherwise, returns the error information</returns>
    /// <response code="200">OK - Catalog Equipment obtained successfully.</response>
    /// <response code="404">Not Found - No Catalog Equipment found with the specified ID.</response>
    /// <response code="500">Internal server error</response>
    [PrivateIdentifierFilter] // Decode private Id for each id in the list
    [HttpPost]
    [Route("get-set/id/base")]
    [Produces(GeneralConstants.ContentType.Json)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewCatCatalogEquipmentBaseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // The same pass-through rules apply as for the other set routes: the ids arrive as decoded
        // by PrivateIdentifierFilter, and there is no local validation.
        var dtoResult = _mapper.Map<List<ViewCatCatalogEquipmentBaseDTO>>(await _catalogEquipmentService.GetBaseSetByIds(ids));
        // The base form is wrapped in the same success envelope as the other forms, so clients
        // read data from one uniform place.
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatCatalogEquipmentBaseDTO>>(dtoResult));
    }
    #endregion GetBaseSetByIds


    #region GetAll
    /// <summary>
    /// Gets all Catalog Equipment from Catalog Catalog Equipment
    /// </summary>
    /// <returns>Returns all Catalog Equipment</returns>
    /// <response code="200">OK - The request was successful.</response>
    /// <response code="400">Bad Request - The request has invalid or missing parameters.</response>
    /// <response code="500">Internal server error</response>
    [PrivateIdentifierFilter] // Decode private Id if "id" path parameter exists
    [HttpGet]
    [Route("all")]
    [Produces(GeneralConstants.ContentType.Json)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewCatCatalogEquipmentFullDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll(
        [FromQuery] string? cmmKeyword = null
    )
    {
        // cmmKeyword defaults to null when the query string omits it. It is forwarded untouched,
        // so the service alone decides what null or empty means for filtering.
        var dtoResult = _mapper.Map<List<ViewCatCatalogEquipmentFullDTO>>(await _catalogEquipmentService.GetAll(cmmKeyword));
        // An empty result is still wrapped and returned as 200, since nothing here branches on the
        // count.
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatCatalogEquipmentFullDTO>>(dtoResult));
    }
    #endregion GetAll


    #region GetAllFull
    /// <summary>
    /// Gets all Categorical Catalog Equipment 
    /// </summary>
    /// <returns>Returns all Catalog Equipment</returns>
    /// <response code="200">OK - The request was successful.</response>
    /// <response code="400">Bad Request - The request has invalid or missing parameters.</response>
    /// <response code="500">Internal server error</response>
    [PrivateIdentifierFilter] // Decode private Id if "id" path parameter exists
    [HttpGet]
    [Route("all/full")]
    [Produces(GeneralConstants.ContentType.Json)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewCatCatalogEquipmentDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull(
        [FromQuery] string? cmmKeyword = null
    )
    {
        // The "all/full" route maps to ViewCatCatalogEquipmentDTO, following the same pairing as
        // the other "/full" routes. The keyword is passed through unchanged.
        var dtoResult = _mapper.Map<List<ViewCatCatalogEquipmentDTO>>(await _catalogEquipmentService.GetAllFull(cmmKeyword));
        // Keep this envelope type aligned with the map target and the 200 ProducesResponseType.
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatCatalogEquipmentDTO>>(dtoResult));
    }
    #endregion GetAllFull


    #region GetAllBase
    /// <summary>
    /// Gets all Catalog Equipment 
    /// </summary>
    /// <returns>Returns all Catalog Equipment</returns>
    /// <response code="200">OK - The request was successful.</response>
    /// <response code="400">Bad Request - The request has invalid or missing parameters.</response>
    /// <response code="500">Internal server error</response>
    [PrivateIdentifierFilter] // Decode private Id if "id" path parameter exists
    [HttpGet]
    [Route("all/base")]
    [Produces(GeneralConstants.ContentType.Json)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewCatCatalogEquipmentBaseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase(
        [FromQuery] string? cmmKeyword = null
    )
    {
        // The keyword handling matches GetAll and GetAllFull. Only the service method and the DTO
        // shape differ between the three.
        var dtoResult = _mapper.Map<List<ViewCatCatalogEquipmentBaseDTO>>(await _catalogEquipmentService.GetAllBase(cmmKeyword));
        // The base list is returned in the service's order, wrapped in the standard success
        // envelope.
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatCatalogEquipmentBaseDTO>>(dtoResult));
    }
    #endregion GetAllBase
}
