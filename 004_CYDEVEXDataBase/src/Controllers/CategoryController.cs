/*
 * Exposes category records over HTTP under api/database/category by forwarding each action to
 * CategoryService and wrapping what it returns. Every action awaits exactly one service call and
 * then builds the reply: reads and active-flag changes become a 200 envelope from ResponseHelper,
 * inserts a 201 envelope, and updates an empty 204. Reads come in three shapes (plain, full and
 * base), looked up by numeric id, by a list of ids, by code, or across all records with optional
 * filters. The controller itself returns no error status, so the 400, 404 and 500 entries declared
 * on actions describe responses produced by other code.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers;
/// <summary>
/// Because of ApiController, a route value or body that fails to bind (for example a non-numeric id
/// or a malformed JSON list) is answered with an automatic 400 before the action body runs.
/// </summary>
[Route("api/database/category")]
[ApiController]
public class CategoryController : ControllerBase
{

    private readonly ILogger<CategoryController> _logger;
    private readonly CategoryService _categoryService;

    /// <summary>
    /// The service is injected as the concrete CategoryService type, so the dependency container
    /// must be able to resolve that class itself; a null argument fails construction at once rather
    /// than at the first request.
    /// </summary>
    public CategoryController(ILogger<CategoryController> logger, CategoryService categoryService)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _categoryService = categoryService ?? throw new ArgumentNullException(nameof(categoryService));
    }

    #region BASICS

    /// <summary>
    /// The ProducesResponseType attributes only feed API metadata such as generated docs; they do
    /// not change what the action returns, which here is always Ok with the wrapped service result.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<RepCategoryObject>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]

    public async Task<ActionResult<object>> GetById(int id)
    {
        // Whatever the service returns is passed to the success wrapper as is, so a lookup that
        // finds nothing reaches the client as a 200 unless the service throws.
        var result = await _categoryService.GetById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Same lookup as GetById, but the declared payload is the ViewRepCategoryObject shape instead
    /// of RepCategoryObject; "full" is a literal segment after the id.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepCategoryObject>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        var result = await _categoryService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Third variant of the id lookup, declared to return ViewRepCategoryBaseObject; only the
    /// suffix segment and the service method differ.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepCategoryBaseObject>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        var result = await _categoryService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// POST is used so the id list can travel in the JSON body, for example [3, 7, 9]; the list
    /// goes to the service unchanged, so duplicates and ordering are left to it.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<RepCategoryObject>>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The controller does not check for an empty list; an empty array binds successfully and
        // is forwarded as is.
        var result = await _categoryService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Batch form of GetFullById, declared to return a list of ViewRepCategoryObject.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepCategoryObject>>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        var result = await _categoryService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
    /// <summary>
    /// Batch form of GetBaseById, declared to return a list of ViewRepCategoryBaseObject.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepCategoryBaseObject>>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        var result = await _categoryService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// The leading literal "code" outranks the {id} parameter in route precedence, so GET code/full
    /// reaches GetByCode with code "full" rather than GetFullById with id "code".
    /// </summary>
    [IdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<RepCategoryObject>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code string comes straight from the URL segment, already URL-decoded, and is passed
        // on without trimming or validation.
        var result = await _categoryService.GetByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Full-shape lookup by code; the trailing literal keeps it apart from GetByCode.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepCategoryObject>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        var result = await _categoryService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Base-shape lookup by code, declared to return ViewRepCategoryBaseObject.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepCategoryBaseObject>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        var result = await _categoryService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// The literal "all" outranks {id}, so GET all lands here rather than failing to bind "all" as
    /// an integer id; no 404 is declared because a list is returned.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<RepCategoryObject>>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // All three query filters default to null when absent from the query string and are
        // forwarded unchanged; the controller does not combine or interpret them.
        var result = await _categoryService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Same filters as GetAll, forwarded to the full-shape listing.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepCategoryObject>>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        var result = await _categoryService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Same filters as GetAll, forwarded to the base-shape listing.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepCategoryBaseObject>>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        var result = await _categoryService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// The body binds to a single RepCategoryObject; the controller adds no validation of its own
    /// beyond what model binding and ApiController apply.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<RepCategoryObject>), (int)StatusCodeEnum.Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> Insert([FromBody] RepCategoryObject category)
    {
        var result = await _categoryService.Insert(category);
        // StatusCode with an explicit 201 is used instead of CreatedAtAction, so the reply carries
        // the service result in the body but no Location header.
        return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
    }

    /// <summary>
    /// Batch insert; the whole list goes to the service in one call, so the controller sets no
    /// per-item statuses.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<RepCategoryObject>>), (int)StatusCodeEnum.Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<RepCategoryObject> categorys)
    {
        var result = await _categoryService.BulkInsert(categorys);
        // The created items come back as one list in a single 201 envelope.
        return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
    }

    /// <summary>
    /// Unlike the read actions, success carries no envelope or body: the service call's completion
    /// alone yields 204.
    /// </summary>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> Update([FromBody] RepCategoryObject category)
    {
        await _categoryService.Update(category);
        // NoContent ignores the Produces attribute, so clients must not expect JSON on success
        // here.
        return NoContent();
    }

    /// <summary>
    /// Batch update; any item-level failure has to surface from the service call, since the
    /// controller returns 204 once it completes.
    /// </summary>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<RepCategoryObject> categorys)
    {
        await _categoryService.BulkUpdate(categorys);
        return NoContent();
    }

    /// <summary>
    /// isActive binds from the path as a boolean, so true or false (in any letter case) are
    /// accepted; any other text fails binding and gives the automatic 400.
    /// </summary>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // Returns the plain success envelope without data, so the client does not receive the
        // updated record.
        await _categoryService.SetActiveById(id, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Code-based twin of SetActiveById; the literal "code" prefix keeps it from being matched as
    /// an id route.
    /// </summary>
    [IdentifierFilter]
    [HttpPatch("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        // The code and flag are forwarded unchanged; resolving the code to a record happens inside
        // the service.
        await _categoryService.SetActiveByCode(code, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }
    #endregion
}
