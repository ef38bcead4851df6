/*
 * Exposes detail-form records over HTTP, turning each route into exactly one awaited call on
 * DetailFormService and wrapping what it returns in a ResponseHelper envelope. The same lookup
 * comes in three shapes: a plain record, a "full" view and a "base" view. A lookup can be keyed by
 * route id, by code, by an id list in a POST body, or by idForm. Writes cover single and bulk
 * insert and update, a second pair of bulk endpoints that return no data, and an active-flag
 * toggle. The controller keeps no per-request state, adds no checks beyond model binding, and
 * applies IdentifierFilter to every action.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.Transverse.Constants;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.DetailForm;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.Transverse.Helpers;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Each action's Route is appended to this prefix. ASP.NET Core routing prefers literal segments
/// over parameters, so GET "all" reaches GetAll and is never captured as an {id} value.
/// </summary>
[Route("api/database/detail-form")]
[ApiController]
public class DetailFormController : ControllerBase
{
    private readonly ILogger<DetailFormController> _logger;
    /// <summary>
    /// Typed as the concrete DetailFormService rather than an interface, so dependency injection
    /// must register that class itself for this controller to be constructed.
    /// </summary>
    private readonly DetailFormService _detailFormService;

    public DetailFormController(
        ILogger<DetailFormController> logger,
        DetailFormService detailFormService)
    {
        // The null guards make a missing registration fail when the controller is built, not later
        // on the first request that uses the dependency.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _detailFormService = detailFormService ?? throw new ArgumentNullException(nameof(detailFormService));
    }

    /// <summary>
    /// The ProducesResponseType attributes only feed API metadata such as generated docs. None of
    /// the 404, 400 or 500 bodies they list is built in this method, which only ever returns 200.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces(GeneralConstants.ContentType.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenDetailFormObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The {id} segment has no route constraint. A non-numeric value such as "abc" fails int
        // binding, and because the class has [ApiController], the framework answers 400 before
        // this line runs. Whatever the service returns, null included, is wrapped and sent with
        // 200.
        var formData = await _detailFormService.GetById(id);
        
        return Ok(ResponseHelper.SetSuccessResponseWithData(formData));
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces(GeneralConstants.ContentType.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenDetailFormObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Same binding rules as GetById. The declared 200 payload here is ViewGenDetailFormObject,
        // the "full" shape.
        var formData = await _detailFormService.GetFullById(id);
        
        return Ok(ResponseHelper.SetSuccessResponseWithData(formData));
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces(GeneralConstants.ContentType.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenDetailFormBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // Identical to GetFullById except that it asks for the "base" shape,
        // ViewGenDetailFormBaseObject.
        var formData = await _detailFormService.GetBaseById(id);
        
        return Ok(ResponseHelper.SetSuccessResponseWithData(formData));
    }

    [IdentifierFilter]
    [HttpPost]
    [Route("get-set")]
    [Produces(GeneralConstants.ContentType.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenDetailFormObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // POST is used for this read so the id list can travel in the body. The list reaches the
        // service unchanged, with its order and any duplicates kept, so any filtering or
        // de-duplication is the service's concern.
        var records = await _detailFormService.GetSetByIds(ids);
        
        return Ok(ResponseHelper.SetSuccessResponseWithData(records));
    }

    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/full")]
    [Produces(GeneralConstants.ContentType.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenDetailFormObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Same body contract as GetSetByIds, but the metadata declares a list of the "full" shape.
        var records = await _detailFormService.GetFullSetByIds(ids);
        
        return Ok(ResponseHelper.SetSuccessResponseWithData(records));
    }

    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/base")]
    [Produces(GeneralConstants.ContentType.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenDetailFormBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Same body contract again, returning the "base" shape for each requested id.
        var records = await _detailFormService.GetBaseSetByIds(ids);
        
        return Ok(ResponseHelper.SetSuccessResponseWithData(records));
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces(GeneralConstants.ContentType.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenDetailFormObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code is a plain string route value and is passed on untouched, with no trimming or
        // case change here. Because the route begins with the literal "code", it cannot collide
        // with {id}.
        var formData = await _detailFormService.GetByCode(code);
        
        return Ok(ResponseHelper.SetSuccessResponseWithData(formData));
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces(GeneralConstants.ContentType.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenDetailFormObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // Looks up by code like GetByCode but asks for the "full" shape.
        var formData = await _detailFormService.GetFullByCode(code);
        
        return Ok(ResponseHelper.SetSuccessResponseWithData(formData));
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces(GeneralConstants.ContentType.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenDetailFormBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // Looks up by code and asks for the "base" shape.
        var formData = await _detailFormService.GetBaseByCode(code);
        
        return Ok(ResponseHelper.SetSuccessResponseWithData(formData));
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces(GeneralConstants.ContentType.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenDetailFormObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // All three query parameters are optional and bind to null when absent. For example,
        // "all?foreignValue=7" calls GetAll(null, null, 7). No 404 is declared here because the
        // result is a list.
        var records = await _detailFormService.GetAll(cmmKeyword, spName, foreignValue);
        
        return Ok(ResponseHelper.SetSuccessResponseWithData(records));
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces(GeneralConstants.ContentType.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenDetailFormObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // Takes the same optional filters as GetAll and forwards them in the same order, but asks
        // for "full" records.
        var records = await _detailFormService.GetAllFull(cmmKeyword, spName, foreignValue);
        
        return Ok(ResponseHelper.SetSuccessResponseWithData(records));
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces(GeneralConstants.ContentType.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenDetailFormBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // Takes the same optional filters and order as GetAll, but asks for "base" records.
        var records = await _detailFormService.GetAllBase(cmmKeyword, spName, foreignValue);
        
        return Ok(ResponseHelper.SetSuccessResponseWithData(records));
    }

    [IdentifierFilter]
    [HttpPost]
    [Route("insert")]
    [Produces(GeneralConstants.ContentType.Json)]
    [ProducesResponseType(typeof(BaseApiResponseWithData<GenDetailFormObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] GenDetailFormObject detailForm)
    {
        var result = await _detailFormService.Insert(detailForm);
        
        // Sends 201 through StatusCode rather than CreatedAtAction, so no Location header is set.
        // The body carries the service's result through SetResponseWithData with an explicit
        // Created code instead of the success helper used by reads.
        return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
    }

    [IdentifierFilter]
    [HttpPost]
    [Route("insert/bulk")]
    [Produces(GeneralConstants.ContentType.Json)]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<GenDetailFormObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<GenDetailFormObject> detailForms)
    {
        // Returns 201 with the service's result in the body, in the same envelope style as Insert.
        var result = await _detailFormService.BulkInsert(detailForms);
        
        return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
    }

    [IdentifierFilter]
    [HttpPut]
    [Route("update")]
    [Produces(GeneralConstants.ContentType.Json)]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] GenDetailFormObject detailForm)
    {
        // The service call is awaited only for completion or failure. The action then answers 204
        // with an empty body, even though the attributes declare a JSON content type.
        await _detailFormService.Update(detailForm);
        
        return NoContent();
    }

    [IdentifierFilter]
    [HttpPut]
    [Route("update/bulk")]
    [Produces(GeneralConstants.ContentType.Json)]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<GenDetailFormObject> detailForms)
    {
        // Behaves like Update for a whole list: awaited for completion, then 204 with no body.
        await _detailFormService.BulkUpdate(detailForms);
        
        return NoContent();
    }

    [IdentifierFilter]
    [HttpPatch]
    [Route("{id}/active/{isActive}")]
    [Produces(GeneralConstants.ContentType.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // isActive comes from the route and binds as a bool, so "true" or "False" work, while a
        // value such as "yes" fails binding and gets an automatic 400. Unlike Update, success
        // returns 200 with an envelope that has no data.
        await _detailFormService.SetActiveById(id, isActive);
        
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    [IdentifierFilter]
    [HttpPatch]
    [Route("code/{code}/active/{isActive}")]
    [Produces(GeneralConstants.ContentType.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        // Toggles by code instead of by id and follows the same bool binding and 200 response
        // rules as SetActiveById.
        await _detailFormService.SetActiveByCode(code, isActive);
        
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("id-form/{idForm}")]
    [Produces(GeneralConstants.ContentType.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenDetailFormObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllByTabla(int idForm)
    {
        // The action name and the service method it calls differ (GetAllByTabla versus
        // GetAllByIdForm). When tracing this endpoint, search by route or by service method name.
        var records = await _detailFormService.GetAllByIdForm(idForm);
        
        return Ok(ResponseHelper.SetSuccessResponseWithData(records));
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("id-form/{idForm}/full")]
    [Produces(GeneralConstants.ContentType.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenDetailFormObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFullByTabla(int idForm)
    {
        // Routes "id-form/{idForm}/full" to GetAllFullByIdForm. The idForm segment binds as an int
        // the same way id does elsewhere.
        var records = await _detailFormService.GetAllFullByIdForm(idForm);
        
        return Ok(ResponseHelper.SetSuccessResponseWithData(records));
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("dependent/id-form/{idForm}")]
    [Produces(GeneralConstants.ContentType.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenDetailFormObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetDependentsByIdForm(int idForm)
    {
        // The literal "dependent" prefix keeps this route apart from "id-form/{idForm}", even
        // though both take the same idForm value.
        var records = await _detailFormService.GetDependentsByIdForm(idForm);
        
        return Ok(ResponseHelper.SetSuccessResponseWithData(records));
    }

    [IdentifierFilter]
    [HttpPost]
    [Route("insert/bulk2")]
    [Produces(GeneralConstants.ContentType.Json)]
    [ProducesResponseType(typeof(BaseApiResponse), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert2([FromBody] List<GenDetailFormObject> request)
    {
        // Unlike BulkInsert, nothing from the service is returned. The response is 201 with a
        // data-less envelope built by SetResponse.
        await _detailFormService.BulkInsert2(request);
        
        return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponse(StatusCodeEnum.Created));
    }

    [IdentifierFilter]
    [HttpPut]
    [Route("update/bulk2")]
    [Produces(GeneralConstants.ContentType.Json)]
    [ProducesResponseType(typeof(BaseApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate2([FromBody] List<GenDetailFormObject> request)
    {
        // Unlike BulkUpdate's empty 204, success here returns 200 with an envelope body built from
        // the OK status code.
        await _detailFormService.BulkUpdate2(request);
        
        return Ok(ResponseHelper.SetResponse(StatusCodeEnum.OK));
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("dependent-filters/id-form/{idForm}")]
    [Produces(GeneralConstants.ContentType.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GetDependentFiltersByIdFormResponse>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetDependentFiltersByIdForm(int idForm)
    {
        // Returns a list of GetDependentFiltersByIdFormResponse items for the given idForm,
        // wrapped in the standard success envelope.
        var records = await _detailFormService.GetDependentFiltersByIdForm(idForm);
        
        return Ok(ResponseHelper.SetSuccessResponseWithData(records));
    }

    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/id-object/{idObject}")]
    [Produces(GeneralConstants.ContentType.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GetForeignValuesByIdDetailFormResponse>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetForeignValuesByIdDetailForm(int id, int idObject)
    {
        // Both route values bind as ints and are forwarded in order, detail-form id first and then
        // idObject. Only 400 and 500 are declared as failures, so a caller should expect an empty
        // list rather than 404 when nothing matches.
        var records = await _detailFormService.GetForeignValuesByIdDetailForm(id, idObject);
        
        return Ok(ResponseHelper.SetSuccessResponseWithData(records));
    }
}
