using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Setting attribute controller
    /// </summary>
    [Route("api/database/setting-attributes")]
    [ApiController]
    public class SettingAttributesController : ControllerBase
    {
        private readonly ILogger<SettingAttributesController> _logger;
        private readonly SettingAttributesService _settingAttributesService;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="logger">LoggerService</param>
        /// <param name="settingAttributesService">SettingAttributeService</param>
        /// <exception cref="ArgumentNullException">"logger" ou "settingAttributesService" is null.</exception>
        public SettingAttributesController(ILogger<SettingAttributesController> logger, SettingAttributesService settingAttributesService)
        {
            // Failing here makes a missing registration show up when the controller is built, not
            // later on the first request that uses the service.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _settingAttributesService = settingAttributesService ?? throw new ArgumentNullException(nameof(settingAttributesService));
        }

        #region Get methods

        /// <summary>
        /// Get a setting attribute by ID.
        /// </summary>
        /// <param name="id">The ID of the attribute.</param>
        /// <returns>
        /// A <see cref="ActionResult{T}"/> where T is <see cref="GenSettingAttributesObject"/>.
        /// The response will contain the setting attribute or an appropriate error message.
        /// </returns>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenSettingAttributesObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // This action always answers 200 once the service call returns. A null result is
            // wrapped as success data, so the 404 listed above is never produced by this method
            // itself.
            GenSettingAttributesObject? settingAttributes = await _settingAttributesService.GetById(id);
            // Any error response comes from code outside this method, such as the filter or
            // exception handling, and not from this return.
            return Ok(ResponseHelper.SetSuccessResponseWithData(settingAttributes));
        }

        /// <summary>
        /// Get a full setting attribute by ID.
        /// </summary>
        /// <param name="id">The ID of the attribute.</param>
        /// <returns>
        /// A <see cref="ActionResult{T}"/> where T is <see cref="ViewGenSettingAttributesObject"/>.
        /// The response will contain the setting attribute or an appropriate error message.
        /// </returns>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSettingAttributesObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same contract as GetById: a null from the service still goes out as 200 with null
            // data.
            ViewGenSettingAttributesObject? settingAttributes = await _settingAttributesService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(settingAttributes));
        }

        /// <summary>
        /// Get a base setting attribute by ID.
        /// </summary>
        /// <param name="id">The ID of the attribute.</param>
        /// <returns>
        /// A <see cref="ActionResult{T}"/> where T is <see cref="ViewGenSettingAttributesBaseObject"/>.
        /// The response will contain the setting attribute or an appropriate error message.
        /// </returns>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSettingAttributesBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Same contract as GetById: a null from the service still goes out as 200 with null
            // data.
            ViewGenSettingAttributesBaseObject? settingAttributes = await _settingAttributesService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(settingAttributes));
        }

        /// <summary>
        /// Get a list of setting attributes by list of IDs.
        /// </summary>
        /// <param name="ids">A list of IDs.</param>
        /// <returns>
        /// A <see cref="ActionResult{T}"/> where T is <see cref="List{GenSettingAttributesObject}"/>.
        /// The response will contain the requested list of setting attributes or an appropriate error message.
        /// </returns>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenSettingAttributesObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids list goes to the service unchanged. An empty list, or duplicate ids such as
            // [3, 3], are not filtered here, and the result may be shorter than the input.
            List<GenSettingAttributesObject> settingAttributes = await _settingAttributesService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(settingAttributes));
        }

        /// <summary>
        /// Get a list of full setting attributes by list of IDs.
        /// </summary>
        /// <param name="ids">A list of IDs.</param>
        /// <returns>
        /// A <see cref="ActionResult{T}"/> where T is <see cref="List{ViewGenSettingAttributesObject}"/>.
        /// The response will contain the requested list of full setting attributes or an appropriate error message.
        /// </returns>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSettingAttributesObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // The ids come from the body, not the route, because this is a POST. The list is
            // passed on without checks, so an empty list or repeated ids reach the service as
            // sent.
            List<ViewGenSettingAttributesObject> settingAttributes = await _settingAttributesService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(settingAttributes));
        }

        /// <summary>
        /// Get a list of base setting attributes by list of IDs.
        /// </summary>
        /// <param name="ids">A list of IDs.</param>
        /// <returns>
        /// A <see cref="ActionResult{T}"/> where T is <see cref="List{ViewGenSettingAttributesBaseObject}"/>.
        /// The response will contain the requested list of base setting attributes or an appropriate error message.
        /// </returns>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSettingAttributesBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // The list is passed on without checks, so an empty list or repeated ids reach the
            // service as sent.
            List<ViewGenSettingAttributesBaseObject> settingAttributes = await _settingAttributesService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(settingAttributes));
        }

        /// <summary>
        /// Get a setting attribute by CODE.
        /// </summary>
        /// <param name="code">The CODE of the attribute.</param>
        /// <returns>
        /// A <see cref="ActionResult{T}"/> where T is <see cref="GenSettingAttributesObject"/>.
        /// The response will contain the requested setting attribute or an appropriate error message.
        /// </returns>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenSettingAttributesObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The route is "code/{code}". Its literal first segment ranks above "{id}" in routing,
            // so "code/ABC" never binds to GetById. A non-numeric id on "{id}" fails binding and
            // gets the automatic 400 from [ApiController].
            GenSettingAttributesObject? settingAttributes = await _settingAttributesService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(settingAttributes));
        }

        /// <summary>
        /// Get a full setting attribute by CODE.
        /// </summary>
        /// <param name="code">The CODE of the attribute.</param>
        /// <returns>
        /// A <see cref="ActionResult{T}"/> where T is <see cref="ViewGenSettingAttributesObject"/>.
        /// The response will contain the requested setting attribute or an appropriate error message.
        /// </returns>
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSettingAttributesObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // A null result is still returned as 200 with null data. Only the service or the
            // pipeline can turn a missing code into an error.
            ViewGenSettingAttributesObject? settingAttributes = await _settingAttributesService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(settingAttributes));
        }

        /// <summary>
        /// Get a base setting attribute by CODE.
        /// </summary>
        /// <param name="code">The CODE of the attribute.</param>
        /// <returns>
        /// A <see cref="ActionResult{T}"/> where T is <see cref="ViewGenSettingAttributesBaseObject"/>.
        /// The response will contain the requested setting attribute or an appropriate error message.
        /// </returns>
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSettingAttributesBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // A null result is still returned as 200 with null data.
            ViewGenSettingAttributesBaseObject? settingAttributes = await _settingAttributesService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(settingAttributes));
        }

        /// <summary>
        /// Get all setting attributes with optional filters.
        /// </summary>
        /// <param name="cmmKeyword">Optional filter for CMM_KEYWORD.</param>
        /// <param name="spName">Optional filter for SP_NAME.</param>
        /// <param name="foreignValue">Optional filter for FOREIGN_VALUE.</param>
        /// <returns>
        /// A <see cref="ActionResult{T}"/> where T is <see cref="List{GenSettingAttributesObject}"/>.
        /// The response will contain the list of setting attributes or an appropriate error message.
        /// </returns>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenSettingAttributesObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // Each filter stays null when its query parameter is absent, and the service gets the
            // nulls as they are. A non-integer foreignValue, for example "?foreignValue=x", fails
            // binding before this line runs. The literal "all" route also outranks "{id}".
            List<GenSettingAttributesObject> settingAttributes = await _settingAttributesService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(settingAttributes));
        }

        /// <summary>
        /// Get all full setting attributes with optional filters.
        /// </summary>
        /// <param name="cmmKeyword">Optional filter for CMM_KEYWORD.</param>
        /// <param name="spName">Optional filter for SP_NAME.</param>
        /// <param name="foreignValue">Optional filter for FOREIGN_VALUE.</param>
        /// <returns>
        /// A <see cref="ActionResult{T}"/> where T is <see cref="List{ViewGenSettingAttributesObject}"/>.
        /// The response will contain the list of full setting attributes or an appropriate error message.
        /// </returns>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSettingAttributesObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // The same three optional filters as GetAll, passed on unchanged.
            List<ViewGenSettingAttributesObject> settingAttributes = await _settingAttributesService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(settingAttributes));
        }

        /// <summary>
        /// Get all base setting attributes with optional filters.
        /// </summary>
        /// <param name="cmmKeyword">Optional filter for CMM_KEYWORD.</param>
        /// <param name="spName">Optional filter for SP_NAME.</param>
        /// <param name="foreignValue">Optional filter for FOREIGN_VALUE.</param>
        /// <returns>
        /// A <see cref="ActionResult{T}"/> where T is <see cref="List{ViewGenSettingAttributesBaseObject}"/>.
        /// The response will contain the list of base setting attributes or an appropriate error message.
        /// </returns>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSettingAttributesBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // The same three optional filters as GetAll, passed on unchanged.
            List<ViewGenSettingAttributesBaseObject> settingAttributes = await _settingAttributesService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(settingAttributes));
        }

        #endregion

        #region Insert, Update methods

        /// <summary>
        /// Create a new setting attribute
        /// </summary>
        /// <param name="settingAttributes">The setting attribute to insert.</param>
        /// <returns>
        /// A <see cref="ActionResult{T}"/> where T is <see cref="GenSettingAttributesObject"/>.
        /// The response will contain the inserted setting attribute or an appropriate error message.
        /// </returns>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GenSettingAttributesObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] GenSettingAttributesObject settingAttributes)
        {
            // The body is bound by [FromBody]. When it is missing or invalid, [ApiController]
            // answers 400 before this method runs.
            GenSettingAttributesObject? settingAttributesResult = await _settingAttributesService.Insert(settingAttributes);
            // StatusCode is used rather than CreatedAtAction, so the 201 carries the envelope from
            // SetResponseWithData but no Location header. Clients must read the created record,
            // and its id, from the body.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, settingAttributesResult));
        }

        /// <summary>
        /// Create a new list of setting attributes
        /// </summary>
        /// <param name="settingAttributess">The list of setting attributes to insert.</param>
        /// <returns>
        /// A <see cref="ActionResult{T}"/> where T is <see cref="List{GenSettingAttributesObject}"/>.
        /// The response will contain the inserted setting attributes or an appropriate error message.
        /// </returns>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<GenSettingAttributesObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<GenSettingAttributesObject> settingAttributess)
        {
            // The whole list goes to the service in one call. An empty list is not rejected here,
            // and still yields a 201 with whatever the service returns.
            List<GenSettingAttributesObject> settingAttributesResult = await _settingAttributesService.BulkInsert(settingAttributess);
            // The status is 201 even for a bulk call, with the envelope built from
            // StatusCodeEnum.Created, so it matches the single Insert.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, settingAttributesResult));
        }

        /// <summary>
        /// Update an existing setting attribute.
        /// </summary>
        /// <param name="settingAttributes">The setting attributes to update.</param>
        /// <returns>
        /// A <see cref="ActionResult{T}"/> with no content on success, or an appropriate error message.
        /// </returns>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] GenSettingAttributesObject settingAttributes)
        {
            // The updated entity is not returned. Callers that need the stored values must read
            // them again through one of the Get routes.
            await _settingAttributesService.Update(settingAttributes);
            // 204 sends no body, so the JSON envelope used by the other actions is absent on
            // success, even with the Produces attribute above.
            return NoContent();
        }

        /// <summary>
        /// Update a list of existing setting attributes.
        /// </summary>
        /// <param name="settingAttributess">The setting attributes to update.</param>
        /// <returns>
        /// A <see cref="ActionResult{T}"/> with no content on success, or an appropriate error message.
        /// </returns>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<GenSettingAttributesObject> settingAttributess)
        {
            // Every item is sent in a single service call. An empty list reaches the service and
            // still ends in 204 here.
            await _settingAttributesService.BulkUpdate(settingAttributess);
            // 204 sends no body on success, the same as the single Update.
            return NoContent();
        }

        /// <summary>
        /// Set active on an existing setting attribute by ID.
        /// </summary>
        /// <param name="id">The ID of the setting attributes to update.</param>
        /// <param name="isActive">If the attributes are active.</param>
        /// <returns>
        /// A <see cref="ActionResult{T}"/> where T is <see cref="BaseSuccessApiResponse"/>.
        /// The response will indicate the success of the update operation or an appropriate error message.
        /// </returns>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // isActive is bound from the route segment. "true" and "false" parse,
            // case-insensitively. Any other text fails binding and gets the automatic 400.
            await _settingAttributesService.SetActiveById(id, isActive);
            // Unlike Update, this returns 200 with a success envelope rather than 204. Clients may
            // depend on that difference.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Set active on an existing setting attribute by Code.
        /// </summary>
        /// <param name="code">The code of the setting attributes to update.</param>
        /// <param name="isActive">If the attributes are active.</param>
        /// <returns>
        /// A <see cref="ActionResult{T}"/> where T is <see cref="BaseSuccessApiResponse"/>.
        /// The response will indicate the success of the update operation or an appropriate error message.
        /// </returns>
        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // The code route's literal "code" segment keeps this action apart from SetActiveById.
            // A code containing "/" would not match this template.
            await _settingAttributesService.SetActiveByCode(code, isActive);
            // The response is 200 with a success envelope, the same as SetActiveById.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion
    }
}
