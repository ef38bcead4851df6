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
    /// Controlador de Reportes de Campo.
    /// </summary>
    [Route("api/database/field-report")]
    [ApiController]
    public class FieldReportController : ControllerBase
    {
        /// <summary>
        /// The logger is stored but no action in this controller writes to it.
        /// </summary>
        private readonly ILogger<FieldReportController> _logger;
        private readonly FieldReportService _fieldReportService;

        /// <summary>
        /// Inicializa una nueva instancia de <see cref="FieldReportController"/> con los servicios requeridos.
        /// </summary>
        public FieldReportController(ILogger<FieldReportController> logger,
                                    FieldReportService fieldReportService)
        {
            // Both dependencies are checked as soon as the controller is built, so a missing
            // registration fails at once instead of at the first request.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _fieldReportService = fieldReportService ?? throw new ArgumentNullException(nameof(fieldReportService));
        }

        // --- GET Operations ---

        /// <summary>
        /// Obtiene un reporte de campo por su ID.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<RepFieldReportObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetById(int id)
        {
            // The action only wraps the service result in a success envelope with status 200; the
            // declared 404 and 400 answers are not produced in this method, so they must come from
            // the service, the filter or the pipeline.
            var result = await _fieldReportService.GetById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene un reporte de campo completo por su ID.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepFieldReportObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetFullById(int id)
        {
            // Asks the service for the full form of the report, and the result is wrapped in the
            // same success envelope as the plain lookup.
            var result = await _fieldReportService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene una vista base de un reporte de campo por su ID.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepFieldReportBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetBaseById(int id)
        {
            // Asks the service for the base form of the report, and the result is wrapped in the
            // same success envelope as the plain lookup.
            var result = await _fieldReportService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        // --- GET Set Operations ---

        /// <summary>
        /// Obtiene un conjunto de reportes de campo por sus IDs.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<RepFieldReportObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids arrive in the request body, which is why this read is a POST rather than a
            // GET; the list is passed to the service as it stands, so empty, null or repeated ids
            // are left to the service to handle.
            var result = await _fieldReportService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene un conjunto de reportes de campo completos por sus IDs.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepFieldReportObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same body-bound id list as get-set, but the service is asked for the full form of
            // each record.
            var result = await _fieldReportService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene un conjunto de vistas base de reportes de campo por sus IDs.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepFieldReportBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same body-bound id list as get-set, but the service is asked for the base form of
            // each record.
            var result = await _fieldReportService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        // --- GET By Code Operations ---

        /// <summary>
        /// Obtiene un reporte de campo por su código.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<RepFieldReportObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetByCode(string code)
        {
            // The code is bound from the route segment after "code/", which keeps these routes
            // apart from the numeric "{id}" ones.
            var result = await _fieldReportService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene un reporte de campo completo por su código.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepFieldReportObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetFullByCode(string code)
        {
            // Asks the service for the full form of the report found by code.
            var result = await _fieldReportService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene una vista base de un reporte de campo por su código.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepFieldReportBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetBaseByCode(string code)
        {
            // Asks the service for the base form of the report found by code.
            var result = await _fieldReportService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        // --- GET All Operations ---

        /// <summary>
        /// Obtiene todos los reportes de campo.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<RepFieldReportObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetAll([FromQuery] string? cmmKeyword = null,
                                                [FromQuery] string? spName = null,
                                                [FromQuery] int? foreignValue = null)
        {
            // The three filters are optional query values that stay null when omitted; they go to
            // the service unchanged, so how a null filter narrows or leaves the list is decided
            // there.
            var result = await _fieldReportService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene todos los reportes de campo completos con filtros opcionales.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepFieldReportObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetAllFull([FromQuery] string? cmmKeyword = null,
                                                    [FromQuery] string? spName = null,
                                                    [FromQuery] int? foreignValue = null)
        {
            // Takes the same optional filters as the plain listing, with the service building the
            // full form.
            var result = await _fieldReportService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene todas las vistas base de reportes de campo con filtros opcionales.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepFieldReportBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetAllBase([FromQuery] string? cmmKeyword = null,
                                                   [FromQuery] string? spName = null,
                                                   [FromQuery] int? foreignValue = null)
        {
            // Takes the same optional filters as the plain listing, with the service building the
            // base form.
            var result = await _fieldReportService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        // --- INSERT Operations ---

        /// <summary>
        /// Inserta un nuevo reporte de campo.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<RepFieldReportObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] RepFieldReportObject fieldReport)
        {
            var result = await _fieldReportService.Insert(fieldReport);
            // The 201 status is set here while the body carries the Created code, so a
            // caller sees success both in the HTTP status and in the response envelope; changing
            // one without the other leaves the two disagreeing.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Inserta múltiples reportes de campo en una operación masiva.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<RepFieldReportObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<RepFieldReportObject> fieldReports)
        {
            var result = await _fieldReportService.BulkInsert(fieldReports);
            // The bulk insert answers 201 with the same Created envelope as the single
            // insert, and returns whatever list the service hands back for the whole batch.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
        }

        // --- UPDATE Operations ---

        /// <summary>
        /// Actualiza un reporte de campo existente.
        /// </summary>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] RepFieldReportObject fieldReport)
        {
            // Nothing from the service is returned here: on success the caller gets 204 with an
            // empty body, so any updated data the service might produce is not sent back.
            await _fieldReportService.Update(fieldReport);
            return NoContent();
        }

        /// <summary>
        /// Actualiza múltiples reportes de campo en una operación masiva.
        /// </summary>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<RepFieldReportObject> fieldReports)
        {
            // The whole list goes to the service in one call and the response is 204 with no body,
            // so the caller gets no per-item result from this action.
            await _fieldReportService.BulkUpdate(fieldReports);
            return NoContent();
        }

        // --- SET ACTIVE Operations ---

        /// <summary>
        /// Actualiza el estado activo de un reporte de campo por su ID.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch]
        [Route("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // The active flag comes from the route as a bool, so a segment such as "true" or
            // "false" binds to it; a value that does not bind never reaches this call.
            await _fieldReportService.SetActiveById(id, isActive);
            // Unlike the update actions, switching the active state answers 200 with a success
            // envelope that carries no data.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Actualiza el estado activo de un reporte de campo por su código.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch]
        [Route("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // The active state is set by code rather than by id; the path must start with "code/"
            // so that it does not match the "{id}/active/{isActive}" route.
            await _fieldReportService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
