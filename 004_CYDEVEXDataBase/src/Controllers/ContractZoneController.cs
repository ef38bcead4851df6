/*
 * Exposes contract zone records over HTTP by handing each request straight to the injected
 * ContractZoneService and wrapping what it returns in the shared ResponseHelper envelope. Reads
 * come in three shapes: the plain object, a "full" view and a "base" view. Each shape can be
 * fetched by one id, by a posted list of ids, or as all rows with optional query filters. Writes
 * cover single and bulk insert, single and bulk update, and an active-flag toggle. The controller
 * keeps no state between requests beyond its two injected dependencies.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Every route below hangs off this prefix. Literal segments win over the "{id}" parameter, so GET
/// .../contract-zone/all reaches GetAll rather than GetById with id "all".
/// </summary>
[Route("api/database/contract-zone")]
[ApiController]
public class ContractZoneController : ControllerBase
{
    /// <summary>
    /// Held for dependency injection only; no action in this class writes to it.
    /// </summary>
    private readonly ILogger<ContractZoneController> _logger;
    /// <summary>
    /// Injected as the concrete ContractZoneService type, so the container must register that class
    /// itself, not just an interface.
    /// </summary>
    private readonly ContractZoneService _contractZoneService;
    
    public ContractZoneController(ILogger<ContractZoneController> logger, ContractZoneService contractZoneService)
    {
        // Null checks fail construction immediately instead of deferring a NullReferenceException
        // to the first request that touches the dependency.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _contractZoneService = contractZoneService ?? throw new ArgumentNullException(nameof(contractZoneService));
    }
    
    /// <summary>
    /// Every action carries this filter. The listed 400/404/500 types only document responses for
    /// API tooling, because each action body itself returns only its success result.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<CntContractZoneObject>), 200)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The route template has no int constraint, so a segment such as "abc" still matches;
        // binding then fails and, with [ApiController] defaults, a 400 is returned before this
        // line runs.
        var responseData = await _contractZoneService.GetById(id);
        
        // The service result is wrapped unchanged, so whatever GetById returns for a missing id is
        // what lands in the envelope's data.
        return Ok(ResponseHelper.SetSuccessResponseWithData(responseData));
    }
    
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<ViewCntContractZoneObject>), 200)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // The same lookup as GetById, but the service returns the "full" view shape declared in
        // the 200 response type.
        var responseData = await _contractZoneService.GetFullById(id);
        
        return Ok(ResponseHelper.SetSuccessResponseWithData(responseData));
    }
    
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<ViewCntContractZoneBaseObject>), 200)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // The "base" view variant; it differs from the other two single-id reads only in the
        // service call and its declared result type.
        var responseData = await _contractZoneService.GetBaseById(id);
        
        return Ok(ResponseHelper.SetSuccessResponseWithData(responseData));
    }
    
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<CntContractZoneObject>>), 200)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // POST is used so the id list can travel in the body. An empty list or duplicate ids are
        // passed through as-is, and any handling of them is left to the service.
        var responseData = await _contractZoneService.GetSetByIds(ids);
        
        return Ok(ResponseHelper.SetSuccessResponseWithData(responseData));
    }
    
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewCntContractZoneObject>>), 200)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // The bulk counterpart of GetFullById; the ids list reaches the service exactly as the
        // client sent it.
        var responseData = await _contractZoneService.GetFullSetByIds(ids);
        
        return Ok(ResponseHelper.SetSuccessResponseWithData(responseData));
    }
    
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewCntContractZoneBaseObject>>), 200)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // The bulk counterpart of GetBaseById, returning base-view objects for the posted ids.
        var responseData = await _contractZoneService.GetBaseSetByIds(ids);
        
        return Ok(ResponseHelper.SetSuccessResponseWithData(responseData));
    }
    
    
    [IdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<CntContractZoneObject>>), 200)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // An omitted query parameter arrives here as null, so GET .../all with no query string
        // calls GetAll(null, null, null). No filter is checked or defaulted in the controller.
        var responseData = await _contractZoneService.GetAll(cmmKeyword, spName, foreignValue);
        
        return Ok(ResponseHelper.SetSuccessResponseWithData(responseData));
    }
    
    [IdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewCntContractZoneObject>>), 200)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Takes the same three optional filters as GetAll but asks the service for the full view.
        var responseData = await _contractZoneService.GetAllFull(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(responseData));
    }
    
    [IdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewCntContractZoneBaseObject>>), 200)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Takes the same optional filters again, for the base view.
        var responseData = await _contractZoneService.GetAllBase(cmmKeyword, spName, foreignValue);
        
        return Ok(ResponseHelper.SetSuccessResponseWithData(responseData));
    }
    
    [IdentifierFilter]
    [HttpPost]
    [Route("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseApiResponseWithData<CntContractZoneObject>), 201)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] CntContractZoneObject contractZone)
    {
        // The body-bound object is sent to the service as-is, and the service's returned object
        // becomes the response data.
        var responseData = await _contractZoneService.Insert(contractZone);

        // StatusCode(201, ...) sets the status and body but adds no Location header, unlike
        // CreatedAtAction. The Created enum value keeps the envelope's own code in step with the
        // HTTP 201.
        return StatusCode(201, ResponseHelper.SetResponseWithData(CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, responseData));
    }
    
    [IdentifierFilter]
    [HttpPost]
    [Route("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseApiResponseWithData<List<CntContractZoneObject>>), 201)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<CntContractZoneObject> contractZones)
    {
        // The whole list goes to the service in one call, and the 201 body carries whatever list
        // it returns.
        var responseData = await _contractZoneService.BulkInsert(contractZones);
        
        return StatusCode(201, ResponseHelper.SetResponseWithData(CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, responseData));
    }
    
    [IdentifierFilter]
    [HttpPut]
    [Route("update")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] CntContractZoneObject contractZone)
    {
        // Nothing from the service is read back. A missing record can only surface as a non-204
        // response through an exception raised inside the service.
        await _contractZoneService.Update(contractZone);
        
        // A 204 response carries no body, so callers get no envelope on a successful update.
        return NoContent();
    }
    
    [IdentifierFilter]
    [HttpPut]
    [Route("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<CntContractZoneObject> contractZones)
    {
        // The whole list is updated in one service call. Because the service returns nothing here,
        // the response cannot report per-item results.
        await _contractZoneService.BulkUpdate(contractZones);
        
        return NoContent();
    }
    
    /// <summary>
    /// Both segments are bound from the path. An isActive value such as "true" or "False" binds,
    /// while "yes" fails binding and, by default, yields a 400.
    /// </summary>
    [IdentifierFilter]
    [HttpPatch]
    [Route("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // The service receives the id and the flag directly, with no body involved.
        await _contractZoneService.SetActiveById(id, isActive);
        
        // Unlike Update, this returns 200 with a success envelope but no data, matching the
        // BaseSuccessApiResponse type declared above.
        return Ok(ResponseHelper.SetSuccessResponse());
    }
}
