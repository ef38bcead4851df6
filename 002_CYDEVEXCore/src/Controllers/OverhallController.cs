/*
 * Serves read-only HTTP endpoints under api/core/overhall that fetch overhall records by numeric
 * id, by code, by a list of ids, or as a whole list with an optional keyword. Every action follows
 * the same three steps: await one IOverhallService call, map the returned object or list into its
 * DTO with AutoMapper, and wrap that DTO in the ResponseHelper success envelope returned with HTTP
 * 200. Each lookup comes in three shapes: plain, full and base. The route suffix picks the service
 * method, and each shape has its own object and DTO type. The only state is the three dependencies
 * set once in the constructor, and no action catches exceptions or checks results.
 */
using AutoMapper;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using Microsoft.Extensions.Logging;
using CYDEVEX.Transverse.Models.Objects;


namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// [ApiController] makes model-binding failures return an automatic 400 before an action body
    /// runs, which is what covers a non-numeric {id} segment below.
    /// </summary>
    [ApiController]
    [Route("api/core/overhall")]
    public class OverhallController : ControllerBase
    {
        /// <summary>
        /// Stored but not used by any action in this controller.
        /// </summary>
        private readonly ILogger<OverhallController> _logger;
        private readonly IMapper _mapper;
        /// <summary>
        /// Every action gets all its data from this service, and the controller does no filtering
        /// or querying of its own.
        /// </summary>
        private readonly IOverhallService _overhallService;

        /// <summary>
        /// Each null check throws ArgumentNullException, so a missing registration fails when the
        /// controller is built rather than later inside an action.
        /// </summary>
        public OverhallController(
            ILogger<OverhallController> logger,
            IMapper mapper,
            IOverhallService overhallService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _overhallService = overhallService ?? throw new ArgumentNullException(nameof(overhallService));
        }

        #region SearchByIdentifier
        /// <summary>
        /// The {id} segment has no route constraint, so a value such as "abc" fails int binding and
        /// gets the automatic 400. Literal routes such as "all" and "code/..." take precedence over
        /// this parameter route, so they never reach here.
        /// </summary>
        [HttpGet("{id}")]
        [Produces("application/json")]
        [PrivateIdentifierFilter]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquOverhallDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // Each single-record lookup passes the literal false as the second argument, and its
            // meaning is defined by the service. The set and list calls take no such argument.
            EquOverhallObject entityObj = await _overhallService.GetById(id, false);

            EquOverhallDTO entityDto = _mapper.Map<EquOverhallDTO>(entityObj);

            // This action has only this success path, so the 404, 400 and 500 ProducesResponseType
            // entries only describe the API. Those responses come from the filter, model binding
            // or exception handling outside this method.
            return Ok(ResponseHelper.SetSuccessResponseWithData(entityDto));
        }

        /// <summary>
        /// Same id lookup as GetById, but it goes through GetFullById and returns the
        /// ViewEquOverhall types, so callers choose the shape by adding /full.
        /// </summary>
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [PrivateIdentifierFilter]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquOverhallDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Passes the same literal false as the other single lookups.
            ViewEquOverhallObject entityObj = await _overhallService.GetFullById(id, false);

            ViewEquOverhallDTO entityDto = _mapper.Map<ViewEquOverhallDTO>(entityObj);

            return Ok(ResponseHelper.SetSuccessResponseWithData(entityDto));
        }

        /// <summary>
        /// Base-shaped counterpart of GetById, using GetBaseById and the ViewEquOverhallBase types.
        /// </summary>
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [PrivateIdentifierFilter]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquOverhallBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            ViewEquOverhallBaseObject entityObj = await _overhallService.GetBaseById(id, false);

            ViewEquOverhallBaseDTO entityDto = _mapper.Map<ViewEquOverhallBaseDTO>(entityObj);

            return Ok(ResponseHelper.SetSuccessResponseWithData(entityDto));
        }

        /// <summary>
        /// Uses POST so the id list can travel in the JSON body, for example [3, 7, 12], instead of
        /// the URL.
        /// </summary>
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [PrivateIdentifierFilter]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquOverhallDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The list is forwarded unchecked, so an empty list or repeated ids are handled
            // however GetSetByIds handles them. No count or content check happens here.
            List<EquOverhallObject> entitiesObj = await _overhallService.GetSetByIds(ids);

            // AutoMapper maps a list element by element into a new list, so the DTOs keep the
            // order the service returned.
            List<EquOverhallDTO> entitiesDto = _mapper.Map<List<EquOverhallDTO>>(entitiesObj);

            return Ok(ResponseHelper.SetSuccessResponseWithData(entitiesDto));
        }

        /// <summary>
        /// Full-shaped set lookup that takes the same body format as GetSetByIds.
        /// </summary>
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [PrivateIdentifierFilter]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquOverhallDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // As with GetSetByIds, the ids reach the service with no checks.
            List<ViewEquOverhallObject> entitiesObj = await _overhallService.GetFullSetByIds(ids);

            List<ViewEquOverhallDTO> entitiesDto = _mapper.Map<List<ViewEquOverhallDTO>>(entitiesObj);

            return Ok(ResponseHelper.SetSuccessResponseWithData(entitiesDto));
        }

        /// <summary>
        /// Base-shaped set lookup that takes the same body format as GetSetByIds.
        /// </summary>
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [PrivateIdentifierFilter]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquOverhallBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // As with GetSetByIds, the ids reach the service with no checks.
            List<ViewEquOverhallBaseObject> entitiesObj = await _overhallService.GetBaseSetByIds(ids);

            List<ViewEquOverhallBaseDTO> entitiesDto = _mapper.Map<List<ViewEquOverhallBaseDTO>>(entitiesObj);

            return Ok(ResponseHelper.SetSuccessResponseWithData(entitiesDto));
        }

        /// <summary>
        /// The literal "code/" segment keeps these routes apart from the {id} routes. Because code
        /// is a string, any single segment binds, and it is passed to the service with no trimming
        /// or validation.
        /// </summary>
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [PrivateIdentifierFilter]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquOverhallDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // Passes the same literal false as the id lookups.
            EquOverhallObject entityObj = await _overhallService.GetByCode(code, false);

            EquOverhallDTO entityDto = _mapper.Map<EquOverhallDTO>(entityObj);

            return Ok(ResponseHelper.SetSuccessResponseWithData(entityDto));
        }

        /// <summary>
        /// Full-shaped version of GetByCode that returns ViewEquOverhallDTO.
        /// </summary>
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [PrivateIdentifierFilter]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquOverhallDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            ViewEquOverhallObject entityObj = await _overhallService.GetFullByCode(code, false);

            ViewEquOverhallDTO entityDto = _mapper.Map<ViewEquOverhallDTO>(entityObj);

            return Ok(ResponseHelper.SetSuccessResponseWithData(entityDto));
        }

        /// <summary>
        /// Base-shaped version of GetByCode that returns ViewEquOverhallBaseDTO.
        /// </summary>
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [PrivateIdentifierFilter]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquOverhallBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            ViewEquOverhallBaseObject entityObj = await _overhallService.GetBaseByCode(code, false);

            ViewEquOverhallBaseDTO entityDto = _mapper.Map<ViewEquOverhallBaseDTO>(entityObj);

            return Ok(ResponseHelper.SetSuccessResponseWithData(entityDto));
        }
        #endregion

        #region SearchByFilters
        /// <summary>
        /// The 404 response type is left out here, unlike the lookups, because the route lists
        /// records rather than fetching one.
        /// </summary>
        [HttpGet("all")]
        [Produces("application/json")]
        [PrivateIdentifierFilter]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquOverhallDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // cmmKeyword is null when the query string omits it. The value goes to the service
            // as-is, so an empty "?cmmKeyword=" and a missing keyword are told apart, or not, only
            // by the service.
            List<EquOverhallObject> entitiesObj = await _overhallService.GetAll(cmmKeyword);

            List<EquOverhallDTO> entitiesDto = _mapper.Map<List<EquOverhallDTO>>(entitiesObj);

            return Ok(ResponseHelper.SetSuccessResponseWithData(entitiesDto));
        }

        /// <summary>
        /// Same keyword handling as GetAll, with results in the full shape.
        /// </summary>
        [HttpGet("all/full")]
        [Produces("application/json")]
        [PrivateIdentifierFilter]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquOverhallDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // The keyword is forwarded unchanged, as in GetAll.
            List<ViewEquOverhallObject> entitiesObj = await _overhallService.GetAllFull(cmmKeyword);

            List<ViewEquOverhallDTO> entitiesDto = _mapper.Map<List<ViewEquOverhallDTO>>(entitiesObj);

            return Ok(ResponseHelper.SetSuccessResponseWithData(entitiesDto));
        }

        /// <summary>
        /// Same keyword handling as GetAll, with results in the base shape.
        /// </summary>
        [HttpGet("all/base")]
        [Produces("application/json")]
        [PrivateIdentifierFilter]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquOverhallBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // The keyword is forwarded unchanged, as in GetAll.
            List<ViewEquOverhallBaseObject> entitiesObj = await _overhallService.GetAllBase(cmmKeyword);

            List<ViewEquOverhallBaseDTO> entitiesDto = _mapper.Map<List<ViewEquOverhallBaseDTO>>(entitiesObj);

            return Ok(ResponseHelper.SetSuccessResponseWithData(entitiesDto));
        }
        #endregion
    }
}
