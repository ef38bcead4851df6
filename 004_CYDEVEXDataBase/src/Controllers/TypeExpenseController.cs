/*
 * Exposes HTTP endpoints under api/database/type-expense for reading, inserting, updating and
 * toggling the active flag of expense types. Each action awaits one call on the injected
 * TypeExpenseService and wraps the result in a response envelope built by ResponseHelper. Read
 * actions come in three shapes per lookup (plain, full and base) and return different object
 * types. Single-item lookups go by id or code, and set lookups take a list of ids in the request
 * body. The controller holds no state of its own beyond the two injected dependencies, and no
 * action depends on another being called first.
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
    /// Every action route is relative to this prefix. Endpoint routing ranks literal segments above
    /// parameters, so GET all and GET code/{code} are not taken as an id. For example, GET
    /// code/full matches code/{code} with code "full" rather than {id}/full.
    /// </summary>
    [Route("api/database/type-expense")]
    [ApiController]
    public class TypeExpenseController : ControllerBase
    {
        private readonly ILogger<TypeExpenseController> _logger;
        /// <summary>
        /// The concrete service type is injected rather than an interface, so the container must
        /// register TypeExpenseService under that exact type or activation of this controller
        /// fails.
        /// </summary>
        private readonly TypeExpenseService _typeExpenseService;

        /// <summary>
        /// Both dependencies are resolved by the DI container per controller instance; the guard
        /// clauses below turn a missing registration that yields null into an immediate
        /// ArgumentNullException instead of a later NullReferenceException inside an action.
        /// </summary>
        public TypeExpenseController(ILogger<TypeExpenseController> logger, TypeExpenseService typeExpenseService)
        {
            // The logger is stored and checked for null, although no action in this class writes
            // to it.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // Every action routes through this field, so a null here would break all endpoints.
            _typeExpenseService = typeExpenseService ?? throw new ArgumentNullException(nameof(typeExpenseService));
        }

        /// <summary>
        /// Recuperar un tipo de gasto por el id
        /// </summary>
        /// <param name="id"></param>
        /// <returns>GasTypeExpenseObject</returns>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GasTypeExpenseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The {id} route value has no int constraint. A non-numeric segment such as "abc"
            // fails model binding, and [ApiController] then answers 400 before this line runs.
            // Exceptions thrown by the service are not caught in this action.
            var response = await _typeExpenseService.GetById(id);
            // The declared return type is ActionResult<object>, so the ProducesResponseType
            // attributes above, not the signature, tell API tooling that the payload is a
            // GasTypeExpenseObject inside a success envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Recuperar un tipo de gasto completo por el id
        /// </summary>
        /// <param name="id"></param>
        /// <returns>ViewGasTypeExpenseObject</returns>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGasTypeExpenseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same flow as GetById, but asks the service for the full view, returned as a
            // ViewGasTypeExpenseObject.
            var response = await _typeExpenseService.GetFullById(id);
            // Wrapped in the same success envelope as the other reads; only the inner data type
            // differs.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Recuperar un tipo de gasto base por el id
        /// </summary>
        /// <param name="id"></param>
        /// <returns>ViewGasTypeExpenseBaseObject</returns>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGasTypeExpenseBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Same flow again for the base view, returned as a ViewGasTypeExpenseBaseObject, so
            // the three id lookups differ only in which service method they call.
            var response = await _typeExpenseService.GetBaseById(id);
            // Any result the service returns is sent with 200. The 404 declared above can only
            // come from outside this method.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Recuperar un conjunto de tipos de gasto por sus ids
        /// </summary>
        /// <param name="ids"></param>
        /// <returns>List<GasTypeExpenseObject></returns>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GasTypeExpenseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids come from the JSON body, so a POST is used for what is a read. The list is
            // handed to the service exactly as bound, with any duplicates, order or emptiness
            // unchanged by this controller.
            var response = await _typeExpenseService.GetSetByIds(ids);
            // The result list is wrapped as a single data value in the success envelope rather
            // than being returned as a bare array.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Recuperar un conjunto de tipos de gasto completo por sus ids
        /// </summary>
        /// <param name="ids"></param>
        /// <returns>List<ViewGasTypeExpenseObject></returns>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGasTypeExpenseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Body-bound list as in GetSetByIds, resolved to full views by the service.
            var response = await _typeExpenseService.GetFullSetByIds(ids);
            // Same envelope as the other set reads, with a List<ViewGasTypeExpenseObject> as the
            // data.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Recuperar un conjunto de tipos de gasto base por sus ids
        /// </summary>
        /// <param name="ids"></param>
        /// <returns>List<ViewGasTypeExpenseBaseObject></returns>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGasTypeExpenseBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Body-bound list as in GetSetByIds, resolved to base views by the service.
            var response = await _typeExpenseService.GetBaseSetByIds(ids);
            // Same envelope as the other set reads, with a List<ViewGasTypeExpenseBaseObject> as
            // the data.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Recuperar un tipo de gasto por el código
        /// </summary>
        /// <param name="code"></param>
        /// <returns>GasTypeExpenseObject</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GasTypeExpenseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is taken from the route as a string with no validation here. Because it is
            // a route segment, a code containing a slash cannot be addressed through this
            // template.
            var response = await _typeExpenseService.GetByCode(code);
            // Same success wrapping as the id lookups, returning a GasTypeExpenseObject on 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Recuperar un tipo de gasto completo por el código
        /// </summary>
        /// <param name="code"></param>
        /// <returns>ViewGasTypeExpenseObject</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGasTypeExpenseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Full-view lookup by code; the literal code segment keeps this from colliding with
            // {id}/full.
            var response = await _typeExpenseService.GetFullByCode(code);
            // The full view goes back inside the same success envelope used by the other reads.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Recuperar un tipo de gasto base por el código
        /// </summary>
        /// <param name="code"></param>
        /// <returns>ViewGasTypeExpenseBaseObject</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGasTypeExpenseBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Base-view lookup by code, paralleling GetBaseById.
            var response = await _typeExpenseService.GetBaseByCode(code);
            // The base view goes back inside the same success envelope used by the other reads.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Recuperar todos los tipos de gasto
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <param name="spName"></param>
        /// <param name="foreignValue"></param>
        /// <returns>List<GasTypeExpenseObject></returns>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GasTypeExpenseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // All three query parameters are optional. When absent they reach the service as null,
            // so GET all with no query string passes (null, null, null). How they filter the list
            // is decided inside the service.
            var response = await _typeExpenseService.GetAll(cmmKeyword, spName, foreignValue);
            // No 404 is declared for the list endpoints, which matches returning whatever list the
            // service yields, including an empty one.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Recuperar todos los tipos de gasto completo
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <param name="spName"></param>
        /// <param name="foreignValue"></param>
        /// <returns>List<ViewGasTypeExpenseObject></returns>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGasTypeExpenseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // Same optional query parameters as GetAll, forwarded unchanged to the full-view list
            // query.
            var response = await _typeExpenseService.GetAllFull(cmmKeyword, spName, foreignValue);
            // Returns the full-view list inside the same success envelope as GetAll.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Recuperar todos los tipos de gasto base
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <param name="spName"></param>
        /// <param name="foreignValue"></param>
        /// <returns>List<ViewGasTypeExpenseBaseObject></returns>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGasTypeExpenseBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // Same optional query parameters as GetAll, forwarded unchanged to the base-view list
            // query.
            var response = await _typeExpenseService.GetAllBase(cmmKeyword, spName, foreignValue);
            // Returns the base-view list inside the same success envelope as GetAll.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Insertar un tipo de gasto
        /// </summary>
        /// <param name="typeExpense"></param>
        /// <returns>GasTypeExpenseObject</returns>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GasTypeExpenseObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] GasTypeExpenseObject typeExpense)
        {
            // The bound object is passed straight to the service. The returned object, not the
            // request body, is what goes back to the client.
            var response = await _typeExpenseService.Insert(typeExpense);
            // The same Created enum member sets both the HTTP status (cast to int) and the status
            // inside the envelope, so the two stay consistent. StatusCode with a value adds no
            // Location header, unlike CreatedAtAction.
            return StatusCode((int)Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, response));
        }

        /// <summary>
        /// Insertar un conjunto de tipos de gasto
        /// </summary>
        /// <param name="typeExpenses"></param>
        /// <returns>List<GasTypeExpenseObject></returns>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<GasTypeExpenseObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<GasTypeExpenseObject> typeExpenses)
        {
            // The whole list is sent to the service in one call. Whether a failing item affects
            // the others is determined there, not here.
            var response = await _typeExpenseService.BulkInsert(typeExpenses);
            // Mirrors Insert: the same Created member drives both status and envelope, and the
            // data is the list the service returned.
            return StatusCode((int)Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, response));
        }

        /// <summary>
        /// Actualizar un tipo de gasto
        /// </summary>
        /// <param name="typeExpense"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] GasTypeExpenseObject typeExpense)
        {
            // Nothing from the update is returned. The identity of the record to change must be
            // carried inside the body object, since the route has no id.
            await _typeExpenseService.Update(typeExpense);
            // NoContent sends 204 with an empty body, so callers get no envelope here, unlike
            // SetActiveById, which answers 200 with one.
            return NoContent();
        }

        /// <summary>
        /// Actualizar un conjunto de tipos de gasto
        /// </summary>
        /// <param name="typeExpenses"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<GasTypeExpenseObject> typeExpenses)
        {
            // Bulk counterpart of Update; the entire list goes to the service in a single call.
            await _typeExpenseService.BulkUpdate(typeExpenses);
            // As with Update, success is a bare 204 with no body.
            return NoContent();
        }

        /// <summary>
        /// Activar o desactivar un tipo de gasto por el id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="isActive"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // isActive binds from the route as a bool, so only values that parse as a boolean
            // reach here, such as "true" or "false". A segment like "yes" fails binding and is
            // answered with 400.
            await _typeExpenseService.SetActiveById(id, isActive);
            // Replies with a data-less success envelope on 200 rather than 204, so toggles and
            // updates report success differently.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Activar o desactivar un tipo de gasto por el código
        /// </summary>
        /// <param name="code"></param>
        /// <param name="isActive"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // Code-based counterpart of SetActiveById, with the same bool binding rule for
            // isActive.
            await _typeExpenseService.SetActiveByCode(code, isActive);
            // Same data-less success envelope as SetActiveById.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
