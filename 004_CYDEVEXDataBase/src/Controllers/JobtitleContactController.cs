using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Controller for managing Jobtitle Contact (TER_JOBTITLE_CONTACT).
/// </summary>
[Route("api/database/jobtitle-contact")]
[ApiController]
public class JobtitleContactController : ControllerBase
{

    private readonly ILogger<JobtitleContactController> _logger;
    private readonly JobtitleContactService _jobtitleContactService;

    /// <summary>
    /// Initializes a new instance of the <see cref="JobtitleContactController"/> class.
    /// </summary>
    /// <param name="logger">The logger instance for logging information within the controller.</param>
    /// <param name="jobtitleContactService">The service instance for managing jobtitle contact operations.</param>
    /// <exception cref="ArgumentNullException">Thrown when any of the parameters are null.</exception>
    public JobtitleContactController(ILogger<JobtitleContactController> logger, JobtitleContactService jobtitleContactService)
    {
        // Direct construction with a null logger fails here rather than later, at the first
        // request that logs.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        // The dependency is the concrete JobtitleContactService rather than an interface, so the
        // container must register that exact type or the controller cannot be activated.
        _jobtitleContactService = jobtitleContactService ?? throw new ArgumentNullException(nameof(jobtitleContactService));
    }

    #region Get

    /// <summary>
    /// Retrieves the details of a jobtitle contact given its unique identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the jobtitle contact.</param>
    /// <returns>
    /// Returns a success or error response containing the jobtitle contact information.
    /// </returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TerJobtitleContactObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetById(int id)
    {
        // The result goes to the response wrapper without a null check here. Any not-found
        // handling must happen in the service or further along the pipeline.
        var jobtitleContact = await _jobtitleContactService.GetById(id);

        // The generic argument must match the service's return type. Changing one without the
        // other breaks the build or the documented 200 schema.
        return Ok(ResponseHelper.SetSuccessResponseWithData<TerJobtitleContactObject>(jobtitleContact));
    }

    /// <summary>
    /// Retrieves the details of a jobtitle contact given its unique identifier, including additional data.
    /// </summary>
    /// <param name="id">The unique identifier of the jobtitle contact.</param>
    /// <returns>
    /// Returns a success or error response containing the jobtitle contact information.
    /// </returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerJobtitleContactObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetFullById(int id)
    {
        // The "full" shape comes from the service as ViewTerJobtitleContactObject. It is a
        // different type from the plain and base shapes, not the plain record with extra fields
        // filled in.
        var jobtitleContact = await _jobtitleContactService.GetFullById(id);

        // The 200 type declared in the attributes is ViewTerJobtitleContactObject, so this
        // argument must stay in step with it.
        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewTerJobtitleContactObject>(jobtitleContact));
    }

    /// <summary>
    /// Retrieves the details of a jobtitle contact given its unique identifier, including the foreign code and value.
    /// </summary>
    /// <param name="id">The unique identifier of the jobtitle contact.</param>
    /// <returns>
    /// Returns a success or error response containing the jobtitle contact information.
    /// </returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerJobtitleContactBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetBaseById(int id)
    {
        // The "base" shape is ViewTerJobtitleContactBaseObject, the form carrying the foreign code
        // and value.
        var jobtitleContact = await _jobtitleContactService.GetBaseById(id);

        // Keep this type in step with the ProducesResponseType for 200 above.
        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewTerJobtitleContactBaseObject>(jobtitleContact));
    }

    #endregion

    #region GetSet

    /// <summary>
    /// Retrieves a list of jobtitle contact based on the provided set of IDs.
    /// </summary>
    /// <param name="ids">The list of jobtitle contact ID to retrieve.</param>
    /// <returns>A response containing the jobtitle contact details.</returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TerJobtitleContactObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetSetByIds([FromBody] List<int> ids)
    {
        // The ids arrive in the request body, which is why this read is a POST. An empty list is
        // valid JSON and is forwarded as is. A missing or malformed body is rejected with 400 by
        // the ApiController binding before this line runs.
        var jobtitleContact = await _jobtitleContactService.GetSetByIds(ids);

        // The list goes out in whatever order and size the service returns. Nothing here matches
        // it against the requested ids.
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<TerJobtitleContactObject>>(jobtitleContact));
    }

    /// <summary>
    /// Retrieves a list of jobtitle contact based on the provided set of IDs.
    /// </summary>
    /// <param name="ids">The list of jobtitle contact ID to retrieve.</param>
    /// <returns>A response containing the jobtitle contact details.</returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerJobtitleContactObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // This has the same body rules as get-set: an empty list is passed through, and a body
        // that cannot be bound never reaches this line.
        var jobtitleContact = await _jobtitleContactService.GetFullSetByIds(ids);

        // Keep the list element type in step with the 200 response declared for this route.
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewTerJobtitleContactObject>>(jobtitleContact));
    }

    /// <summary>
    /// Retrieves a list of jobtitle contact based on the provided set of IDs.
    /// </summary>
    /// <param name="ids">The list of jobtitle contact ID to retrieve.</param>
    /// <returns>A response containing the jobtitle contact details.</returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerJobtitleContactBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // This has the same body rules as get-set: an empty list is passed through, and a body
        // that cannot be bound never reaches this line.
        var jobtitleContact = await _jobtitleContactService.GetBaseSetByIds(ids);

        // Keep the list element type in step with the 200 response declared for this route.
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewTerJobtitleContactBaseObject>>(jobtitleContact));
    }

    #endregion

    #region GetByCode

    /// <summary>
    /// Retrieves the details of a jobtitle contact using its unique code.
    /// </summary>
    /// <param name="code">The unique code of the jobtitle contact to retrieve.</param>
    /// <returns>A response containing the jobtitle contact details.</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TerJobtitleContactObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetByCode(string code)
    {
        // The code comes from a literal "code/" route, so it cannot clash with the int "{id}"
        // routes. It is forwarded untrimmed and unchecked.
        var jobtitleContact = await _jobtitleContactService.GetByCode(code);

        // The single-record response by code uses the same plain shape as GetById.
        return Ok(ResponseHelper.SetSuccessResponseWithData<TerJobtitleContactObject>(jobtitleContact));
    }

    /// <summary>
    /// Retrieves the details of a jobtitle contact by its code, including additional data.
    /// </summary>
    /// <param name="code">The unique code of the jobtitle contact to retrieve.</param>
    /// <returns>A response containing the jobtitle contact details.</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerJobtitleContactObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetFullByCode(string code)
    {
        // This is the full view looked up by code, the counterpart of GetFullById.
        var jobtitleContact = await _jobtitleContactService.GetFullByCode(code);

        // Keep this type in step with the 200 response declared for this route.
        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewTerJobtitleContactObject>(jobtitleContact));
    }

    /// <summary>
    /// Retrieves the details of a jobtitle contact by its code, including the code of the foreign table and the value of the foreign table.
    /// </summary>
    /// <param name="code">The unique code of the jobtitle contact to retrieve.</param>
    /// <returns>A response containing the jobtitle contact details.</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerJobtitleContactBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetBaseByCode(string code)
    {
        // This is the base view looked up by code, the counterpart of GetBaseById.
        var jobtitleContact = await _jobtitleContactService.GetBaseByCode(code);

        // Keep this type in step with the 200 response declared for this route.
        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewTerJobtitleContactBaseObject>(jobtitleContact));
    }

    #endregion

    #region GetAll

    /// <summary>
    /// Retrieves a list of all jobtitle contacts.
    /// </summary>
    /// <returns>A success response containing the list of jobtitle contact.</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TerJobtitleContactObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = default)
    {
        // The literal "all" segment takes routing precedence over the "{id}" parameter, so GET all
        // reaches here and not GetById. Each filter is optional. When omitted it arrives as null
        // and is forwarded unchanged.
        var jobtitleContact = await _jobtitleContactService.GetAll(cmmKeyword, spName, foreignValue);

        // No 404 is declared for the list routes, so callers should expect 200 with possibly an
        // empty list.
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<TerJobtitleContactObject>>(jobtitleContact));
    }

    /// <summary>
    /// Retrieves a list of all jobtitle contacts, including additional data.
    /// </summary>
    /// <returns>A success response containing the list of jobtitle contact.</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerJobtitleContactObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = default)
    {
        // This takes the same optional filters as GetAll. Any null is passed straight to the
        // service.
        var jobtitleContact = await _jobtitleContactService.GetAllFull(cmmKeyword, spName, foreignValue);

        // Keep this type in step with the 200 response declared for this route.
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewTerJobtitleContactObject>>(jobtitleContact));
    }

    /// <summary>
    /// Retrieves a list of all jobtitle contacts, including the foreign code and value.
    /// </summary>
    /// <returns>A success response containing the list of jobtitle contact.</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerJobtitleContactBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = default)
    {
        // This takes the same optional filters as GetAll. Any null is passed straight to the
        // service.
        var jobtitleContact = await _jobtitleContactService.GetAllBase(cmmKeyword, spName, foreignValue);

        // Keep this type in step with the 200 response declared for this route.
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewTerJobtitleContactBaseObject>>(jobtitleContact));
    }

    #endregion

    #region Insert

    /// <summary>
    /// Inserts a jobtitle contact into the database.
    /// </summary>
    /// <param name="jobtitleContact">The jobtitle contact object containing the information to be inserted.</param>
    /// <returns>Returns the result of the insertion operation, such as the ID of the newly created jobtitle contact.</returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<TerJobtitleContactObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> Insert([FromBody] TerJobtitleContactObject jobtitleContact)
    {
        // The body is bound and model-validated by ApiController before this point. An invalid
        // object gets 400 without reaching the service.
        var insertResult = await _jobtitleContactService.Insert(jobtitleContact);
        // The 201 status is set by hand rather than through CreatedAtAction, so no Location header
        // is sent. The stored record comes back in the body instead.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData<TerJobtitleContactObject>(StatusCodeEnum.Created, insertResult));
    }

    /// <summary>
    /// Inserts multiple jobtitle contacts into the database.
    /// </summary>
    /// <param name="jobtitleContacts">The list of jobtitle contacts objects containing the information to be inserted.</param>
    /// <returns>Returns the result of the insertion operation, such as the ID of the newly created jobtitle contacts.</returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<TerJobtitleContactObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> BulkInsert([FromBody] List<TerJobtitleContactObject> jobtitleContacts)
    {
        // The whole list goes to the service in one call. An empty list is forwarded as is.
        var insertListResult = await _jobtitleContactService.BulkInsert(jobtitleContacts);
        // Whatever list the service returns is sent back with 201, matching the declared response
        // type.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData<List<TerJobtitleContactObject>>(StatusCodeEnum.Created, insertListResult));
    }

    #endregion

    #region Update

    /// <summary>
    /// Updates an existing jobtitle contact in the database.
    /// </summary>
    /// <param name="jobtitleContact">The updated jobtitle contact object.</param>
    /// <returns>A response indicating whether the operation was successful or if there was an error.</returns>
    [IdentifierFilter]
    [HttpPut]
    [Route("update")]
    [Produces("application/json")]
    [ProducesResponseType(statusCode: 204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> Update([FromBody] TerJobtitleContactObject jobtitleContact)
    {
        // The id to change is taken from the body, not the route.
        await _jobtitleContactService.Update(jobtitleContact);
        // A successful update returns 204 with no body, unlike SetActive, which returns 200 with a
        // success envelope.
        return NoContent();
    }

    /// <summary>
    /// Updates an existing list of jobtitle contacts in the database.
    /// </summary>
    /// <param name="jobtitleContacts">The list of updated jobtitle contacts object.</param>
    /// <returns>A response indicating whether the operation was successful or if there was an error.</returns>
    [IdentifierFilter]
    [HttpPut]
    [Route("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(statusCode: 204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> BulkUpdate([FromBody] List<TerJobtitleContactObject> jobtitleContacts)
    {
        // The whole list goes to the service in one call. An empty list is forwarded as is.
        await _jobtitleContactService.BulkUpdate(jobtitleContacts);
        // Bulk update returns 204 with no body, the same as a single update.
        return NoContent();
    }

    #endregion

    #region Delete

    /// <summary>
    /// Sets the active state of a jobtitle contact using its unique ID.
    /// </summary>
    /// <param name="id">The unique ID of the jobtitle contact entry.</param>
    /// <param name="isActive">The active state to set.</param>
    /// <returns>A success or error response depending on the outcome of the operation.</returns>
    [IdentifierFilter]
    [HttpPatch]
    [Route("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> SetActiveById(int id, bool isActive)
    {
        // This is filed under Delete, but it only sets the active flag. The bool in the route
        // takes "true" or "false", and anything else fails binding with 400.
        await _jobtitleContactService.SetActiveById(id, isActive);

        // The response is 200 with a success envelope, not 204, so callers read a body here.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Sets the active state of a jobtitle contact using its unique code.
    /// </summary>
    /// <param name="code">The unique code of the jobtitle contact entry.</param>
    /// <param name="isActive">The active state to set.</param>
    /// <returns>A success or error response depending on the outcome of the operation.</returns>
    [IdentifierFilter]
    [HttpPatch]
    [Route("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> SetActiveByCode(string code, bool isActive)
    {
        // This is the same as SetActiveById but keyed by code. The literal "code/" segment keeps
        // the route apart from "{id}/active/{isActive}".
        await _jobtitleContactService.SetActiveByCode(code, isActive);

        // The response is 200 with a success envelope, matching SetActiveById.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    #endregion
}
