using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.Document;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Controller for managing documents.
/// </summary>
[Route("api/database/document")]
[ApiController]
public class DocumentController : ControllerBase
{
    private readonly ILogger<DocumentController> _logger;
    private readonly DocumentService _documentService;

    public DocumentController(
        ILogger<DocumentController> logger,
        DocumentService documentService)
    {
        // Both dependencies are checked here, so a missing registration fails when the controller
        // is built rather than on the first request.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _documentService = documentService ?? throw new ArgumentNullException(nameof(documentService));
    }

    //================================================================================
    // GetById
    //================================================================================

    /// <summary>
    /// Get document by id.
    /// </summary>
    /// <param name="id">Document id</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocDocumentObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The declared 404, 400 and 500 responses are not built in this class. There is no
        // try/catch, so any failure from the service or the filter leaves the action unhandled,
        // and only the success path returns from here.
        DocDocumentObject document = await _documentService.GetById(id);

        // The null second argument is passed to every response helper in this controller. Keep it
        // the same across actions so their responses stay consistent.
        return Ok(ResponseHelper.SetSuccessResponseWithData(document, null));
    }

    //================================================================================
    // Method
    //================================================================================

    /// <summary>
    /// Get normalized full informations of a document by its id.
    /// </summary>
    /// <param name="id">Document id</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // This is the same lookup as GetById but returns the full view type. Only the service call
        // and the response type differ between the plain, full and base variants.
        ViewDocDocumentObject document = await _documentService.GetFullById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData(document, null));
    }

    /// <summary>
    /// Get document base by its database id.
    /// </summary>
    /// <param name="id">Document id</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // The literal "full" and "base" segments sit after "{id}", so they never compete with the
        // plain id route.
        ViewDocDocumentBaseObject document = await _documentService.GetBaseById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData(document, null));
    }

    /// <summary>
    /// Get documents by their database ids.
    /// </summary>
    /// <param name="ids">Document ids</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocDocumentObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The ids come in a POST body rather than the query string, so a long list is not limited
        // by URL length. Whatever the service does with an empty, null or duplicated list is
        // returned as it comes, with no check here.
        List<DocDocumentObject> documents = await _documentService.GetSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(documents, null));
    }

    /// <summary>
    /// Get normalized full informations of documents by their database ids.
    /// </summary>
    /// <param name="ids">Document ids</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // The ids list is handed on unchanged: no deduplication, null check or size limit happens
        // in this action.
        List<ViewDocDocumentObject> documents = await _documentService.GetFullSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(documents, null));
    }

    /// <summary>
    /// Get documents base by their database ids.
    /// </summary>
    /// <param name="ids">Document ids</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // This is the base view of the same set lookup. It takes the same input as get-set and
        // get-set/full.
        List<ViewDocDocumentBaseObject> documents = await _documentService.GetBaseSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(documents, null));
    }

    /// <summary>
    /// Get normalized main informations of a document by its code.
    /// </summary>
    /// <param name="code">Document code</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocDocumentObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // "code/{code}" has a literal first segment and two segments in all, so it never matches
        // the single-segment "{id}" route. A non-numeric id therefore cannot land here by mistake.
        DocDocumentObject document = await _documentService.GetByCode(code);

        return Ok(ResponseHelper.SetSuccessResponseWithData(document, null));
    }

    /// <summary>
    /// Get normalized full informations of a document by its code.
    /// </summary>
    /// <param name="code">Document code</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // The code comes from the route, so a code containing "/" cannot reach this action as one
        // value.
        ViewDocDocumentObject document = await _documentService.GetFullByCode(code);

        return Ok(ResponseHelper.SetSuccessResponseWithData(document, null));
    }

    /// <summary>
    /// Get document base by its database code.
    /// </summary>
    /// <param name="code">Document code</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // This mirrors GetBaseById but selects by code.
        ViewDocDocumentBaseObject document = await _documentService.GetBaseByCode(code);

        return Ok(ResponseHelper.SetSuccessResponseWithData(document, null));
    }

    /// <summary>
    /// Get normalized informations of the documents existing in the database.
    /// </summary>
    /// <param name="cmmKeyword">key allowing to apply a filter in the request</param>
    /// <param name="spName">parameter specifying if a stored procedure is used or not</param>
    /// <param name="foreignValue">foreign key value to filter the documents</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocDocumentObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // All three filters are optional and reach the service as given, including null. This
        // action does not decide what a null filter means, or whether a set spName overrides the
        // other two. In endpoint routing the literal "all" outranks the "{id}" parameter, so GET
        // "all" reaches this action and not GetById.
        List<DocDocumentObject> documents = await _documentService.GetAll(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(documents, null));
    }

    /// <summary>
    /// Get full informations of the documents existing in the database.
    /// </summary>
    /// <param name="cmmKeyword">key allowing to apply a filter in the request</param>
    /// <param name="spName">parameter specifying if a stored procedure is used or not</param>
    /// <param name="foreignValue">foreign key value to filter the documents</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // This takes the same filter arguments as GetAll, so a change to one filter signature
        // should be made in all three "all" actions.
        List<ViewDocDocumentObject> documents = await _documentService.GetAllFull(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(documents, null));
    }

    /// <summary>
    /// Get base informations of the documents existing in the database.
    /// </summary>
    /// <param name="cmmKeyword">key allowing to apply a filter in the request</param>
    /// <param name="spName">parameter specifying if a stored procedure is used or not</param>
    /// <param name="foreignValue">foreign key value to filter the documents</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // This is the base-view counterpart of GetAll. It declares no 404, so an empty result is
        // sent as a success with an empty list.
        List<ViewDocDocumentBaseObject> documents = await _documentService.GetAllBase(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(documents, null));
    }

    //================================================================================
    // Insert
    //================================================================================

    /// <summary>
    /// Insert a new document into the database.
    /// </summary>
    /// <param name="document">Document informations</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<DocDocumentObject>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Insert([FromBody] DocDocumentObject document)
    {
        // The response body carries the document the service returns, not the request object. Any
        // values set while inserting come back to the caller through it.
        DocDocumentObject insertedDocument = await _documentService.Insert(document);

        // The HTTP status and the StatusCodeEnum in the body are both 201. If one changes, change
        // the other so the envelope matches the transport status.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(
            StatusCodeEnum.Created,
            insertedDocument,
            null));
    }

    /// <summary>
    /// Insert new documents into the database.
    /// </summary>
    /// <param name="documents">Documents informations</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<DocDocumentObject>>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<DocDocumentObject> documents)
    {
        // The whole list goes to the service in one call, so whether a failure rejects all of them
        // or only some depends on the service, not on this action.
        List<DocDocumentObject> insertedDocuments = await _documentService.BulkInsert(documents);

        // As with single insert, the HTTP 201 and the body status Created must stay in
        // step.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(
            StatusCodeEnum.Created,
            insertedDocuments,
            null));
    }

    //================================================================================
    // Update
    //================================================================================

    /// <summary>
    /// Update an existing document into the database.
    /// </summary>
    /// <param name="document">Document informations</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Update([FromBody] DocDocumentObject document)
    {
        // Nothing is returned from the update, and the action answers 204 with an empty body.
        // Callers must fetch the document again to see the stored state.
        await _documentService.Update(document);

        // The declared response for 204 has no type, so nothing should be written to the body
        // here.
        return NoContent();
    }

    /// <summary>
    /// Update existing documents into the database.
    /// </summary>
    /// <param name="documents">Documents informations</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<DocDocumentObject> documents)
    {
        // The bulk update also ends with 204 and no body, so the caller cannot tell per item what
        // changed.
        await _documentService.BulkUpdate(documents);

        return NoContent();
    }

    //================================================================================
    // Set Active
    //================================================================================

    /// <summary>
    /// Set to active or inactive a document by its id.
    /// </summary>
    /// <param name="id">Document id</param>
    /// <param name="isActive">Boolean indicating if the document is active or not</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // isActive is bound from the route. A segment that is not a bool fails model binding, and
        // under [ApiController] that is answered with 400 before this line runs. Unlike update,
        // this action returns 200 with a success envelope.
        await _documentService.SetActiveById(id, isActive);

        // This success envelope carries no data, only the status.
        return Ok(ResponseHelper.SetSuccessResponse(null));
    }

    /// <summary>
    /// Set to active or inactive a document by its code.
    /// </summary>
    /// <param name="code">Document code</param>
    /// <param name="isActive">Boolean indicating if the document is active or not</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpPatch("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        // The route has a literal "code" first segment, so "code/x/active/true" cannot be read as
        // the id route "{id}/active/{isActive}".
        await _documentService.SetActiveByCode(code, isActive);

        return Ok(ResponseHelper.SetSuccessResponse(null));
    }

    /// <summary>
    /// Insert Documents into database based on a given visit fixed id
    /// </summary>
    /// <param name="request"> BulkInsertDocumentByVisitFixedRequest object </param>
    /// <returns> BulkInsertDocumentByVisitFixedResponse object </returns>
    [IdentifierFilter]
    [HttpPost("insert/bulk/visit-fixed")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<BulkInsertDocumentByVisitFixedResponse>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkInsertDocumentByVisitFixed([FromBody] BulkInsertDocumentByVisitFixedRequest request)
    {
        // The request object is passed whole to the service. The visit-fixed lookup and the
        // building of the documents happen there, not in this action.
        BulkInsertDocumentByVisitFixedResponse result = await _documentService.BulkInsertDocumentByVisitFixed(request);
        
        // This returns 201 with the service result wrapped, in the same shape as the other insert
        // actions.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(
            StatusCodeEnum.Created,
            result,
            null));
    }
}
