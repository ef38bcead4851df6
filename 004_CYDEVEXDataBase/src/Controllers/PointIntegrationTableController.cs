/*
 * Exposes point integration table records over HTTP by turning each route into one awaited call on
 * the injected service and wrapping the result in the shared ResponseHelper envelope. Reads come
 * in three shapes (the plain object, a "full" view and a "base" view), each reachable by id, by a
 * list of ids, by code, or as a filtered list. Writes cover single and bulk insert, single and
 * bulk update, and switching the active flag by id or by code. The controller keeps no state
 * beyond its two injected dependencies, so actions are independent and need no call order, and
 * every action carries IdentifierFilter.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using System.Collections.Generic;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Every action route below is relative to this prefix. With ApiController, a route or query value
/// that fails to bind (for example a non-numeric id) makes the model state invalid, and the
/// framework answers 400 before the action body runs.
/// </summary>
[Route("api/database/point-integration-table")]
[ApiController]
public class PointIntegrationTableController : ControllerBase
{
    private readonly ILogger<PointIntegrationTableController> _logger;
    /// <summary>
    /// All data access goes through this service; each action awaits exactly one of its methods and
    /// does no other work on the data.
    /// </summary>
    private readonly PointIntegrationTableService _pointIntegrationTableService;

    /// <summary>
    /// Both dependencies come from dependency injection; the null checks make a missing
    /// registration fail here, when the controller is built, instead of at first use.
    /// </summary>
    public PointIntegrationTableController(ILogger<PointIntegrationTableController> logger,
                                           PointIntegrationTableService pointIntegrationTableService)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _pointIntegrationTableService = pointIntegrationTableService ?? throw new ArgumentNullException(nameof(pointIntegrationTableService));
    }


    #region Select
    /// <summary>
    /// The three id lookups differ only in the service method and the data type in the envelope:
    /// SynPointIntegrationTableObject here, ViewSynPointIntegrationTableObject for "/full" and
    /// ViewSynPointIntegrationTableBaseObject for "/base".
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<SynPointIntegrationTableObject>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The id comes from the route segment and is passed through unchanged; the success
        // envelope is built only after the awaited call completes.
        var pointIntegrationTable = await _pointIntegrationTableService.GetById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData<SynPointIntegrationTableObject>(pointIntegrationTable));
    } 

    /// <summary>
    /// Literal route segments take precedence over parameters, so a request to "all/full" reaches
    /// GetAllFull and never binds "all" as an id here.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<ViewSynPointIntegrationTableObject>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        var pointIntegrationTable = await _pointIntegrationTableService.GetFullById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewSynPointIntegrationTableObject>(pointIntegrationTable));
    } 

    /// <summary>
    /// Same shape as GetById, but returns the "base" view of the record.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<ViewSynPointIntegrationTableBaseObject>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        var pointIntegrationTable = await _pointIntegrationTableService.GetBaseById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewSynPointIntegrationTableBaseObject>(pointIntegrationTable));
    } 


    /// <summary>
    /// POST is used for a read so the id list can travel in the body; a JSON array such as [3, 7,
    /// 9] binds to ids.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<SynPointIntegrationTableObject>>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The list is handed to the service as received, with no de-duplication or empty check
        // here, and the result is returned as a list.
        var pointIntegrationTables = await _pointIntegrationTableService.GetSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData<List<SynPointIntegrationTableObject>>(pointIntegrationTables));
    } 

    /// <summary>
    /// Body-bound batch lookup returning full views; it takes the same [3, 7, 9] style array as
    /// GetSetByIds.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewSynPointIntegrationTableObject>>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        var pointIntegrationTables = await _pointIntegrationTableService.GetFullSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewSynPointIntegrationTableObject>>(pointIntegrationTables));
    } 

    /// <summary>
    /// Body-bound batch lookup returning base views; the array is passed unchanged to
    /// GetBaseSetByIds.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewSynPointIntegrationTableBaseObject>>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        var pointIntegrationTables = await _pointIntegrationTableService.GetBaseSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewSynPointIntegrationTableBaseObject>>(pointIntegrationTables));
    } 


    /// <summary>
    /// The "code/" literal keeps code lookups apart from the "{id}" routes: "code/abc" has two
    /// segments and cannot match the single-segment "{id}".
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<SynPointIntegrationTableObject>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code string comes straight from the route and reaches the service without trimming
        // or case changes.
        var pointIntegrationTable = await _pointIntegrationTableService.GetByCode(code);

        return Ok(ResponseHelper.SetSuccessResponseWithData<SynPointIntegrationTableObject>(pointIntegrationTable));
    } 

    /// <summary>
    /// Full-view lookup by code; the route segment is passed to GetFullByCode as received.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<ViewSynPointIntegrationTableObject>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        var pointIntegrationTable = await _pointIntegrationTableService.GetFullByCode(code);

        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewSynPointIntegrationTableObject>(pointIntegrationTable));
    } 

    /// <summary>
    /// Base-view lookup by code; the route segment is passed to GetBaseByCode as received.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<ViewSynPointIntegrationTableBaseObject>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        var pointIntegrationTable = await _pointIntegrationTableService.GetBaseByCode(code);

        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewSynPointIntegrationTableBaseObject>(pointIntegrationTable));
    } 


    /// <summary>
    /// All three filters are optional query values that default to null when omitted; unlike the
    /// lookups, the "all" routes declare no 404 response.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<SynPointIntegrationTableObject>>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword  = null, [FromQuery] string spName = null, [FromQuery] int? foreignValue = null)
    {
        // The filters are forwarded in a fixed order: "all?spName=x&foreignValue=3" becomes
        // GetAll(null, "x", 3). Any meaning of a null filter is decided by the service.
        var pointIntegrationTables = await _pointIntegrationTableService.GetAll(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData<List<SynPointIntegrationTableObject>>(pointIntegrationTables));
    } 

    /// <summary>
    /// Same filters and forwarding order as GetAll, but returns full views.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewSynPointIntegrationTableObject>>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword  = null, [FromQuery] string spName = null, [FromQuery] int? foreignValue = null)
    {
        var pointIntegrationTables = await _pointIntegrationTableService.GetAllFull(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewSynPointIntegrationTableObject>>(pointIntegrationTables));
    } 

    /// <summary>
    /// Same filters and forwarding order as GetAll, but returns base views.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewSynPointIntegrationTableBaseObject>>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword  = null, [FromQuery] string spName = null, [FromQuery] int? foreignValue = null)
    {
        var pointIntegrationTables = await _pointIntegrationTableService.GetAllBase(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewSynPointIntegrationTableBaseObject>>(pointIntegrationTables));
    } 

    #endregion Select


    #region Insert/Update

    /// <summary>
    /// The record is read from the JSON body; with ApiController a body that fails validation is
    /// rejected with 400 before the service is called.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseApiResponseWithData<SynPointIntegrationTableObject>), 201)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] SynPointIntegrationTableObject pointIntegrationTable)
    {
        // The service result, not the request object, is what the response returns as data.
        var pointIntegrationTableId = await _pointIntegrationTableService.Insert(pointIntegrationTable);

        // StatusCode(201, ...) sets the status and body only and adds no Location header; the
        // envelope's own code is set to Created so it matches the HTTP status.
        return StatusCode(201, ResponseHelper.SetResponseWithData<SynPointIntegrationTableObject>(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, pointIntegrationTableId));
    } 

    /// <summary>
    /// Accepts a JSON array of records and returns the list the service hands back, using the same
    /// 201 envelope as Insert.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseApiResponseWithData<List<SynPointIntegrationTableObject>>), 201)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<SynPointIntegrationTableObject> pointIntegrationTables)
    {
        var insertedPointIntegrationTables = await _pointIntegrationTableService.BulkInsert(pointIntegrationTables);

        return StatusCode(201, ResponseHelper.SetResponseWithData<List<SynPointIntegrationTableObject>>(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, insertedPointIntegrationTables));
    } 

    /// <summary>
    /// Replaces one record taken from the body and declares 404 in addition to 400 and 500.
    /// </summary>
    [IdentifierFilter]
    [HttpPut]
    [Route("update")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] SynPointIntegrationTableObject pointIntegrationTable)
    {
        await _pointIntegrationTableService.Update(pointIntegrationTable);

        // NoContent sends 204 with an empty body, so callers get nothing back after a successful
        // update.
        return NoContent();
    } 

    /// <summary>
    /// Bulk form of Update; the whole list goes to the service in one call, and success is again a
    /// bodiless 204.
    /// </summary>
    [IdentifierFilter]
    [HttpPut]
    [Route("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<SynPointIntegrationTableObject> pointIntegrationTables)
    {
        await _pointIntegrationTableService.BulkUpdate(pointIntegrationTables);

        return NoContent();
    } 

    /// <summary>
    /// Both values come from the route, as in "5/active/false"; a segment that is not a boolean
    /// fails binding and yields 400.
    /// </summary>
    [IdentifierFilter]
    [HttpPatch]
    [Route("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        await _pointIntegrationTableService.SetActiveById(id, isActive);

        // Unlike Update, this returns 200 with a success envelope that carries no data.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// The code-based counterpart of SetActiveById; the "code/" prefix keeps "code/abc/active/true"
    /// from matching "{id}/active/{isActive}".
    /// </summary>
    [IdentifierFilter]
    [HttpPatch]
    [Route("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        await _pointIntegrationTableService.SetActiveByCode(code, isActive);

        return Ok(ResponseHelper.SetSuccessResponse());
    }
    #endregion Insert/Update
}
