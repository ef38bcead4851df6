using AutoMapper;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// Controller for managing table data in the CYDEVEX system.
/// </summary>
/// <remarks>
/// This controller provides API endpoints for retrieving table information.
/// All endpoints are protected by the PrivateIdentifierFilter to ensure proper authorization
/// and include Swagger documentation for API exploration.
/// 
/// The controller follows standard REST patterns with direct ID parameters.
/// </remarks>
[Route("api/core/tables")]
[ApiController]
public class TablesController : ControllerBase
{
    #region Services declaration

    /// <summary>
    /// Represents the logger instance for logging application-level log messages and events.
    /// </summary>
    /// <remarks>
    /// This logger is typically used for general application events, warnings, errors, and informational messages.
    /// </remarks>
    private readonly ILogger<TablesController> _logger;

    /// <summary>
    /// Represents an instance of IMapper used for mapping between objects.
    /// </summary>
    /// <remarks>
    /// This mapper facilitates object-to-object mapping, typically used in scenarios such as converting
    /// domain models to data transfer objects (DTOs) or vice versa.
    /// </remarks>
    private readonly IMapper _mapper;

    /// <summary>
    /// Represents the table service for managing table data operations in the CYDEVEX system.
    /// </summary>
    /// <remarks>
    /// This service handles table-related operations including retrieval of table data.
    /// </remarks>
    private readonly ITablesService _tablesService;

    #endregion

    /// <summary>
    /// Initializes a new instance of the <see cref="TablesController"/> class.
    /// </summary>
    /// <param name="logger">Logger for controller operations and diagnostics.</param>
    /// <param name="mapper">AutoMapper instance for object transformations.</param>
    /// <param name="tablesService">Service for table data operations.</param>
    /// <remarks>
    /// The constructor uses dependency injection to automatically resolve all required services.
    /// All parameters are validated to ensure they are not null before assignment.
    /// </remarks>
    /// <exception cref="ArgumentNullException">Thrown when any required parameter is null.</exception>
    public TablesController(
        ILogger<TablesController> logger,
        IMapper mapper,
        ITablesService tablesService)
    {
        // The constructor guards here behave the same way as in the document-loan controller:
        // dependency injection supplies the services, so these checks only matter when the
        // controller is constructed directly.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _tablesService = tablesService ?? throw new ArgumentNullException(nameof(tablesService));
    }

    /// <summary>
    /// Retrieves table data by identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the table to retrieve.</param>
    /// <returns>A response containing the table data.</returns>
    /// <response code="200">Table found successfully with complete data</response>
    /// <response code="404">Table not found with the specified identifier</response>
    /// <response code="400">Bad request due to invalid parameters</response>
    /// <response code="500">Internal server error during processing</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TablesDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // Get data from database
        var result = _mapper.Map<TablesDTO>(await _tablesService.GetById(id));

        // The call leaves the nullable flag at its default, so the service decides what happens
        // when no table matches the id. Both the single-record and list routes map to TablesDTO,
        // and this controller offers no full or base variants.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Retrieves a list of tables by a set of identifiers.
    /// </summary>
    /// <param name="ids">The list of table identifiers to retrieve.</param>
    /// <returns>A response containing the table data for the specified identifiers.</returns>
    /// <response code="200">Tables found successfully with complete data</response>
    /// <response code="404">No tables found with the specified identifiers</response>
    /// <response code="400">Bad request due to invalid parameters</response>
    /// <response code="500">Internal server error during processing</response>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TablesDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // Get data from database
        var result = _mapper.Map<List<TablesDTO>>(await _tablesService.GetSetByIds(ids));

        // The ids are passed through unchanged. An empty list, duplicates or unknown ids simply
        // shape the list the service returns.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Retrieves a list of all tables.
    /// </summary>
    /// <returns>A response containing the data of all tables.</returns>
    /// <response code="200">Tables found successfully with complete data</response>
    /// <response code="400">Bad request due to invalid parameters</response>
    /// <response code="500">Internal server error during processing</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TablesDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll()
    {
        // Get data from database
        var result = _mapper.Map<List<TablesDTO>>(await _tablesService.GetAll());

        // This list takes no keyword, so every table the service returns is sent back, and an
        // empty list still produces status 200.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
}
