/*
 * Exposes one record type over HTTP under a single route prefix, with reads by id, by id set and
 * as a filtered list, plus insert, update and active-flag changes. Each read comes in three
 * shapes, plain, "full" and "base", and each shape calls the service method of the same name.
 * Every action does the same two steps: it awaits one call on the injected service, then wraps
 * what comes back in a ResponseHelper envelope or returns an empty status. The controller keeps no
 * state between requests apart from its two injected fields. It catches nothing, so any exception
 * from the service leaves the action unhandled and goes on to the rest of the request pipeline.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.DataBase.Utility.ActionFilters;
using System.Net;

namespace CYDEVEX.DataBase.Controllers;
/// <summary>
/// With [ApiController], a failed model binding, such as a non-numeric id in the route, marks model
/// state invalid, and the framework answers 400 before the action body runs. Literal route segments
/// take precedence over parameters, so GET .../all reaches GetAll rather than GetById with "all" as
/// the id.
/// </summary>
[ApiController]
[Route("api/database/document-catalog-maintenanceroutine")]
public class DocumentCatalogMaintenanceroutineController : ControllerBase
{
    private readonly ILogger<DocumentCatalogMaintenanceroutineController> _logger;
    /// <summary>
    /// This is the concrete service class, not an interface, so the dependency injection container
    /// must have that exact type registered or the controller cannot be built. Every action
    /// forwards its arguments to it unchanged.
    /// </summary>
    private readonly DocumentCatalogMaintenanceroutineService _documentCatalogMaintenanceroutineService;
    public DocumentCatalogMaintenanceroutineController(ILogger<DocumentCatalogMaintenanceroutineController> logger, DocumentCatalogMaintenanceroutineService documentCatalogMaintenanceroutineService)
    {
        // Both checks throw at construction, so a missing dependency fails when the controller is
        // created rather than later inside an action.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _documentCatalogMaintenanceroutineService = documentCatalogMaintenanceroutineService ?? throw new ArgumentNullException(nameof(documentCatalogMaintenanceroutineService));
    }

    /// <summary>
    /// Every action carries [IdentifierFilter], so any change to how that filter works applies to
    /// the whole controller. The ProducesResponseType attributes only describe the API; this action
    /// itself only ever returns 200.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocDocumentCatalogMaintenanceroutineObject>), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The id goes to the service unchanged, with no range check here; a value such as 0 or -5
        // is passed on as is.
        var result = await _documentCatalogMaintenanceroutineService.GetById(id);
        // The result is wrapped in the success envelope without a null check. What a missing
        // record produces depends entirely on the service.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentCatalogMaintenanceroutineObject>), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // The same id lookup as GetById, but the service's "full" variant, declared with the
        // ViewDoc...Object response type.
        var result = await _documentCatalogMaintenanceroutineService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentCatalogMaintenanceroutineBaseObject>), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // The "base" variant, declared with the ViewDoc...BaseObject response type; the envelope
        // step is the same as in the other two.
        var result = await _documentCatalogMaintenanceroutineService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    [IdentifierFilter]
    [HttpPost]
    [Route("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocDocumentCatalogMaintenanceroutineObject>>), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The id list comes from the JSON body, so a request body of [3, 7] reaches the service as
        // a list of those two ints. Duplicates, an empty list and a null list all go on without
        // any check here.
        var result = await _documentCatalogMaintenanceroutineService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentCatalogMaintenanceroutineObject>>), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Forwards the same body list to the service's "full" set lookup.
        var result = await _documentCatalogMaintenanceroutineService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentCatalogMaintenanceroutineBaseObject>>), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Forwards the same body list to the service's "base" set lookup.
        var result = await _documentCatalogMaintenanceroutineService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// The list actions declare no 404, unlike the single and set lookups.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocDocumentCatalogMaintenanceroutineObject>>), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Each query parameter is null when it is left out of the query string. For example, GET
        // .../all?spName=x calls GetAll(null, "x", null), and how nulls narrow the result is up to
        // the service.
        var result = await _documentCatalogMaintenanceroutineService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentCatalogMaintenanceroutineObject>>), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Takes the same three optional filters as GetAll and passes them to the "full" list
        // variant.
        var result = await _documentCatalogMaintenanceroutineService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentCatalogMaintenanceroutineBaseObject>>), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Takes the same three optional filters and passes them to the "base" list variant.
        var result = await _documentCatalogMaintenanceroutineService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    [IdentifierFilter]
    [HttpPost]
    [Route("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<DocDocumentCatalogMaintenanceroutineObject>), (int)HttpStatusCode.Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
    public async Task<ActionResult<object>> Insert([FromBody] DocDocumentCatalogMaintenanceroutineObject documentCatalogMaintenanceroutine)
    {
        // The body object goes to the service as received, and whatever the service returns
        // becomes the response data.
        var result = await _documentCatalogMaintenanceroutineService.Insert(documentCatalogMaintenanceroutine);
        // The same StatusCodeEnum.Created value is cast to int for the HTTP status and passed into
        // the envelope. StatusCode builds a plain ObjectResult, so the response carries no
        // Location header.
        return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
    }

    [IdentifierFilter]
    [HttpPost]
    [Route("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<DocDocumentCatalogMaintenanceroutineObject>>), (int)HttpStatusCode.Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<DocDocumentCatalogMaintenanceroutineObject> documentCatalogMaintenanceroutines)
    {
        // The whole list is handed to the service in one call, and the service's result is
        // returned as data with the same Created status as Insert.
        var result = await _documentCatalogMaintenanceroutineService.BulkInsert(documentCatalogMaintenanceroutines);
        return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
    }

    [IdentifierFilter]
    [HttpPut]
    [Route("update")]
    [Produces("application/json")]
    [ProducesResponseType((int)HttpStatusCode.NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
    public async Task<ActionResult<object>> Update([FromBody] DocDocumentCatalogMaintenanceroutineObject documentCatalogMaintenanceroutine)
    {
        // The service result, if any, is not read. Whether the record exists and is valid is left
        // to the service, since 404 and 400 can only come from outside this body.
        await _documentCatalogMaintenanceroutineService.Update(documentCatalogMaintenanceroutine);
        // The response is 204 with no body, so the caller gets no copy of the updated record.
        return NoContent();
    }

    [IdentifierFilter]
    [HttpPut]
    [Route("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType((int)HttpStatusCode.NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<DocDocumentCatalogMaintenanceroutineObject> documentCatalogMaintenanceroutines)
    {
        // The whole list goes to the service in one call; this method does nothing about a partial
        // failure.
        await _documentCatalogMaintenanceroutineService.BulkUpdate(documentCatalogMaintenanceroutines);
        return NoContent();
    }

    /// <summary>
    /// Both values come from route segments: PATCH .../15/active/false binds id 15 and isActive
    /// false. A segment that does not parse as a bool fails binding and gets the automatic 400.
    /// </summary>
    [IdentifierFilter]
    [HttpPatch]
    [Route("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        await _documentCatalogMaintenanceroutineService.SetActiveById(id, isActive);
        // Returns 200 with the success envelope and no data, unlike Update, which returns 204.
        return Ok(ResponseHelper.SetSuccessResponse());
    }
}
