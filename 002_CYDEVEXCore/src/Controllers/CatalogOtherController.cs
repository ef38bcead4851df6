using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Controlador para la gestión de Otros Catálogos del CYDEVEX.
    /// Proporciona endpoints de consulta sobre catálogos variados y de uso general.
    /// </summary>
    [Route("api/core/catalog-other")]
    [ApiController]
    public class CatalogOtherController : ControllerBase
    {
        /// <summary>
        /// No shown action writes to this logger.
        /// </summary>
        private readonly ILogger<CatalogOtherController> _logger;
        private readonly IMapper _mapper;
        /// <summary>
        /// All data access goes through this service. The controller only maps its results and
        /// wraps them.
        /// </summary>
        private readonly ICatalogOtherService _catalogOtherService;

        /// <summary>
        /// Inicializa una nueva instancia del controlador CatalogOtherController.
        /// </summary>
        /// <param name="logger">Servicio de logging.</param>
        /// <param name="mapper">Servicio de mapeo de AutoMapper.</param>
        /// <param name="catalogOtherService">Servicio de Otros Catálogos.</param>
        public CatalogOtherController(ILogger<CatalogOtherController> logger, IMapper mapper, ICatalogOtherService catalogOtherService)
        {
            // The guards make a missing registration fail when the controller is constructed
            // instead of at the first request that uses the dependency.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _catalogOtherService = catalogOtherService ?? throw new ArgumentNullException(nameof(catalogOtherService));
        }

        /// <summary>
        /// Obtiene un registro completo por su identificador.
        /// </summary>
        /// <param name="id">Identificador único del registro de Otro Catálogo.</param>
        /// <returns>El registro solicitado con todos sus datos.</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogOtherFullDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The service entity is projected to the DTO here, not in the service, so the reply
            // shape depends only on the AutoMapper profile for this DTO type. If the service
            // returns null, AutoMapper's default maps it to null, and the envelope would carry
            // null data with a 200.
            ViewCatCatalogOtherFullDTO res = _mapper.Map<ViewCatCatalogOtherFullDTO>(await _catalogOtherService.GetById(id, false));
            // Every endpoint wraps its payload in the same success envelope. Clients read the data
            // from the envelope and never receive the DTO alone.
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// Obtiene un registro por su identificador.
        /// </summary>
        /// <param name="id">Identificador único del registro de Otro Catálogo.</param>
        /// <returns>El registro solicitado.</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogOtherDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same flow as GetById, but it uses the service's full lookup and a different DTO
            // type. The route and the DTO must stay paired as declared in ProducesResponseType so
            // the generated API description stays accurate.
            ViewCatCatalogOtherDTO res = _mapper.Map<ViewCatCatalogOtherDTO>(await _catalogOtherService.GetFullById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// Obtiene los datos base de un registro por su identificador.
        /// </summary>
        /// <param name="id">Identificador único del registro de Otro Catálogo.</param>
        /// <returns>El registro solicitado con sus datos base.</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogOtherBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Base lookup, with the same fixed false flag as the other single-id calls.
            ViewCatCatalogOtherBaseDTO res = _mapper.Map<ViewCatCatalogOtherBaseDTO>(await _catalogOtherService.GetBaseById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// Obtiene un set de registros completos por sus identificadores.
        /// </summary>
        /// <param name="ids">Lista de identificadores únicos de los registros a obtener.</param>
        /// <returns>Lista de registros completos solicitados.</returns>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogOtherFullDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The id list comes from the request body. Under ApiController, a body that cannot be
            // bound to a list of integers is rejected with 400 before this line runs. An empty
            // list and duplicate ids are passed to the service unchanged.
            List<ViewCatCatalogOtherFullDTO> res = _mapper.Map<List<ViewCatCatalogOtherFullDTO>>(await _catalogOtherService.GetSetByIds(ids));
            // The list keeps the order and count the service returns. Nothing here re-sorts the
            // list or matches it against the requested ids.
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// Obtiene un set de registros por sus identificadores.
        /// </summary>
        /// <param name="ids">Lista de identificadores únicos de los registros a obtener.</param>
        /// <returns>Lista de registros solicitados.</returns>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogOtherDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same batch flow as GetSetByIds, using the full service call. By AutoMapper's
            // default, a null collection from the service becomes an empty list rather than null.
            List<ViewCatCatalogOtherDTO> res = _mapper.Map<List<ViewCatCatalogOtherDTO>>(await _catalogOtherService.GetFullSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// Obtiene los datos base de un set de registros por sus identificadores.
        /// </summary>
        /// <param name="ids">Lista de identificadores únicos de los registros a obtener.</param>
        /// <returns>Lista de registros solicitados con sus datos base.</returns>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogOtherBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Base variant of the batch lookup. The ids are forwarded untouched, so any checks on
            // them belong to the service.
            List<ViewCatCatalogOtherBaseDTO> res = _mapper.Map<List<ViewCatCatalogOtherBaseDTO>>(await _catalogOtherService.GetBaseSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// Obtiene todos los registros completos, opcionalmente filtrados por palabra clave.
        /// </summary>
        /// <param name="cmmKeyword">Palabra clave para filtrar los resultados.</param>
        /// <returns>Lista de todos los registros completos que cumplan con el criterio de búsqueda.</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogOtherFullDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // A null or absent keyword is forwarded as null. That is the only way to ask for the
            // unfiltered list, since nothing here trims or normalises the string.
            List<ViewCatCatalogOtherFullDTO> res = _mapper.Map<List<ViewCatCatalogOtherFullDTO>>(await _catalogOtherService.GetAll(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// Obtiene todos los registros, opcionalmente filtrados por palabra clave.
        /// </summary>
        /// <param name="cmmKeyword">Palabra clave para filtrar los resultados.</param>
        /// <returns>Lista de todos los registros que cumplan con el criterio de búsqueda.</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogOtherDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Full variant of the keyword listing. The keyword is passed through exactly as
            // received.
            List<ViewCatCatalogOtherDTO> res = _mapper.Map<List<ViewCatCatalogOtherDTO>>(await _catalogOtherService.GetAllFull(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// Obtiene los datos base de todos los registros, opcionalmente filtrados por palabra clave.
        /// </summary>
        /// <param name="cmmKeyword">Palabra clave para filtrar los resultados.</param>
        /// <returns>Lista de todos los registros con sus datos base que cumplan con el criterio de búsqueda.</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogOtherBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Base variant of the keyword listing. Its empty-keyword behaviour is the same as
            // GetAll.
            List<ViewCatCatalogOtherBaseDTO> res = _mapper.Map<List<ViewCatCatalogOtherBaseDTO>>(await _catalogOtherService.GetAllBase(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

    }
}
