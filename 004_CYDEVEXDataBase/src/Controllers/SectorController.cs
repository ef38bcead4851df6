/*
 * Exposes sector records over HTTP under api/database/sector. Each action passes its route, query
 * or body values to the injected SectorService and wraps the result through ResponseHelper. Reads
 * come in three shapes, matching each action's declared response type: TerSectorObject for the
 * plain routes, ViewTerSectorObject for the /full routes and ViewTerSectorBaseObject for the /base
 * routes. Each shape can be fetched by id, by a list of ids, by code or as a filtered list. Writes
 * cover single and bulk insert, single and bulk update, and setting the active flag by id or by
 * code. The controller keeps no state beyond its two injected dependencies and catches no
 * exceptions.
 */
using FluentValidation;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Every action here carries [IdentifierFilter]. [ApiController] turns model-binding failures, such
/// as a non-numeric id or a non-boolean isActive segment, into an automatic 400 before the action
/// body runs.
/// </summary>
[ApiController]
[Route("api/database/sector")]
public class SectorController : ControllerBase
{
    #region Constructor
    private readonly ILogger<SectorController> _logger;
    private readonly SectorService _sectorService;
    /// <summary>
    /// Both dependencies come from dependency injection. A null for either throws
    /// ArgumentNullException at construction, so no action can run against a missing service.
    /// </summary>
    public SectorController(ILogger<SectorController> logger,
                            SectorService sectorService)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _sectorService = sectorService ?? throw new ArgumentNullException(nameof(sectorService));
    }
    #endregion

    #region GetById   

    /// <summary>
    /// Returns 200 with the service result wrapped as success data. The 404, 400 and 500 entries
    /// above only document responses; this body itself produces only the 200. The id is bound as an
    /// int before the call, so GET .../sector/abc never reaches the service.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TerSectorObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        var result = await _sectorService.GetById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
    /// <summary>
    /// Same lookup by id as GetById, but the service's GetFullById result is wrapped instead,
    /// declared as ViewTerSectorObject.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerSectorObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        var result = await _sectorService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
    /// <summary>
    /// Same lookup by id again, this time wrapping GetBaseById's result, declared as
    /// ViewTerSectorBaseObject.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerSectorBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        var result = await _sectorService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Batch lookup whose ids are read from the JSON body of a POST rather than from the route. For
    /// example, body [3, 7, 9] is handed as-is to GetSetByIds. Duplicates, unknown ids and an empty
    /// list are not checked here, so their outcome depends on the service.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TerSectorObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        var result = await _sectorService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
    /// <summary>
    /// Batch counterpart of GetFullById, taking the id list from the body.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerSectorObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        var result = await _sectorService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
    /// <summary>
    /// Batch counterpart of GetBaseById, taking the id list from the body.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerSectorBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        var result = await _sectorService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
    #endregion

    #region GetByCode   
    /// <summary>
    /// The literal "code" segment keeps these routes apart from "{id}". GET .../sector/code/A1
    /// binds code = "A1" instead of trying to bind "code" as an int id. The string is forwarded
    /// without trimming or case changes.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TerSectorObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        var result = await _sectorService.GetByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
    /// <summary>
    /// Full-shape lookup by code, mirroring GetFullById.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerSectorObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        var result = await _sectorService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
    /// <summary>
    /// Base-shape lookup by code, mirroring GetBaseById.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerSectorBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        var result = await _sectorService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
    #endregion

    #region GetAll
    /// <summary>
    /// Literal segments take precedence over parameter segments in routing, so GET .../sector/all
    /// reaches this action rather than GetById with an unbindable id. All three query filters are
    /// optional and default to null, and they are passed to the service in order. For example,
    /// ?spName=x&amp;foreignValue=4 calls GetAll(null, "x", 4).
    /// </summary>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TerSectorObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = default,
                                                   [FromQuery] string? spName = default,
                                                   [FromQuery] int? foreignValue = default)
    {
        var result = await _sectorService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
    /// <summary>
    /// Same filters and positional order as GetAll, returning the full shape.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerSectorObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = default,
                                                   [FromQuery] string? spName = default,
                                                   [FromQuery] int? foreignValue = default)
    {
        var result = await _sectorService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
    /// <summary>
    /// Same filters and positional order as GetAll, returning the base shape.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerSectorBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = default,
                                                   [FromQuery] string? spName = default,
                                                   [FromQuery] int? foreignValue = default)
    {
        var result = await _sectorService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
    #endregion

    #region Insert
    /// <summary>
    /// Creates one sector from the body and answers 201 with the service's returned object, wrapped
    /// under StatusCodeEnum.Created. StatusCode(201, ...) sets no Location header, unlike
    /// CreatedAtAction.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<TerSectorObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] TerSectorObject sector)
    {
        
        var result = await _sectorService.Insert(sector);

        return StatusCode(201,ResponseHelper.SetResponseWithData(CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
    }
    /// <summary>
    /// Bulk insert sends the whole list to the service in one call and answers 201 with the list
    /// the service returns.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<TerSectorObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<TerSectorObject> sectors)
    {
        
        var result = await _sectorService.BulkInsert(sectors);

        return StatusCode(201,ResponseHelper.SetResponseWithData(CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
    }
    #endregion

    #region Update
    /// <summary>
    /// Update answers 204 with no body, so nothing the service stored is echoed back. Callers that
    /// need the saved state must read it again by id or code.
    /// </summary>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] TerSectorObject sector)
    {
        
        await _sectorService.Update(sector);

        return NoContent();
    }
    /// <summary>
    /// Bulk update passes the whole list in one service call and, like Update, replies 204 with no
    /// body.
    /// </summary>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<TerSectorObject> sectors)
    {
        
        await _sectorService.BulkUpdate(sectors);

        return NoContent();
    }
    #endregion

    #region SetActive
    /// <summary>
    /// Sets the active flag by id, with both values taken from the path. PATCH
    /// .../sector/5/active/false calls SetActiveById(5, false). Unlike Update, this replies 200
    /// with a body built by SetSuccessResponse rather than 204.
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
        await _sectorService.SetActiveById(id, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }
    /// <summary>
    /// Code-based twin of SetActiveById. PATCH .../sector/code/A1/active/true calls
    /// SetActiveByCode("A1", true).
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
        await _sectorService.SetActiveByCode(code, isActive);

        return Ok(ResponseHelper.SetSuccessResponse());
    }
    #endregion
}
