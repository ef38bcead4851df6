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
/// Controller for managing document loan data in the CYDEVEX system.
/// </summary>
/// <remarks>
/// This controller provides API endpoints for retrieving document loan information including
/// basic details and full document loan information. All endpoints are protected by
/// the PrivateIdentifierFilter to ensure proper authorization and include Swagger
/// documentation for API exploration.
/// 
/// The controller follows standard REST patterns with direct ID parameters.
/// </remarks>
[Route("api/core/document-loan")]
[ApiController]
public class DocumentLoanController : ControllerBase
{
    #region Services declaration

    /// <summary>
    /// Represents the logger instance for logging application-level log messages and events.
    /// </summary>
    /// <remarks>
    /// This logger is typically used for general application events, warnings, errors, and informational messages.
    /// </remarks>
    private readonly ILogger<DocumentLoanController> _logger;

    /// <summary>
    /// Represents an instance of IMapper used for mapping between objects.
    /// </summary>
    /// <remarks>
    /// This mapper facilitates object-to-object mapping, typically used in scenarios such as converting
    /// domain models to data transfer objects (DTOs) or vice versa.
    /// </remarks>
    private readonly IMapper _mapper;

    /// <summary>
    /// Represents the document loan service for managing document loan data operations in the CYDEVEX system.
    /// </summary>
    /// <remarks>
    /// This service handles document loan-related operations including retrieval of basic
    /// document loan data and full document loan details.
    /// </remarks>
    private readonly IDocumentLoanService _documentLoanService;

    #endregion

    /// <summary>
    /// Initializes a new instance of the <see cref="DocumentLoanController"/> class.
    /// </summary>
    /// <param name="logger">Logger for controller operations and diagnostics.</param>
    /// <param name="mapper">AutoMapper instance for object transformations.</param>
    /// <param name="documentLoanService">Service for document loan data operations.</param>
    /// <remarks>
    /// The constructor uses dependency injection to automatically resolve all required services.
    /// All parameters are validated to ensure they are not null before assignment.
    /// </remarks>
    /// <exception cref="ArgumentNullException">Thrown when any required parameter is null.</exception>
    public DocumentLoanController(
        ILogger<DocumentLoanController> logger,
        IMapper mapper,
        IDocumentLoanService documentLoanService)
    {
        // Dependency injection supplies these services, so the null checks only fire when the
        // controller is built by hand, for example in a test. Failing here means a null never
        // surfaces later as a NullReferenceException inside an action.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _documentLoanService = documentLoanService ?? throw new ArgumentNullException(nameof(documentLoanService));
    }

    /// <summary>
    /// Retrieves document loan data by identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the document loan to retrieve.</param>
    /// <returns>A response containing the document loan data.</returns>
    /// <response code="200">Document loan found successfully</response>
    /// <response code="404">Document loan not found with the specified identifier</response>
    /// <response code="400">Bad request due to invalid parameters</response>
    /// <response code="500">Internal server error during processing</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentLoanFullDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // Get data from database
        var result = _mapper.Map<ViewDocDocumentLoanFullDTO>(await _documentLoanService.GetById(id));

        // The single-record endpoints call the service without the nullable flag, so it stays
        // false and an unknown id is handled inside the service rather than arriving here as null.
        // Whatever the service does for a missing record decides what this route returns. This
        // route maps to the "Full" DTO even though it calls GetById. The "/full" route maps to the
        // plain ViewDocDocumentLoanDTO, so the names of the routes and the DTOs are crossed on
        // purpose and must be kept in step when either side changes.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Retrieves full document loan data by identifier with complete information.
    /// </summary>
    /// <param name="id">The unique identifier of the document loan to retrieve.</param>
    /// <returns>A response containing the complete document loan data.</returns>
    /// <response code="200">Document loan found successfully with complete data</response>
    /// <response code="404">Document loan not found with the specified identifier</response>
    /// <response code="400">Bad request due to invalid parameters</response>
    /// <response code="500">Internal server error during processing</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentLoanDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Get data from database
        var result = _mapper.Map<ViewDocDocumentLoanDTO>(await _documentLoanService.GetFullById(id));

        // GetFullById yields ViewDocDocumentLoanObject, which maps to ViewDocDocumentLoanDTO. The
        // response type declared for status 200 above must name the same DTO, or Swagger will
        // describe a different shape from the one that is sent.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Retrieves base document loan data by identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the document loan to retrieve.</param>
    /// <returns>A response containing the base document loan data.</returns>
    /// <response code="200">Document loan found successfully with base data</response>
    /// <response code="404">Document loan not found with the specified identifier</response>
    /// <response code="400">Bad request due to invalid parameters</response>
    /// <response code="500">Internal server error during processing</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentLoanBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // Get data from database
        var result = _mapper.Map<ViewDocDocumentLoanBaseDTO>(await _documentLoanService.GetBaseById(id));

        // The base view maps ViewDocDocumentLoanBaseObject to ViewDocDocumentLoanBaseDTO. Every
        // view pairs one service object with one DTO, so a mapping profile must exist for each
        // pair or the call fails at runtime.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Retrieves a list of document loans by a set of identifiers.
    /// </summary>
    /// <param name="ids">The list of document loan identifiers to retrieve.</param>
    /// <returns>A response containing the document loan data for the specified identifiers.</returns>
    /// <response code="200">Document loans found successfully</response>
    /// <response code="404">No document loans found with the specified identifiers</response>
    /// <response code="400">Bad request due to invalid parameters</response>
    /// <response code="500">Internal server error during processing</response>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentLoanFullDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // Get data from database
        var result = _mapper.Map<List<ViewDocDocumentLoanFullDTO>>(await _documentLoanService.GetSetByIds(ids));

        // The id list comes straight from the request body and is passed on unchanged. Duplicates,
        // an empty list and unknown ids are left to the service, and the mapped list has as many
        // entries as the service returns, not as many as were requested. A body that cannot be
        // bound is rejected by ApiController model validation before this method runs.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Retrieves a list of document loans with complete data by a set of identifiers.
    /// </summary>
    /// <param name="ids">The list of document loan identifiers to retrieve.</param>
    /// <returns>A response containing the full document loan data for the specified identifiers.</returns>
    /// <response code="200">Document loans found successfully with complete data</response>
    /// <response code="404">No document loans found with the specified identifiers</response>
    /// <response code="400">Bad request due to invalid parameters</response>
    /// <response code="500">Internal server error during processing</response>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentLoanDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Get data from database
        var result = _mapper.Map<List<ViewDocDocumentLoanDTO>>(await _documentLoanService.GetFullSetByIds(ids));

        // This is the set form of the "/full" view, so it maps to List<ViewDocDocumentLoanDTO> for
        // the same crossed naming as the single-record route.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Retrieves a list of basic document loans by a set of identifiers.
    /// </summary>
    /// <param name="ids">The list of document loan identifiers to retrieve.</param>
    /// <returns>A response containing the basic document loan data for the specified identifiers.</returns>
    /// <response code="200">Document loans found successfully with base data</response>
    /// <response code="404">No document loans found with the specified identifiers</response>
    /// <response code="400">Bad request due to invalid parameters</response>
    /// <response code="500">Internal server error during processing</response>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentLoanBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Get data from database
        var result = _mapper.Map<List<ViewDocDocumentLoanBaseDTO>>(await _documentLoanService.GetBaseSetByIds(ids));

        // This is the set form of the base view, which maps to List<ViewDocDocumentLoanBaseDTO>.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Retrieves a list of document loans according to a "cmmKeyword" filter.
    /// </summary>
    /// <param name="cmmKeyword">Optional filter keyword.</param>
    /// <returns>A response containing the document loan data based on the specified "cmmKeyword" filter.</returns>
    /// <response code="200">Document loans found successfully</response>
    /// <response code="400">Bad request due to invalid parameters</response>
    /// <response code="500">Internal server error during processing</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentLoanFullDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
    {
        // Get data from database
        var result = _mapper.Map<List<ViewDocDocumentLoanFullDTO>>(await _documentLoanService.GetAll(cmmKeyword));

        // When cmmKeyword is absent it stays null, and the service decides whether that means no
        // filter. An empty result is still returned with status 200, which is why no 404 is
        // declared for the list routes.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Retrieves a list of document loans with complete data according to a "cmmKeyword" filter.
    /// </summary>
    /// <param name="cmmKeyword">Optional filter keyword.</param>
    /// <returns>A response containing the full document loan data based on the specified "cmmKeyword" filter.</returns>
    /// <response code="200">Document loans found successfully with complete data</response>
    /// <response code="400">Bad request due to invalid parameters</response>
    /// <response code="500">Internal server error during processing</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentLoanDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
    {
        // Get data from database
        var result = _mapper.Map<List<ViewDocDocumentLoanDTO>>(await _documentLoanService.GetAllFull(cmmKeyword));

        // The keyword is forwarded unchanged. Any trimming or matching rules live in the service.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Retrieves a list of basic document loan according to a "cmmKeyword" filter.
    /// </summary>
    /// <param name="cmmKeyword">Optional filter keyword.</param>
    /// <returns>A response containing the basic document loan data based on the specified "cmmKeyword" filter.</returns>
    /// <response code="200">Document loans found successfully with base data</response>
    /// <response code="400">Bad request due to invalid parameters</response>
    /// <response code="500">Internal server error during processing</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentLoanBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
    {
        // Get data from database
        var result = _mapper.Map<List<ViewDocDocumentLoanBaseDTO>>(await _documentLoanService.GetAllBase(cmmKeyword));

        // This route follows the same null-keyword and empty-list behaviour as the other list
        // routes.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
}
