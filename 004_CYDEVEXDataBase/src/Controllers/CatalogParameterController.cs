/*
 * Exposes HTTP endpoints that read, create, update and toggle catalog parameter records by handing
 * each request to CatalogParameterService. Each action awaits exactly one service call and wraps
 * its result with ResponseHelper. Reads answer 200 with data, inserts answer 201 with data,
 * updates answer 204 with no body, and the activity toggle answers 200 without data. Reads come in
 * three shapes (default, "full" and "base"), and each shape can be fetched by one id, by a posted
 * id list, or as an optionally filtered listing. No action catches exceptions, so any failure
 * thrown by the service propagates out of the action.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using ActionResult = Microsoft.AspNetCore.Mvc.ActionResult;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// [ApiController] makes a model binding failure, such as a non-numeric id or an unreadable JSON
/// body, return an automatic 400 before the action body runs. The class route prefixes each action
/// route, so GetById answers GET api/database/catalog-parameter/7.
/// </summary>
[ApiController]
[Route("api/database/catalog-parameter")]
public class CatalogParameterController : ControllerBase
{
    private readonly CatalogParameterService _catalogParameterService;
    private readonly ILogger<CatalogParameterController> _logger;
    /// <summary>
    /// Both dependencies are injected. A null for either throws ArgumentNullException at
    /// construction, so no controller instance exists without its service.
    /// </summary>
    public CatalogParameterController(ILogger<CatalogParameterController> logger, CatalogParameterService catalogParameterService)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _catalogParameterService = catalogParameterService ?? throw new ArgumentNullException(nameof(catalogParameterService));
    }

    /// <summary>
    /// Returns one record in the default shape. The "{id}" segment has no type constraint, but
    /// literal segments such as "all" take precedence in routing, so GET .../all reaches GetAll
    /// instead of this action.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<LicCatalogParameterObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // Whatever the service returns is wrapped as success data. This action adds no not-found
        // check of its own, so any 404 must come from the service or the pipeline.
        var response = await _catalogParameterService.GetById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Same lookup as GetById, but it calls the service's full variant and declares the
    /// ViewLicCatalogParameterObject shape for 200.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewLicCatalogParameterObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        var response = await _catalogParameterService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Same lookup again through the base variant, declaring ViewLicCatalogParameterBaseObject for
    /// 200.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewLicCatalogParameterBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        var response = await _catalogParameterService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Uses POST instead of GET so the id list travels in the JSON body, e.g. [3, 8, 15]. The list
    /// reaches the service exactly as received, with no deduplication or empty check here.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<LicCatalogParameterObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        var response = await _catalogParameterService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Posted id list as in GetSetByIds, returned in the full shape.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewLicCatalogParameterObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        var response = await _catalogParameterService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Posted id list as in GetSetByIds, returned in the base shape.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewLicCatalogParameterBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        var response = await _catalogParameterService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// All three query parameters are optional and default to null, and any that are absent reach
    /// the service as null. For example, GET .../all?spName=x&amp;foreignValue=4 calls GetAll(null,
    /// "x", 4). No 404 is declared, since a listing has no single target.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<LicCatalogParameterObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        var data = await _catalogParameterService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(data));
    }

    /// <summary>
    /// Same optional filters as GetAll, forwarded unchanged to the full variant.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewLicCatalogParameterObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        var response = await _catalogParameterService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Same optional filters as GetAll, forwarded unchanged to the base variant.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewLicCatalogParameterBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        var response = await _catalogParameterService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Answers 201 through StatusCode with a Created-status envelope instead of CreatedAtAction, so
    /// no Location header is set. The body carries whatever object the service returns from the
    /// insert.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<LicCatalogParameterObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] LicCatalogParameterObject catalogParameter)
    {
        var response = await _catalogParameterService.Insert(catalogParameter);
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
    }

    /// <summary>
    /// Bulk form of Insert. The whole list goes to the service in one call, and the single 201
    /// reply wraps whatever list the service returns.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<LicCatalogParameterObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<LicCatalogParameterObject> catalogParameters)
    {
        var response = await _catalogParameterService.BulkInsert(catalogParameters);
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
    }

    /// <summary>
    /// Answers 204 with no body once the awaited service call completes, so callers get no updated
    /// record back.
    /// </summary>
    [IdentifierFilter]
    [HttpPut]
    [Route("update")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] LicCatalogParameterObject catalogParameter)
    {
        await _catalogParameterService.Update(catalogParameter);
        return NoContent();
    }

    /// <summary>
    /// Bulk form of Update. The list is passed whole to the service and the reply is a single 204
    /// when the call returns.
    /// </summary>
    [IdentifierFilter]
    [HttpPut]
    [Route("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<LicCatalogParameterObject> catalogParameters)
    {
        await _catalogParameterService.BulkUpdate(catalogParameters);
        return NoContent();
    }

    /// <summary>
    /// isActive binds from the path text, so PATCH .../12/active/false calls SetActiveById(12,
    /// false). Text that doesn't parse as a bool fails binding and yields the automatic 400.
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
        // Unlike Update, this answers 200 with a success envelope that carries no data, rather
        // than 204.
        await _catalogParameterService.SetActiveById(id, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }
}
