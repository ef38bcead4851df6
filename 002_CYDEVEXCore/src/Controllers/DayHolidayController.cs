/*
 * Serves read-only HTTP endpoints under api/core/day-holiday that fetch holiday records from the
 * injected service and return them as JSON. Each action awaits one service call and maps the
 * result with AutoMapper into one of three shapes: the plain GenDayHolidayDTO, the full
 * ViewGenDayHolidayDTO or the base ViewGenDayHolidayBaseDTO. It then wraps that result through
 * ResponseHelper and returns it with Ok. Records are found by a single route id, by a list of ids
 * posted in the body, by a route code, or as a whole list filtered by an optional query keyword.
 * The only state is the logger, mapper and service, set once in the constructor and shared by all
 * requests.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Contrôleur des jours fériés
    /// </summary>
    [Route("api/core/day-holiday")]
    [ApiController]
    public class DayHolidayController : ControllerBase
    {
        /// <summary>
        /// Typed logger held for this controller; the actions shown here write nothing to it.
        /// </summary>
        private readonly ILogger<DayHolidayController> _logger;
        /// <summary>
        /// Converts the service's return values into the DTO types; each action names its target
        /// type explicitly, so the mapper must have a map from the service result to that DTO.
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// Single data source for every action; each endpoint makes exactly one awaited call on it.
        /// </summary>
        private readonly IDayHolidayService _dayHolidayService;

        /// <summary>
        /// Dependencies come from the container; each one is checked here, so a null is rejected
        /// once at construction rather than on every request.
        /// </summary>
        public DayHolidayController(ILogger<DayHolidayController> logger, IMapper mapper, IDayHolidayService dayHolidayService)
        {
            // Throws ArgumentNullException with the parameter name, so a null logger stops the
            // controller from being built.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dayHolidayService = dayHolidayService ?? throw new ArgumentNullException(nameof(dayHolidayService));
        }

        #region GET 

        /// <summary>
        /// Récupère le jour férié par ID
        /// </summary>
        /// <param name="id">Identifiant</param>
        /// <returns>Jour férié</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenDayHolidayDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // Passes false as the second argument, as do all the single-record lookups by id or
            // code in this controller; changing it here alone would make this endpoint behave
            // differently from its full and base variants.
            GenDayHolidayDTO objectAsDto = _mapper.Map<GenDayHolidayDTO>(await _dayHolidayService.GetById(id, false));

            // Every action ends the same way: the mapped value goes into ResponseHelper's success
            // envelope and is returned with status 200, whatever the mapper produced.
            return Ok(ResponseHelper.SetSuccessResponseWithData(objectAsDto));
        }

        /// <summary>
        /// Récupère le jour férié par ID (Full)
        /// </summary>
        /// <param name="id">Identifiant</param>
        /// <returns>Jour férié</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenDayHolidayDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same flow as GetById, but it calls GetFullById and maps to ViewGenDayHolidayDTO, the
            // shape used by the /full routes.
            ViewGenDayHolidayDTO objectAsDto = _mapper.Map<ViewGenDayHolidayDTO>(await _dayHolidayService.GetFullById(id, false));

            return Ok(ResponseHelper.SetSuccessResponseWithData(objectAsDto));
        }

        /// <summary>
        /// Récupère le jour férié par ID (Base)
        /// </summary>
        /// <param name="id">Identifiant</param>
        /// <returns>Jour férié</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenDayHolidayBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Base variant: calls GetBaseById and maps to ViewGenDayHolidayBaseDTO; the three id
            // routes differ only in these two choices.
            ViewGenDayHolidayBaseDTO objectAsDto = _mapper.Map<ViewGenDayHolidayBaseDTO>(await _dayHolidayService.GetBaseById(id, false));

            return Ok(ResponseHelper.SetSuccessResponseWithData(objectAsDto));
        }

        /// <summary>
        /// Récupère un ensemble de jours fériés non paginées par leurs identifiant
        /// </summary>
        /// <param name="ids">Ensembel d'identifiants</param>
        /// <returns>Jours fériés</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenDayHolidayDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // Uses POST so that the id list travels in the JSON body, for example [3, 7, 12]. The
            // list is passed unchanged to the service, with no second argument, so this controller
            // does not check it for duplicates, emptiness or order.
            List<GenDayHolidayDTO> objectAsDto = _mapper.Map<List<GenDayHolidayDTO>>(await _dayHolidayService.GetSetByIds(ids));

            // The whole mapped list is wrapped in a single envelope instead of being returned item
            // by item.
            return Ok(ResponseHelper.SetSuccessResponseWithData(objectAsDto));
        }

        /// <summary>
        /// Récupère un ensemble de jours fériés non paginées par leurs identifiant (Full)
        /// </summary>
        /// <param name="ids">Ensembel d'identifiants</param>
        /// <returns>Jours fériés</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenDayHolidayDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Full variant of the set lookup: GetFullSetByIds results are mapped to a list of
            // ViewGenDayHolidayDTO.
            List<ViewGenDayHolidayDTO> objectAsDto = _mapper.Map<List<ViewGenDayHolidayDTO>>(await _dayHolidayService.GetFullSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(objectAsDto));
        }

        /// <summary>
        /// Récupère un ensemble de jours fériés non paginées par leurs identifiant (Base)
        /// </summary>
        /// <param name="ids">Ensembel d'identifiants</param>
        /// <returns>Jours fériés</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenDayHolidayBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Base variant of the set lookup: GetBaseSetByIds results are mapped to a list of
            // ViewGenDayHolidayBaseDTO.
            List<ViewGenDayHolidayBaseDTO> objectAsDto = _mapper.Map<List<ViewGenDayHolidayBaseDTO>>(await _dayHolidayService.GetBaseSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(objectAsDto));
        }

        /// <summary>
        /// Récupère le jour férié par code
        /// </summary>
        /// <param name="code">Code</param>
        /// <returns>Jour férié</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenDayHolidayDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code comes from the route segment after code/, so "code/ABC" arrives here as
            // "ABC". It is passed to GetByCode as it is, with the same false second argument as
            // the id lookups.
            GenDayHolidayDTO objectAsDto = _mapper.Map<GenDayHolidayDTO>(await _dayHolidayService.GetByCode(code, false));

            return Ok(ResponseHelper.SetSuccessResponseWithData(objectAsDto));
        }

        /// <summary>
        /// Récupère le jour férié par code (Full)
        /// </summary>
        /// <param name="code">Code</param>
        /// <returns>Jour férié</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenDayHolidayDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Full variant of the code lookup: GetFullByCode results are mapped to
            // ViewGenDayHolidayDTO.
            ViewGenDayHolidayDTO objectAsDto = _mapper.Map<ViewGenDayHolidayDTO>(await _dayHolidayService.GetFullByCode(code, false));

            return Ok(ResponseHelper.SetSuccessResponseWithData(objectAsDto));
        }

        /// <summary>
        /// Récupère le jour férié par code (Base)
        /// </summary>
        /// <param name="code">Code</param>
        /// <returns>Jour férié</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenDayHolidayBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Base variant of the code lookup: GetBaseByCode results are mapped to
            // ViewGenDayHolidayBaseDTO.
            ViewGenDayHolidayBaseDTO objectAsDto = _mapper.Map<ViewGenDayHolidayBaseDTO>(await _dayHolidayService.GetBaseByCode(code, false));

            return Ok(ResponseHelper.SetSuccessResponseWithData(objectAsDto));
        }

        /// <summary>
        /// Récupère tous les jours fériés non paginées selon une critère optionelle
        /// </summary>
        /// <param name="cmmKeyword">Critère pour le nom</param>
        /// <returns>Jours fériés</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenDayHolidayDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // cmmKeyword is read from the query string and defaults to null when absent, so both
            // "all" and "all?cmmKeyword=x" reach this call. The value goes to the service
            // untouched, so any filtering on it happens there.
            List<GenDayHolidayDTO> objectAsDto = _mapper.Map<List<GenDayHolidayDTO>>(await _dayHolidayService.GetAll(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData(objectAsDto));
        }

        /// <summary>
        /// Récupère tous les jours fériés non paginées selon une critère optionelle (Full)
        /// </summary>
        /// <param name="cmmKeyword">Critère pour le nom</param>
        /// <returns>Jours fériés</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenDayHolidayDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Full variant of the list: the same optional keyword goes to GetAllFull and the
            // results are mapped to ViewGenDayHolidayDTO items.
            List<ViewGenDayHolidayDTO> objectAsDto = _mapper.Map<List<ViewGenDayHolidayDTO>>(await _dayHolidayService.GetAllFull(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData(objectAsDto));
        }

        /// <summary>
        /// Récupère tous les jours fériés non paginées selon une critère optionelle (Base)
        /// </summary>
        /// <param name="cmmKeyword">Critère pour le nom</param>
        /// <returns>Jours fériés</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenDayHolidayBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Base variant of the list: the keyword goes to GetAllBase and the results are mapped
            // to ViewGenDayHolidayBaseDTO items.
            List<ViewGenDayHolidayBaseDTO> objectAsDto = _mapper.Map<List<ViewGenDayHolidayBaseDTO>>(await _dayHolidayService.GetAllBase(cmmKeyword));

            // Like the other list actions, this one returns the entire result in one response,
            // with no paging parameters.
            return Ok(ResponseHelper.SetSuccessResponseWithData(objectAsDto));
        }

        #endregion
    }
}
