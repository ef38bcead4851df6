/*
 * Serves lookup endpoints for period rental records under the api/core/period-rental prefix. Each
 * action calls one method of the injected IPeriodRentalService and awaits it. It then uses
 * AutoMapper to turn the result into one of three DTO shapes: plain, full view or base view.
 * SetSuccessResponseWithData wraps that DTO, and the wrapped result is returned with status 200.
 * Records can be looked up by a single id, by a posted list of ids, by code, or all at once with
 * an optional keyword. No state is shared between requests beyond the injected dependencies.
 */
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
    /// Every action route below is relative to this prefix. For example, GetFullById with id 5
    /// answers GET api/core/period-rental/5/full.
    /// </summary>
    [Route("api/core/period-rental")]
    [ApiController]
    public class PeriodRentalController : ControllerBase
    {
        private readonly ILogger<PeriodRentalController> _logger;
        /// <summary>
        /// Maps service results into the DTO types named in each action's ProducesResponseType, so
        /// a profile must exist for each entity-to-DTO pair used here.
        /// </summary>
        private readonly IMapper _mapper;

        private readonly IPeriodRentalService _periodRentalService;

        public PeriodRentalController(
            ILogger<PeriodRentalController> logger,
            IMapper mapper,
            IPeriodRentalService periodRentalService
        )
        {
            // These guards make a missing registration fail when the controller is constructed,
            // rather than later inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _periodRentalService = periodRentalService ?? throw new ArgumentNullException(nameof(periodRentalService));
        }

        /// <summary>
        /// The filter is set on each action, not on the class, so a new action gets it only if the
        /// attribute is added there too.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<AlqPeriodRentalDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The service is always called with false as its second argument in the single-record
            // lookups.
            var res = _mapper.Map<AlqPeriodRentalDTO>(await _periodRentalService.GetById(id, false));
            // Whatever the service returns, this body only ever produces Ok. The 404, 400 and 500
            // codes above are declared for API description, not produced here.
            return Ok(res.SetSuccessResponseWithData());
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewAlqPeriodRentalDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same flow as GetById, but it calls the full lookup and maps to the full view DTO.
            var res = _mapper.Map<ViewAlqPeriodRentalDTO>(await _periodRentalService.GetFullById(id, false));
            return Ok(res.SetSuccessResponseWithData());
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewAlqPeriodRentalBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Same flow as GetById, but it calls the base lookup and maps to the base view DTO.
            var res = _mapper.Map<ViewAlqPeriodRentalBaseDTO>(await _periodRentalService.GetBaseById(id, false));
            return Ok(res.SetSuccessResponseWithData());
        }

        /// <summary>
        /// These set lookups use POST so that the ids travel in the JSON body, for example [3, 7,
        /// 12], instead of the URL.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<AlqPeriodRentalDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The whole list goes to the service unchanged, and the mapped list comes back in one
            // response.
            var res = _mapper.Map<List<AlqPeriodRentalDTO>>(await _periodRentalService.GetSetByIds(ids));
            return Ok(res.SetSuccessResponseWithData());
        }

        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewAlqPeriodRentalDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Mirrors GetSetByIds, mapping each element to the full view DTO.
            var res = _mapper.Map<List<ViewAlqPeriodRentalDTO>>(await _periodRentalService.GetFullSetByIds(ids));
            return Ok(res.SetSuccessResponseWithData());
        }

        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewAlqPeriodRentalBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Mirrors GetSetByIds, mapping each element to the base view DTO.
            var res = _mapper.Map<List<ViewAlqPeriodRentalBaseDTO>>(await _periodRentalService.GetBaseSetByIds(ids));
            return Ok(res.SetSuccessResponseWithData());
        }

        /// <summary>
        /// The literal code segment keeps these routes apart from the {id} routes. GET code/ABC
        /// reaches GetByCode, and the code string is passed on as given.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<AlqPeriodRentalDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            var res = _mapper.Map<AlqPeriodRentalDTO>(await _periodRentalService.GetByCode(code, false));
            return Ok(res.SetSuccessResponseWithData());
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewAlqPeriodRentalDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Same as GetByCode, but it fetches and maps the full view.
            var res = _mapper.Map<ViewAlqPeriodRentalDTO>(await _periodRentalService.GetFullByCode(code, false));
            return Ok(res.SetSuccessResponseWithData());
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewAlqPeriodRentalBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Same as GetByCode, but it fetches and maps the base view.
            var res = _mapper.Map<ViewAlqPeriodRentalBaseDTO>(await _periodRentalService.GetBaseByCode(code, false));
            return Ok(res.SetSuccessResponseWithData());
        }

        /// <summary>
        /// The request GET .../all also fits the {id} template. Routing prefers the literal
        /// segment, so it reaches this action and not GetById. No 404 is declared for the all
        /// routes.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<AlqPeriodRentalDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // The cmmKeyword value comes from the query string, as in ?cmmKeyword=x. It is null
            // when the query leaves it out, and it is passed to the service unchanged.
            var res = _mapper.Map<List<AlqPeriodRentalDTO>>(await _periodRentalService.GetAll(cmmKeyword));
            return Ok(res.SetSuccessResponseWithData());
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewAlqPeriodRentalDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Same keyword handling as GetAll, but the results are mapped to full view DTOs.
            var res = _mapper.Map<List<ViewAlqPeriodRentalDTO>>(await _periodRentalService.GetAllFull(cmmKeyword));
            return Ok(res.SetSuccessResponseWithData());
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewAlqPeriodRentalBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Same keyword handling as GetAll, but the results are mapped to base view DTOs.
            var res = _mapper.Map<List<ViewAlqPeriodRentalBaseDTO>>(await _periodRentalService.GetAllBase(cmmKeyword));
            return Ok(res.SetSuccessResponseWithData());
        }
    }
}
