using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Controller for managing replacement catalog equipments.
/// </summary>
[Route("api/database/replacement-catalog-equipment")]
[ApiController]
public class ReplacementCatalogEquipmentController : ControllerBase
{
    /// <summary>
    /// The logger is stored but no action in this controller writes to it; errors from the service
    /// surface through the framework pipeline rather than being logged here.
    /// </summary>
    private readonly ILogger<ReplacementCatalogEquipmentController> _logger;
    /// <summary>
    /// The concrete service class is injected, not an interface, so the DI container must register
    /// ReplacementCatalogEquipmentService itself for construction to succeed.
    /// </summary>
    private readonly ReplacementCatalogEquipmentService _replacementCatalogEquipmentService;

    /// <summary>
    /// Initializes a new instance of the <see cref="ReplacementCatalogEquipmentController"/> class.
    /// </summary>
    /// <param name="logger">The logger instance.</param>
    /// <param name="replacementCatalogEquipmentService">The replacement catalog equipment service instance.</param>
    public ReplacementCatalogEquipmentController(ILogger<ReplacementCatalogEquipmentController> logger,
        ReplacementCatalogEquipmentService replacementCatalogEquipmentService)
    {
        // Null checks run at construction so a misconfigured container fails on the first request
        // that builds the controller, not later inside an action.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _replacementCatalogEquipmentService = replacementCatalogEquipmentService ?? throw new ArgumentNullException(nameof(replacementCatalogEquipmentService));
    }

    /// <summary>
    /// Retrieves a replacement catalog equipment by its ID.
    /// </summary>
    /// <param name="id">The ID of the replacement catalog equipment.</param>
    /// <returns>The replacement catalog equipment.</returns>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatReplacementCatalogEquipmentObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The service result is wrapped as-is. No null check is done here, so a missing id can
        // only give the declared 404 if the service throws for it.
        return Ok(ResponseHelper.SetSuccessResponseWithData(await _replacementCatalogEquipmentService.GetById(id)));
    }
    
    /// <summary>
    /// Retrieves a replacement catalog equipment with all its nested relationships by its ID.
    /// </summary>
    /// <param name="id">The ID of the replacement catalog equipment.</param>
    /// <returns>The replacement catalog equipment with full details.</returns>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatReplacementCatalogEquipmentObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Same lookup as GetById but yields the full view object with nested relationships, which
        // is heavier; use the base route when only primary fields are needed.
        return Ok(ResponseHelper.SetSuccessResponseWithData(await _replacementCatalogEquipmentService.GetFullById(id)));
    }

    /// <summary>
    /// Retrieves a replacement catalog equipment with primary fields by its ID.
    /// </summary>
    /// <param name="id">The ID of the replacement catalog equipment.</param>
    /// <returns>The replacement catalog equipment with its primary information.</returns>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatReplacementCatalogEquipmentBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // The base form returns only primary fields, so it is the lighter choice for listings and
        // lookups.
        return Ok(
            ResponseHelper.SetSuccessResponseWithData(await _replacementCatalogEquipmentService.GetBaseById(id)));
    }

    /// <summary>
    /// Retrieves a set of replacement catalog equipments by their IDs.
    /// </summary>
    /// <param name="ids">The list of IDs.</param>
    /// <returns>The set of replacement catalog equipments.</returns>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatReplacementCatalogEquipmentObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // Ids come from the request body, which is why a POST is used for a read. Duplicates,
        // unknown ids and an empty list are passed to the service unchanged, so the result size
        // and any 404 come from there.
        return Ok(ResponseHelper.SetSuccessResponseWithData(await _replacementCatalogEquipmentService.GetSetByIds(ids)));
    }
    
    /// <summary>
    /// Retrieves a set of replacement catalog equipments with all their nested relationships by their IDs.
    /// </summary>
    /// <param name="ids">The list of IDs.</param>
    /// <returns>The set of replacement catalog equipments with full details.</returns>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatReplacementCatalogEquipmentObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Same body contract as get-set, but each item is returned in full-detail form.
        return Ok(ResponseHelper.SetSuccessResponseWithData(await _replacementCatalogEquipmentService.GetFullSetByIds(ids)));
    }

    /// <summary>
    /// Retrieves a set of replacement catalog equipments with primary fields by their IDs.
    /// </summary>
    /// <param name="ids">The list of IDs.</param>
    /// <returns>The set of replacement catalog equipments with primary information.</returns>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatReplacementCatalogEquipmentBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Same body contract as get-set, returning the primary-field form.
        return Ok(
            ResponseHelper.SetSuccessResponseWithData(await _replacementCatalogEquipmentService.GetBaseSetByIds(ids)));
    }

    /// <summary>
    /// Retrieves a list of all replacement catalog equipments with optional filtering on name keyword and foreign values.
    /// </summary>
    /// <param name="cmmKeyword">Optional keyword to filter equipments by name.</param>
    /// <param name="spName">Optional filter the equipments by equipment type stored procedure name keyword in treatment type.</param>
    /// <param name="foreignValue">Optional foreign value filter.</param>
    /// <returns>A list of all replacement catalog equipments matching the criteria.</returns>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatReplacementCatalogEquipmentObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // All three filters are optional and default to null. Whatever is omitted is passed as
        // null and left for the service to treat as no filter; this route declares no 404, so an
        // empty match is expected to come back as an empty list.
        return Ok(
            ResponseHelper.SetSuccessResponseWithData(await _replacementCatalogEquipmentService.GetAll(cmmKeyword, spName, foreignValue)));
    }
    
    /// <summary>
    /// Retrieves a list of all replacement catalog equipments with all their nested relationships.
    /// </summary>
    /// <param name="cmmKeyword">Optional keyword to filter equipments by name.</param>
    /// <param name="spName">Optional filter the equipments by equipment type stored procedure name keyword in treatment type.</param>
    /// <param name="foreignValue">Optional foreign value filter.</param>
    /// <returns>A list of all replacement catalog equipments with full details.</returns>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatReplacementCatalogEquipmentObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Takes the same filters as GetAll, so any filter change must be kept in step across the
        // three list routes and their service methods.
        return Ok(
            ResponseHelper.SetSuccessResponseWithData(await _replacementCatalogEquipmentService.GetAllFull(cmmKeyword, spName, foreignValue)));
    }

    /// <summary>
    /// Retrieves a list of all replacement catalog equipments with primary fields.
    /// </summary>
    /// <param name="cmmKeyword">Optional keyword to filter equipments by name.</param>
    /// <param name="spName">Optional filter the equipments by equipment type stored procedure name keyword in treatment type.</param>
    /// <param name="foreignValue">Optional foreign value filter.</param>
    /// <returns>A list of all replacement catalog equipments with primary information.</returns>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatReplacementCatalogEquipmentBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Same filters again, returning the primary-field form.
        return Ok(
            ResponseHelper.SetSuccessResponseWithData(await _replacementCatalogEquipmentService.GetAllBase(cmmKeyword, spName, foreignValue)));
    }

    /// <summary>
    /// Inserts a new replacement catalog equipment.
    /// </summary>
    /// <param name="replacementCatalogEquipment">The replacement catalog equipment to insert.</param>
    /// <returns>The inserted replacement catalog equipment.</returns>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<CatReplacementCatalogEquipmentObject>), (int)StatusCodeEnum.Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Insert([FromBody] CatReplacementCatalogEquipmentObject replacementCatalogEquipment)
    {
        // Insert builds its response with SetResponseWithData and an explicit 201 code instead of
        // the success helper, so the body's status code matches the HTTP status; if one of them is
        // changed, change the other with it.
        return StatusCode(((int)StatusCodeEnum.Created),
            ResponseHelper.SetResponseWithData(
                statusCode: StatusCodeEnum.Created,
                data: await _replacementCatalogEquipmentService.Insert(replacementCatalogEquipment)));
    }


    /// <summary>
    /// Inserts a list of new replacement catalog equipments.
    /// </summary>
    /// <param name="replacementCatalogEquipments">The list of replacement catalog equipments to insert.</param>
    /// <returns>The inserted replacement catalog equipments.</returns>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<CatReplacementCatalogEquipmentObject>>), (int)StatusCodeEnum.Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<CatReplacementCatalogEquipmentObject> replacementCatalogEquipments)
    {
        // The bulk insert returns 201 with the whole list the service hands back. An empty or null
        // body is passed straight to the service, so what happens for zero items is decided there,
        // not here.
        return StatusCode(((int)StatusCodeEnum.Created),
            ResponseHelper.SetResponseWithData(
                statusCode: StatusCodeEnum.Created,
                data: await _replacementCatalogEquipmentService.BulkInsert(replacementCatalogEquipments)));
    }
    
    /// <summary>
    /// Updates an existing replacement catalog equipment.
    /// </summary>
    /// <param name="replacementCatalogEquipment">The replacement catalog equipment to update.</param>
    /// <returns>A 204 No Content response.</returns>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Update([FromBody] CatReplacementCatalogEquipmentObject replacementCatalogEquipment)
    {
        // Nothing is returned from the service here. A missing or invalid item can only become the
        // 404 or 400 declared above if the service throws and something in the pipeline maps that
        // exception, because this action never inspects a result.
        await _replacementCatalogEquipmentService.Update(replacementCatalogEquipment);
        // On success the body is empty with 204, unlike the other write actions, so clients must
        // not expect the wrapped response object from this route.
        return NoContent();
    }
    
    /// <summary>
    /// Updates a list of existing replacement catalog equipments.
    /// </summary>
    /// <param name="replacementCatalogEquipments">The list of replacement catalog equipments to update.</param>
    /// <returns>A 204 No Content response.</returns>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<CatReplacementCatalogEquipmentObject> replacementCatalogEquipments)
    {
        // The list goes to the service in a single call, so whether a failure on one item leaves
        // the others updated is decided by the service, not by this action.
        await _replacementCatalogEquipmentService.BulkUpdate(replacementCatalogEquipments);
        return NoContent();
    }

    /// <summary>
    /// Sets the active status of an existing replacement catalog equipment.
    /// </summary>
    /// <param name="id">The ID of the replacement catalog equipment.</param>
    /// <param name="isActive">The target active status.</param>
    /// <returns>If the update was successful.</returns>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // Both values come from the route; isActive must be a literal the bool binder accepts,
        // such as "true" or "false". Otherwise model binding fails and ApiController returns 400
        // before this line runs.
        await _replacementCatalogEquipmentService.SetActiveById(id, isActive);
        // Unlike Update, this action answers 200 with a success envelope and no data, so callers
        // get a body to check even though nothing about the item is returned.
        return Ok(ResponseHelper.SetSuccessResponse());
    }
}
