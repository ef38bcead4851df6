/*
 * Exposes SectionForm records over HTTP under api/database/section-form. Each action passes its
 * route, query or body values unchanged to one matching SectionFormService method and wraps the
 * result in a ResponseHelper envelope. Reads come in three shapes: plain GenSectionFormObject, the
 * full view and the base view. Each shape can be fetched by id, by code, by a posted id list or as
 * a filtered listing. Writes answer 201 with the created records, 204 with no body for updates, or
 * 200 with a data-less success envelope for active-flag changes. No action catches exceptions, so
 * a service failure propagates out of the action and any error response is built elsewhere in the
 * pipeline.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Literal segments win over parameters in attribute routing. So GET api/database/section-form/all
/// reaches GetAll rather than GetById with id "all", and code/ABC reaches GetByCode because it has
/// two segments against the single {id} segment.
/// </summary>
[Route("api/database/section-form")]
[ApiController]
public class SectionFormController : ControllerBase
{
    #region Constructor

    private readonly ILogger<SectionFormController> _logger;
    /// <summary>
    /// The concrete service type is injected rather than an interface, so dependency injection must
    /// register SectionFormService as itself for the controller to be created.
    /// </summary>
    private readonly SectionFormService _sectionFormService;

    public SectionFormController(ILogger<SectionFormController> logger,
                                 SectionFormService sectionFormService)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        // Failing here at construction turns a missing service registration into an immediate
        // error instead of a null reference on the first request.
        _sectionFormService = sectionFormService ?? throw new ArgumentNullException(nameof(sectionFormService));
    }

    #endregion
    #region GetFirst

    /// <summary>
    /// Get first SectionForm by ID.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenSectionFormObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // id is bound from the route as an int. With [ApiController], a non-numeric value such as
        // "abc" by default leaves the model state invalid and yields a 400 before this line runs.
        GenSectionFormObject result = await _sectionFormService.GetById(id);
        // The service result is wrapped as it is returned; no null check is made here, so any
        // not-found handling has to come from the service.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Get first SectionForm fully by ID.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSectionFormObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Same lookup as GetById, but it asks the service for the ViewGenSectionFormObject shape,
        // the "full" variant of the record.
        ViewGenSectionFormObject result = await _sectionFormService.GetFullById(id);
        // The envelope carries the full view object, so clients of /full and of the plain route
        // receive different data types under the same wrapper.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Get first SectionForm with core base fields by ID.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSectionFormBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // Requests the ViewGenSectionFormBaseObject shape, the third projection alongside the
        // plain and full ones.
        ViewGenSectionFormBaseObject result = await _sectionFormService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    #endregion
    #region GetSet

    /// <summary>
    /// Get a set of SectionForms by a list of IDs.
    /// </summary>
    /// <remarks>
    /// If ids is null or empty, all SectionForms will be selected.
    /// </remarks>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenSectionFormObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The id list comes from the JSON body, for example [3, 7]. This is why the route uses
        // POST rather than GET. The list is forwarded as it is, and duplicates or unknown ids are
        // left for the service to deal with.
        List<GenSectionFormObject> sectionForms = await _sectionFormService.GetSetByIds(ids);
        // The list is returned inside the envelope in whatever order and length the service
        // produces; nothing here compares it with the ids requested.
        return Ok(ResponseHelper.SetSuccessResponseWithData(sectionForms));
    }

    /// <summary>
    /// Get fully a set of SectionForms by a list of IDs.
    /// </summary>
    /// <remarks>
    /// If ids is null or empty, all SectionForms will be selected.
    /// </remarks>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSectionFormObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Body-bound list forwarded to the full-view set query. Everything that applies to
        // GetSetByIds also applies here.
        List<ViewGenSectionFormObject> sectionForms = await _sectionFormService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(sectionForms));
    }

    /// <summary>
    /// Get base set of SectionForms by a list of IDs.
    /// </summary>
    /// <remarks>
    /// If ids is null or empty, all SectionForms will be selected.
    /// </remarks>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSectionFormBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Body-bound list forwarded to the base-view set query.
        List<ViewGenSectionFormBaseObject> sectionForms = await _sectionFormService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(sectionForms));
    }

    #endregion
    #region GetByCode

    /// <summary>
    /// Get first SectionForm by Code.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenSectionFormObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // code comes from the URL path segment, so a value containing a slash cannot reach this
        // route as a single parameter.
        GenSectionFormObject result = await _sectionFormService.GetByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Get first SectionForm fully by Code.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSectionFormObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // Code lookup returning the full view shape.
        ViewGenSectionFormObject result = await _sectionFormService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Get first SectionForm with core base fields by Code.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSectionFormBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // Code lookup returning the base view shape.
        ViewGenSectionFormBaseObject result = await _sectionFormService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    #endregion
    #region GetAll

    /// <summary>
    /// Get all SectionForms.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenSectionFormObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // All three filters are optional query-string values. Any key left out of the URL arrives
        // as null, and all three are passed positionally in this order to the service.
        List<GenSectionFormObject> result = await _sectionFormService.GetAll(cmmKeyword, spName, foreignValue);
        // GetAll declares no 404 response, unlike the single-item lookups. An empty list is a
        // normal 200 result here.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Get all SectionForms fully.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSectionFormObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Same filter triple and order as GetAll, but the service returns the full view list.
        List<ViewGenSectionFormObject> result = await _sectionFormService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Get all SectionForms with core base fields.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSectionFormBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Same filter triple and order as GetAll, but the service returns the base view list.
        List<ViewGenSectionFormBaseObject> result = await _sectionFormService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    #endregion
    #region Insert

    /// <summary>
    /// Insert a SectionForm.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<GenSectionFormObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] GenSectionFormObject sectionForm)
    {
        // The body object goes to the service, and the object the service returns is echoed back.
        // Any values the service fills in during insertion therefore appear in the response.
        GenSectionFormObject result = await _sectionFormService.Insert(sectionForm);
        // The 201 is built with StatusCode instead of CreatedAtAction, so no Location header is
        // set. The envelope's status is set explicitly to Created, whereas the read actions use
        // the success helper.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, result));
    }

    /// <summary>
    /// Insert a set of SectionForm.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<GenSectionFormObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<GenSectionFormObject> sectionForms)
    {
        // The whole list is handed to the service in one call; how partial failures within the
        // batch are handled is decided there.
        List<GenSectionFormObject> result = await _sectionFormService.BulkInsert(sectionForms);
        // The response carries the list the service returned for the batch, with the same Created
        // status pairing as the single Insert.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, result));
    }

    #endregion
    #region Update

    /// <summary>
    /// Update a SectionForm.
    /// </summary>
    /// <remarks>
    /// - If Guid is provided, the `Id`, `Code` and `IsActive` fields will also be updated.
    /// 
    /// - If Guid is null, the fields `Id`, `Code` and `IsActive` will not be updated.
    /// </remarks>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] GenSectionFormObject sectionForm)
    {
        // Nothing the service returns is used. The controller only awaits completion, so the
        // client learns of success solely through the status code.
        await _sectionFormService.Update(sectionForm);
        // A 204 carries no body, so unlike the active-flag endpoints no success envelope is sent.
        return NoContent();
    }

    /// <summary>
    /// Update a set of SectionForm.
    /// </summary>
    /// <remarks>
    /// - If Guid is provided, the `Id`, `Code` and `IsActive` fields will also be updated.
    /// 
    /// - If Guid is null, the fields `Id`, `Code` and `IsActive` will not be updated.
    /// </remarks>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<GenSectionFormObject> sectionForms)
    {
        // The batch is forwarded in one call, and the Guid-dependent field rules in the remarks
        // apply to each item through the service.
        await _sectionFormService.BulkUpdate(sectionForms);
        // Returns 204 with no body, matching the single Update.
        return NoContent();
    }

    /// <summary>
    /// Set the IsActive value of SectionForm by ID.
    /// </summary>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // isActive is bound from the route. Only values that parse as a boolean, such as true or
        // false, are accepted, while something like "yes" fails binding in the same way as a
        // non-numeric id.
        await _sectionFormService.SetActiveById(id, isActive);
        // The response is a success envelope without data, which differs from the 204 used by the
        // update endpoints.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Set the IsActive value of SectionForm by Code.
    /// </summary>
    [IdentifierFilter]
    [HttpPatch("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        // Same as SetActiveById, but the record is identified by its path code instead of the
        // numeric id.
        await _sectionFormService.SetActiveByCode(code, isActive);
        // Answers 200 with the data-less success envelope.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    #endregion
}
