using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers;

/// <inheritdoc />
[ApiController]
[Route("api/database/contract-catalog")]
public class ContractCatalogController : ControllerBase
{
    #region Constructor

    /// <summary>
    /// Initializes a new instance of the <see cref="ContractCatalogController"/> class.
    /// </summary>
    /// <param name="logger">The logger instance for logging.</param>
    /// <param name="contractCatalogService">Service for handling ContractCatalog operations.</param>
    public ContractCatalogController(
        ILogger<ContractCatalogController> logger,
        ContractCatalogService contractCatalogService)
    {
        // The service and logger are required at construction, so a misconfigured dependency
        // registration fails here when the controller is built rather than at the first request.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _contractCatalogService = contractCatalogService ?? throw new ArgumentNullException(nameof(contractCatalogService));
    }

    #endregion

    #region Variables

    /// <summary>
    /// Instance of the logger
    /// </summary>
    private readonly ILogger<ContractCatalogController> _logger;

    /// <summary>
    /// Instance of the contract catalog service.
    /// </summary>
    private readonly ContractCatalogService _contractCatalogService;

    #endregion

    #region GET Methods

    /// <summary>
    /// Retrieves a contract catalog by its unique identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the contract catalog.</param>
    /// <returns>
    /// A response containing the contract catalog object if found.
    /// </returns>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CntContractCatalogObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // This action has no branching of its own and always wraps whatever the service returns in
        // a 200 success envelope. The documented 404 and 400 responses can only come from the
        // service or from IdentifierFilter, never from this method.
        var response = await _contractCatalogService.GetById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retrieves a contract catalog by its unique identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the contract catalog.</param>
    /// <returns>
    /// A response containing the contract catalog object if found.
    /// </returns>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntContractCatalogObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Same route shape as GetById but with the full view type. The only difference between the
        // plain, full and base variants is which service method is called and which response type
        // is documented.
        var response = await _contractCatalogService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retrieves a contract catalog by its unique identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the contract catalog.</param>
    /// <returns>
    /// A response containing the contract catalog object if found.
    /// </returns>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntContractCatalogBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // The base view is kept as a separate route, so clients choose the projection by path
        // rather than by a query parameter.
        var response = await _contractCatalogService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retrieves a set of contract catalogs based on their unique identifiers.
    /// </summary>
    /// <param name="ids">A list of unique identifiers for the contract catalogs.</param>
    /// <returns>
    /// A response containing a list of contract catalog objects.
    /// </returns>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CntContractCatalogObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The id list from the body is forwarded unchanged. This method does not check for an
        // empty list, duplicate ids or ids that do not exist; any such rule lives in the service.
        var response = await _contractCatalogService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retrieves a set of contract catalogs based on their unique identifiers.
    /// </summary>
    /// <param name="ids">A list of unique identifiers for the contract catalogs.</param>
    /// <returns>
    /// A response containing a list of contract catalog objects.
    /// </returns>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntContractCatalogObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Uses POST instead of GET so that an id list of any length travels in the body instead of
        // the URL.
        var response = await _contractCatalogService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retrieves a set of contract catalogs based on their unique identifiers.
    /// </summary>
    /// <param name="ids">A list of unique identifiers for the contract catalogs.</param>
    /// <returns>
    /// A response containing a list of contract catalog objects.
    /// </returns>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntContractCatalogBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        var response = await _contractCatalogService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retrieves all contract catalogs, with optional filters.
    /// </summary>
    /// <param name="cmmKeyword">Optional filter by CmmKeyword.</param>
    /// <param name="spName">Optional filter by SpName.</param>
    /// <param name="foreignValue"></param>
    /// <returns>
    /// A response containing a list of contract catalog objects.
    /// </returns>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CntContractCatalogObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Each filter is passed through exactly as bound, with no trimming or empty-string
        // normalization. An omitted query parameter arrives as null, while a parameter given with
        // no value may arrive differently.
        var response = await _contractCatalogService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retrieves all contract catalogs, with optional filters.
    /// </summary>
    /// <param name="cmmKeyword">Optional filter by CmmKeyword.</param>
    /// <param name="spName">Optional filter by SpName.</param>
    /// <param name="foreignValue"></param>
    /// <returns>
    /// A response containing a list of contract catalog objects.
    /// </returns>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntContractCatalogObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Uses the same filter contract as GetAll, so any change to the filter parameters should
        // be made in all three "all" routes together.
        var response = await _contractCatalogService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retrieves all contract catalogs, with optional filters.
    /// </summary>
    /// <param name="cmmKeyword">Optional filter by CmmKeyword.</param>
    /// <param name="spName">Optional filter by SpName.</param>
    /// <param name="foreignValue"></param>
    /// <returns>A response containing a list of contract catalog objects.</returns>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntContractCatalogBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Only the 400 and 500 responses are documented here, with no 404. An empty result is
        // expected to come back as a success with an empty list.
        var response = await _contractCatalogService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    #endregion
    #region POST Methods

    /// <summary>
    /// Inserts a contract catalog object.
    /// </summary>
    /// <param name="contractCatalog">The contract catalog to be created.</param>
    /// <returns>
    /// A response confirming the successful creation of the contract catalog.
    /// </returns>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<CntContractCatalogObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] CntContractCatalogObject contractCatalog)
    {
        var response = await _contractCatalogService.Insert(contractCatalog);
        // The enum value is cast straight to the HTTP status, and the same value is written into
        // the response envelope. Renumbering Created would change both the HTTP
        // status and the documented 201 in step.
        return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
    }

    /// <summary>
    /// Inserts a new set of contract catalog objects.
    /// </summary>
    /// <param name="contractCatalogs">The list of contract catalogs to be created.</param>
    /// <returns>
    /// A response confirming the successful creation of the contract catalogs.
    /// </returns>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<CntContractCatalogObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<CntContractCatalogObject> contractCatalogs)
    {
        var response = await _contractCatalogService.BulkInsert(contractCatalogs);
        // The whole list goes to the service in one call, and success is reported for the batch as
        // a whole. This method does not report per-item results.
        return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
    }

    #endregion

    #region PUT Methods

    /// <summary>
    /// Updates a contract catalog object.
    /// </summary>
    /// <param name="contractCatalog">The contract catalog to be updated.</param>
    /// <returns>
    /// A response confirming the successful update of the contract catalog.
    /// </returns>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] CntContractCatalogObject contractCatalog)
    {
        // Any result from the service is discarded. The update outcome is conveyed only by the
        // status code or by an exception raised below.
        await _contractCatalogService.Update(contractCatalog);
        // A 204 carries no body, so unlike the other actions no ResponseHelper envelope is
        // returned here. Clients must not expect the standard response wrapper on this route.
        return NoContent();
    }

    /// <summary>
    /// Updates a set of contract catalog objects.
    /// </summary>
    /// <param name="contractCatalogs">The list of contract catalogs to be updated.</param>
    /// <returns>
    /// A response confirming the successful update of the contract catalogs.
    /// </returns>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<CntContractCatalogObject> contractCatalogs)
    {
        // The list is forwarded as received. Whether an empty list is accepted, or whether a
        // missing item aborts the batch, is decided by the service, not here.
        await _contractCatalogService.BulkUpdate(contractCatalogs);
        return NoContent();
    }

    #endregion

    #region PATCH Methods

    /// <summary>
    /// Sets the active state of a contract catalog.
    /// </summary>
    /// <param name="id">The unique identifier of the contract catalog to update.</param>
    /// <param name="isActive">The new active state (true for active, false for inactive).</param>
    /// <returns>
    /// A response confirming the successful update of the contract catalog's active state.
    /// </returns>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // isActive is bound from the route segment, so only values that parse as a boolean reach
        // this call. Any other value fails model binding before the service is called.
        await _contractCatalogService.SetActiveById(id, isActive);
        // Returns 200 with a data-less success envelope rather than 204, which differs from the
        // PUT routes that also change state.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    #endregion
}
