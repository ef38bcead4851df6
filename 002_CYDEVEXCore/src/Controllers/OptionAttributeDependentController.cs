/*
 * Serves read-only HTTP endpoints for option-attribute-dependent records. Each action makes one
 * call to the injected service, maps the result with AutoMapper to a DTO and wraps it in a success
 * envelope built by ResponseHelper. Records can be fetched by integer id, by a posted list of ids,
 * by code, or as a whole list filtered by an optional keyword. Each of these lookups comes in
 * three variants: a plain DTO, a "full" View DTO and a "base" View DTO. Between requests the
 * controller holds nothing but its three injected dependencies.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Literal route segments outrank parameters. So GET .../all reaches GetAll rather than
    /// GetById, and GET .../code/full reaches GetByCode with code "full" rather than GetFullById.
    /// </summary>
    [Route("api/core/option-attribute-dependent")]
    [ApiController]
    public class OptionAttributeDependentController : ControllerBase
    {
        private readonly ILogger<OptionAttributeDependentController> _logger;
        private readonly IMapper _mapper;
        /// <summary>
        /// This service is the only data source for every action, and each endpoint makes exactly
        /// one call to it.
        /// </summary>
        private readonly IOptionAttributeDependentService _optionAttributeDependentService;

        /// <summary>
        /// Each dependency is checked here, so a missing registration fails when the controller is
        /// built rather than partway through a request.
        /// </summary>
        public OptionAttributeDependentController(
            ILogger<OptionAttributeDependentController> logger, 
            IMapper mapper,
            IOptionAttributeDependentService optionAttributeDependentService)
        {
            _logger = logger ?? throw new System.ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new System.ArgumentNullException(nameof(mapper));
            _optionAttributeDependentService = optionAttributeDependentService ?? throw new System.ArgumentNullException(nameof(optionAttributeDependentService));
        }

        #region GET ID

        /// <summary>
        /// The 404, 400 and 500 entries only describe possible responses for API documentation; the
        /// body of this action returns only 200. Because id is an int, a segment such as "abc"
        /// fails model binding and [ApiController] answers 400 before the action runs.
        /// ActionResult&lt;object&gt; lets any envelope type be returned.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquOptionAttributeDependentDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // Every single-record lookup, by id or by code, passes the same false flag unchanged.
            var entity = await _optionAttributeDependentService.GetById(id, false);
            // The mapped value is whatever AutoMapper produces from the service result, and it is
            // wrapped as is, with no null check here.
            EquOptionAttributeDependentDTO obj = _mapper.Map<EquOptionAttributeDependentDTO?>(entity);

            // Every action ends in Ok, so from this code path the ResponseHelper envelope is
            // always sent with status 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(obj));
        }

        /// <summary>
        /// Follows the same flow as GetById, but the service's full lookup feeds
        /// ViewEquOptionAttributeDependentDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquOptionAttributeDependentDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            var entity = await _optionAttributeDependentService.GetFullById(id, false);
            ViewEquOptionAttributeDependentDTO obj = _mapper.Map<ViewEquOptionAttributeDependentDTO?>(entity);
            return Ok(ResponseHelper.SetSuccessResponseWithData(obj));
        }

        /// <summary>
        /// This base variant follows the same flow and maps to
        /// ViewEquOptionAttributeDependentBaseDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquOptionAttributeDependentBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            var entity = await _optionAttributeDependentService.GetBaseById(id, false);
            ViewEquOptionAttributeDependentBaseDTO obj = _mapper.Map<ViewEquOptionAttributeDependentBaseDTO?>(entity);
            return Ok(ResponseHelper.SetSuccessResponseWithData(obj));
        }

        #endregion GET ID

        #region GET IDS SET

        /// <summary>
        /// The id list travels in the JSON body of a POST, for example [3, 7, 7], and reaches the
        /// service unchanged, so duplicates and unknown ids are not handled here. A body that is
        /// not a JSON array of integers fails binding and gets an automatic 400.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquOptionAttributeDependentDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // Unlike the single-record lookups, the set lookups pass no flag to the service.
            var entity = await _optionAttributeDependentService.GetSetByIds(ids);
            // AutoMapper maps the service's collection element by element into a new list of DTOs,
            // so the list order follows what the service returned.
            List<EquOptionAttributeDependentDTO> obj = _mapper.Map<List<EquOptionAttributeDependentDTO>?>(entity);

            return Ok(ResponseHelper.SetSuccessResponseWithData(obj));
        }

        /// <summary>
        /// This full set variant maps to a list of ViewEquOptionAttributeDependentDTO; its binding
        /// and status behaviour match GetSetByIds.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquOptionAttributeDependentDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            var entity = await _optionAttributeDependentService.GetFullSetByIds(ids);
            List<ViewEquOptionAttributeDependentDTO> obj = _mapper.Map<List<ViewEquOptionAttributeDependentDTO>?>(entity);

            return Ok(ResponseHelper.SetSuccessResponseWithData(obj));
        }

        /// <summary>
        /// This base set variant maps to a list of ViewEquOptionAttributeDependentBaseDTO; its
        /// binding and status behaviour match GetSetByIds.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquOptionAttributeDependentBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            var entity = await _optionAttributeDependentService.GetBaseSetByIds(ids);
            List<ViewEquOptionAttributeDependentBaseDTO> obj = _mapper.Map<List<ViewEquOptionAttributeDependentBaseDTO>?>(entity);
            return Ok(ResponseHelper.SetSuccessResponseWithData(obj));
        }

        #endregion GET IDS SET

        #region GET CODE

        /// <summary>
        /// The code is bound from the route segment as a plain string, and this action does no
        /// check of its own on its format or emptiness. For example, GET .../code/ABC calls
        /// GetByCode("ABC", false).
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquOptionAttributeDependentDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The same false flag is passed as in the id lookups.
            var entity = await _optionAttributeDependentService.GetByCode(code, false);
            EquOptionAttributeDependentDTO obj = _mapper.Map<EquOptionAttributeDependentDTO?>(entity);
            return Ok(ResponseHelper.SetSuccessResponseWithData(obj));
        }

        /// <summary>
        /// This full variant of the code lookup works the same way, so GET .../code/ABC/full calls
        /// GetFullByCode("ABC", false).
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquOptionAttributeDependentDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            var entity = await _optionAttributeDependentService.GetFullByCode(code, false);
            ViewEquOptionAttributeDependentDTO obj = _mapper.Map<ViewEquOptionAttributeDependentDTO?>(entity);
            return Ok(ResponseHelper.SetSuccessResponseWithData(obj));
        }

        /// <summary>
        /// This base variant of the code lookup maps the result to the base View DTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquOptionAttributeDependentBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            var entity = await _optionAttributeDependentService.GetBaseByCode(code, false);
            ViewEquOptionAttributeDependentBaseDTO obj = _mapper.Map<ViewEquOptionAttributeDependentBaseDTO?>(entity);
            return Ok(ResponseHelper.SetSuccessResponseWithData(obj));
        }

        #endregion GET CODE

        #region GET ALL

        /// <summary>
        /// Besides 200, the list endpoints declare only 400 and 500. cmmKeyword comes from the
        /// query string, as in .../all?cmmKeyword=abc, and is null when omitted.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquOptionAttributeDependentDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // The keyword, null included, is forwarded unchanged, so any filtering or matching
            // rule lives in the service.
            var entity = await _optionAttributeDependentService.GetAll(cmmKeyword);
            List<EquOptionAttributeDependentDTO> obj = _mapper.Map<List<EquOptionAttributeDependentDTO>?>(entity);
            return Ok(ResponseHelper.SetSuccessResponseWithData(obj));
        }

        /// <summary>
        /// This full list variant handles the keyword the same way as GetAll and maps to a list of
        /// ViewEquOptionAttributeDependentDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquOptionAttributeDependentDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            var entity = await _optionAttributeDependentService.GetAllFull(cmmKeyword);
            List<ViewEquOptionAttributeDependentDTO> obj = _mapper.Map<List<ViewEquOptionAttributeDependentDTO>?>(entity);
            return Ok(ResponseHelper.SetSuccessResponseWithData(obj));
        }

        /// <summary>
        /// This base list variant handles the keyword the same way as GetAll and maps to a list of
        /// ViewEquOptionAttributeDependentBaseDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquOptionAttributeDependentBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // The base list call receives only the keyword, with no flag, like the other list and
            // set lookups.
            var entity = await _optionAttributeDependentService.GetAllBase(cmmKeyword);
            List<ViewEquOptionAttributeDependentBaseDTO> obj = _mapper.Map<List<ViewEquOptionAttributeDependentBaseDTO>?>(entity);
            return Ok(ResponseHelper.SetSuccessResponseWithData(obj));
        }

        #endregion GET ALL
    }
}
