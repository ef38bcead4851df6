/*
 * ASP.NET Core API controller that exposes work equipment records over HTTP and hands every read,
 * create and update to the injected WorkEquipmentService, then wraps each result in a
 * ResponseHelper envelope. Reads come in three shapes (plain, full and base), and each shape can
 * be fetched by one id, by a posted list of ids, or as an optionally filtered listing. Creates
 * answer 201 with the created data, updates answer 204 with no body, and the activation toggle
 * answers 200 with a data-less success envelope. No action body catches exceptions or returns 400,
 * 404 or 500 itself; the ProducesResponseType attributes only describe those codes in the API
 * metadata.
 */
using Microsoft.AspNetCore.Mvc;

using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Controllers {
    /// <summary>
    /// Prefix shared by every action; an action's template is appended to it, so GetFullById
    /// answers GET api/database/work-equipment/5/full.
    /// </summary>
    [Route("api/database/work-equipment")]
    [ApiController]
    public class WorkEquipmentController : ControllerBase {
        /// <summary>
        /// Kept only through constructor injection and checked for null there; no action in this
        /// class writes to it.
        /// </summary>
        private readonly ILogger<WorkEquipmentController> _logger;
        /// <summary>
        /// The single collaborator that does all data work; each action awaits exactly one of its
        /// methods and adds no logic of its own.
        /// </summary>
        private readonly WorkEquipmentService _workEquipmentService;

        /// <summary>
        /// Both null checks throw ArgumentNullException at construction, so a missing registration
        /// fails when the controller is built rather than inside a later request.
        /// </summary>
        public WorkEquipmentController (
            ILogger<WorkEquipmentController> logger,
            WorkEquipmentService workEquipmentService) {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _workEquipmentService = workEquipmentService ?? throw new ArgumentNullException(nameof(workEquipmentService));
        }
        #region READ

        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        // Response(s) :
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DisWorkEquipmentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id) {
            // No null check is made here, so whatever the service returns or throws for an unknown
            // id decides the response the client gets.
            var result = await _workEquipmentService.GetById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        // Response(s) :
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisWorkEquipmentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id) {
            // Same flow as GetById; only the service method and the declared payload type (the
            // full view) differ.
            var result = await _workEquipmentService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        // Response(s) :
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisWorkEquipmentBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id) {
            // Same flow again, returning the base view shape.
            var result = await _workEquipmentService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// A read is mapped to POST so the id list can travel in the JSON body, for example [3, 7,
        /// 9]; the literal segment get-set does not clash with the GET {id} routes because the verb
        /// differs.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        // Response(s) :
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DisWorkEquipmentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids) {
            // The list is forwarded exactly as bound, so empty or duplicate ids are left to the
            // service to handle.
            var result = await _workEquipmentService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        // Response(s) :
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisWorkEquipmentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids) {
            // Same body-bound id list as GetSetByIds, returning full views.
            var result = await _workEquipmentService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        // Response(s) :
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisWorkEquipmentBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids) {
            // Same body-bound id list, returning base views.
            var result = await _workEquipmentService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Routing ranks the literal segment all above the {id} parameter, so GET .../all reaches
        /// this action and not GetById.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        // Response(s) :
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DisWorkEquipmentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null) {
            // All three query values are optional and go through unchanged;
            // ?cmmKeyword=drill&foreignValue=4 calls GetAll("drill", null, 4).
            var result = await _workEquipmentService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        // Response(s) :
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisWorkEquipmentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null) {
            // Takes the same filters as GetAll and forwards them to the full-view query.
            var result = await _workEquipmentService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        // Response(s) :
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisWorkEquipmentBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null) {
            // Takes the same filters as GetAll and forwards them to the base-view query.
            var result = await _workEquipmentService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        #endregion READ

        #region CREATE

        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        // Response(s) :
        [ProducesResponseType(typeof(BaseApiResponseWithData<DisWorkEquipmentObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] DisWorkEquipmentObject workEquipment) {
            var result = await _workEquipmentService.Insert(workEquipment);
            // StatusCode(201, ...) sets no Location header, and the envelope is built with
            // StatusCodeEnum.Created so its code matches the HTTP status rather than the plain
            // success code.
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }

        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        // Response(s) :
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<DisWorkEquipmentObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<DisWorkEquipmentObject> workEquipments) {
            // The whole list goes to the service in one call, and the list it returns, not the
            // posted one, is wrapped in the 201 envelope.
            var result = await _workEquipmentService.BulkInsert(workEquipments);
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }

        #endregion CREATE

        #region UPDATE

        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        // Response(s) :
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] DisWorkEquipmentObject workEquipment) {
            // The record to change is identified only by the body object, since this route has no
            // id segment.
            await _workEquipmentService.Update(workEquipment);
            // Returns an empty 204, so unlike the read and create actions the client receives no
            // envelope.
            return NoContent();
        }

        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        // Response(s) :
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<DisWorkEquipmentObject> workEquipments) {
            // One service call for the whole list, then the same empty 204 as a single update.
            await _workEquipmentService.BulkUpdate(workEquipments);
            return NoContent();
        }

        /// <summary>
        /// Both values come from the path: PATCH .../12/active/false binds id = 12 and isActive =
        /// false.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        // Response(s) :
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive) {
            await _workEquipmentService.SetActiveById(id, isActive);
            // Answers 200 with a success envelope that carries no data, unlike Update, which
            // answers 204 with no body.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion UPDATE
    }
}
