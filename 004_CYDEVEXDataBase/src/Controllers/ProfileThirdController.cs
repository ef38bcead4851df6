/*
 * Exposes profile-third records over HTTP by handing each request straight to ProfileThirdService
 * and wrapping what it returns in the shared response envelope from ResponseHelper. Reads come in
 * three shapes (plain, full and base), each offered for one id, for a posted list of ids, and for
 * a filtered listing. Writes cover single and bulk insert and update, plus a toggle of the active
 * flag. The controller holds no state of its own between requests: the injected service does all
 * data work, and every action carries IdentifierFilter, so that filter runs before each action
 * body.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Every route below is relative to this prefix. ApiController turns on automatic model
    /// validation and binding-source inference, so a malformed body or an id that does not parse as
    /// an int is rejected before an action body runs.
    /// </summary>
    [Route("api/database/profile-third")]
    [ApiController]
    public class ProfileThirdController : ControllerBase
    {
        /// <summary>
        /// Injected but not used by any action in this class.
        /// </summary>
        private readonly ILogger<ProfileThirdController> _logger;
        /// <summary>
        /// A concrete service type rather than an interface, so the DI container must register
        /// ProfileThirdService itself for this controller to be built.
        /// </summary>
        private readonly ProfileThirdService _profileThirdService;

        public ProfileThirdController(ILogger<ProfileThirdController> logger, ProfileThirdService profileThirdService)
        {
            // Both null checks make a missing registration fail when the controller is
            // constructed, not later inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _profileThirdService = profileThirdService ?? throw new ArgumentNullException(nameof(profileThirdService));
        }

        #region GET
        /// <summary>
        /// The action only builds the success response. Any of the declared 404, 400 or 500
        /// responses must come from outside this body, such as the filter or an exception raised by
        /// the service call. The declared types exist for API description only.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SegProfileThirdObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The service result is wrapped as returned, and Ok always sends status 200 when this
            // line completes.
            var result = await _profileThirdService.GetById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// The literal segment after the id selects the full shape, so requests to id/full and
        /// id/base never reach GetById.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegProfileThirdObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            var result = await _profileThirdService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }


        /// <summary>
        /// Same flow as GetById; only the service method and the declared payload type differ.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegProfileThirdBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            var result = await _profileThirdService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// POST is used so the id list travels in the request body. An empty or null list is not
        /// checked here and passes straight to the service.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegProfileThirdObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // Whatever the service yields for duplicate or unknown ids is returned unchanged. No
            // de-duplication or ordering happens in the controller.
            var result = await _profileThirdService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Batch counterpart of GetFullById, taking its ids from the body.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegProfileThirdObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            var result = await _profileThirdService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Batch counterpart of GetBaseById, taking its ids from the body.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegProfileThirdBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            var result = await _profileThirdService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }



        /// <summary>
        /// The literal route all takes precedence over the {id} template in attribute routing, so
        /// GET all is never bound as an id. Each query parameter is optional and is null when
        /// omitted.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegProfileThirdObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // The three filters are passed by position, so their order must match the service
            // signature. Swapping the two strings would silently exchange their meaning.
            var result = await _profileThirdService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Same filters as GetAll, returning the full shape.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegProfileThirdObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            var result = await _profileThirdService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Same filters as GetAll, returning the base shape.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegProfileThirdBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            var result = await _profileThirdService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        #endregion GET

        #region POST
        /// <summary>
        /// Answers 201 through StatusCode rather than CreatedAtAction, so no Location header is
        /// set. The created record reaches the client only in the body.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<SegProfileThirdObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] SegProfileThirdObject profileThird)
        {
            var result = await _profileThirdService.Insert(profileThird);
            // The response code is passed explicitly to SetResponseWithData so the envelope's own
            // status matches the HTTP 201, unlike the success helper used by the reads.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// A null or empty list is not checked here and is passed directly to the service.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<SegProfileThirdObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<SegProfileThirdObject> profileThirds)
        {
            // The service's result for the whole batch is wrapped as one 201 response.
            var result = await _profileThirdService.BulkInsert(profileThirds);
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, result));
        }
        #endregion POST

        #region PUT
        /// <summary>
        /// The id to update travels inside the body object, not in the route. The service call
        /// returns nothing, and success is signalled by 204 alone.
        /// </summary>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] SegProfileThirdObject profileThird)
        {
            await _profileThirdService.Update(profileThird);
            // NoContent sends no body, matching the untyped 204 declared above, so clients must
            // not expect the updated record back.
            return NoContent();
        }

        /// <summary>
        /// Bulk form of Update. It awaits the service for the whole list before answering 204.
        /// </summary>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<SegProfileThirdObject> profileThirds)
        {
            await _profileThirdService.BulkUpdate(profileThirds);
            return NoContent();
        }
        #endregion PUT

        #region PATCH
        /// <summary>
        /// Both values come from the route. isActive binds from the text of its segment, for
        /// example true or false, and any other text fails binding before the action runs.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch]
        [Route("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // Unlike Update, success here returns 200 with the plain success envelope rather than
            // an empty 204.
            await _profileThirdService.SetActiveById(id, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }
        #endregion PATCH
    }
}
