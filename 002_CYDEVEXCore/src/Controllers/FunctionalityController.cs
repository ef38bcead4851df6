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
    /// Controlador para la gestión de funcionalidades.
    /// Proporciona endpoints de consulta.
    /// </summary>
    [Route("api/core/functionality")]
    [ApiController]
    public class FunctionalityController : ControllerBase
    {
        /// <summary>
        /// Logger para el controlador.
        /// </summary>
        private readonly ILogger<FunctionalityController> _logger;

        /// <summary>
        /// Mapper de Automapper.
        /// </summary>
        private readonly IMapper _mapper;

        /// <summary>
        /// Servicio de gestión de funcionalidades.
        /// </summary>
        private readonly IFunctionalityService _functionalityService;

        /// <summary>
        /// Constructor del controlador.
        /// </summary>
        /// <param name="logger">Logger del controlador.</param>
        /// <param name="mapper">Mapper de Automapper.</param>
        /// <param name="functionalityService">Servicio de funcionalidades.</param>
        public FunctionalityController(
            ILogger<FunctionalityController> logger,
            IMapper mapper,
            IFunctionalityService functionalityService)
        {
            // The constructor checks its dependencies so that a missing registration fails when
            // the controller is created, not on the first request that uses it.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // Every action relies on this mapper to turn service entities into DTOs, so it cannot
            // be null.
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            // All data comes from this service, and the controller holds no state of its own
            // between calls.
            _functionalityService = functionalityService ?? throw new ArgumentNullException(nameof(functionalityService));
        }

        /// <summary>
        /// Obtiene una funcionalidad por su ID.
        /// </summary>
        /// <param name="id">ID de la funcionalidad.</param>
        /// <returns>Funcionalidad encontrada.</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GuiFunctionalityDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The action never returns NotFound itself, so any 404 listed above has to come from
            // the service or a filter. If the service yields null, AutoMapper maps it to a null
            // DTO by default and the reply is still a 200 with empty data.
            var result = _mapper.Map<GuiFunctionalityDTO>(await _functionalityService.GetById(id));


            // Every success is wrapped by ResponseHelper, so clients always read the payload from
            // the common envelope and not from a bare DTO.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene una funcionalidad con todas sus relaciones por su ID.
        /// </summary>
        /// <param name="id">ID de la funcionalidad.</param>
        /// <returns>Funcionalidad completa encontrada.</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiFunctionalityDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The full view is the version with relations. A missing record behaves the same way
            // as in GetById: this line does not turn it into a 404.
            var result = _mapper.Map<ViewGuiFunctionalityDTO>(await _functionalityService.GetFullById(id));

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene una funcionalidad base por su ID.
        /// </summary>
        /// <param name="id">ID de la funcionalidad.</param>
        /// <returns>Funcionalidad base encontrada.</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiFunctionalityBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The base view is mapped to ViewGuiFunctionalityBaseDTO. Changing its profile changes
            // the reply for every "base" endpoint.
            var result = _mapper.Map<ViewGuiFunctionalityBaseDTO>(await _functionalityService.GetBaseById(id));

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene un conjunto de funcionalidades por sus IDs.
        /// </summary>
        /// <param name="ids">Lista de IDs de las funcionalidades.</param>
        /// <returns>Lista de funcionalidades encontradas.</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GuiFunctionalityDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // An empty list or duplicate IDs in the body reach the service unchanged; this action
            // does not deduplicate or validate them. A malformed JSON body is rejected with a 400
            // by the ApiController model validation before this line runs.
            var result = _mapper.Map<List<GuiFunctionalityDTO>>(await _functionalityService.GetSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene un conjunto de funcionalidades completas por sus IDs.
        /// </summary>
        /// <param name="ids">Lista de IDs de las funcionalidades.</param>
        /// <returns>Lista de funcionalidades completas encontradas.</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiFunctionalityDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // The order and count of the result follow the service output, not the order of the
            // requested IDs.
            var result = _mapper.Map<List<ViewGuiFunctionalityDTO>>(await _functionalityService.GetFullSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene un conjunto de funcionalidades base por sus IDs.
        /// </summary>
        /// <param name="ids">Lista de IDs de las funcionalidades.</param>
        /// <returns>Lista de funcionalidades base encontradas.</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiFunctionalityBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // As with the other set lookups, IDs that match no record are handled by the service,
            // not here.
            var result = _mapper.Map<List<ViewGuiFunctionalityBaseDTO>>(await _functionalityService.GetBaseSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene una funcionalidad por su código.
        /// </summary>
        /// <param name="code">Código de la funcionalidad.</param>
        /// <returns>Funcionalidad encontrada.</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GuiFunctionalityDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code comes from the route as a string. A request whose path has no code segment
            // does not match this route.
            var result = _mapper.Map<GuiFunctionalityDTO>(await _functionalityService.GetByCode(code));

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene una funcionalidad completa por su código.
        /// </summary>
        /// <param name="code">Código de la funcionalidad.</param>
        /// <returns>Funcionalidad completa encontrada.</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiFunctionalityDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // The code is passed to the service as received, so any case or whitespace rules are
            // applied there.
            var result = _mapper.Map<ViewGuiFunctionalityDTO>(await _functionalityService.GetFullByCode(code));

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene una funcionalidad base por su código.
        /// </summary>
        /// <param name="code">Código de la funcionalidad.</param>
        /// <returns>Funcionalidad base encontrada.</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiFunctionalityBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // This uses the same base mapping as GetBaseById, so both endpoints return the same
            // shape for the same record.
            var result = _mapper.Map<ViewGuiFunctionalityBaseDTO>(await _functionalityService.GetBaseByCode(code));

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene todas las funcionalidades con filtro opcional.
        /// </summary>
        /// <param name="cmmKeyword">Palabra para filtro.</param>
        /// <returns>Lista de todas las funcionalidades.</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GuiFunctionalityDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // A null or missing cmmKeyword goes to the service as null, and any filtering happens
            // there. If the service returns a null collection, AutoMapper's default setting maps
            // it to an empty list, so clients receive an empty array rather than null.
            var result = _mapper.Map<List<GuiFunctionalityDTO>>(await _functionalityService.GetAll(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene todas las funcionalidades completas con filtro opcional.
        /// </summary>
        /// <param name="cmmKeyword">Palabra para filtro.</param>
        /// <returns>Lista de todas las funcionalidades completas.</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiFunctionalityDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Unlike the by-ID endpoints, the "all" endpoints declare no 404, because an unmatched
            // filter gives an empty list.
            var result = _mapper.Map<List<ViewGuiFunctionalityDTO>>(await _functionalityService.GetAllFull(cmmKeyword));


            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene todas las funcionalidades base con filtro opcional.
        /// </summary>
        /// <param name="cmmKeyword">Palabra para filtro.</param>
        /// <returns>Lista de todas las funcionalidades base.</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiFunctionalityBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // This uses the same keyword rules as GetAll, but the result is mapped to the base
            // view.
            var result = _mapper.Map<List<ViewGuiFunctionalityBaseDTO>>(await _functionalityService.GetAllBase(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }
    }
}
