#region Libraries
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using Serilog;
#endregion

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Controlador para la gestión de documentos pendientes
    /// </summary>
    [Route("api/database/pending-document")]
    [ApiController]
    public class PendingDocumentController : ControllerBase
    {
        #region Atributos
        /// <summary>
        /// Field type is written out in full because the Serilog namespace is also imported, and a
        /// bare ILogger would be ambiguous between the two.
        /// </summary>
        private readonly Microsoft.Extensions.Logging.ILogger<PendingDocumentController> _logger;
        private readonly PendingDocumentService _pendingDocumentService;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor para inicializar el servicio de documentos pendientes
        /// </summary>
        /// <param name="logger">Logger del sistema</param>
        /// <param name="pendingDocumentService">Servicio de documentos pendientes</param>
        public PendingDocumentController(
            Microsoft.Extensions.Logging.ILogger<PendingDocumentController> logger,
            PendingDocumentService pendingDocumentService)
        {
            // Fails at construction rather than on first use, so a missing registration surfaces
            // when the controller is built, not mid-request.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // The service is injected as its concrete class, so the container must register
            // PendingDocumentService itself. Registering only an interface it implements would not
            // satisfy this constructor.
            _pendingDocumentService = pendingDocumentService ?? throw new ArgumentNullException(nameof(pendingDocumentService));
        }
        #endregion

        #region Métodos

        #region Consultas por ID

        /// <summary>
        /// Obtiene un documento pendiente por id
        /// </summary>
        /// <param name="id">Identificador del documento</param>
        /// <returns>Documento pendiente</returns>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocPendingDocumentObject>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // No try/catch here or in any action of this controller. The declared 404, 400 and 500
            // results can only come from exceptions or filters outside this method, so anything
            // the service throws propagates as is.
            var result = await _pendingDocumentService.GetById(id);
            // On success the payload is always wrapped by ResponseHelper with status 200. The
            // service result is passed through unchanged, whatever the service returned.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        #endregion

        /// <summary>
        /// Obtiene un documento pendiente por id con información completa
        /// </summary>
        /// <param name="id">Identificador del documento</param>
        /// <returns>Documento pendiente con datos completos</returns>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocPendingDocumentObject>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same shape as GetById but returns the full view object. Keep the
            // ProducesResponseType generic argument in step with what the service method returns,
            // since only Swagger reads it.
            var result = await _pendingDocumentService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene un documento pendiente por id con información básica (sin FK)
        /// </summary>
        /// <param name="id">Identificador del documento</param>
        /// <returns>Documento pendiente con datos básicos</returns>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocPendingDocumentBaseObject>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Base view, without foreign-key data. It must stay a separate route segment ("base")
            // so it does not collide with the numeric {id} route.
            var result = await _pendingDocumentService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        #region Consultas por conjuntos de IDs

        /// <summary>
        /// Obtiene un conjunto de documentos pendientes por sus ids
        /// </summary>
        /// <param name="ids">Conjunto de identificadores</param>
        /// <returns>Conjunto de documentos pendientes</returns>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocPendingDocumentObject>>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The id list comes from the request body, so this uses POST although it only reads.
            // An empty or duplicate-laden list is handed to the service untouched; the controller
            // imposes no size or uniqueness rule.
            var result = await _pendingDocumentService.GetSetByIds(ids);
            // A 200 wraps whatever collection the service produced, including an empty one if the
            // service returns it.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene un conjunto de documentos pendientes por ids con información completa
        /// </summary>
        /// <param name="ids">Conjunto de identificadores</param>
        /// <returns>Conjunto de documentos pendientes con datos completos</returns>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocPendingDocumentObject>>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Body-bound like get-set. If the body is missing or is not a JSON array of integers,
            // model binding under ApiController answers 400 before this line runs.
            var result = await _pendingDocumentService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene un conjunto de documentos pendientes por ids con información básica (sin FK)
        /// </summary>
        /// <param name="ids">Conjunto de identificadores</param>
        /// <returns>Conjunto de documentos pendientes con datos básicos</returns>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocPendingDocumentBaseObject>>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same contract as the other get-set actions, projected to the base view.
            var result = await _pendingDocumentService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene un documento pendiente por codigo
        /// </summary>
        /// <param name="code">Código del documento</param>
        /// <returns>Documento pendiente</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocPendingDocumentObject>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code comes from the path as a plain string, with no trimming or case
            // normalization here. Any matching rule lives in the service.
            var result = await _pendingDocumentService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }
  
        /// <summary>
        /// Obtiene un documento pendiente por codigo con información completa
        /// </summary>
        /// <param name="code">Código del documento</param>
        /// <returns>Documento pendiente con datos completos</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocPendingDocumentObject>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // The "code/" prefix keeps these routes apart from the "{id}" routes. Without it
            // "{id}/full" and a code lookup would compete for the same URLs.
            var result = await _pendingDocumentService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene un documento pendiente por codigo con información básica (sin FK)
        /// </summary>
        /// <param name="code">Código del documento</param>
        /// <returns>Documento pendiente con datos básicos</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocPendingDocumentBaseObject>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Base view by code; the same string handling as GetByCode applies.
            var result = await _pendingDocumentService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene todos los documentos pendientes
        /// </summary>
        /// <param name="cmmKeyword">Cadena de búsqueda usada por PorProcesar</param>
        /// <param name="spName">(NO IMPLEMENTADO) Nombre del procedimiento almacenado</param>
        /// <param name="foreignValue">Id de referencia para procedimiento almacenado</param>
        /// <returns>Todos los documentos pendientes</returns>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocPendingDocumentObject>>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // All three query values are optional and forwarded as received, nulls included.
            // Filtering or ignoring them is decided entirely by the service.
            var result = await _pendingDocumentService.GetAll(cmmKeyword, spName, foreignValue);
            // The declared responses include no 404 for this route, so an empty match is expected
            // to come back as a 200 with an empty list.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }
        
        /// <summary>
        /// Obtiene todos los documentos pendientes con información completa
        /// </summary>
        /// <param name="cmmKeyword">Cadena de búsqueda usada por PorProcesar</param>
        /// <param name="spName">(NO IMPLEMENTADO) Nombre del procedimiento almacenado</param>
        /// <param name="foreignValue">(NO IMPLEMENTADO) Id para filtro con procedimiento alamacenado</param>
        /// <returns>Todos los documentos pendientes con datos completos</returns>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocPendingDocumentObject>>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // Forwards the same three optional query values as GetAll, without altering them.
            var result = await _pendingDocumentService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene todos los documentos pendientes con información básica (sin FK)
        /// </summary>
        /// <param name="cmmKeyword">Cadena de búsqueda usada por PorProcesar</param>
        /// <param name="spName">(NO IMPLEMENTADO) Nombre del procedimiento almacenado</param>
        /// <param name="foreignValue">(NO IMPLEMENTADO) Id para filtro con procedimiento alamacenado</param>
        /// <returns>Todos los documentos pendientes con datos básicos</returns>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocPendingDocumentBaseObject>>), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // Forwards the same optional query values, projected to the base view.
            var result = await _pendingDocumentService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        #endregion

        #region Inserts

        /// <summary>
        /// Inserta un nuevo documento pendiente
        /// </summary>
        /// <param name="pendingDocument">Datos del documento pendiente</param>
        /// <returns>Documento pendiente insertado</returns>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<DocPendingDocumentObject>), (int)StatusCodeEnum.Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] DocPendingDocumentObject pendingDocument)
        {
            // Returns 201 through StatusCode rather than CreatedAtAction, so no Location header is
            // set. The body is the service's result for the inserted document.
            var result = await _pendingDocumentService.Insert(pendingDocument);
            // SetResponseWithData receives the status explicitly. It must match the HTTP status
            // passed to StatusCode so the envelope and the response agree.
            return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Inserta múltiples documentos pendientes
        /// </summary>
        /// <param name="pendingDocuments">Conjunto de documentos pendientes</param>
        /// <returns>Documentos pendientes insertados</returns>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<DocPendingDocumentObject>>), (int)StatusCodeEnum.Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<DocPendingDocumentObject> pendingDocuments)
        {
            // The whole list goes to the service in one call. Whether a partial failure rolls back
            // earlier items is decided there, not here.
            var result = await _pendingDocumentService.BulkInsert(pendingDocuments);
            // Responds 201 with the service's returned list; the envelope carries the same Created
            // status as the HTTP response.
            return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }

        #endregion

        #region Updates

        /// <summary>
        /// Actualiza un documento pendiente
        /// </summary>
        /// <param name="pendingDocument">Datos del documento pendiente a actualizar</param>
        /// <returns>Confirmación de actualización</returns>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType((int)StatusCodeEnum.NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] DocPendingDocumentObject pendingDocument)
        {
            // Updates return no body. The document's identity is taken from the payload, since the
            // route carries no id.
            await _pendingDocumentService.Update(pendingDocument);
            // Reaching this line means the service call completed without throwing; any not-found
            // case has to surface as an exception.
            return NoContent();
        }

        /// <summary>
        /// Actualiza múltiples documentos pendientes
        /// </summary>
        /// <param name="pendingDocuments">Conjunto de documentos pendientes</param>
        /// <returns>Confirmación de actualización</returns>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType((int)StatusCodeEnum.NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<DocPendingDocumentObject> pendingDocuments)
        {
            // One service call for the whole list, with the same atomicity caveat as BulkInsert.
            await _pendingDocumentService.BulkUpdate(pendingDocuments);
            // Like Update, success is only the absence of an exception.
            return NoContent();
        }

        #region Pauses

        /// <summary>
        /// Cambia el estado activo/inactivo de un documento pendiente por id
        /// </summary>
        /// <param name="id">Identificador del documento</param>
        /// <param name="isActive">Nuevo estado (true=activo, false=inactivo)</param>
        /// <returns>Confirmación del cambio de estado</returns>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // isActive is bound from the path, so only values that parse as a bool reach this
            // line; anything else is rejected by model binding with 400.
            await _pendingDocumentService.SetActiveById(id, isActive);
            // Unlike Update, this answers 200 with an envelope but no data, so clients of the two
            // routes must handle different success shapes.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Cambia el estado activo/inactivo de un documento pendiente por código
        /// </summary>
        /// <param name="code">Código del documento</param>
        /// <param name="isActive">Nuevo estado (true=activo, false=inactivo)</param>
        /// <returns>Confirmación del cambio de estado</returns>
        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), (int)StatusCodeEnum.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // Code-based toggle. The "code/" prefix again keeps the route apart from
            // "{id}/active/{isActive}".
            await _pendingDocumentService.SetActiveByCode(code, isActive);
            // Same 200-with-envelope success shape as SetActiveById.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion

        #endregion

        #endregion
    }
}
