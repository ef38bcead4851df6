/*
 * Exposes an ASP.NET Core HTTP API under api/database/session-historical for reading, creating,
 * updating and switching the active state of session-historical records. Each action awaits
 * exactly one method on the injected SessionHistoricalService and passes its result to
 * ResponseHelper. Reads answer 200 with data, inserts answer 201 with the created objects tagged
 * with the Created status code, updates answer 204 with no body, and the active toggle answers 200
 * without data. Reads come in plain, "full" and "base" shapes, each available by single id from
 * the route, by a list of ids posted in the body, and as an "all" listing filtered by cmmKeyword,
 * spName and foreignValue from the query string. Every action carries IdentifierFilter, which the
 * framework runs before the action body. The controller has no try/catch, so any exception from
 * the service leaves the action unhandled here.
 */
using Microsoft.AspNetCore.Mvc;

using CYDEVEX.DataBase.Services.Implementations;

using CYDEVEX.Transverse.Helpers;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Controlador para manejar sessionHistorical.
    /// </summary>
    [Route("api/database/session-historical")]
    [ApiController]
    public class SessionHistoricalController : ControllerBase
    {
        /// <summary>
        /// Typed logger injected by the container. ILogger&lt;T&gt; puts entries under the full
        /// type name of this controller as their category, so log filtering configured for that
        /// name applies to it. The field is readonly and is set only in the constructor.
        /// </summary>
        private readonly ILogger<SessionHistoricalController> _logger;
        /// <summary>
        /// Holds the concrete service type rather than an interface, so the dependency-injection
        /// container must register SessionHistoricalService itself. Otherwise activating the
        /// controller fails before any action runs. Every action calls straight through this field
        /// with no null check of its own, so it relies on the constructor guard below. Readonly
        /// means each controller instance keeps the service it was built with for its whole life.
        /// </summary>
        private readonly SessionHistoricalService _sessionHistoricalService;

        /// <summary>
        /// Called by ASP.NET Core when it creates the controller for a request, with both arguments
        /// resolved from the service container. The logger is checked before the service, so if
        /// both are null the exception names the logger.
        /// </summary>
        public SessionHistoricalController(ILogger<SessionHistoricalController> logger, SessionHistoricalService sessionHistoricalService)
        {
            // The null-coalescing throw rejects a null logger at construction with an
            // ArgumentNullException carrying the parameter name "logger". The request then fails
            // at activation, so a half-built controller never handles it.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // Same guard for the service. It matters most here, because every endpoint
            // dereferences this field immediately. Without the check a null service would surface
            // later as a NullReferenceException inside whichever action ran, instead of an
            // ArgumentNullException naming "sessionHistoricalService" at construction.
            _sessionHistoricalService = sessionHistoricalService ?? throw new ArgumentNullException(nameof(sessionHistoricalService));
        }

        #region Obtener Session Historical

        /// <summary>
        /// Obtiene entidad por su identificador.
        /// </summary>
        /// <param name="id">Identificador de la entidad.</param>
        /// <returns>Entidad indicada por el identificador.</returns>
        /// <exception cref="BadRequestException"></exception>
        [Utility.ActionFilters.IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<Transverse.Models.Objects.SegSessionHistoricalObject>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // Obtener entidad
            var sessionHistorical = await _sessionHistoricalService.GetById(id);

            // Respuesta
            return Ok(ResponseHelper.SetSuccessResponseWithData(sessionHistorical));
        }

        /// <summary>
        /// Obtiene entidad por su identificador.
        /// </summary>
        /// <param name="id">Identificador de la entidad.</param>
        /// <returns>Entidad indicada por el identificador.</returns>
        /// <exception cref="BadRequestException"></exception>
        [Utility.ActionFilters.IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<Transverse.Models.Objects.ViewSegSessionHistoricalObject>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Obtener entidad
            var sessionHistorical = await _sessionHistoricalService.GetFullById(id);

            // Respuesta
            return Ok(ResponseHelper.SetSuccessResponseWithData(sessionHistorical));
        }

        /// <summary>
        /// Obtiene entidad por su identificador.
        /// </summary>
        /// <param name="id">Identificador de la entidad.</param>
        /// <returns>Entidad indicada por el identificador.</returns>
        /// <exception cref="BadRequestException"></exception>
        [Utility.ActionFilters.IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<Transverse.Models.Objects.ViewSegSessionHistoricalBaseObject>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Obtener entidad
            var sessionHistorical = await _sessionHistoricalService.GetBaseById(id);

            // Respuesta
            return Ok(ResponseHelper.SetSuccessResponseWithData(sessionHistorical));
        }

        /// <summary>
        /// Obtiene entidad por conjunto de identificadores.
        /// </summary>
        /// <param name="ids">Identificadores de la entidad.</param>
        /// <returns>Conjunto de entidades indicado por los identificadores.</returns>
        /// <exception cref="BadRequestException"></exception>
        [Utility.ActionFilters.IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.SegSessionHistoricalObject>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // Obtener lista filtrada
            var sessionHistoricals = await _sessionHistoricalService.GetSetByIds(ids);

            // Respuesta
            return Ok(ResponseHelper.SetSuccessResponseWithData(sessionHistoricals));
        }

        /// <summary>
        /// Obtiene entidad por conjunto de identificadores.
        /// </summary>
        /// <param name="ids">Identificadores de la entidad.</param>
        /// <returns>Conjunto de entidades indicado por los identificadores.</returns>
        /// <exception cref="BadRequestException"></exception>
        [Utility.ActionFilters.IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.ViewSegSessionHistoricalObject>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Obtener lista filtrada
            var sessionHistoricals = await _sessionHistoricalService.GetFullSetByIds(ids);

            // Respuesta
            return Ok(ResponseHelper.SetSuccessResponseWithData(sessionHistoricals));
        }

        /// <summary>
        /// Obtiene entidad por conjunto de identificadores.
        /// </summary>
        /// <param name="ids">Identificadores de la entidad.</param>
        /// <returns>Conjunto de entidades indicado por los identificadores.</returns>
        /// <exception cref="BadRequestException"></exception>
        [Utility.ActionFilters.IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.ViewSegSessionHistoricalBaseObject>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Obtener lista filtrada
            var sessionHistoricals = await _sessionHistoricalService.GetBaseSetByIds(ids);

            // Respuesta
            return Ok(ResponseHelper.SetSuccessResponseWithData(sessionHistoricals));
        }

        /// <summary>
        /// Obtiene todos los SessionHistoricals.
        /// </summary>
        /// <returns>Lista de SegSessionHistoricalObject.</returns>
        /// <exception cref="BadRequestException"></exception>
        [Utility.ActionFilters.IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.SegSessionHistoricalObject>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Obtener lista filtrada
            var sessionHistoricals = await _sessionHistoricalService.GetAll(cmmKeyword, spName, foreignValue);

            // Respuesta
            return Ok(ResponseHelper.SetSuccessResponseWithData(sessionHistoricals));
        }

        /// <summary>
        /// Obtiene todas los SessionHistoricals.
        /// </summary>
        /// <returns>Lista de ViewSegSessionHistoricalObject.</returns>
        /// <exception cref="BadRequestException"></exception>
        [Utility.ActionFilters.IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.ViewSegSessionHistoricalObject>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Obtener lista filtrada
            var sessionHistoricals = await _sessionHistoricalService.GetAllFull(cmmKeyword, spName, foreignValue);

            // Respuesta
            return Ok(ResponseHelper.SetSuccessResponseWithData(sessionHistoricals));
        }

        /// <summary>
        /// Obtiene todas los SessionHistoricals.
        /// </summary>
        /// <returns>Lista de ViewSegSessionHistoricalBaseObject.</returns>
        /// <exception cref="BadRequestException"></exception>
        [Utility.ActionFilters.IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.ViewSegSessionHistoricalBaseObject>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Obtener lista filtrada
            var sessionHistoricals = await _sessionHistoricalService.GetAllBase(cmmKeyword, spName, foreignValue);

            // Respuesta
            return Ok(ResponseHelper.SetSuccessResponseWithData(sessionHistoricals));
        }

        #endregion

        #region Crear Session Historical

        /// <summary>
        /// Crea un registro en BD.
        /// </summary>
        /// <param name="sessionHistorical">Objeto de SegSessionHistoricalObject.</param>
        /// <returns>Status Code 201.</returns>
        /// <exception cref="BadRequestException"></exception>
        [Utility.ActionFilters.IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseApiResponseWithData<Transverse.Models.Objects.SegSessionHistoricalObject>), 201)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] Transverse.Models.Objects.SegSessionHistoricalObject sessionHistorical)
        {
            // Crear Session Historical
            Transverse.Models.Objects.SegSessionHistoricalObject result = await _sessionHistoricalService.Insert(sessionHistorical);

            // Respuesta
            return StatusCode(201, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Crea una lista de Session Historical en BD.
        /// </summary>
        /// <param name="sessionHistoricals">Listado de objetos a crear.</param>
        /// <returns>Status Code 201.</returns>
        /// <exception cref="BadRequestException"></exception>
        [Utility.ActionFilters.IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseApiResponseWithData<List<Transverse.Models.Objects.SegSessionHistoricalObject>>), 201)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<Transverse.Models.Objects.SegSessionHistoricalObject> sessionHistoricals)
        {
            // Crear Session Historical
            List<Transverse.Models.Objects.SegSessionHistoricalObject> result = await _sessionHistoricalService.BulkInsert(sessionHistoricals);

            // Respuesta
            return StatusCode(201, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
        }

        #endregion

        #region Actualizar Session Historical

        /// <summary>
        /// Actualiza un registro en BD.
        /// </summary>
        /// <param name="sessionHistorical">Objeto de SegSessionHistorical.</param>
        /// <returns>Status Code 204.</returns>
        /// <exception cref="BadRequestException"></exception>
        [Utility.ActionFilters.IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(void), 204)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] Transverse.Models.Objects.SegSessionHistoricalObject sessionHistorical)
        {
            // Actualizar Session Historical
            await _sessionHistoricalService.Update(sessionHistorical);

            // Respuesta
            return NoContent();
        }

        /// <summary>
        /// Lista de Actualizar SessionHistoricals en BD.
        /// </summary>
        /// <param name="sessionHistoricals">Listado de objetos a actualizar.</param>
        /// <returns>Status Code 204.</returns>
        /// <exception cref="BadRequestException"></exception>
        [Utility.ActionFilters.IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(void), 204)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<Transverse.Models.Objects.SegSessionHistoricalObject> sessionHistoricals)
        {
            // Actualizar Session Historical
            await _sessionHistoricalService.BulkUpdate(sessionHistoricals);

            // Respuesta
            return NoContent();
        }

        #endregion

        #region Eliminar Session Historical

        /// <summary>
        /// Activa/desactiva un registro en BD de acuerdo a su identificador.
        /// </summary>
        /// <param name="id">Identificador del elemento.</param>
        /// <param name="isActive">Estado a asignar.</param>
        /// <returns>Status Code 200.</returns>
        /// <exception cref="BadRequestException"></exception>
        [Utility.ActionFilters.IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // Activar/desactivar Session Historical
            await _sessionHistoricalService.SetActiveById(id, isActive);

            // Respuesta
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion
    }
}
