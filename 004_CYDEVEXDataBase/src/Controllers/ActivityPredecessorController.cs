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

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Controlador API para operaciones con predecesoras de actividad
    /// </summary>
    [Route("api/database/activity-predecessor")]
    [ApiController]
    public class ActivityPredecessorController : ControllerBase
    {
        /// <summary>
        /// Guarded in the constructor, so every action can use it without a null check.
        /// </summary>
        private readonly ILogger<ActivityPredecessorController> _logger;
        /// <summary>
        /// This is the concrete service class, not an interface, so the container must register
        /// ActivityPredecessorService under its own type or construction of this controller fails.
        /// </summary>
        private readonly ActivityPredecessorService _activityPredecessorService;

        /// <summary>
        /// Both dependencies are checked here so that a missing one fails when the controller is
        /// built, not on the first request.
        /// </summary>
        public ActivityPredecessorController(
            ILogger<ActivityPredecessorController> logger,
            ActivityPredecessorService activityPredecessorService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _activityPredecessorService = activityPredecessorService ?? throw new ArgumentNullException(nameof(activityPredecessorService));
        }

        /// <summary>
        /// Obtiene una predecesora de actividad por su ID
        /// </summary>
        /// <param name="id">ID de la predecesora</param>
        /// <returns>Predecesora de actividad encontrada</returns>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProActivityPredecessorObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetById(int id)
        {
            // There is no try/catch in this controller, so a failure or a not-found outcome in the
            // service reaches the caller only if it is raised from the service and handled later
            // in the pipeline. Adding a catch here would change which status codes clients see.
            var result = await _activityPredecessorService.GetById(id);
            // Whatever the service returns, including null, is wrapped as a success with data and
            // sent with status 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene una predecesora de actividad por su ID con estructura completa
        /// </summary>
        /// <param name="id">ID de la predecesora</param>
        /// <returns>Predecesora de actividad encontrada con estructura completa</returns>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProActivityPredecessorObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetFullById(int id)
        {
            // The route "{id}/full" has a literal second segment, so it never collides with
            // "{id}". A non-numeric id fails model binding, and [ApiController] answers 400 before
            // this line runs.
            var result = await _activityPredecessorService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene una predecesora de actividad por su ID con estructura limpia para listados
        /// </summary>
        /// <param name="id">ID de la predecesora</param>
        /// <returns>Predecesora de actividad encontrada con estructura base</returns>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProActivityPredecessorBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetBaseById(int id)
        {
            // This is the same lookup as GetById, but it returns the compact list shape. Keep the
            // three id routes in step if the lookup rules change.
            var result = await _activityPredecessorService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene un conjunto de predecesoras de actividad según una lista de IDs
        /// </summary>
        /// <param name="ids">Lista de IDs de predecesoras</param>
        /// <returns>Lista de predecesoras encontradas</returns>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProActivityPredecessorObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids travel in the body, which is why this read uses POST and not GET. A missing
            // or unreadable body leaves ids null or invalid, and [ApiController] then returns 400
            // automatically. An empty list is passed on as is.
            var result = await _activityPredecessorService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene un conjunto de predecesoras de actividad con estructura completa según una lista de IDs
        /// </summary>
        /// <param name="ids">Lista de IDs de predecesoras</param>
        /// <returns>Lista de predecesoras encontradas con estructura completa</returns>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProActivityPredecessorObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // The ids list is handed over unchanged, so duplicates and ordering are whatever the
            // service does with them.
            var result = await _activityPredecessorService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene un conjunto de predecesoras de actividad con estructura limpia para listados según una lista de IDs
        /// </summary>
        /// <param name="ids">Lista de IDs de predecesoras</param>
        /// <returns>Lista de predecesoras encontradas con estructura base</returns>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProActivityPredecessorBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This is the compact form of the set lookup and takes the same body shape as get-set
            // and get-set/full.
            var result = await _activityPredecessorService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene una predecesora de actividad por su código
        /// </summary>
        /// <param name="code">Código de la predecesora</param>
        /// <returns>Predecesora de actividad encontrada</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProActivityPredecessorObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetByCode(string code)
        {
            // The literal "code" segment makes "code/{code}" more specific than "{id}", so
            // "code/x" always reaches this action and never GetById. Do not give an item the
            // identifier "code" expecting the id route to handle it.
            var result = await _activityPredecessorService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene una predecesora de actividad por su código con estructura completa
        /// </summary>
        /// <param name="code">Código de la predecesora</param>
        /// <returns>Predecesora de actividad encontrada con estructura completa</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProActivityPredecessorObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetFullByCode(string code)
        {
            // The code is passed as the raw route text; any trimming or case handling happens in
            // the service, if anywhere.
            var result = await _activityPredecessorService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene una predecesora de actividad por su código con estructura limpia para listados
        /// </summary>
        /// <param name="code">Código de la predecesora</param>
        /// <returns>Predecesora de actividad encontrada con estructura base</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProActivityPredecessorBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetBaseByCode(string code)
        {
            // This is the compact form of the lookup by code, with the same routing rules as
            // GetByCode.
            var result = await _activityPredecessorService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene llamadas a API que devuelven resultset de todoas las predecesoras de Actividad filtrados por parámetros
        /// </summary>
        /// <param name="cmmKeyword">Palabra clave que especifica el tipo de dato</param>
        /// <param name="spName">Nombre del procedimiento almacenado</param>
        /// <param name="foreignValue">Valor de clave foránea</param>
        /// <returns>Lista de predecesoras de actividad</returns>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProActivityPredecessorObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Arguments are passed by name, so reordering the service's parameters cannot silently
            // swap spName and cmmKeyword. All three filters are optional, and any left out reach
            // the service as null. The literal route "all" takes precedence over "{id}", so "all"
            // is never parsed as an id.
            var result = await _activityPredecessorService.GetAll(cmmKeyword: cmmKeyword, spName: spName, foreignValue: foreignValue);
            // No 404 is declared for the list routes. An empty result is still reported as a
            // success.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene llamadas a API que devuelven resultset de todoas las predecesoras de Actividad filtrados por parámetros
        /// con estructura completa
        /// </summary>
        /// <param name="cmmKeyword">Palabra clave que especifica el tipo de dato</param>
        /// <param name="spName">Nombre del procedimiento almacenado</param>
        /// <param name="foreignValue">Valor de clave foránea</param>
        /// <returns>Lista de predecesoras de actividad con estructura completa</returns>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProActivityPredecessorObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // This uses the same optional filters as GetAll, and each one is forwarded by name.
            var result = await _activityPredecessorService.GetAllFull(cmmKeyword: cmmKeyword, spName: spName, foreignValue: foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene llamadas a API que devuelven resultset de todoas las predecesoras de Actividad filtrados por parámetros
        /// con estructura limpia para listados
        /// </summary>
        /// <param name="cmmKeyword">Palabra clave que especifica el tipo de dato</param>
        /// <param name="spName">Nombre del procedimiento almacenado</param>
        /// <param name="foreignValue">Valor de clave foránea</param>
        /// <returns>Lista de predecesoras de actividad con estructura base</returns>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProActivityPredecessorBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // This is the compact list form. The filter semantics must match GetAll and
            // GetAllFull, because all three take the same query string.
            var result = await _activityPredecessorService.GetAllBase(cmmKeyword: cmmKeyword, spName: spName, foreignValue: foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Inserta una nueva predecesora de actividad
        /// </summary>
        /// <param name="activityPredecessor">Datos de la predecesora a insertar</param>
        /// <returns>Predecesora insertada</returns>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<ProActivityPredecessorObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> Insert([FromBody] ProActivityPredecessorObject activityPredecessor)
        {
            // An invalid or missing body is rejected with 400 by [ApiController] before this call.
            var result = await _activityPredecessorService.Insert(activityPredecessor);
            // StatusCode(201) is used without CreatedAtAction, so the response carries no Location
            // header. The inserted item comes back in the body, and clients that need its new id
            // read it from there.
            return StatusCode(201, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Inserta múltiples predecesoras de actividad en una sola operación
        /// </summary>
        /// <param name="activityPredecessors">Lista de predecesoras a insertar</param>
        /// <returns>Lista de predecesoras insertadas</returns>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<ProActivityPredecessorObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> BulkInsert([FromBody] List<ProActivityPredecessorObject> activityPredecessors)
        {
            // This bulk insert makes a single service call. Whether a failing item rolls back the
            // others is decided in the service, not here.
            var result = await _activityPredecessorService.BulkInsert(activityPredecessors);
            // The body is built with the 201 response code so that it agrees with the HTTP status
            // actually sent.
            return StatusCode(201, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Actualiza una predecesora de actividad existente
        /// </summary>
        /// <param name="activityPredecessor">Datos de la predecesora a actualizar</param>
        /// <returns>Confirmación de actualización</returns>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> Update([FromBody] ProActivityPredecessorObject activityPredecessor)
        {
            // The service result is not used. The identity of the row to change comes only from
            // the body, because this route has no id segment.
            await _activityPredecessorService.Update(activityPredecessor);
            // A 204 response has no body, so clients must not expect the updated item back.
            return NoContent();
        }

        /// <summary>
        /// Actualiza múltiples predecesoras de actividad en una sola operación
        /// </summary>
        /// <param name="activityPredecessors">Lista de predecesoras a actualizar</param>
        /// <returns>Confirmación de actualización</returns>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> BulkUpdate([FromBody] List<ProActivityPredecessorObject> activityPredecessors)
        {
            // This bulk update is one call for the whole list. Partial-failure behaviour belongs
            // to the service.
            await _activityPredecessorService.BulkUpdate(activityPredecessors);
            return NoContent();
        }

        /// <summary>
        /// Activa o desactiva una predecesora de actividad por su ID
        /// </summary>
        /// <param name="id">ID de la predecesora</param>
        /// <param name="isActive">Estado activo (true) o inactivo (false)</param>
        /// <returns>Confirmación de actualización</returns>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> SetActiveById(int id, bool isActive)
        {
            // isActive is bound from the route, so only values that parse as a boolean, such as
            // "true" or "false", reach this line. Any other text produces an automatic 400.
            await _activityPredecessorService.SetActiveById(id, isActive);
            // The confirmation carries no data. Clients get no updated item back from this call.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Activa o desactiva una predecesora de actividad por su código
        /// </summary>
        /// <param name="code">Código de la predecesora</param>
        /// <param name="isActive">Estado activo (true) o inactivo (false)</param>
        /// <returns>Confirmación de actualización</returns>
        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> SetActiveByCode(string code, bool isActive)
        {
            // This is the same toggle as SetActiveById, keyed by code. The literal "code" segment
            // keeps it apart from the "{id}/active/{isActive}" route.
            await _activityPredecessorService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
