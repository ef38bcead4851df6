namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// This is the controller class for the DocumentWorkorderTestCheckList endpoints
/// </summary>
[Route("api/database/document-workorder-test-check-list")]
[ApiController]
public class DocumentWorkorderTestCheckListController : ControllerBase
{
    private readonly ILogger<DocumentWorkorderTestCheckListController> _logger;
    private readonly DocumentWorkorderTestCheckListService _documentWorkorderTestCheckListService;

    /// <summary>
    /// CONTROLLER CONSTRUCTOR
    /// </summary>
    /// <param name="logger"></param>
    /// <param name="documentWorkorderTestCheckListService"></param>
    public DocumentWorkorderTestCheckListController(ILogger<DocumentWorkorderTestCheckListController> logger, DocumentWorkorderTestCheckListService documentWorkorderTestCheckListService)
    {
        // Construction fails fast on a missing logger or service, so a broken dependency
        // registration shows up when the controller is built rather than at the first request that
        // logs or reads data.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _documentWorkorderTestCheckListService = documentWorkorderTestCheckListService ?? throw new ArgumentNullException(nameof(documentWorkorderTestCheckListService));
    }

    #region GET ENDPOINTS

    /// <summary>
    /// THIS GET ENDPOINT RETURNS THE DocumentWorkorderTestCheckList BY ID
    /// </summary>
    /// <param name="id">THE ID OF THE object</param>
    /// <returns>ActionResult<dynamic></returns>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocDocumentWorkorderTestCheckListObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetById(int id)
    {
        // The service result is wrapped in the shared success envelope, so clients always read the
        // payload from its data field. Any 404 or 400 listed above can only come from the service
        // or the filter, because this action always answers with Ok.
        return Ok(ResponseHelper.SetSuccessResponseWithData(await _documentWorkorderTestCheckListService.GetById(id)));
    }

    /// <summary>
    /// THIS GET ENDPOINT RETURNS THE FULL DocumentWorkorderTestCheckList BY ID
    /// </summary>
    /// <param name="id">THE ID OF THE object</param>
    /// <returns>ActionResult<dynamic></returns>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentWorkorderTestCheckListObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetFullById(int id)
    {
        // The full view has the same route shape as the plain read with a "/full" suffix. It
        // returns the wider view object listed in the response type above, so switching a client
        // between views changes only the path.
        return Ok(ResponseHelper.SetSuccessResponseWithData(await _documentWorkorderTestCheckListService.GetFullById(id)));
    }

    /// <summary>
    /// THIS GET ENDPOINT RETURNS THE BASE DocumentWorkorderTestCheckList BY ID
    /// </summary>
    /// <param name="id">THE ID OF THE object</param>
    /// <returns>ActionResult<dynamic></returns>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentWorkorderTestCheckListBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetBaseById(int id)
    {
        // The base view uses the "/base" suffix and the base view object. All three single reads
        // take the same integer id from the route.
        return Ok(ResponseHelper.SetSuccessResponseWithData(await _documentWorkorderTestCheckListService.GetBaseById(id)));
    }

    /// <summary>
    /// THIS GET ENDPOINT RETURNS THE DocumentWorkorderTestCheckList BY ID SET
    /// </summary>
    /// <param name="ids">THE ID OF THE object</param>
    /// <returns>ActionResult<dynamic></returns>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocDocumentWorkorderTestCheckListObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetSetByIds([FromBody] List<int> ids)
    {
        // This read takes its id list from the request body, which is why it uses POST even though
        // it changes nothing. A long id set therefore avoids query-string length limits. How an
        // empty list or repeated ids are handled is left entirely to the service.
        return Ok(ResponseHelper.SetSuccessResponseWithData(await _documentWorkorderTestCheckListService.GetSetByIds(ids)));
    }

    /// <summary>
    /// THIS GET ENDPOINT RETURNS THE FULL DocumentWorkorderTestCheckList BY ID SET
    /// </summary>
    /// <param name="ids">THE ID OF THE object</param>
    /// <returns>ActionResult<dynamic></returns>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentWorkorderTestCheckListObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // The full set read matches the plain set read. Only the service method and the view type
        // in the response differ.
        return Ok(ResponseHelper.SetSuccessResponseWithData(await _documentWorkorderTestCheckListService.GetFullSetByIds(ids)));
    }

    /// <summary>
    /// THIS GET ENDPOINT RETURNS THE BASE DocumentWorkorderTestCheckList BY ID SET
    /// </summary>
    /// <param name="ids">THE ID OF THE object</param>
    /// <returns>ActionResult<dynamic></returns>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentWorkorderTestCheckListBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // The base set read also takes the ids from the body and returns base view objects.
        return Ok(ResponseHelper.SetSuccessResponseWithData(await _documentWorkorderTestCheckListService.GetBaseSetByIds(ids)));
    }

    /// <summary>
    /// THIS GET ENDPOINT RETURNS A LIST ALL OF THE DocumentWorkorderTestCheckList BY KEYWORD/FOREIGNKEY
    /// </summary>
    /// <param name="cmmKeyword">THE CMM KEYWORD FOR THE DocumentWorkorderTestCheckList</param>
    /// <param name="spName">THE STORED PROCEDURE NAME FOR THE DocumentWorkorderTestCheckList, TO FILTER BY SPECIFIC STORED PROCEDURE</param>
    /// <param name="foreignValue">THE VALUE OF THE FOREIGNKEY WITH SAME BINDING VARIABLE NAME, TO FILTER THE BASE QUERY</param>
    /// <returns>ActionResult<dynamic></returns>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocDocumentWorkorderTestCheckListObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetAll(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // All three filters are optional and are passed to the service unchanged. When none is
        // given, each is null rather than an empty string or zero, so the service can tell an
        // absent filter from a given one. No 404 is declared here, so a filter that matches
        // nothing is meant to give a success with an empty list.
        return Ok(ResponseHelper.SetSuccessResponseWithData(await _documentWorkorderTestCheckListService.GetAll(cmmKeyword, spName, foreignValue)));
    }

    /// <summary>
    /// THIS GET ENDPOINT RETURNS A LIST ALL OF THE FULL DocumentWorkorderTestCheckList BY KEYWORD/FOREIGNKEY
    /// </summary>
    /// <param name="cmmKeyword">THE CMM KEYWORD FOR THE DocumentWorkorderTestCheckList</param>
    /// <param name="spName">THE STORED PROCEDURE NAME FOR THE DocumentWorkorderTestCheckList, TO FILTER BY SPECIFIC STORED PROCEDURE</param>
    /// <param name="foreignValue">THE VALUE OF THE FOREIGNKEY WITH SAME BINDING VARIABLE NAME, TO FILTER THE BASE QUERY</param>
    /// <returns>ActionResult<dynamic></returns>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentWorkorderTestCheckListObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetAllFull(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // The full filtered read takes the same three query parameters in the same order as the
        // plain one. Keep that order if the service signature changes, since the arguments are
        // positional.
        return Ok(ResponseHelper.SetSuccessResponseWithData(await _documentWorkorderTestCheckListService.GetAllFull(cmmKeyword, spName, foreignValue)));
    }

    /// <summary>
    /// THIS GET ENDPOINT RETURNS A LIST ALL OF THE BASE DocumentWorkorderTestCheckList BY KEYWORD/FOREIGNKEY
    /// </summary>
    /// <param name="cmmKeyword">THE CMM KEYWORD FOR THE DocumentWorkorderTestCheckList</param>
    /// <param name="spName">THE STORED PROCEDURE NAME FOR THE DocumentWorkorderTestCheckList, TO FILTER BY SPECIFIC STORED PROCEDURE</param>
    /// <param name="foreignValue">THE VALUE OF THE FOREIGNKEY WITH SAME BINDING VARIABLE NAME, TO FILTER THE BASE QUERY</param>
    /// <returns>ActionResult<dynamic></returns>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentWorkorderTestCheckListBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetAllBase(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // The base filtered read follows the same rule and passes the same parameters.
        return Ok(ResponseHelper.SetSuccessResponseWithData(await _documentWorkorderTestCheckListService.GetAllBase(cmmKeyword, spName, foreignValue)));
    }

    #endregion GET ENDPOINTS

    #region INSERT ENDPOINTS

    /// <summary>
    /// THIS POST ENDPOINT INSERTS A DocumentWorkorderTestCheckList DATA
    /// </summary>
    /// <param name="documentWorkorderTestCheckList"></param>
    /// <returns>ActionResult<dynamic></returns>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<DocDocumentWorkorderTestCheckListObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> Insert([FromBody] DocDocumentWorkorderTestCheckListObject documentWorkorderTestCheckList)
    {
        // The status is given twice, once as the HTTP code 201 and once as Created inside the body
        // envelope, and the two must be kept in step. The response body holds whatever object the
        // service returns from the insert, not the request object.
        return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, await _documentWorkorderTestCheckListService.Insert(documentWorkorderTestCheckList)));
    }

    /// <summary>
    /// THIS POST ENDPOINT INSERTS A SET OF THE DocumentWorkorderTestCheckList DATA
    /// </summary>
    /// <param name="documentWorkorderTestCheckLists"></param>
    /// <returns>ActionResult<dynamic></returns>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<DocDocumentWorkorderTestCheckListObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> BulkInsert([FromBody] List<DocDocumentWorkorderTestCheckListObject> documentWorkorderTestCheckLists)
    {
        // The bulk insert returns 201 with the list the service hands back, wrapped in the same
        // envelope as a single insert.
        return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, await _documentWorkorderTestCheckListService.BulkInsert(documentWorkorderTestCheckLists)));
    }

    #endregion INSERT ENDPOINTS

    #region UPDATE ENDPOINTS

    /// <summary>
    /// THIS PUT ENDPOINT UPDATES A DocumentWorkorderTestCheckList DATA
    /// </summary>
    /// <param name="documentWorkorderTestCheckList"></param>
    /// <returns>ActionResult<dynamic></returns>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> Update([FromBody] DocDocumentWorkorderTestCheckListObject documentWorkorderTestCheckList)
    {
        // The update result is not used. Success is signalled only by reaching the 204 below, so a
        // missing record or a rejected object has to surface as an exception from the service to
        // become one of the declared error codes.
        await _documentWorkorderTestCheckListService.Update(documentWorkorderTestCheckList);
        // 204 carries no body, unlike the other endpoints. Clients that expect the success
        // envelope on every response must treat this case separately.
        return NoContent();
    }

    /// <summary>
    /// THIS PUT ENDPOINT UPDATES A SET OF THE DocumentWorkorderTestCheckList DATA
    /// </summary>
    /// <param name="documentWorkorderTestCheckLists"></param>
    /// <returns>ActionResult<dynamic></returns>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> BulkUpdate([FromBody] List<DocDocumentWorkorderTestCheckListObject> documentWorkorderTestCheckLists)
    {
        // The whole list goes to the service in one call. Whether a failure part-way through
        // leaves earlier rows changed depends on the service.
        await _documentWorkorderTestCheckListService.BulkUpdate(documentWorkorderTestCheckLists);
        // The bulk update also answers 204 with no body.
        return NoContent();
    }

    #endregion UPDATE ENDPOINTS

    #region IS ACTIVE ENDPOINTS

    /// <summary>
    /// THIS PATCH ENDPOINT UPDATES THE is_active COLUMN OF A DocumentWorkorderTestCheckList DATA
    /// </summary>
    /// <param name="id">THE ID OF THE DATA</param>
    /// <param name="isActive"></param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> SetActiveById(int id, bool isActive)
    {
        // Both id and isActive are bound from the route, so a value that is not a boolean in the
        // path fails model binding before this call runs. Setting the flag to the value it already
        // has is passed on to the service like any other request.
        await _documentWorkorderTestCheckListService.SetActiveById(id, isActive);
        // This endpoint answers 200 with an envelope but no data, unlike the update endpoints,
        // which answer 204. Clients have to handle both shapes.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    #endregion IS ACTIVE ENDPOINTS
}
