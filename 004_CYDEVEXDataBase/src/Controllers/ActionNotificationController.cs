/*
 * Exposes action-notification records over HTTP under the api/database/action-notification route.
 * Each action passes its route, query or body values straight to the injected
 * ActionNotificationService and wraps the result in a response envelope built by ResponseHelper.
 * There are three read shapes for each lookup key: a single id, a set of ids, a code, or all
 * records. They return GenActionNotificationObject, ViewGenActionNotificationObject or
 * ViewGenActionNotificationBaseObject. Writes cover single and bulk insert and update, plus an
 * active flag toggled by id or by code, and every action carries IdentifierFilter; the controller
 * keeps no state beyond its two injected fields.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Because of [ApiController], a binding failure such as a non-numeric {id} or an unparsable
    /// {isActive} produces an automatic 400 response before the action body runs, unless that
    /// behaviour is turned off in the application's API options.
    /// </summary>
    [Route("api/database/action-notification")]
    [ApiController]
    public class ActionNotificationController : ControllerBase
    {
        // *** Fields ***
        private readonly ILogger<ActionNotificationController> _logger;
        /// <summary>
        /// The concrete service class is injected rather than an interface, so the
        /// dependency-injection container must have ActionNotificationService registered under that
        /// exact type for this controller to be created.
        /// </summary>
        private readonly Services.Implementations.ActionNotificationService _actionNotificationService;

        // *** Constructor ***
        public ActionNotificationController(ILogger<ActionNotificationController> logger, Services.Implementations.ActionNotificationService actionNotificationService)
        {
            // Both guards make a missing dependency fail when the controller is constructed,
            // instead of surfacing later as a NullReferenceException inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _actionNotificationService = actionNotificationService ?? throw new ArgumentNullException(nameof(actionNotificationService));
        }

        #region *** Methods ***

        #region Get

        /// <summary>
        /// ProducesResponseType entries only describe possible responses for API documentation and
        /// do not create them. The 404, 400 and 500 codes listed here depend on how failures from
        /// the filter and the service are turned into responses outside this method.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<Transverse.Models.Objects.GenActionNotificationObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The id is forwarded untouched with no range check here, so zero or negative values
            // reach the service as they are.
            Transverse.Models.Objects.GenActionNotificationObject response = await _actionNotificationService.GetById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Same lookup as GetById, but the service returns the ViewGenActionNotificationObject
        /// shape. The literal "full" segment keeps this route distinct from "{id}" and from
        /// "{id}/base".
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<Transverse.Models.Objects.ViewGenActionNotificationObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            Transverse.Models.Objects.ViewGenActionNotificationObject response = await _actionNotificationService.GetFullById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Same lookup by id again, returning the ViewGenActionNotificationBaseObject shape through
        /// the literal "base" segment.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<Transverse.Models.Objects.ViewGenActionNotificationBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            Transverse.Models.Objects.ViewGenActionNotificationBaseObject response = await _actionNotificationService.GetBaseById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// This read uses POST with [FromBody], so the ids are sent as a JSON array in the request
        /// body, for example [3, 7, 12], rather than in the URL.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.GenActionNotificationObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The list is forwarded exactly as received, so how an empty list, duplicate ids or
            // ids that match nothing are handled is up to the service. The length and order of the
            // returned list also come from the service.
            List<Transverse.Models.Objects.GenActionNotificationObject> response = await _actionNotificationService.GetSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Same body format as GetSetByIds, returning each match in the
        /// ViewGenActionNotificationObject shape.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.ViewGenActionNotificationObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            List<Transverse.Models.Objects.ViewGenActionNotificationObject> response = await _actionNotificationService.GetFullSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Same body format as GetSetByIds, returning each match in the
        /// ViewGenActionNotificationBaseObject shape.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.ViewGenActionNotificationBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            List<Transverse.Models.Objects.ViewGenActionNotificationBaseObject> response = await _actionNotificationService.GetBaseSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// The literal "code" prefix gives these routes two segments, so a request like GET
        /// code/ABC binds "ABC" to code and never matches the single-segment "{id}" template.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<Transverse.Models.Objects.GenActionNotificationObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            Transverse.Models.Objects.GenActionNotificationObject response = await _actionNotificationService.GetByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Code lookup returning the ViewGenActionNotificationObject shape; the code string is
        /// passed on without any checks.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<Transverse.Models.Objects.ViewGenActionNotificationObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            Transverse.Models.Objects.ViewGenActionNotificationObject response = await _actionNotificationService.GetFullByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Code lookup returning the ViewGenActionNotificationBaseObject shape, with the same
        /// single-segment code binding as GetByCode.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<Transverse.Models.Objects.ViewGenActionNotificationBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            Transverse.Models.Objects.ViewGenActionNotificationBaseObject response = await _actionNotificationService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Route matching prefers the literal "all" segment over the "{id}" parameter, so GET
        /// .../all reaches this action instead of failing to bind "all" as an integer id.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.GenActionNotificationObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional query-string values that default to null when absent.
            // For example, ?cmmKeyword=abc&foreignValue=5 leaves spName null. They are forwarded
            // unchanged, and what they select is decided by the service.
            List<Transverse.Models.Objects.GenActionNotificationObject> response = await _actionNotificationService.GetAll(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.ViewGenActionNotificationObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Takes the same three optional filters as GetAll, but the service returns each record
            // in the ViewGenActionNotificationObject shape.
            List<Transverse.Models.Objects.ViewGenActionNotificationObject> response = await _actionNotificationService.GetAllFull(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.ViewGenActionNotificationBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Takes the same three optional filters as GetAll, but the service returns each record
            // in the ViewGenActionNotificationBaseObject shape.
            List<Transverse.Models.Objects.ViewGenActionNotificationBaseObject> response = await _actionNotificationService.GetAllBase(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        #endregion

        #region Manage

        /// <summary>
        /// StatusCode(201, ...) sets the status directly, so unlike CreatedAtAction it adds no
        /// Location header. Callers read the record the service returns from the response body
        /// instead.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<Transverse.Models.Objects.GenActionNotificationObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] Transverse.Models.Objects.GenActionNotificationObject actionNotification)
        {
            Transverse.Models.Objects.GenActionNotificationObject response = await _actionNotificationService.Insert(actionNotification);
            // The envelope is built with SetResponseWithData and an explicit Created code, so
            // that the status inside the body matches the HTTP status.
            return StatusCode(201, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, response));
        }

        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<Transverse.Models.Objects.GenActionNotificationObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<Transverse.Models.Objects.GenActionNotificationObject> actionNotifications)
        {
            // The whole list goes to the service in one call, and the list the service returns
            // becomes the data of the 201 envelope.
            List<Transverse.Models.Objects.GenActionNotificationObject> response = await _actionNotificationService.BulkInsert(actionNotifications);
            return StatusCode(201, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, response));
        }

        /// <summary>
        /// No id appears in the route, so which record is changed is taken by the service from the
        /// object in the request body.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] Transverse.Models.Objects.GenActionNotificationObject actionNotification)
        {
            await _actionNotificationService.Update(actionNotification);
            // A successful update returns 204 with an empty body, unlike the SetActive actions,
            // which return a success envelope with 200.
            return NoContent();
        }

        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<Transverse.Models.Objects.GenActionNotificationObject> actionNotifications)
        {
            // As with Update, each record to change is identified by its object in the body list,
            // and success also returns an empty 204.
            await _actionNotificationService.BulkUpdate(actionNotifications);
            return NoContent();
        }

        /// <summary>
        /// isActive is bound from the path as a bool, so .../5/active/true or .../5/active/False
        /// bind, while a value such as "yes" fails binding. Unlike Update, success returns 200 with
        /// a success envelope that carries no data.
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
            await _actionNotificationService.SetActiveById(id, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // Same toggle as SetActiveById, but the record is selected by its code string, which
            // is passed to the service unchecked.
            await _actionNotificationService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion

        #region *** Exclusive ***
        /// <summary>
        /// The literal "ids-type-notification" segment outranks "{id}" in route matching. The ids
        /// value arrives as one raw query-string string, not a parsed list, and splitting or
        /// validating it is left to the service.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("ids-type-notification")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<Transverse.Models.Objects.GenActionNotificationObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByTypeNotificacion([FromQuery] string ids)
        {
            // The service result is declared nullable and is placed in the envelope unchanged, so
            // the data field may be null rather than an empty list.
            List<Transverse.Models.Objects.GenActionNotificationObject>? response = await _actionNotificationService.GetByTypeNotification(ids);
            // This uses SetResponseWithData with an explicit OK code instead of
            // SetSuccessResponseWithData, which matches the BaseApiResponseWithData type declared
            // for this route.
            return Ok(ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.OK, response));
        }

        /// <summary>
        /// Unlike the POST get-set routes, this GET takes its ids as a single query-string value
        /// and hands it to the service as a string. It returns the ViewGenActionNotificationObject
        /// shape.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("ids")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<Transverse.Models.Objects.ViewGenActionNotificationObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByIds([FromQuery] string ids)
        {
            // As in GetByTypeNotificacion, the nullable service result goes into the envelope
            // unchanged, and the explicit OK code gives the 200 response declared for this route.
            List<Transverse.Models.Objects.ViewGenActionNotificationObject>? response = await _actionNotificationService.GetByIds(ids);
            return Ok(ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.OK, response));
        }
        #endregion

        #endregion
    }
}
