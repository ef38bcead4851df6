/*
 * Exposes HTTP endpoints under api/database/document-contact for reading, inserting, updating and
 * activating document contact records, all delegated to the injected DocumentContactService. Each
 * action binds its input from the route, query string or JSON body, awaits one service call and
 * wraps the result through ResponseHelper. Reads come in three shapes (plain, full and base), each
 * available by single id, by a set of ids, or as a filtered list. Successful reads and the
 * activation toggle return 200, inserts return 201 and updates return 204 with no body. The
 * controller keeps no state of its own beyond the two injected dependencies.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// With ApiController, an invalid or unbindable request, such as a non-numeric id, is answered with
/// 400 before the action body runs.
/// </summary>
[ApiController]
[Route("api/database/document-contact")]
public class DocumentContactController : ControllerBase
{
    private readonly ILogger<DocumentContactController> _logger;
    private readonly DocumentContactService _documentContactService;

    /// <summary>
    /// Null dependencies throw at construction, so a bad registration fails on the first request
    /// that builds the controller. The service is taken as its concrete class, so that class itself
    /// must be registered for injection.
    /// </summary>
    public DocumentContactController(ILogger<DocumentContactController> logger, DocumentContactService documentContactService)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _documentContactService = documentContactService ?? throw new ArgumentNullException(nameof(documentContactService));
    }

    /// <summary>
    /// The IdentifierFilter attribute is applied to every action in this controller.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocDocumentContactObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // This body only ever returns 200. The 404 and 500 responses declared above are not
        // produced here, and any exception from the service propagates out of the action
        // unchanged.
        return Ok(ResponseHelper.SetSuccessResponseWithData
            (await _documentContactService.GetById(id)));
    }

    /// <summary>
    /// Same lookup as GetById, but returns the full view shape of the record.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentContactObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // The service result is wrapped as is, with no check here for a missing record.
        return Ok(ResponseHelper.SetSuccessResponseWithData
            (await _documentContactService.GetFullById(id)));
    }

    /// <summary>
    /// Same lookup again, returning the base view shape.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentContactBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        return Ok(ResponseHelper.SetSuccessResponseWithData
            (await _documentContactService.GetBaseById(id)));
    }

    /// <summary>
    /// A POST is used so the ids can travel as a JSON array in the body, for example [3, 7]. The
    /// list reaches the service unchanged, so how empty or duplicate ids are handled is up to the
    /// service.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocDocumentContactObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        return Ok(ResponseHelper.SetSuccessResponseWithData
            (await _documentContactService.GetSetByIds(ids)));
    }

    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentContactObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // The full-shape counterpart of GetSetByIds, with the same body format.
        return Ok(ResponseHelper.SetSuccessResponseWithData
            (await _documentContactService.GetFullSetByIds(ids)));
    }

    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentContactBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // The base-shape counterpart of GetSetByIds.
        return Ok(ResponseHelper.SetSuccessResponseWithData
            (await _documentContactService.GetBaseSetByIds(ids)));
    }

    /// <summary>
    /// All three filters are optional query values. For example, ?cmmKeyword=x&amp;foreignValue=5
    /// passes "x", null and 5 to the service.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocDocumentContactObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // The filters reach the service exactly as bound, so an omitted value arrives as null
        // rather than as an empty string or zero.
        return Ok(ResponseHelper.SetSuccessResponseWithData
            (await _documentContactService.GetAll(cmmKeyword, spName, foreignValue)));
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentContactObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // The same filtering rules apply as in GetAll, but the full shape is returned.
        return Ok(ResponseHelper.SetSuccessResponseWithData
            (await _documentContactService.GetAllFull(cmmKeyword, spName, foreignValue)));
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentContactBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // The same filtering rules apply as in GetAll, but the base shape is returned.
        return Ok(ResponseHelper.SetSuccessResponseWithData
            (await _documentContactService.GetAllBase(cmmKeyword, spName, foreignValue)));
    }

    /// <summary>
    /// The record is bound from the JSON body. The 201 is issued through StatusCode, so the
    /// response carries no Location header.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<DocDocumentContactObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] DocDocumentContactObject documentContact)
    {
        // The Created code is passed into the body wrapper alongside the HTTP 201, so the status
        // inside the body matches the transport status.
        return StatusCode(201, ResponseHelper.SetResponseWithData
            (Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, await _documentContactService.Insert(documentContact)));
    }

    [IdentifierFilter]
    [HttpPost]
    [Route("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<DocDocumentContactObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<DocDocumentContactObject> documentContacts)
    {
        // The whole list goes to the service in one call, and whatever it returns is wrapped under
        // the same Created code.
        return StatusCode(201, ResponseHelper.SetResponseWithData
            (Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, await _documentContactService.BulkInsert(documentContacts)));
    }

    [IdentifierFilter]
    [HttpPut]
    [Route("update")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] DocDocumentContactObject documentContact)
    {
        // The call is awaited before NoContent, so a failing update propagates as an exception
        // instead of being reported as 204.
        await _documentContactService.Update(documentContact);
        return NoContent();
    }

    [IdentifierFilter]
    [HttpPut]
    [Route("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate( [FromBody] List<DocDocumentContactObject> documentContacts)
    {
        // The whole list is handed to the service in one call; any per-item handling is left to
        // the service.
        await _documentContactService.BulkUpdate(documentContacts);
        return NoContent();
    }

    /// <summary>
    /// Both values come from the route. For example, /api/database/document-contact/12/active/false
    /// binds id 12 and isActive false, and a segment that is not a valid bool fails binding with
    /// 400.
    /// </summary>
    [IdentifierFilter]
    [HttpPatch]
    [Route("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        await _documentContactService.SetActiveById(id, isActive);
        // Unlike the updates above, this action returns 200 with a success wrapper that carries no
        // data.
        return Ok(ResponseHelper.SetSuccessResponse());
    }
}
