using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System.Net;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Controlador para gestionar las versiones de equipos.
    /// </summary>
    [Route("api/core/version-equipment")]
    [ApiController]
    public class VersionEquipmentController : ControllerBase
    {
        private readonly ILogger<VersionEquipmentController> _logger;
        private readonly IMapper _mapper;
        private readonly IVersionEquipmentService _versionEquipmentService;

        public VersionEquipmentController(ILogger<VersionEquipmentController> logger, IMapper mapper, IVersionEquipmentService versionEquipmentService)
        {
            // The null guards make a missing registration fail when the controller is built, not
            // later inside a request where the cause would be harder to trace.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _versionEquipmentService = versionEquipmentService ?? throw new ArgumentNullException(nameof(versionEquipmentService));
        }

        #region Métodos GET

        /// <summary>
        /// Obtiene los datos primitivos de la versión equipo por su identificador
        /// </summary>
        /// <param name="id">Id de la versión equipo</param>
        /// <returns>Datos</returns>
        /// <response code="200">OK (éxito). La solicitud ha tenido éxito. El significado depende del método HTTP.</response>
        /// <response code="400">Bad Request. El servidor no pudo entender la solicitud debido a una sintaxis no válida.</response>
        /// <response code="404">Not Found (no encontrado). El servidor no puede encontrar la página solicitada.</response>
        /// <response code="500">Internal Server Error (Error interno del servidor)</response>
        [PrivateIdentifierFilter]
        [HttpGet, Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatVersionEquipmentDTO>), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // Nothing here checks the result or the id. Any 404 or 400 listed for this route comes
            // from the service or the filters, never from this method. If the service returns null
            // instead of throwing, AutoMapper maps it to a null DTO by default, and the response
            // is a 200 with null data.
            var versionEquipment = await _versionEquipmentService.GetById(id);
            // The DTO type must match the type in the ProducesResponseType for 200. The Swagger
            // schema is read from that attribute, not from this call, so a change to one without
            // the other leaves the documented schema out of step with the JSON actually sent.
            var versionEquipmentDTO = _mapper.Map<CatVersionEquipmentDTO>(versionEquipment);
            // Every route wraps its payload through ResponseHelper, so all success bodies share
            // one envelope shape. Returning a bare DTO would break clients that read the envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(versionEquipmentDTO));
        }

        /// <summary>
        /// Obtiene los datos completos de la versión equipo por su identificador
        /// </summary>
        /// <param name="id">Id de la versión equipo</param>
        /// <returns>Datos</returns>
        /// <response code="200">OK (éxito). La solicitud ha tenido éxito. El significado depende del método HTTP.</response>
        /// <response code="400">Bad Request. El servidor no pudo entender la solicitud debido a una sintaxis no válida.</response>
        /// <response code="404">Not Found (no encontrado). El servidor no puede encontrar la página solicitada.</response>
        /// <response code="500">Internal Server Error (Error interno del servidor)</response>
        [PrivateIdentifierFilter]
        [HttpGet, Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatVersionEquipmentDTO>), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The full level uses the view DTO. Which related data it carries depends on what the
            // service loads, since the mapper only copies what it is given.
            var versionEquipment = await _versionEquipmentService.GetFullById(id);
            var versionEquipmentDTO = _mapper.Map<ViewCatVersionEquipmentDTO>(versionEquipment);
            return Ok(ResponseHelper.SetSuccessResponseWithData(versionEquipmentDTO));
        }

        /// <summary>
        /// Obtiene los datos específicos de la versión equipo por su identificador
        /// </summary>
        /// <param name="id">Id de la versión equipo</param>
        /// <returns>Datos</returns>
        /// <response code="200">OK (éxito). La solicitud ha tenido éxito. El significado depende del método HTTP.</response>
        /// <response code="400">Bad Request. El servidor no pudo entender la solicitud debido a una sintaxis no válida.</response>
        /// <response code="404">Not Found (no encontrado). El servidor no puede encontrar la página solicitada.</response>
        /// <response code="500">Internal Server Error (Error interno del servidor)</response>
        [PrivateIdentifierFilter]
        [HttpGet, Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatVersionEquipmentBaseDTO>), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The base level is a third shape, separate from the plain entity and from the full
            // view. Keep each route paired with its own service call and DTO, because a mismatched
            // pair still compiles and maps whatever members happen to match.
            var versionEquipment = await _versionEquipmentService.GetBaseById(id);
            var versionEquipmentDTO = _mapper.Map<ViewCatVersionEquipmentBaseDTO>(versionEquipment);
            return Ok(ResponseHelper.SetSuccessResponseWithData(versionEquipmentDTO));
        }

        /// <summary>
        /// Obtiene los datos primitivos de las versiones equipo por su conjunto de identificadores.
        /// </summary>
        /// <param name="ids">Conjunto de ids de la entidad.</param>
        /// <returns>Datos.</returns>
        /// <response code="200">OK (éxito). La solicitud ha tenido éxito. El significado depende del método HTTP.</response>
        /// <response code="400">Bad Request. El servidor no pudo entender la solicitud debido a una sintaxis no válida.</response>
        /// <response code="404">Not Found (no encontrado). El servidor no puede encontrar la página solicitada.</response>
        /// <response code="500">Internal Server Error (Error interno del servidor)</response>
        [PrivateIdentifierFilter]
        [HttpPost, Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatVersionEquipmentDTO>>), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids come straight from the request body with no deduplication, bounds or
            // emptiness check here. Duplicates, an empty list, and the order of results are all
            // left to the service. Under ApiController a missing or malformed body is rejected
            // with 400 before this method runs.
            var versionEquipments = await _versionEquipmentService.GetSetByIds(ids);
            // When the service returns a null collection, AutoMapper produces an empty list by
            // default rather than null. A caller then sees an empty array, not a missing data
            // field.
            var versionEquipmentDTOs = _mapper.Map<List<CatVersionEquipmentDTO>>(versionEquipments);
            // POST is used only because the id set travels in the body. The route is a read and
            // changes nothing, so it needs no write semantics.
            return Ok(ResponseHelper.SetSuccessResponseWithData(versionEquipmentDTOs));
        }

        /// <summary>
        /// Obtiene los datos completos de las versiones equipo por su conjunto de identificadores.
        /// </summary>
        /// <param name="ids">Conjunto de ids de la entidad.</param>
        /// <returns>Datos.</returns>
        /// <response code="200">OK (éxito). La solicitud ha tenido éxito. El significado depende del método HTTP.</response>
        /// <response code="400">Bad Request. El servidor no pudo entender la solicitud debido a una sintaxis no válida.</response>
        /// <response code="404">Not Found (no encontrado). El servidor no puede encontrar la página solicitada.</response>
        /// <response code="500">Internal Server Error (Error interno del servidor)</response>
        [PrivateIdentifierFilter]
        [HttpPost, Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatVersionEquipmentDTO>>), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This is the same contract as the plain set lookup but at full detail. Anything that
            // behaves differently between the two, such as missing ids, comes from the service,
            // not from here.
            var versionEquipments = await _versionEquipmentService.GetFullSetByIds(ids);
            var versionEquipmentDTOs = _mapper.Map<List<ViewCatVersionEquipmentDTO>>(versionEquipments);
            return Ok(ResponseHelper.SetSuccessResponseWithData(versionEquipmentDTOs));
        }

        /// <summary>
        /// Obtiene los datos específicos de las versiones equipo por su conjunto de identificadores.
        /// </summary>
        /// <param name="ids">Conjunto de ids de la entidad.</param>
        /// <returns>Datos.</returns>
        /// <response code="200">OK (éxito). La solicitud ha tenido éxito. El significado depende del método HTTP.</response>
        /// <response code="400">Bad Request. El servidor no pudo entender la solicitud debido a una sintaxis no válida.</response>
        /// <response code="404">Not Found (no encontrado). El servidor no puede encontrar la página solicitada.</response>
        /// <response code="500">Internal Server Error (Error interno del servidor)</response>
        [PrivateIdentifierFilter]
        [HttpPost, Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatVersionEquipmentBaseDTO>>), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This is the set lookup at base detail. The ids list is passed on unchanged, just as
            // in the other two set routes.
            var versionEquipments = await _versionEquipmentService.GetBaseSetByIds(ids);
            var versionEquipmentDTOs = _mapper.Map<List<ViewCatVersionEquipmentBaseDTO>>(versionEquipments);
            return Ok(ResponseHelper.SetSuccessResponseWithData(versionEquipmentDTOs));
        }

        /// <summary>
        /// Obtiene los datos primitivos de la versión equipo por su código
        /// </summary>
        /// <param name="code">Código de la versión equipo</param>
        /// <returns>Datos</returns>
        /// <response code="200">OK (éxito). La solicitud ha tenido éxito. El significado depende del método HTTP.</response>
        /// <response code="400">Bad Request. El servidor no pudo entender la solicitud debido a una sintaxis no válida.</response>
        /// <response code="404">Not Found (no encontrado). El servidor no puede encontrar la página solicitada.</response>
        /// <response code="500">Internal Server Error (Error interno del servidor)</response>
        [PrivateIdentifierFilter]
        [HttpGet, Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatVersionEquipmentDTO>), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code segment is bound from the route as a raw string and passed on without
            // trimming or case changes. Any normalisation or matching rule lives in the service.
            var versionEquipment = await _versionEquipmentService.GetByCode(code);
            var versionEquipmentDTO = _mapper.Map<CatVersionEquipmentDTO>(versionEquipment);
            return Ok(ResponseHelper.SetSuccessResponseWithData(versionEquipmentDTO));
        }

        /// <summary>
        /// Obtiene los datos completos de la versión equipo por su código
        /// </summary>
        /// <param name="code">Código de la versión equipo</param>
        /// <returns>Datos</returns>
        /// <response code="200">OK (éxito). La solicitud ha tenido éxito. El significado depende del método HTTP.</response>
        /// <response code="400">Bad Request. El servidor no pudo entender la solicitud debido a una sintaxis no válida.</response>
        /// <response code="404">Not Found (no encontrado). El servidor no puede encontrar la página solicitada.</response>
        /// <response code="500">Internal Server Error (Error interno del servidor)</response>
        [PrivateIdentifierFilter]
        [HttpGet, Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatVersionEquipmentDTO>), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // The segment after the code selects the detail level. A code value containing a slash
            // would not bind to this template as one segment.
            var versionEquipment = await _versionEquipmentService.GetFullByCode(code);
            var versionEquipmentDTO = _mapper.Map<ViewCatVersionEquipmentDTO>(versionEquipment);
            return Ok(ResponseHelper.SetSuccessResponseWithData(versionEquipmentDTO));
        }

        /// <summary>
        /// Obtiene los datos específicos de la versión equipo por su código
        /// </summary>
        /// <param name="code">Código de la versión equipo</param>
        /// <returns>Datos</returns>
        /// <response code="200">OK (éxito). La solicitud ha tenido éxito. El significado depende del método HTTP.</response>
        /// <response code="400">Bad Request. El servidor no pudo entender la solicitud debido a una sintaxis no válida.</response>
        /// <response code="404">Not Found (no encontrado). El servidor no puede encontrar la página solicitada.</response>
        /// <response code="500">Internal Server Error (Error interno del servidor)</response>
        [PrivateIdentifierFilter]
        [HttpGet, Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatVersionEquipmentBaseDTO>), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // This is the code lookup at base detail. Route order does not matter here because the
            // literal suffix "base" outranks a bare "{code}" match only within this template.
            var versionEquipment = await _versionEquipmentService.GetBaseByCode(code);
            var versionEquipmentDTO = _mapper.Map<ViewCatVersionEquipmentBaseDTO>(versionEquipment);
            return Ok(ResponseHelper.SetSuccessResponseWithData(versionEquipmentDTO));
        }

        /// <summary>
        /// Obtiene los datos primitivos de todas las versiones equipos
        /// </summary>
        /// <returns>Datos</returns>
        /// <response code="200">OK (éxito). La solicitud ha tenido éxito. El significado depende del método HTTP.</response>
        /// <response code="400">Bad Request. El servidor no pudo entender la solicitud debido a una sintaxis no válida.</response>
        /// <response code="500">Internal Server Error (Error interno del servidor)</response>
        [PrivateIdentifierFilter]
        [HttpGet, Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatVersionEquipmentDTO>>), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // A null or omitted cmmKeyword is passed through as null. Whether null means no filter
            // is decided by the service. The 200 response for this route may be an empty list, so
            // no 404 is documented.
            var versionEquipments = await _versionEquipmentService.GetAll(cmmKeyword);
            var versionEquipmentDTOs = _mapper.Map<List<CatVersionEquipmentDTO>>(versionEquipments);
            return Ok(ResponseHelper.SetSuccessResponseWithData(versionEquipmentDTOs));
        }

        /// <summary>
        /// Obtiene los datos completos de todas las versiones equipos
        /// </summary>
        /// <returns>Datos</returns>
        /// <response code="200">OK (éxito). La solicitud ha tenido éxito. El significado depende del método HTTP.</response>
        /// <response code="400">Bad Request. El servidor no pudo entender la solicitud debido a una sintaxis no válida.</response>
        /// <response code="500">Internal Server Error (Error interno del servidor)</response>
        [PrivateIdentifierFilter]
        [HttpGet, Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatVersionEquipmentDTO>>), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // The same keyword is passed to the full listing. The filter rule must stay identical
            // across the three listing routes so the detail levels return the same set of records.
            var versionEquipments = await _versionEquipmentService.GetAllFull(cmmKeyword);
            var versionEquipmentDTOs = _mapper.Map<List<ViewCatVersionEquipmentDTO>>(versionEquipments);
            return Ok(ResponseHelper.SetSuccessResponseWithData(versionEquipmentDTOs));
        }

        /// <summary>
        /// Obtiene los datos específicos de todas las versiones equipos
        /// </summary>
        /// <returns>Datos</returns>
        /// <response code="200">OK (éxito). La solicitud ha tenido éxito. El significado depende del método HTTP.</response>
        /// <response code="400">Bad Request. El servidor no pudo entender la solicitud debido a una sintaxis no válida.</response>
        /// <response code="500">Internal Server Error (Error interno del servidor)</response>
        [PrivateIdentifierFilter]
        [HttpGet, Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatVersionEquipmentBaseDTO>>), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // This is the listing at base detail with the same optional keyword. Only the shape of
            // each element differs from the other two listings.
            var versionEquipments = await _versionEquipmentService.GetAllBase(cmmKeyword);
            var versionEquipmentDTOs = _mapper.Map<List<ViewCatVersionEquipmentBaseDTO>>(versionEquipments);
            return Ok(ResponseHelper.SetSuccessResponseWithData(versionEquipmentDTOs));
        }

        #endregion
    }
}
