/*
 * Serves profile records over HTTP under api/database/profile by handing every route, query or
 * body value straight to the injected ProfileService and wrapping what it returns with
 * ResponseHelper. Reads come in three shapes, plain, full and base, for one id, a set of ids, a
 * code, or a filtered list. Writes cover single and bulk insert and update, plus setting the
 * active flag by id or by code. Every action carries IdentifierFilter, so that filter runs ahead
 * of each action body. The controller keeps no state of its own between requests, and the action
 * bodies themselves only ever return 200, 201 or 204; the 400, 404 and 500 entries in the
 * attributes describe responses that come from elsewhere in the request pipeline.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Because of ApiController, a parameter that fails model binding, such as a non-numeric id,
    /// gets an automatic 400 before the action runs, and parameters without a source attribute have
    /// their source inferred.
    /// </summary>
    [Route("api/database/profile")]
    [ApiController]
    public class ProfileController : ControllerBase
    {
        #region Attributs

        private readonly ILogger<ProfileController> _logger;
        /// <summary>
        /// Typed as the concrete ProfileService rather than an interface, so dependency injection
        /// has to register that class itself for this controller to be built.
        /// </summary>
        private readonly ProfileService _profileService;

        #endregion

        #region Constructors

        public ProfileController(ILogger<ProfileController> logger, ProfileService profileService)
        {
            // Both guards make a missing dependency fail when the controller is constructed,
            // rather than as a NullReferenceException inside a later request.
            _logger         = logger                ?? throw new ArgumentNullException(nameof(logger));
            _profileService = profileService        ?? throw new ArgumentNullException(nameof(profileService));
        }

        #endregion

        #region GetById

        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SegProfileObject?>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById([FromRoute] int id)
        {
            // The declared response allows a null item. This method wraps whatever the service
            // returns, null included, in a success body with status 200.
            var item = await _profileService.GetById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(item));
        }

        /// <summary>
        /// Same lookup as GetById, but the response is declared as ViewSegProfileObject instead of
        /// SegProfileObject.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegProfileObject?>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById([FromRoute] int id)
        {
            var item = await _profileService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(item));
        }

        /// <summary>
        /// Third shape of the id lookup, declared as ViewSegProfileBaseObject.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegProfileBaseObject?>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById([FromRoute] int id)
        {
            var item = await _profileService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(item));
        }

        #endregion


        #region GetSetByIds

        /// <summary>
        /// POST is used so that the id list can travel as a JSON body, for example [3, 7, 9]. An
        /// empty list or repeated ids are passed to the service unchanged.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegProfileObject>?>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The returned list goes back in the same success wrapper as a single item.
            var items = await _profileService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(items));
        }

        /// <summary>
        /// Set lookup returning the full shape for each id.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegProfileObject>?>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            var items = await _profileService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(items));
        }

        /// <summary>
        /// Set lookup returning the base shape for each id.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegProfileBaseObject>?>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            var items = await _profileService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(items));
        }

        #endregion


        #region GetByCode

        /// <summary>
        /// The code is taken from the route as a string and passed on as is. Whether a match
        /// depends on case or spacing is decided by the service.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SegProfileObject?>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode([FromRoute] string code)
        {
            // As with the id lookup, a null result is still sent back with status 200 by this
            // method.
            var item = await _profileService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(item));
        }

        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegProfileObject?>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode([FromRoute] string code)
        {
            var item = await _profileService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(item));
        }

        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegProfileBaseObject?>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode([FromRoute] string code)
        {
            var item = await _profileService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(item));
        }

        #endregion


        #region GetAll

        /// <summary>
        /// The three filters are optional query values that default to null. For example,
        /// all?cmmKeyword=x&amp;foreignValue=5 passes ("x", null, 5). A foreignValue that is not an
        /// integer fails binding and returns 400. No 404 is declared, because a list result is
        /// expected even when nothing matches.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegProfileObject>?>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            var items = await _profileService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(items));
        }

        /// <summary>
        /// Same filters as GetAll, with the full shape for each row.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegProfileObject>?>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            var items = await _profileService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(items));
        }

        /// <summary>
        /// Same filters as GetAll, with the base shape for each row.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegProfileBaseObject>?>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            var items = await _profileService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(items));
        }

        #endregion


        #region Insert

        /// <summary>
        /// Builds the 201 with StatusCode plus a body marked StatusCodeEnum.Created, not with
        /// CreatedAtAction, so the response carries no Location header.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<SegProfileObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] SegProfileObject profile)
        {
            // The item returned by the service, not the posted object, is what goes back to the
            // client.
            var item = await _profileService.Insert(profile);
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, item));
        }

        /// <summary>
        /// Takes a list of profiles in one body and returns the service's resulting list with the
        /// same 201 wrapper.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<SegProfileObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<SegProfileObject> profiles)
        {
            var items = await _profileService.BulkInsert(profiles);
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, items));
        }

        #endregion


        #region Update

        /// <summary>
        /// No id appears in the route, so the record to change is identified only by what the
        /// posted object carries.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] SegProfileObject profile)
        {
            await _profileService.Update(profile);
            // The response is a bodiless 204 even though Produces names JSON, so clients must not
            // expect a payload on success.
            return NoContent();
        }

        /// <summary>
        /// Bulk form of Update. It also ends in a bodiless 204, so the response does not say which
        /// items changed.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<SegProfileObject> profiles)
        {
            await _profileService.BulkUpdate(profiles);
            return NoContent();
        }

        #endregion

        #region SetActive

        /// <summary>
        /// id and isActive have no source attributes. ApiController binds them from the route
        /// because their names match the template. isActive must parse as a boolean such as true or
        /// false, and a value like 1 fails binding with 400.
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
            await _profileService.SetActiveById(id, isActive);
            // Unlike the update actions, a successful toggle returns 200 with a success body that
            // carries no data.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Same toggle addressed by code. The code segment reaches the service unchanged, as in
        /// GetByCode.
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
            await _profileService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion
    }
}
