/*
 * Exposes preference records as a JSON HTTP API under api/database/preference, where every action
 * passes its route, query or body values to exactly one PreferenceService method and wraps the
 * result. Reads come in three shapes (plain, full and base) and can look records up by id, by a
 * list of ids in a POST body, by code, by functionality, or as a filtered list. Successful reads
 * and activation changes answer 200 with a ResponseHelper envelope, inserts answer 201 with a
 * Created envelope, and updates answer 204 with no body. The controller keeps no state beyond its
 * two injected dependencies and catches nothing, so any exception thrown by the service leaves the
 * action unhandled here.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Endpoint routing ranks literal segments such as all and code above the {id} parameter, so
    /// GET all reaches GetAll and is not bound as an id. Because of [ApiController], by default a
    /// request whose values fail to bind, such as a non-numeric id or a malformed JSON body, gets
    /// an automatic 400 before the action runs.
    /// </summary>
    [Route("api/database/preference")]
    [ApiController]
    public class PreferenceController : ControllerBase
    {
        /// <summary>
        /// By default ASP.NET Core creates a controller for each request, so these fields live only
        /// for one request.
        /// </summary>
        private readonly ILogger<PreferenceController> _logger;
        /// <summary>
        /// The concrete class is requested here, so the DI container must register
        /// PreferenceService under its own type, not only under an interface.
        /// </summary>
        private readonly PreferenceService _preferenceService;

        public PreferenceController(ILogger<PreferenceController> logger, PreferenceService preferenceService)
        {
            // These guards fail when the controller is created, with an ArgumentNullException that
            // names the missing dependency, instead of a NullReferenceException later inside an
            // action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _preferenceService = preferenceService ?? throw new ArgumentNullException(nameof(preferenceService));
        }

        #region Single record endpoints (CRUD individual)

        /// <summary>
        /// Obtiene una preferencia por su identificador
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SegPreferenceObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The int id comes from the route segment. This action does no null or not-found
            // check, so the declared 404 cannot come from this method's own code.
            var data = await _preferenceService.GetById(id);
            // Ok wraps the helper's envelope, so the 200 body is that envelope and not the bare
            // preference object.
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Obtiene una preferencia por su identificador incluyendo datos relacionados
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegPreferenceObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same id lookup as GetById, but it calls the service's full variant. The declared
            // response type is ViewSegPreferenceObject.
            var data = await _preferenceService.GetFullById(id);
            // Uses the same success envelope as the plain read, so clients tell the shapes apart
            // only by the route they call.
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Obtiene una preferencia base por su identificador
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegPreferenceBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The base variant; its declared data type is ViewSegPreferenceBaseObject.
            var data = await _preferenceService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        #endregion Single record endpoints (CRUD individual)

        #region Multiple record endpoints (CRUD multiple)

        /// <summary>
        /// Obtiene una lista de preferencias por sus identificadores
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegPreferenceObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids come from a JSON array in the request body and are passed on unchanged. The
            // service therefore decides how to treat duplicates such as [3, 7, 7], an empty array
            // [] that still binds, and ids with no match.
            var data = await _preferenceService.GetSetByIds(ids);
            // The declared data is a list, whatever order or count the service returns.
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Obtiene una lista de preferencias incluyendo datos relacionados por sus identificadores
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegPreferenceObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same body binding as GetSetByIds; only the service variant and the declared element
            // type differ.
            var data = await _preferenceService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Obtiene una lista de preferencias base por sus identificadores
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegPreferenceBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Base-shape counterpart of the two list lookups above.
            var data = await _preferenceService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        #endregion Multiple record endpoints (CRUD multiple)

        #region Get all records

        /// <summary>
        /// Obtiene una preferencia por su código de negocio
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SegPreferenceObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is taken from a single path segment and reaches the service as it arrived.
            // No trimming or case change happens here.
            var data = await _preferenceService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Obtiene una preferencia por código incluyendo datos relacionados
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegPreferenceObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Full-shape lookup by the same code segment.
            var data = await _preferenceService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Obtiene una preferencia base por código
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegPreferenceBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Base-shape lookup by the same code segment.
            var data = await _preferenceService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Obtiene todas las preferencias
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegPreferenceObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional query values, and any that are omitted reach the
            // service as null. For example, GET all?spName=x calls GetAll(null, "x", null), and a
            // bare GET all passes three nulls.
            var data = await _preferenceService.GetAll(cmmKeyword, spName, foreignValue);
            // No 404 is declared for the list routes. The declared data is a list.
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Obtiene todas las preferencias incluyendo datos relacionados
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegPreferenceObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same optional filters and null defaults as GetAll, passed on in the same order.
            var data = await _preferenceService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Obtiene todas las preferencias base
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegPreferenceBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same optional filters and null defaults as GetAll, passed on in the same order.
            var data = await _preferenceService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        #endregion Get all records

        #region Insert endpoints

        /// <summary>
        /// Inserta una nueva preferencia en el sistema
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<SegPreferenceObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] SegPreferenceObject preference)
        {
            // The preference is deserialized from the JSON body. The response data is the value
            // the service returns, not the object that was posted.
            var data = await _preferenceService.Insert(preference);
            // StatusCode(201, ...) sets only the status and body. Unlike CreatedAtAction it adds
            // no Location header, and the envelope is built with StatusCodeEnum.Created to match
            // the HTTP status.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, data));
        }

        /// <summary>
        /// Inserta múltiples preferencias en el sistema
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<SegPreferenceObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<SegPreferenceObject> preferences)
        {
            // The whole list is handed to the service in one call, and an empty JSON array binds
            // and is passed on as an empty list.
            var data = await _preferenceService.BulkInsert(preferences);
            // Returns 201 with the Created envelope, and the data is the list the service
            // returned.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, data));
        }

        #endregion Insert

        #region Update endpoints

        /// <summary>
        /// Actualiza una preferencia existente en el sistema
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] SegPreferenceObject preference)
        {
            // The service call is awaited and its outcome is not inspected. Success is signaled
            // only by reaching the 204 below, and failure only by an exception.
            await _preferenceService.Update(preference);
            // NoContent sends an empty body, so a client must read the record again to see what
            // was stored.
            return NoContent();
        }

        /// <summary>
        /// Actualiza múltiples preferencias en el sistema
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<SegPreferenceObject> preferences)
        {
            // Bulk form of Update: one service call for the whole list, followed by the same empty
            // 204 reply.
            await _preferenceService.BulkUpdate(preferences);
            // Bulk updates also return no data, so callers get no count of affected records here.
            return NoContent();
        }

        #endregion Update endpoints

        #region Active endpoints

        /// <summary>
        /// Activa o desactiva una preferencia por su identificador
        /// </summary>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // Both values come from the route. A bool segment binds text such as true or false, so
            // PATCH 5/active/false calls SetActiveById(5, false), while other text fails binding
            // and gets the automatic 400.
            await _preferenceService.SetActiveById(id, isActive);
            // Reports success with an envelope that carries no data, unlike the read actions.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Activa o desactiva una preferencia por su código
        /// </summary>
        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // Same toggle as SetActiveById, but the record is located by its code path segment
            // instead of its id.
            await _preferenceService.SetActiveByCode(code, isActive);
            // Uses the same data-less success envelope as the id-based toggle.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion Active endpoints

        #region Read by Functionality

        /// <summary>
        /// Obtiene la preferencia correspondiente a una funcionalidad del sistema
        /// </summary>
        [IdentifierFilter]
        [HttpGet("id-functionality/{idFunctionality}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SegPreferenceObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByFunctionality(int idFunctionality, [FromQuery] string? code)
        {
            // idFunctionality comes from the route and code from an optional query value. For
            // example, GET id-functionality/12?code=X calls GetByFunctionality(12, "X"), and the
            // same route without the query passes (12, null).
            var data = await _preferenceService.GetByFunctionality(idFunctionality, code);
            // Returns the single-preference envelope declared as SegPreferenceObject data.
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        #endregion Read by Functionality
    }
}
