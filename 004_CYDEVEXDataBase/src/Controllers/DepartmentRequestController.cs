using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Helpers;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// API endpoints for managing ORT_DepartmentRequest records
/// </summary>
[Route("api/database/department-request")]
[ApiController]
public class DepartmentRequestController : ControllerBase
{
    private readonly ILogger<DepartmentRequestController> _logger;
    /// <summary>
    /// The concrete service type is injected, not an interface. The DI container must therefore
    /// register DepartmentRequestService under its own type, or activating this controller fails.
    /// </summary>
    private readonly DepartmentRequestService _departmentRequestService;

    /// <summary>
    /// Constructor for DepartmentRequestController
    /// </summary>
    /// <param name="logger"></param>
    /// <param name="departmentRequestService"></param>
    public DepartmentRequestController(
        ILogger<DepartmentRequestController> logger,
        DepartmentRequestService departmentRequestService)
    {
        // These checks make a missing dependency fail when the controller is built, not later
        // inside an action.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _departmentRequestService = departmentRequestService ?? throw new ArgumentNullException(nameof(departmentRequestService));
    }

    #region GET ENDPOINTS

    /// <summary>
    /// Gets an ORT_DepartmentRequest by ID
    /// </summary>
    /// <param name="id">The unique identifier of the entity</param>
    /// <returns>The requested entity</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<OrtDepartmentRequestObject>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetById(
        int id)
    {
        // Nothing in this action produces the documented 404, 400 or 500. Any error status must
        // come from the service, from IdentifierFilter or from automatic model validation. A
        // non-numeric id fails binding, and [ApiController] then answers 400 before this runs.
        var result = await _departmentRequestService.GetById(id);
        // Whatever the service returns is wrapped as a 200 success, even when it is null.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Gets a full ORT_DepartmentRequest by ID
    /// </summary>
    /// <param name="id">The unique identifier of the entity</param>
    /// <returns>The requested entity</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtDepartmentRequestObject>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(
        int id)
    {
        // The "{id}" routes have no int constraint, so "all/full" could match "{id}/full". The
        // literal segment has higher route precedence, so that request goes to GetAllFull.
        var result = await _departmentRequestService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Gets a base ORT_DepartmentRequest by ID
    /// </summary>
    /// <param name="id">The unique identifier of the entity</param>
    /// <returns>The requested entity</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtDepartmentRequestBaseObject>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(
        int id)
    {
        var result = await _departmentRequestService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Gets a set of ORT_DepartmentRequests by IDs
    /// </summary>
    /// <param name="ids">The List of Ids of the entity</param>
    /// <returns>The requested entities</returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<OrtDepartmentRequestObject>>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds(
        [FromBody]
        List<int> ids)
    {
        // The ids come in the request body, which is why this lookup is a POST and not a GET. The
        // list goes to the service unchanged, so empty lists and repeated ids are handled there,
        // if at all.
        var result = await _departmentRequestService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Gets a set of full ORT_DepartmentRequests by IDs
    /// </summary>
    /// <param name="ids">The List of Ids of the entity</param>
    /// <returns>The requested entities</returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtDepartmentRequestObject>>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds(
        [FromBody]
        List<int> ids)
    {
        // The ids come in the request body. The list goes to the service unchanged, including when
        // it is empty or has duplicates.
        var result = await _departmentRequestService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Gets a set of base ORT_DepartmentRequests by IDs
    /// </summary>
    /// <param name="ids">The List of Ids of the entity</param>
    /// <returns>The requested entities</returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtDepartmentRequestBaseObject>>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds(
        [FromBody]
        List<int> ids)
    {
        // The ids come in the request body. The list goes to the service unchanged, including when
        // it is empty or has duplicates.
        var result = await _departmentRequestService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Gets an ORT_DepartmentRequest by Code
    /// </summary>
    /// <param name="code">The unique code of the entity</param>
    /// <returns>The requested entity</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<OrtDepartmentRequestObject>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(
        string code)
    {
        // The "code/" prefix gives these routes one more segment than the matching "{id}" routes.
        // This keeps a code lookup from binding to an id action.
        var result = await _departmentRequestService.GetByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Gets a Full ORT_DepartmentRequest by Code
    /// </summary>
    /// <param name="code">The unique code of the entity</param>
    /// <returns>The requested entity</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtDepartmentRequestObject>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(
        string code)
    {
        var result = await _departmentRequestService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Gets a base ORT_DepartmentRequest by Code
    /// </summary>
    /// <param name="code">The unique code of the entity</param>
    /// <returns>The requested entity</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtDepartmentRequestBaseObject>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(
        string code)
    {
        var result = await _departmentRequestService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Gets all ORT_DepartmentRequests
    /// </summary>
    /// <param name="cmmKeyword">Optional keyword to filter the results</param>
    /// <param name="spName">Store procedure name</param>
    /// <param name="foreignValue">Foreign value for store procedure</param>
    /// <returns>List of all entities</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<OrtDepartmentRequestObject>>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetAll(
        [FromQuery]
        string? cmmKeyword = null,

        [FromQuery]
        string? spName = null,

        [FromQuery]
        int? foreignValue = null)
    {
        // The three filters go to the service positionally and unchanged, so their order must
        // match the service signature. Omitted query values arrive as null.
        var results = await _departmentRequestService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(results));
    }

    /// <summary>
    /// Gets all full ORT_DepartmentRequests
    /// </summary>
    /// <param name="cmmKeyword">Optional keyword to filter the results</param>
    /// <param name="spName">Store procedure name</param>
    /// <param name="foreignValue">Foreign value for store procedure</param>
    /// <returns>List of all entities</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtDepartmentRequestObject>>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull(
        [FromQuery]
        string? cmmKeyword = null,

        [FromQuery]
        string? spName = null,

        [FromQuery]
        int? foreignValue = null)
    {
        // The filters go to the service positionally and unchanged, so their order must match the
        // service signature.
        var results = await _departmentRequestService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(results));
    }

    /// <summary>
    /// Gets all base ORT_DepartmentRequests
    /// </summary>
    /// <param name="cmmKeyword">Optional keyword to filter the results</param>
    /// <param name="spName">Store procedure name</param>
    /// <param name="foreignValue">Foreign value for store procedure</param>
    /// <returns>List of all entities</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtDepartmentRequestBaseObject>>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase(
        [FromQuery]
        string? cmmKeyword = null,

        [FromQuery]
        string? spName = null,

        [FromQuery]
        int? foreignValue = null)
    {
        // The filters go to the service positionally and unchanged, so their order must match the
        // service signature.
        var results = await _departmentRequestService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(results));
    }

    #endregion

    #region POST ENDPOINTS

    /// <summary>
    /// Creates a new ORT_DepartmentRequest
    /// </summary>
    /// <param name="departmentRequest">The entity data to create</param>
    /// <returns>The created entity</returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<OrtDepartmentRequestObject>), (int)StatusCodeEnum.Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> Insert(
        [FromBody]
        OrtDepartmentRequestObject departmentRequest)
    {
        // StatusCode(201, ...) is used here, not Created or CreatedAtAction, so the response
        // carries no Location header. The body repeats 201 as its status value.
        var result = await _departmentRequestService.Insert(departmentRequest);
        return StatusCode(
            (int)StatusCodeEnum.Created,
            ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
    }

    /// <summary>
    /// Creates multiple ORT_DepartmentRequest records in bulk
    /// </summary>
    /// <param name="departmentRequests">List of entities to create</param>
    /// <returns>List of created entities</returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<OrtDepartmentRequestObject>>), (int)StatusCodeEnum.Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert(
        [FromBody]
        List<OrtDepartmentRequestObject> departmentRequests)
    {
        // The list goes to the service unchanged. The 201 is returned whatever number of records
        // the service reports as created.
        var result = await _departmentRequestService.BulkInsert(departmentRequests);
        return StatusCode(
            (int)StatusCodeEnum.Created,
            ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
    }

    #endregion

    #region PUT & PATCH ENDPOINTS

    /// <summary>
    /// Updates an existing ORT_DepartmentRequest
    /// </summary>
    /// <param name="departmentRequest">The entity data to update</param>
    /// <returns>Success response</returns>
    [IdentifierFilter]
    [HttpPut]
    [Route("update")]
    [Produces("application/json")]
    [ProducesResponseType((int)StatusCodeEnum.NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> Update(
        [FromBody]
        OrtDepartmentRequestObject departmentRequest)
    {
        // Success returns 204 with an empty body, unlike SetActiveById, which returns 200 with a
        // success envelope. Callers must not expect a response body here.
        await _departmentRequestService.Update(departmentRequest);
        return NoContent();
    }

    /// <summary>
    /// Updates multiple ORT_DepartmentRequest records in bulk
    /// </summary>
    /// <param name="departmentRequests">List of entities to update</param>
    /// <returns>Success response</returns>
    [IdentifierFilter]
    [HttpPut]
    [Route("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType((int)StatusCodeEnum.NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> BulkUpdate(
        [FromBody]
        List<OrtDepartmentRequestObject> departmentRequests)
    {
        // Any partial-failure behaviour across the list is decided by the service. This action
        // reports 204 only if the service call completes without throwing.
        await _departmentRequestService.BulkUpdate(departmentRequests);
        return NoContent();
    }

    /// <summary>
    /// Sets the active status of an ORT_DepartmentRequest by ID
    /// </summary>
    /// <param name="id">The unique identifier of the entity</param>
    /// <param name="isActive">The active status value to set</param>
    /// <returns>Success response</returns>
    [IdentifierFilter]
    [HttpPatch]
    [Route("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> SetActiveById(
        int id,
        bool isActive)
    {
        // isActive comes from the route. Text that does not bind to a bool, such as "yes", fails
        // model binding, and [ApiController] turns that into a 400.
        await _departmentRequestService.SetActiveById(id, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Sets the active status of an ORT_DepartmentRequest by Code
    /// </summary>
    /// <param name="code">The unique code of the entity</param>
    /// <param name="isActive">The active status value to set</param>
    /// <returns>Success response</returns>
    [IdentifierFilter]
    [HttpPatch]
    [Route("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> SetActiveByCode(
        string code,
        bool isActive)
    {
        // The "code/" prefix keeps this four-segment route from colliding with
        // "{id}/active/{isActive}". Success returns 200 with the plain success envelope and no
        // data.
        await _departmentRequestService.SetActiveByCode(code, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());

    }

    #endregion

}
