/*
 * Serves read-only HTTP lookups of sectors under api/core/sector. Every action follows the same
 * two steps: it awaits one call on the injected sector service, then maps the result through
 * AutoMapper into one of three shapes (TerSectorDTO, ViewTerSectorDTO or ViewTerSectorBaseDTO) and
 * wraps it with ResponseHelper in a 200 OK. The lookups come in four families: a single id, a set
 * of ids posted in the body, a code, and all records with an optional keyword. The controller
 * keeps no state beyond the three dependencies set in the constructor. The method bodies only ever
 * return Ok, so the 400, 404 and 500 types are response metadata and do not come from these
 * bodies.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Controller for sector-related operations.
    /// </summary>
    [Route("api/core/sector")]
    [ApiController]
    public class SectorController : ControllerBase
    {
        private readonly ILogger<SectorController> _logger;
        /// <summary>
        /// Every action uses this to turn service results into DTOs, so each entity-to-DTO pair
        /// used below needs a configured map. Without one, Map throws at request time rather than
        /// at startup.
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// This is the only data source. The controller does no filtering or reshaping of its own
        /// beyond mapping, so the service decides any lookup rules.
        /// </summary>
        private readonly ISectorService _sectorService;

        /// <summary>
        /// Constructor for SectorController.
        /// </summary>
        public SectorController(ILogger<SectorController> logger, IMapper mapper, ISectorService sectorService)
        {
            // These guards make construction fail at once, naming the missing dependency, instead
            // of failing later with a NullReferenceException on the first request that touches the
            // field.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _sectorService = sectorService ?? throw new ArgumentNullException(nameof(sectorService));
        }

        #region Get-by-Id

        /// <summary>
        /// Get a sector by its identifier.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TerSectorDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The id comes from the route segment. A segment that does not parse as an int fails
            // model binding, and [ApiController] turns that into a 400 before this body runs. The
            // service result is mapped with no null check here.
            var dto = _mapper.Map<TerSectorDTO>(await _sectorService.GetById(id));
            // The DTO goes out inside the shared success envelope rather than as a bare object, so
            // clients read the data from that wrapper.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Get a full view of a sector by its identifier.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerSectorDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // This uses the same pipeline as GetById. The service method and the DTO type are
            // paired, so changing either one needs a matching AutoMapper map from the service's
            // return type.
            var dto = _mapper.Map<ViewTerSectorDTO>(await _sectorService.GetFullById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Get a base view of a sector by its identifier.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerSectorBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // This is the base-view variant of the id lookup. Only the service call and the target
            // DTO differ from the two actions above.
            var dto = _mapper.Map<ViewTerSectorBaseDTO>(await _sectorService.GetBaseById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        #endregion

        #region Get-Set-by-Ids

        /// <summary>
        /// Get a set of sectors by their identifiers.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TerSectorDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids arrive as a JSON array in the request body, for example [3, 7], which is why
            // this lookup is a POST. The list is passed through unchanged, so empty lists,
            // duplicates and ordering are handled entirely by the service.
            var dtos = _mapper.Map<List<TerSectorDTO>>(await _sectorService.GetSetByIds(ids));
            // The response list holds as many items as the service returned. That count need not
            // equal ids.Count, for example when some ids match nothing.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }

        /// <summary>
        /// Get full views of a set of sectors by their identifiers.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerSectorDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This is the full-view variant of the set lookup. The same body rules apply, and each
            // returned entity is mapped to ViewTerSectorDTO.
            var dtos = _mapper.Map<List<ViewTerSectorDTO>>(await _sectorService.GetFullSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }

        /// <summary>
        /// Get base views of a set of sectors by their identifiers.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerSectorBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This is the base-view variant of the set lookup. The list mapping needs an element
            // map to ViewTerSectorBaseDTO from whatever element type the service returns.
            var dtos = _mapper.Map<List<ViewTerSectorBaseDTO>>(await _sectorService.GetBaseSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }

        #endregion

        #region Get-by-Code

        /// <summary>
        /// Get a sector by its code.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TerSectorDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is taken from the route as a string and handed over as is. No trimming,
            // case change or empty check happens here, so matching rules live in the service.
            var dto = _mapper.Map<TerSectorDTO>(await _sectorService.GetByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Get a full view of a sector by its code.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerSectorDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // The full view by code follows the same pipeline, with ViewTerSectorDTO as the
            // target.
            var dto = _mapper.Map<ViewTerSectorDTO>(await _sectorService.GetFullByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Get a base view of a sector by its code.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerSectorBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // The base view by code follows the same pipeline, with ViewTerSectorBaseDTO as the
            // target.
            var dto = _mapper.Map<ViewTerSectorBaseDTO>(await _sectorService.GetBaseByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        #endregion

        #region Get-All

        /// <summary>
        /// Get all sectors.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TerSectorDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery]string? cmmKeyword = null)
        {
            // cmmKeyword is read from the query string, for example all?cmmKeyword=north. When it
            // is omitted it stays null and is still passed on, so the service decides what null
            // means. Unlike the lookups above, no 404 type is declared for the all endpoints.
            var dtos = _mapper.Map<List<TerSectorDTO>>(await _sectorService.GetAll(cmmKeyword));
            // An empty result maps to an empty list and is still returned with 200 in the success
            // envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }

        /// <summary>
        /// Get all sectors in full view.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerSectorDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // This works like GetAll, but the service supplies the full records and each one maps
            // to ViewTerSectorDTO.
            var dtos = _mapper.Map<List<ViewTerSectorDTO>>(await _sectorService.GetAllFull(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }

        /// <summary>
        /// Get all sectors in base view.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerSectorBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // This works like GetAll, but each returned record maps to the base view,
            // ViewTerSectorBaseDTO.
            var dtos = _mapper.Map<List<ViewTerSectorBaseDTO>>(await _sectorService.GetAllBase(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }

        #endregion
    }
}
