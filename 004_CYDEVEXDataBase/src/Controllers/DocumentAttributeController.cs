/*
 * Serves HTTP endpoints under api/database/document-attribute that read, create, update and switch
 * the active flag of document attribute records. Every action takes its input from the route,
 * query string or JSON body, awaits one matching DocumentAttributeService method and wraps the
 * result into a response. Reads come in plain, full and base shapes, looked up by id, by code, by
 * a posted id list or as a whole set. Writes answer 201 with data for inserts, 204 for updates,
 * and 200 with a data-less envelope for activation changes. No action catches exceptions, so any
 * service failure propagates out of the action.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// [ApiController] makes model-binding failures answer 400 automatically before an action body
/// runs. The class route is prefixed to every action route, so GetFullById is reached at GET
/// api/database/document-attribute/5/full.
/// </summary>
[ApiController]
[Route("api/database/document-attribute")]
public class DocumentAttributeController : ControllerBase
{
    private readonly ILogger<DocumentAttributeController> _logger;
    /// <summary>
    /// The concrete DocumentAttributeService type is injected, not an interface. The
    /// dependency-injection container therefore has to register that class itself, or the
    /// controller cannot be constructed.
    /// </summary>
    private readonly DocumentAttributeService _documentAttributeService;

    /// <summary>
    /// The null checks on both dependencies make a misconfigured container fail when the controller
    /// is built, rather than later on the first action that touches the missing field.
    /// </summary>
    public DocumentAttributeController(ILogger<DocumentAttributeController> logger, DocumentAttributeService documentAttributeService)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _documentAttributeService = documentAttributeService ?? throw new ArgumentNullException(nameof(documentAttributeService));
    }

    /// <summary>
    /// The id route segment is bound as an int, so a non-numeric segment fails binding and
    /// [ApiController] answers 400. Literal routes such as all outrank this parameter route, so GET
    /// .../all reaches GetAll and never GetById.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocDocumentAttributeObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        DocDocumentAttributeObject returnedObject = await _documentAttributeService.GetById(id);
        // ProducesResponseType only documents possible responses. This line is the only return
        // path, so a successful call always answers 200 with the service result wrapped by
        // SetSuccessResponseWithData.
        return Ok(ResponseHelper.SetSuccessResponseWithData(returnedObject));
    }

    /// <summary>
    /// This is the same lookup as GetById, but it awaits the service's full variant and returns the
    /// ViewDocDocumentAttributeObject shape. The literal full segment keeps this route apart from
    /// GetById.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentAttributeObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        ViewDocDocumentAttributeObject returnedObject = await _documentAttributeService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(returnedObject));
    }

    /// <summary>
    /// This is the base counterpart of GetFullById, returning ViewDocDocumentAttributeBaseObject
    /// from the service's base lookup at {id}/base.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentAttributeBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        ViewDocDocumentAttributeBaseObject returnedObject = await _documentAttributeService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(returnedObject));
    }

    /// <summary>
    /// POST carries the id list in the JSON body, for example [3, 7, 12], so any number of ids fits
    /// without lengthening the URL. A body that is not a JSON array of integers fails binding and
    /// gets 400 before the service runs. The list is passed through unchanged, so ordering and
    /// duplicates are left to the service.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocDocumentAttributeObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        List<DocDocumentAttributeObject> returnedObject = await _documentAttributeService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(returnedObject));
    }

    /// <summary>
    /// This is the full-shape variant of GetSetByIds. The same body rules apply; only the service
    /// method and the element type differ.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentAttributeObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        List<ViewDocDocumentAttributeObject> returnedObject = await _documentAttributeService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(returnedObject));
    }

    /// <summary>
    /// This is the base-shape variant of GetSetByIds, with the same body rules and the same
    /// pass-through of the id list.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentAttributeBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        List<ViewDocDocumentAttributeBaseObject> returnedObject = await _documentAttributeService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(returnedObject));
    }

    /// <summary>
    /// This action looks up a record by the string code route segment. Because the first segment
    /// code is a literal, GET .../code/full is routed here with code equal to full, not to
    /// GetFullById with id equal to code.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocDocumentAttributeObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        DocDocumentAttributeObject returnedObject = await _documentAttributeService.GetByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(returnedObject));
    }

    /// <summary>
    /// This is the full-shape lookup by code at code/{code}/full, returning
    /// ViewDocDocumentAttributeObject from the service's GetFullByCode.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentAttributeObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        ViewDocDocumentAttributeObject returnedObject = await _documentAttributeService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(returnedObject));
    }

    /// <summary>
    /// This is the base-shape lookup by code at code/{code}/base, returning
    /// ViewDocDocumentAttributeBaseObject from the service's GetBaseByCode.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentAttributeBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        ViewDocDocumentAttributeBaseObject returnedObject = await _documentAttributeService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(returnedObject));
    }

    /// <summary>
    /// Both query values are optional and reach the service as null when absent. For example, GET
    /// .../all?spName=x&amp;foreignValue=3 passes ("x", 3), while a foreignValue that is not an
    /// integer fails binding with 400. Unlike the single and set lookups, no 404 response is
    /// declared for this route.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocDocumentAttributeObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        List<DocDocumentAttributeObject> returnedObject = await _documentAttributeService.GetAll(spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(returnedObject));
    }

    /// <summary>
    /// This is the full-shape counterpart of GetAll. It forwards spName and foreignValue to the
    /// service unchanged, with null for any that are missing from the query string.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentAttributeObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        List<ViewDocDocumentAttributeObject> returnedObject = await _documentAttributeService.GetAllFull(spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(returnedObject));
    }

    /// <summary>
    /// This is the base-shape counterpart of GetAll, with the same optional spName and foreignValue
    /// filters passed straight through.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentAttributeBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        List<ViewDocDocumentAttributeBaseObject> returnedObject = await _documentAttributeService.GetAllBase(spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(returnedObject));
    }

    /// <summary>
    /// The posted object is handed to the service, and the object the service returns, not the
    /// request body, is sent back. Any values the service fills in during the insert therefore
    /// reach the caller.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<DocDocumentAttributeObject>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Insert([FromBody] DocDocumentAttributeObject documentAttribute)
    {
        DocDocumentAttributeObject returnedObject = await _documentAttributeService.Insert(documentAttribute);
        // The HTTP status (201) and the body code (Created) are set separately here.
        // Changing one without the other would make them disagree. SetResponseWithData is used
        // instead of SetSuccessResponseWithData so that the body carries the created code.
        return StatusCode(StatusCodes.Status201Created,
            ResponseHelper.SetResponseWithData(
                CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created,
                returnedObject));
    }

    /// <summary>
    /// The route insert/bulk is a separate literal path from insert, so single and bulk inserts
    /// never collide. The body must be a JSON array of attribute objects, or binding fails with
    /// 400.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<DocDocumentAttributeObject>>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<DocDocumentAttributeObject> documentAttributes)
    {
        // Bulk insert returns the whole list the service gives back, again with 201 paired with
        // Created.
        List<DocDocumentAttributeObject> returnedObject = await _documentAttributeService.BulkInsert(documentAttributes);
        return StatusCode(StatusCodes.Status201Created,
            ResponseHelper.SetResponseWithData(
                CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created,
                returnedObject));
    }

    /// <summary>
    /// On success the caller gets 204 with no body, even though application/json is declared. A
    /// client that needs the stored values has to read them back through one of the GET routes.
    /// </summary>
    [IdentifierFilter]
    [HttpPut]
    [Route("update")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Update([FromBody] DocDocumentAttributeObject documentAttribute)
    {
        await _documentAttributeService.Update(documentAttribute);
        return NoContent();
    }

    /// <summary>
    /// This is the bulk counterpart of Update. The whole list goes to one service call, and the
    /// response is a single 204 with no per-item result.
    /// </summary>
    [IdentifierFilter]
    [HttpPut]
    [Route("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<DocDocumentAttributeObject> documentAttributes)
    {
        await _documentAttributeService.BulkUpdate(documentAttributes);
        return NoContent();
    }

    /// <summary>
    /// isActive is bound from the URL as a bool, so PATCH .../5/active/false passes (5, false). A
    /// segment other than true or false fails binding with 400. Unlike Update, success answers 200
    /// with the data-less envelope built by SetSuccessResponse.
    /// </summary>
    [IdentifierFilter]
    [HttpPatch]
    [Route("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        await _documentAttributeService.SetActiveById(id, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// This is the same toggle keyed by code. The code is matched as a single path segment, so
    /// PATCH .../code/AB1/active/true passes ("AB1", true) to the service, and success again
    /// answers 200 with the data-less success envelope.
    /// </summary>
    [IdentifierFilter]
    [HttpPatch]
    [Route("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        await _documentAttributeService.SetActiveByCode(code, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }
}
