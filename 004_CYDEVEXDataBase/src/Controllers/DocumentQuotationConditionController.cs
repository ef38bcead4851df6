using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Route prefix shared by every action below; callers build paths such as
/// "api/database/document-quotation-condition/{id}/full" from it, so changing it moves the whole
/// endpoint set at once.
/// </summary>
[Route("api/database/document-quotation-condition")]
[ApiController]
public class DocumentQuotationConditionController : ControllerBase
{
    #region Fields
    /// <summary>
    /// Injected logger; no action in this controller writes to it.
    /// </summary>
    private readonly ILogger<DocumentQuotationConditionController> _logger;

    /// <summary>
    /// The service is taken as its concrete type rather than an interface, so dependency injection
    /// must register DocumentQuotationConditionService itself for this controller to be built.
    /// </summary>
    private readonly DocumentQuotationConditionService _documentQuotationConditionService;
    #endregion

    #region Constructors
    public DocumentQuotationConditionController(ILogger<DocumentQuotationConditionController> logger, DocumentQuotationConditionService documentQuotationConditionService)
    {
        // Null dependencies are rejected here so that a faulty registration fails when the
        // controller is built, not on the first request.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));

        _documentQuotationConditionService = documentQuotationConditionService ?? throw new ArgumentNullException(nameof(documentQuotationConditionService));
    }
    #endregion

    #region Methods
    #region Get

    #region By Id
    /// <summary>
    /// Finds a document quotation condition by its id.
    /// </summary>
    /// <param name="id">Document quotation condition id.</param>
    /// <returns>Document quotation condition instance.</returns>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocDocumentQuotationConditionObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The id arrives from the route; only the service result is wrapped here, so a missing id
        // yields whatever the service signals rather than an empty 200.
        var response = await _documentQuotationConditionService.GetById(id);
        // Each read wraps its result in the shared success envelope, so the payload sits inside it
        // rather than at the top level.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
    #endregion

    #region Full By Id
    /// <summary>
    /// Finds a view doc document quotation condition full by its id.
    /// </summary>
    /// <param name="id">Document quotation condition id.</param>
    /// <returns>Document quotation condition instance.</returns>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentQuotationConditionObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // The full view returns a richer shape than GetById,
        // ViewDocDocumentQuotationConditionObject, for the same id.
        var response = await _documentQuotationConditionService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
    #endregion

    #region Base By Id
    /// <summary>
    /// Finds a view doc document quotation condition base by its id.
    /// </summary>
    /// <param name="id">Document quotation condition id.</param>
    /// <returns>Document quotation condition instance.</returns>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentQuotationConditionBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // The base view returns the reduced ViewDocDocumentQuotationConditionBaseObject for the
        // same id.
        var response = await _documentQuotationConditionService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
    #endregion

    #region Set By Ids
    /// <summary>
    /// Finds a document quotation condition set by its ids.
    /// </summary>
    /// <param name="ids">Document quotation condition ids.</param>
    /// <returns>Document quotation condition instance.</returns>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocDocumentQuotationConditionObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The list of ids travels in the request body, which is why this read uses POST instead of
        // GET; a long id list would not fit comfortably in a query string.
        var response = await _documentQuotationConditionService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
    #endregion

    #region Full Set By Ids
    /// <summary>
    /// Finds a view doc document quotation condition full set by its ids.
    /// </summary>
    /// <param name="ids">Document quotation condition ids.</param>
    /// <returns>Document quotation condition instance.</returns>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentQuotationConditionObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Same id-list body as GetSetByIds, returned in the full view shape.
        var response = await _documentQuotationConditionService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
    #endregion

    #region Base Set By Ids
    /// <summary>
    /// Finds a view doc document quotation condition base set by its ids.
    /// </summary>
    /// <param name="ids">Document quotation condition ids.</param>
    /// <returns>Document quotation condition instance.</returns>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentQuotationConditionBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Same id-list body as GetSetByIds, returned in the base view shape.
        var response = await _documentQuotationConditionService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
    #endregion

    #region Get All
    /// <summary>
    /// Finds a document quotation condition all by key words.
    /// </summary>
    /// <param name="cmmKeyword">Common key word.</param>
    /// <param name="spName">Special name.</param>
    /// <param name="foreignValue">Foreign value.</param>
    /// <returns>Document quotation condition instance result.</returns>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocDocumentQuotationConditionObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null,
                                                   [FromQuery] string? spName = null,
                                                   [FromQuery] int? foreignValue = null)
    {
        // Every filter is optional and defaults to null; when none is given, only the service
        // decides what the call returns.
        var response = await _documentQuotationConditionService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
    #endregion

    #region Get Full All
    /// <summary>
    /// Finds a view doc document quotation condition all full by key words.
    /// </summary>
    /// <param name="cmmKeyword">Common key word.</param>
    /// <param name="spName">Special name.</param>
    /// <param name="foreignValue">Foreign value.</param>
    /// <returns>Document quotation condition instance result.</returns>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentQuotationConditionObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null,
                                                       [FromQuery] string? spName = null,
                                                       [FromQuery] int? foreignValue = null)
    {
        // Takes the same three optional filters as GetAll and returns them in the full view shape.
        var response = await _documentQuotationConditionService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
    #endregion

    #region Get Base All
    /// <summary>
    /// Finds a view doc document quotation condition all base by key words.
    /// </summary>
    /// <param name="cmmKeyword">Common key word.</param>
    /// <param name="spName">Special name.</param>
    /// <param name="foreignValue">Foreign value.</param>
    /// <returns>Document quotation condition instance result.</returns>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentQuotationConditionBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null,
                                                       [FromQuery] string? spName = null,
                                                       [FromQuery] int? foreignValue = null)
    {
        // Takes the same three optional filters as GetAll and returns them in the base view shape.
        var response = await _documentQuotationConditionService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
    #endregion
    #endregion

    #region Insert
    #region Simple
    /// <summary>
    /// Creates a new document quotation condition.
    /// </summary>
    /// <param name="documentQuotationCondition">Document quotation condition object to create.</param>
    /// <returns>Document quotation condition instance created.</returns>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<DocDocumentQuotationConditionObject>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Insert([FromBody] DocDocumentQuotationConditionObject documentQuotationCondition)
    {
        // The created record is returned as the service gives it back, so any values assigned on
        // insert reach the caller.
        var response = await _documentQuotationConditionService.Insert(documentQuotationCondition);
        // The HTTP status is set to 201 here, and the body carries its own code through
        // StatusCodeEnum.Created, so the two must be kept in step if either is changed.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
    }
    #endregion

    #region Bulk
    /// <summary>
    /// Creates a new document quotation conditions.
    /// </summary>
    /// <param name="documentQuotationConditions">Document quotation condition object to create.</param>
    /// <returns>Document quotation condition instance created.</returns>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<DocDocumentQuotationConditionObject>>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<DocDocumentQuotationConditionObject> documentQuotationConditions)
    {
        // One list goes to the service in a single call; whether a failing item stops the rest is
        // decided there, not here.
        var response = await _documentQuotationConditionService.BulkInsert(documentQuotationConditions);
        // Same pairing as the single insert: the response status and the code inside the body are
        // both 201 and are set separately, so edit them together.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
    }
    #endregion
    #endregion

    #region Update

    #region Simple
    /// <summary>
    /// Updates a document quotation condition.
    /// </summary>
    /// <param name="documentQuotationCondition">Document quotation condition object to update.</param>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Update([FromBody] DocDocumentQuotationConditionObject documentQuotationCondition)
    {
        // The record to change is found from the body alone; there is no id in the route to
        // compare it with.
        await _documentQuotationConditionService.Update(documentQuotationCondition);
        // Update answers 204 with no body, unlike SetActiveById which answers 200 with a success
        // wrapper; clients that read a body from this call will get nothing.
        return NoContent();
    }
    #endregion

    #region Bulk
    /// <summary>
    /// Updates a document quotation conditions.
    /// </summary>
    /// <param name="documentQuotationConditions">Document quotation condition object to update.</param>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<DocDocumentQuotationConditionObject> documentQuotationConditions)
    {
        // The whole list is passed in one call, and every item carries its own identity in the
        // body.
        await _documentQuotationConditionService.BulkUpdate(documentQuotationConditions);
        // A bulk update also answers 204 with no body, so the caller gets no per-item result and
        // learns of failures only through the error responses.
        return NoContent();
    }
    #endregion
    #endregion

    #region Set
    #region Set Active By Id
    /// <summary>
    /// Updates document quotation condition is active by id.
    /// </summary>
    /// <param name="id">Document quotation condition id.</param>
    /// <param name="isActive">Document quotation condition is active.</param>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // Both values come from the route, so a request looks like ".../{id}/active/true"; a value
        // for isActive that cannot bind to bool does not reach this call as a valid request.
        await _documentQuotationConditionService.SetActiveById(id, isActive);
        // The response carries a success wrapper with no data, so the caller does not receive the
        // updated record and must fetch it again if it needs the new state.
        return Ok(ResponseHelper.SetSuccessResponse());
    }
    #endregion
    #endregion
    #endregion
}
