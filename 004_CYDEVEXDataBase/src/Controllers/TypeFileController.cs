using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
///     Controller for managing type files.
/// </summary>
[Route("api/database/type-file")]
[ApiController]
public class TypeFileController : ControllerBase
{
    private readonly ILogger<TypeFileController> _logger;
    private readonly TypeFileService _typeFileService;

    /// <summary>
    ///     Initializes a new instance of the <see cref="TypeFileController" /> class.
    /// </summary>
    /// <param name="logger">The logger instance for logging controller operations.</param>
    /// <param name="typeFileService">The type file service instance.</param>
    public TypeFileController(ILogger<TypeFileController> logger, TypeFileService typeFileService)
    {
        // Checking both dependencies here makes a missing registration fail when the controller is
        // built, not later inside a request.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _typeFileService = typeFileService ?? throw new ArgumentNullException(nameof(typeFileService));
    }

    #region Get

    /// <summary>
    ///     Retrieves type file by id.
    /// </summary>
    /// <param name="id">The type file id.</param>
    /// <returns>An <see cref="ActionResult" /> with the type file on success.</returns>
    /// <response code="200">Returns the type file.</response>
    /// <response code="404">If the type file is not found.</response>
    /// <response code="400">If the request is invalid.</response>
    /// <response code="500">If an unexpected error occurs.</response>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenTypeFileObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // Every action in this controller only forwards to the service and wraps a success. None
        // of them catches anything, so exceptions from the service leave the method unhandled. The
        // 404, 400 and 500 responses listed in the attributes are never produced here; they come
        // from outside this method. The IdentifierFilter attribute on each action runs around this
        // body.
        var result = await _typeFileService.GetById(id);

        // Ok always sends 200, even when result is null. No null check here turns an empty lookup
        // into a 404.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    ///     Retrieves a view type file by id.
    /// </summary>
    /// <param name="id">The type file id.</param>
    /// <returns>An <see cref="ActionResult" /> with the type file on success.</returns>
    /// <response code="200">Returns the type file.</response>
    /// <response code="404">If the type file is not found.</response>
    /// <response code="400">If the request is invalid.</response>
    /// <response code="500">If an unexpected error occurs.</response>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenTypeFileObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // The "{id}/full" route is more specific than "{id}", so it never collides with it. The
        // int binding on id means a non-numeric segment is rejected before this body runs; with
        // ApiController, that becomes an automatic 400.
        var result = await _typeFileService.GetFullById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    ///     Retrieves a simplified type file by id.
    /// </summary>
    /// <param name="id">The type file id.</param>
    /// <returns>An <see cref="ActionResult" /> with the type file on success.</returns>
    /// <response code="200">Returns the type file.</response>
    /// <response code="404">If the type file is not found.</response>
    /// <response code="400">If the request is invalid.</response>
    /// <response code="500">If an unexpected error occurs.</response>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenTypeFileBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // This is the same lookup as GetById, but it returns the simplified base view object, not
        // the stored object. Only the response type attribute tells these three by-id shapes
        // apart.
        var result = await _typeFileService.GetBaseById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    ///     Retrieves a set of type files by id.
    /// </summary>
    /// <param name="ids">The type file ids.</param>
    /// <returns>An <see cref="ActionResult" /> with list of type files on success.</returns>
    /// <response code="200">Returns the type files.</response>
    /// <response code="404">If the type file is not found.</response>
    /// <response code="400">If the request is invalid.</response>
    /// <response code="500">If an unexpected error occurs.</response>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenTypeFileObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // This read uses POST so the id list travels in the body, not the query string. The list
        // goes to the service unchanged. Duplicates, an empty list and the order of the ids are
        // not handled here, so any dedupe or ordering rule belongs to the service.
        var result = await _typeFileService.GetSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    ///     Retrieves a set of view type files by id.
    /// </summary>
    /// <param name="ids">The type file ids.</param>
    /// <returns>An <see cref="ActionResult" /> with list of type files on success.</returns>
    /// <response code="200">Returns the type files.</response>
    /// <response code="404">If the type file is not found.</response>
    /// <response code="400">If the request is invalid.</response>
    /// <response code="500">If an unexpected error occurs.</response>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenTypeFileObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // This is the same body shape as get-set, but it returns the full view objects.
        var result = await _typeFileService.GetFullSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    ///     Retrieves a set of simplified type files by id.
    /// </summary>
    /// <param name="ids">The type file ids.</param>
    /// <returns>An <see cref="ActionResult" /> with list of type files on success.</returns>
    /// <response code="200">Returns the type files.</response>
    /// <response code="404">If the type file is not found.</response>
    /// <response code="400">If the request is invalid.</response>
    /// <response code="500">If an unexpected error occurs.</response>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenTypeFileBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // This is the same body shape as get-set, but it returns the simplified base objects.
        var result = await _typeFileService.GetBaseSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    ///     Retrieves type file by code.
    /// </summary>
    /// <param name="code">The type file code.</param>
    /// <returns>An <see cref="ActionResult" /> with the type file on success.</returns>
    /// <response code="200">Returns the type file.</response>
    /// <response code="404">If the type file is not found.</response>
    /// <response code="400">If the request is invalid.</response>
    /// <response code="500">If an unexpected error occurs.</response>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenTypeFileObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code is bound from the route as a string. It reaches the service unchecked, so empty
        // or whitespace handling is up to the service. Because the route has the literal "code"
        // prefix, a code value never competes with the numeric "{id}" routes.
        var result = await _typeFileService.GetByCode(code);

        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    ///     Retrieves a view type file by code.
    /// </summary>
    /// <param name="code">The type file code.</param>
    /// <returns>An <see cref="ActionResult" /> with the type file on success.</returns>
    /// <response code="200">Returns the type file.</response>
    /// <response code="404">If the type file is not found.</response>
    /// <response code="400">If the request is invalid.</response>
    /// <response code="500">If an unexpected error occurs.</response>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenTypeFileObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // Full view lookup by code. It has the same pass-through behaviour as GetByCode.
        var result = await _typeFileService.GetFullByCode(code);

        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    ///     Retrieves a simplified type file by code.
    /// </summary>
    /// <param name="code">The type file code.</param>
    /// <returns>An <see cref="ActionResult" /> with the type file on success.</returns>
    /// <response code="200">Returns the type file.</response>
    /// <response code="404">If the type file is not found.</response>
    /// <response code="400">If the request is invalid.</response>
    /// <response code="500">If an unexpected error occurs.</response>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenTypeFileBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // Simplified lookup by code. It has the same pass-through behaviour as GetByCode.
        var result = await _typeFileService.GetBaseByCode(code);

        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    ///     Retrieves all type files filtered by certain parameters.
    /// </summary>
    /// <returns>An <see cref="ActionResult" /> with list of type files on success.</returns>
    /// <response code="200">Returns a list of type files.</response>
    /// <response code="400">If the request is invalid.</response>
    /// <response code="500">If an unexpected error occurs.</response>
    [IdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenTypeFileObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // The literal "all" segment is more specific than the "{id}" parameter, so routing matches
        // this action and not GetById. An omitted query filter arrives as null and is passed on as
        // null. Whether null means "no filter" is decided by the service, not here.
        var result = await _typeFileService.GetAll(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    ///     Retrieves all view type files filtered by certain parameters.
    /// </summary>
    /// <returns>An <see cref="ActionResult" /> with list of type files on success.</returns>
    /// <response code="200">Returns a list of type files.</response>
    /// <response code="400">If the request is invalid.</response>
    /// <response code="500">If an unexpected error occurs.</response>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenTypeFileObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // This takes the same three optional filters as GetAll and passes them through in the same
        // order. If the service signature changes, all three GetAll variants must change together.
        var result = await _typeFileService.GetAllFull(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    ///     Retrieves all simplified type files filtered by certain parameters.
    /// </summary>
    /// <returns>An <see cref="ActionResult" /> with list of type files on success.</returns>
    /// <response code="200">Returns a list of type files.</response>
    /// <response code="400">If the request is invalid.</response>
    /// <response code="500">If an unexpected error occurs.</response>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenTypeFileBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // This takes the same filters as GetAll, but it returns simplified objects.
        var result = await _typeFileService.GetAllBase(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    #endregion

    #region Insert

    /// <summary>
    ///     Creates a new TypeFile.
    /// </summary>
    /// <param name="typeFile">The type file to insert</param>
    /// <returns>The result of insertion.</returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<GenTypeFileObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] GenTypeFileObject typeFile)
    {
        // The object is sent as bound from the body; nothing here sets or clears its id or other
        // fields first.
        var insertedDossier = await _typeFileService.Insert(typeFile);

        // StatusCode(201) sends a Created status with the inserted object in the body but no
        // Location header. The wrapper's own status enum is set to Created so that it matches the
        // HTTP code.
        return StatusCode(201,
            ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, insertedDossier));
    }

    /// <summary>
    ///     Creates a new type files.
    /// </summary>
    /// <param name="typeFiles">The type files to insert</param>
    /// <returns>The result of insertion.</returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<GenTypeFileObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<GenTypeFileObject> typeFiles)
    {
        // The whole list goes to the service in a single call. Whether a partial failure inserts
        // some rows is decided there, since nothing here splits or retries the list.
        var insertedDossier = await _typeFileService.BulkInsert(typeFiles);

        // The body carries the list the service returned. Callers read the stored results from it,
        // not from their own request.
        return StatusCode(201,
            ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, insertedDossier));
    }

    #endregion

    #region Update

    /// <summary>
    ///     Updates an existing TypeFile.
    /// </summary>
    /// <param name="typeFile">The type file to update</param>
    /// <returns>The result of updating.</returns>
    [IdentifierFilter]
    [HttpPut]
    [Route("update")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] GenTypeFileObject typeFile)
    {
        // The record to update is identified only by what is inside the body, because this route
        // has no id segment.
        await _typeFileService.Update(typeFile);

        // 204 carries no body, so callers that need the updated state must fetch it again.
        return NoContent();
    }

    /// <summary>
    ///     Updates existing type files.
    /// </summary>
    /// <param name="typeFiles">The type file to update</param>
    /// <returns>The result of updating.</returns>
    [IdentifierFilter]
    [HttpPut]
    [Route("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<GenTypeFileObject> typeFiles)
    {
        // This is a single service call for the whole list, and it returns no per-item result. The
        // caller cannot tell from this response which items changed.
        await _typeFileService.BulkUpdate(typeFiles);

        return NoContent();
    }

    #endregion

    #region SetActive

    /// <summary>
    ///     Activates or deactivates an TypeFile by its id.
    /// </summary>
    /// <param name="id">The id of the type file.</param>
    /// <param name="isActive">Indicates if the type file should be activated or deactivated.</param>
    /// <returns>The result of the activation operation.</returns>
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
        // isActive is bound from the path as a bool, so only values that parse as a boolean reach
        // this call. Anything else fails binding and gets the automatic 400. Calling this twice
        // with the same value is simply passed on again.
        await _typeFileService.SetActiveById(id, isActive);

        // The success response carries no data, so the new state has to be read back with one of
        // the getters.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    ///     Activates or deactivates an TypeFile by its code.
    /// </summary>
    /// <param name="code">The code of the type file.</param>
    /// <param name="isActive">Indicates if the type file should be activated or deactivated.</param>
    /// <returns>The result of the activation operation.</returns>
    [IdentifierFilter]
    [HttpPatch]
    [Route("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        // This is the by-code counterpart of SetActiveById. The code goes to the service without
        // any trimming or validation here.
        await _typeFileService.SetActiveByCode(code, isActive);

        return Ok(ResponseHelper.SetSuccessResponse());
    }

    #endregion
}
