using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Manage third pricelist.
/// </summary>
[Route("api/database/third-pricelist")]
[ApiController]
public class ThirdPricelistController : ControllerBase
{
    private readonly ILogger<ThirdPricelistController> _logger;
    private readonly ThirdPricelistService _thirdPricelistService;

    /// <summary>
    /// Default constructor.
    /// </summary>
    /// <param name="logger">The logger.</param>
    /// <param name="thirdPricelistService">The third pricelist service.</param>
    public ThirdPricelistController(ILogger<ThirdPricelistController> logger, ThirdPricelistService thirdPricelistService)
    {
        // A missing dependency fails when the controller is constructed, naming the parameter,
        // instead of failing later as a null reference inside an action.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        // Same guard for the service. Every action calls it without checking, so the actions rely
        // on this field never being null.
        _thirdPricelistService = thirdPricelistService ?? throw new ArgumentNullException(nameof(thirdPricelistService));
    }

    /// <summary>
    /// Get a third pricelist by id.
    /// </summary>
    /// <param name="id">The third pricelist id.</param>
    /// <returns>The third pricelist.</returns>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TerThirdPricelistObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // There is no null or not-found check in this action. Whatever the service returns is
        // wrapped as a 200 success, so any 404 declared above has to come from the service or the
        // filter pipeline.
        var thirdPricelist = await _thirdPricelistService.GetById(id);
        // SetSuccessResponseWithData supplies the standard wrapper, so all read endpoints share
        // one reply shape whatever view type is inside.
        return Ok(ResponseHelper.SetSuccessResponseWithData(thirdPricelist));
    }

    /// <summary>
    /// Get a full third pricelist by id.
    /// </summary>
    /// <param name="id">The third pricelist id.</param>
    /// <returns>The full third pricelist.</returns>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerThirdPricelistObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Same call shape as GetById, but the service returns the full view object. The declared
        // 200 type differs accordingly, so keep the attribute and the service method in step.
        var thirdPricelist = await _thirdPricelistService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(thirdPricelist));
    }

    /// <summary>
    /// Get a base third pricelist by id.
    /// </summary>
    /// <param name="id">The third pricelist id.</param>
    /// <returns>The base third pricelist.</returns>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerThirdPricelistBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // The base view returns its own object type. As with the other reads, the result is
        // wrapped as success without inspection.
        var thirdPricelist = await _thirdPricelistService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(thirdPricelist));
    }

    /// <summary>
    /// Get a set of third pricelist by ids.
    /// </summary>
    /// <param name="ids">The third pricelist ids.</param>
    /// <returns>The set of third pricelist.</returns>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TerThirdPricelistObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The id list is forwarded exactly as bound from the body. An empty list, duplicate ids or
        // ids that do not exist are left to the service, and the reply carries whatever list it
        // returns.
        var thirdPricelists = await _thirdPricelistService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(thirdPricelists));
    }

    /// <summary>
    /// Get a full set of third pricelist by ids.
    /// </summary>
    /// <param name="ids">The third pricelist ids.</param>
    /// <returns>The full set of third pricelist.</returns>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerThirdPricelistObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Full-view counterpart of the set lookup. The ids are forwarded unchecked, in the order
        // they were bound.
        var thirdPricelists = await _thirdPricelistService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(thirdPricelists));
    }

    /// <summary>
    /// Get a base set of third pricelist by ids.
    /// </summary>
    /// <param name="ids">The third pricelist ids.</param>
    /// <returns>The base set third pricelist.</returns>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerThirdPricelistBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Base-view counterpart of the set lookup, with the same forwarding rule as the other set
        // reads.
        var thirdPricelists = await _thirdPricelistService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(thirdPricelists));
    }

    /// <summary>
    /// Get all third pricelist.
    /// </summary>
    /// <param name="cmmKeyword">The SACoMeM keyword.</param>
    /// <param name="spName">The supplier name.</param>
    /// <param name="foreignValue">The third pricelist foreign value.</param>
    /// <returns>List of third pricelist.</returns>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TerThirdPricelistObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Every filter is optional, and an absent query parameter arrives as null. The service
        // decides how nulls narrow the list, so an all-null call is passed straight through rather
        // than rejected here. The same three filters go unchanged to the full and base variants
        // below.
        var thirdPricelists = await _thirdPricelistService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(thirdPricelists));
    }

    /// <summary>
    /// Get all full third pricelist.
    /// </summary>
    /// <param name="cmmKeyword">The SACoMeM keyword.</param>
    /// <param name="spName">The supplier name.</param>
    /// <param name="foreignValue">The third pricelist foreign value.</param>
    /// <returns>List of full third pricelist.</returns>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerThirdPricelistObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Full-view listing, filtered by the same three optional parameters as GetAll.
        var thirdPricelists = await _thirdPricelistService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(thirdPricelists));
    }

    /// <summary>
    /// Get all base third pricelist.
    /// </summary>
    /// <param name="cmmKeyword">The SACoMeM keyword.</param>
    /// <param name="spName">The supplier name.</param>
    /// <param name="foreignValue">The third pricelist foreign value.</param>
    /// <returns>List of base third pricelist.</returns>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerThirdPricelistBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Base-view listing, filtered by the same three optional parameters as GetAll.
        var thirdPricelists = await _thirdPricelistService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(thirdPricelists));
    }

    /// <summary>
    /// Insert a third pricelist.
    /// </summary>
    /// <param name="thirdPricelist">Third pricelist to insert. </param>
    /// <returns>The new third pricelist.</returns>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<TerThirdPricelistObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] TerThirdPricelistObject thirdPricelist)
    {
        // The body is bound and, under ApiController, model-validated before this runs. The
        // service returns the created entity, and that entity, not the posted one, is sent back.
        var result = await _thirdPricelistService.Insert(thirdPricelist);
        // The HTTP status and the wrapper's code are set separately, here to 201 and Created. If
        // one changes, change the other so clients reading either see the same result. Because
        // this uses StatusCode rather than a created-at-route helper, no Location header is added.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
    }

    /// <summary>
    /// Insert a list of third pricelist.
    /// </summary>
    /// <param name="thirdPricelists">Third pricelist to insert. </param>
    /// <returns>A list of new third pricelist.</returns>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<TerThirdPricelistObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<TerThirdPricelistObject> thirdPricelists)
    {
        // The list is passed whole to the service. An empty list reaches the service rather than
        // being rejected here.
        var result = await _thirdPricelistService.BulkInsert(thirdPricelists);
        // Like the single insert, this answers 201 with the list the service returns. Whether a
        // failure partway through keeps any earlier rows depends on the service, not on this
        // action.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
    }

    /// <summary>
    /// Update a third pricelist.
    /// </summary>
    /// <param name="thirdPricelist">Third pricelist to update. </param>
    /// <returns>No content.</returns>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] TerThirdPricelistObject thirdPricelist)
    {
        // The reply is 204 with no body, even though the action is marked to produce JSON. Callers
        // must not expect the updated entity back; they need a separate get to read it.
        await _thirdPricelistService.Update(thirdPricelist);
        return NoContent();
    }

    /// <summary>
    /// Update a list of third pricelist.
    /// </summary>
    /// <param name="thirdPricelists">Third pricelist to update. </param>
    /// <returns>No content.</returns>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<TerThirdPricelistObject> thirdPricelists)
    {
        // The whole list is handed over in one call and the reply is again an empty 204. Which
        // items were changed when some ids are missing is decided by the service.
        await _thirdPricelistService.BulkUpdate(thirdPricelists);
        return NoContent();
    }

    /// <summary>
    /// Set a third pricelist active by id.
    /// </summary>
    /// <param name="id">The third pricelist id.</param>
    /// <param name="isActive">Whether the third pricelist is active or not.</param>
    /// <returns>A success response.</returns>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // Both route segments go through model binding. With ApiController, a value that is not a
        // valid bool or int makes the request end in an automatic 400 before this body runs. The
        // service is awaited before the reply, so the success response is only sent if it
        // completes without throwing.
        await _thirdPricelistService.SetActiveById(id, isActive);
        // Only a status wrapper is returned with no data, so callers learn the new state only by
        // reading the entity again.
        return Ok(ResponseHelper.SetSuccessResponse());
    }
}
