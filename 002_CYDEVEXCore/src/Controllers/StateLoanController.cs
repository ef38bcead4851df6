/*
 * Exposes read-only HTTP endpoints under api/core/state-loan that look up state loan records by
 * numeric id, by a list of ids, by code, or all at once with an optional keyword. Each action
 * awaits the matching IStateLoanService method, maps the result with AutoMapper into one of three
 * DTO shapes (plain, full or base), and wraps it with ResponseHelper in a 200 success envelope.
 * Every action carries PrivateIdentifierFilter and the same documented error responses. The
 * actions share no state beyond the three injected services, so they can be called in any order.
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
    /// Routing prefers literal segments over parameter segments, so a GET to
    /// api/core/state-loan/all reaches GetAll rather than GetById. Because of [ApiController], an
    /// id or body that cannot be bound is answered with 400 before an action body runs.
    /// </summary>
    [Route("api/core/state-loan")]
    [ApiController]
    public class StateLoanController : ControllerBase
    {
        //region Constructor

        //region Attributes
        private readonly ILogger<StateLoanController> _logger;
        /// <summary>
        /// Turns the entities returned by the service into the DTO types sent to clients; each
        /// action picks the target type that matches the service method it calls.
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// Source of every record returned by this controller; the actions here only read through
        /// it.
        /// </summary>
        private readonly IStateLoanService _stateLoanService;
        //endregion

        public StateLoanController(
            ILogger<StateLoanController> logger,
            IMapper mapper,
            IStateLoanService stateLoanService)
        {
            // Guard clauses make a missing dependency fail when the controller is constructed
            // rather than on the first request that uses it.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _stateLoanService = stateLoanService ?? throw new ArgumentNullException(nameof(stateLoanService));
        }
        //endregion

        //region User Endpoints
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquStateLoanDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // Example: GET api/core/state-loan/7 binds id = 7, awaits GetById(7), maps the result
            // to EquStateLoanDTO and returns it inside the success envelope. The action itself
            // only ever returns Ok; the 404, 400 and 500 types above describe responses in API
            // metadata and are not produced in this body.
            EquStateLoanDTO output = _mapper.Map<EquStateLoanDTO>(await _stateLoanService.GetById(id: id));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data: output));
        }

        /// <summary>
        /// The "full" variant must keep GetFullById paired with ViewEquStateLoanDTO; mapping to
        /// another type would need its own AutoMapper map.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquStateLoanDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Example: GET api/core/state-loan/7/full calls GetFullById(7) and maps to
            // ViewEquStateLoanDTO.
            ViewEquStateLoanDTO output = _mapper.Map<ViewEquStateLoanDTO>(await _stateLoanService.GetFullById(id: id));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data: output));
        }

        /// <summary>
        /// Same lookup as GetById but through the "base" service method and DTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquStateLoanBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Example: GET api/core/state-loan/7/base calls GetBaseById(7) and maps to
            // ViewEquStateLoanBaseDTO.
            ViewEquStateLoanBaseDTO output = _mapper.Map<ViewEquStateLoanBaseDTO>(await _stateLoanService.GetBaseById(id: id));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data: output));
        }

        /// <summary>
        /// POST is used so the list of ids can travel in the request body; the route segment
        /// "get-set" keeps it apart from the single-id GET routes.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquStateLoanDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids list is forwarded unchanged, so an empty list, duplicates or order are left
            // to the service; AutoMapper maps the returned collection element by element into a
            // List of EquStateLoanDTO.
            List<EquStateLoanDTO> output = _mapper.Map<List<EquStateLoanDTO>>(await _stateLoanService.GetSetByIds(ids: ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data: output));
        }

        /// <summary>
        /// Batch version of GetFullById, reading the id list from the JSON body, for example [1, 2,
        /// 3].
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquStateLoanDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // The body [1, 2, 3] becomes GetFullSetByIds with those three ids, and the returned
            // collection is mapped into a List of ViewEquStateLoanDTO.
            List<ViewEquStateLoanDTO> output = _mapper.Map<List<ViewEquStateLoanDTO>>(await _stateLoanService.GetFullSetByIds(ids: ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data: output));
        }

        /// <summary>
        /// Batch version of GetBaseById with the same body format as the other get-set routes.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquStateLoanBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Calls GetBaseSetByIds with the body ids and maps the returned collection into a List
            // of ViewEquStateLoanBaseDTO.
            List<ViewEquStateLoanBaseDTO> output = _mapper.Map<List<ViewEquStateLoanBaseDTO>>(await _stateLoanService.GetBaseSetByIds(ids: ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data: output));
        }

        /// <summary>
        /// The "code/" literal prefix keeps string codes from colliding with the integer {id}
        /// routes.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquStateLoanDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // Example: GET api/core/state-loan/code/ABC binds code = "ABC" and calls
            // GetByCode("ABC"); the code is passed to the service exactly as bound from the route.
            EquStateLoanDTO output = _mapper.Map<EquStateLoanDTO>(await _stateLoanService.GetByCode(code: code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data: output));
        }

        /// <summary>
        /// Code-based counterpart of GetFullById.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquStateLoanDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Calls GetFullByCode and maps to ViewEquStateLoanDTO, matching the shape returned by
            // the id-based full route.
            ViewEquStateLoanDTO output = _mapper.Map<ViewEquStateLoanDTO>(await _stateLoanService.GetFullByCode(code: code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data: output));
        }

        /// <summary>
        /// Code-based counterpart of GetBaseById.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquStateLoanBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Calls GetBaseByCode and maps to ViewEquStateLoanBaseDTO.
            ViewEquStateLoanBaseDTO output = _mapper.Map<ViewEquStateLoanBaseDTO>(await _stateLoanService.GetBaseByCode(code: code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data: output));
        }

        /// <summary>
        /// No 404 response type is declared for the list endpoints, unlike the single-record ones.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquStateLoanDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // cmmKeyword comes from the query string, for example ?cmmKeyword=abc, and is null
            // when omitted; it is passed straight to the service, which decides how it filters.
            List<EquStateLoanDTO> output = _mapper.Map<List<EquStateLoanDTO>>(await _stateLoanService.GetAll(cmmKeyword: cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data: output));
        }

        /// <summary>
        /// Full-shape listing; takes the same optional keyword as GetAll.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquStateLoanDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Calls GetAllFull with the keyword and maps the collection into a List of
            // ViewEquStateLoanDTO.
            List<ViewEquStateLoanDTO> output = _mapper.Map<List<ViewEquStateLoanDTO>>(await _stateLoanService.GetAllFull(cmmKeyword: cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data: output));
        }

        /// <summary>
        /// Base-shape listing; takes the same optional keyword as GetAll.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquStateLoanBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Calls GetAllBase with the keyword and maps the collection into a List of
            // ViewEquStateLoanBaseDTO before wrapping it in the success envelope.
            List<ViewEquStateLoanBaseDTO> output = _mapper.Map<List<ViewEquStateLoanBaseDTO>>(await _stateLoanService.GetAllBase(cmmKeyword: cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data: output));
        }
        //endregion
    }
}
