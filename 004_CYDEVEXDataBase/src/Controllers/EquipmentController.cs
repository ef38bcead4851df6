/*
 * Exposes equipment records over HTTP under api/database/equipment as a thin layer: each action
 * hands its bound input to EquipmentService and wraps the outcome in a response envelope from
 * ResponseHelper. Reads come in three shapes, each declared with its own response type: the plain
 * record, a full view and a base view. Each shape can be fetched by numeric id, by code, by a
 * posted list of ids, or as a whole list with optional filters. Writes insert or update records
 * singly or in bulk, toggle the active flag by id or code, and a last read lists an equipment's
 * components. No action catches exceptions or branches on the service result, so any status other
 * than the success one comes from model binding, filters or the service throwing.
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
    /// [ApiController] answers 400 on invalid model state before the action body runs, for example
    /// a route or query value that will not parse to int or bool. Literal segments such as all and
    /// code outrank the {id} parameter, so GET .../all reaches GetAll rather than being tried as an
    /// id.
    /// </summary>
    [Route("api/database/equipment")]
    [ApiController]
    public class EquipmentController : ControllerBase
    {
        private readonly ILogger<EquipmentController> _logger;
        /// <summary>
        /// Requested as the concrete EquipmentService class, so the dependency injection container
        /// must register that class itself for the controller to be created.
        /// </summary>
        private readonly EquipmentService _equipmentService;

        /// <summary>
        /// Both guards throw ArgumentNullException naming the parameter when handed null, so every
        /// action can use the fields without null checks.
        /// </summary>
        public EquipmentController(ILogger<EquipmentController> logger, EquipmentService equipmentService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _equipmentService = equipmentService ?? throw new ArgumentNullException(nameof(equipmentService));
        }

        /// <summary>GET: api/database/equipment/{id}</summary>
        /// <param name="id">The identifier of the Equipment</param>
        /// <returns>The found equipement</returns>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquEquipmentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The id has already bound as an int, and the controller passes it through without
            // range checks, so 0 or negative values reach the service unchanged.
            var result = await _equipmentService.GetById(id);
            // Ok always yields 200 with whatever the service returned wrapped in the envelope. The
            // declared 404 can therefore only arise if the service throws or a filter intervenes.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>GET: api/database/equipment/{id}/full</summary>
        /// <param name="id">The identifier of the Equipment</param>
        /// <returns>The found equipement</returns>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquEquipmentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same lookup as GetById but for the full view shape. The route {id}/full has one more
            // segment than {id}, so the two templates never compete for a request.
            var result = await _equipmentService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>GET: api/database/equipment/{id}/base</summary>
        /// <param name="id">The identifier of the Equipment</param>
        /// <returns>The found equipement</returns>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquEquipmentBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Same lookup as GetById but for the base view shape; only the service call and the
            // declared response type differ from the full variant.
            var result = await _equipmentService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>POST: api/database/equipment/get-set</summary>
        /// <param name="ids">The liste of identifier</param>
        /// <returns>data equipment found</returns>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquEquipmentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The body must be a JSON array of integers, for example [3, 7, 7]. The list is handed
            // over exactly as bound, so an empty list or duplicate ids are left for the service to
            // deal with.
            var result = await _equipmentService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>POST: api/database/equipment/get-set/full</summary>
        /// <param name="ids">The set of identifiers</param>
        /// <returns>The found equipments</returns>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquEquipmentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same posted id list as GetSetByIds, but the service returns full view objects. The
            // literal path get-set/full keeps this route distinct from get-set and get-set/base.
            var result = await _equipmentService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>POST: api/database/equipment/get-set/base</summary>
        /// <param name="ids">The set of identifiers</param>
        /// <returns>The found equipments</returns>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquEquipmentBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Base view counterpart of GetFullSetByIds, taking the same unchecked list of ids from
            // the body.
            var result = await _equipmentService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>GET: api/database/equipment/code/{code}</summary>
        /// <param name="code">The internal code of the Equipment</param>
        /// <returns>The found equipement</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquEquipmentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is taken from the segment after code/ as a plain string with no route
            // constraint. Any text that fits one path segment, digits included, is treated as a
            // code here and never as an id.
            var result = await _equipmentService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>GET: api/database/equipment/code/{code}/full</summary>
        /// <param name="code">The internal code of the Equipment</param>
        /// <returns>The found equipement</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquEquipmentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Full view lookup by code. The extra literal segment full separates this template
            // from code/{code} and code/{code}/base.
            var result = await _equipmentService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>GET: api/database/equipment/code/{code}/base</summary>
        /// <param name="code">The internal code of the Equipment</param>
        /// <returns>The found equipement</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquEquipmentBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Base view lookup by code, passing the string unchanged to the service.
            var result = await _equipmentService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>GET: api/database/equipment/all</summary>
        /// <returns>The found equipements</returns>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquEquipmentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional query values that bind to null when absent. For
            // example, all?cmmKeyword=x&foreignValue=3 calls the service with ("x", null, 3),
            // while foreignValue=abc fails to bind and gets 400 from model validation. What each
            // filter selects is decided by the service.
            var result = await _equipmentService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result)); ; ;
        }

        /// <summary>GET: api/database/equipment/all/full</summary>
        /// <returns>The found equipements</returns>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquEquipmentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Takes the same three optional filters as GetAll and forwards them in the same order,
            // but asks for full view objects.
            var result = await _equipmentService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result)); ; ;
        }

        /// <summary>GET: api/database/equipment/all/base</summary>
        /// <returns>The found equipements</returns>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquEquipmentBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Base view variant of the filtered list, forwarding the filters unchanged.
            var result = await _equipmentService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result)); ; ;
        }

        /// <summary>POST: api/database/equipment/insert</summary>
        /// <param name="equipment">The equipment to add</param>
        /// <returns>The inserted equipment</returns>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<EquEquipmentObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] EquEquipmentObject equipment)
        {
            // The body binds to a single EquEquipmentObject. The client gets back the value
            // returned by the service, not the object it posted.
            var result = await _equipmentService.Insert(equipment);
            // StatusCode(201, ...) sends the envelope with HTTP status 201 and, unlike
            // CreatedAtAction, adds no Location header. The Created enum value is handed to the
            // envelope builder alongside the status.
            return StatusCode(201, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
        }

        /// <summary>POST: api/database/equipment/insert/bulk</summary>
        /// <param name="equipments">The equipments to add</param>
        /// <returns>The inserted equipments</returns>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<EquEquipmentObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<EquEquipmentObject> equipments)
        {
            // The whole posted array goes to the service in one call, and the returned list is
            // sent back with 201 in the same way as a single Insert.
            var result = await _equipmentService.BulkInsert(equipments);
            return StatusCode(201, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
        }

        /// <summary>PUT: api/database/equipment/update</summary>
        /// <param name="equipment">the equipment to update</param>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] EquEquipmentObject equipment)
        {
            // The service call returns nothing the controller reads. When it completes without
            // throwing, the client gets 204 with an empty body, so a missing record can only
            // produce the declared 404 through an exception.
            await _equipmentService.Update(equipment);
            return NoContent();
        }

        /// <summary>PUT: api/database/equipment/update/bulk</summary>
        /// <param name="equipments">The equipments to update</param>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<EquEquipmentObject> equipments)
        {
            // The whole list is updated in one service call and answered with 204. A failure
            // partway through surfaces only as whatever the service throws.
            await _equipmentService.BulkUpdate(equipments);
            return NoContent();
        }

        /// <summary>PATCH: api/database/equipment/{id}/active/{isActive}</summary>
        /// <param name="id">identifier of equipment</param>
        /// <param name="isActive">The activation or deactivation of the equipment</param>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // isActive binds from the path as a bool, so .../5/active/true and .../5/active/false
            // are accepted and any other word gives 400. Unlike Update, this action answers 200
            // with a data-free success envelope.
            await _equipmentService.SetActiveById(id, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>PATCH: api/database/equipment/code/{code}/active/{isActive}</summary>
        /// <param name="code">the code of the equipment</param>
        /// <param name="isActive">The activation or deactivation of the equipment</param>
        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // Same toggle as SetActiveById but keyed by code. The four-segment template cannot be
            // confused with the three-segment {id}/active/{isActive}.
            await _equipmentService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>GET: api/database/equipment/{id}/components</summary>
        /// <param name="id">The identifier of the Equipment</param>
        /// <returns>The components of the equipement</returns>
        [IdentifierFilter]
        [HttpGet("{id}/components")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquEquipmentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetComponentsByIdEquipment(int id)
        {
            // Returns with 200 whatever list the service gives for this equipment id. Unlike the
            // single-record reads, this action declares no 404 response.
            var result = await _equipmentService.GetComponentsByIdEquipment(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }
    }
}
