/*
 * Serves read-only HTTP lookups of department requests: each action awaits one call on the
 * injected service, maps the result with AutoMapper into a DTO and wraps it with ResponseHelper in
 * a success envelope returned with status 200. Records can be fetched by a single id, by a list of
 * ids posted in the body, by code, or as a keyword-filtered listing. Each of these comes in a
 * plain, "full" and "base" form, which picks both the service method and the target DTO. The
 * actions hold no state besides the three dependencies set in the constructor and have no branches
 * of their own, so what happens on a missing record or a failing call rests on the service and the
 * request pipeline.
 */
using Microsoft.AspNetCore.Mvc;
using AutoMapper;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Helpers;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Every action route is appended to this prefix, so GetFullById with id 5 answers GET
    /// api/core/department-request/5/full.
    /// </summary>
    [Route("api/core/department-request")]
    [ApiController]
    public class DepartmentRequestController : ControllerBase
    {
        private readonly ILogger<DepartmentRequestController> _logger;
        /// <summary>
        /// Turns the service's return values into the DTO types named in each action's response
        /// attributes.
        /// </summary>
        private readonly IMapper _mapper;
        private readonly IDepartmentRequestService _departmentRequestService;

        /// <summary>
        /// The dependencies are resolved by dependency injection; the guards below make a missing
        /// registration fail here, when the controller is built, instead of as a
        /// NullReferenceException inside an action.
        /// </summary>
        public DepartmentRequestController(ILogger<DepartmentRequestController> logger, IMapper mapper, IDepartmentRequestService departmentRequestService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _departmentRequestService = departmentRequestService ?? throw new ArgumentNullException(nameof(departmentRequestService));
        }

        /// <summary>
        /// Every action in this controller carries this filter. The id route segment binds to an
        /// int; under ApiController a segment such as "abc" fails model binding and gets an
        /// automatic 400 before the action runs.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<OrtDepartmentRequestDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // Every single-record lookup, by id or by code, passes false as the service's second
            // argument.
            OrtDepartmentRequestDTO responseData = _mapper.Map<OrtDepartmentRequestDTO>(await _departmentRequestService.GetById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData<OrtDepartmentRequestDTO>(responseData));
        }

        /// <summary>
        /// Same id lookup as GetById, but the service's full variant is mapped into the view DTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtDepartmentRequestDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            ViewOrtDepartmentRequestDTO responseData = _mapper.Map<ViewOrtDepartmentRequestDTO>(await _departmentRequestService.GetFullById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewOrtDepartmentRequestDTO>(responseData));
        }

        /// <summary>
        /// Same id lookup again, using the service's base variant and the base view DTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtDepartmentRequestBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            ViewOrtDepartmentRequestBaseDTO responseData = _mapper.Map<ViewOrtDepartmentRequestBaseDTO>(await _departmentRequestService.GetBaseById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewOrtDepartmentRequestBaseDTO>(responseData));
        }

        /// <summary>
        /// POST is used so the id set travels as a JSON array in the body, for example [3, 7, 9].
        /// Which ids come back, and in what order, depends on the service.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<OrtDepartmentRequestDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // AutoMapper maps a list element by element, so the DTO list keeps the order and
            // length of the service result.
            List<OrtDepartmentRequestDTO> responseData = _mapper.Map<List<OrtDepartmentRequestDTO>>(await _departmentRequestService.GetSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<OrtDepartmentRequestDTO>>(responseData));
        }

        /// <summary>
        /// Same id set lookup, backed by the service's full set query and the full view DTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtDepartmentRequestDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            List<ViewOrtDepartmentRequestDTO> responseData = _mapper.Map<List<ViewOrtDepartmentRequestDTO>>(await _departmentRequestService.GetFullSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewOrtDepartmentRequestDTO>>(responseData));
        }

        /// <summary>
        /// Same id set lookup, backed by the service's base set query and the base view DTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtDepartmentRequestBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            List<ViewOrtDepartmentRequestBaseDTO> responseData = _mapper.Map<List<ViewOrtDepartmentRequestBaseDTO>>(await _departmentRequestService.GetBaseSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewOrtDepartmentRequestBaseDTO>>(responseData));
        }

        /// <summary>
        /// Here the first segment is the literal "code", which routing ranks above the {id}
        /// parameter. A request such as code/full therefore reaches GetByCode with code "full"
        /// rather than GetFullById.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<OrtDepartmentRequestDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code string comes from the URL path after decoding and goes to the service
            // unchanged.
            OrtDepartmentRequestDTO responseData = _mapper.Map<OrtDepartmentRequestDTO>(await _departmentRequestService.GetByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData<OrtDepartmentRequestDTO>(responseData));
        }

        /// <summary>
        /// Same code lookup, returning the service's full variant as the view DTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtDepartmentRequestDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            ViewOrtDepartmentRequestDTO responseData = _mapper.Map<ViewOrtDepartmentRequestDTO>(await _departmentRequestService.GetFullByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewOrtDepartmentRequestDTO>(responseData));
        }

        /// <summary>
        /// Same code lookup, returning the service's base variant as the base view DTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtDepartmentRequestBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            ViewOrtDepartmentRequestBaseDTO responseData = _mapper.Map<ViewOrtDepartmentRequestBaseDTO>(await _departmentRequestService.GetBaseByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewOrtDepartmentRequestBaseDTO>(responseData));
        }

        /// <summary>
        /// The literal "all" segment outranks the {id} parameter, so GET .../all reaches this
        /// action instead of GetById. Unlike the lookups above, no 404 response is declared here.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<OrtDepartmentRequestDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = default)
        {
            // cmmKeyword is null when the query string leaves it out and is passed to the service
            // as is. Any filtering by it, and how a null keyword is treated, happens in the
            // service.
            List<OrtDepartmentRequestDTO> responseData = _mapper.Map<List<OrtDepartmentRequestDTO>>( await _departmentRequestService.GetAll(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<OrtDepartmentRequestDTO>>(responseData));
        }

        /// <summary>
        /// Same keyword listing, built from the service's full query and the full view DTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtDepartmentRequestDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = default)
        {
            List<ViewOrtDepartmentRequestDTO> responseData = _mapper.Map<List<ViewOrtDepartmentRequestDTO>>( await _departmentRequestService.GetAllFull(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewOrtDepartmentRequestDTO>>(responseData));
        }

        /// <summary>
        /// Same keyword listing, built from the service's base query and the base view DTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtDepartmentRequestBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = default)
        {
            List<ViewOrtDepartmentRequestBaseDTO> responseData = _mapper.Map<List<ViewOrtDepartmentRequestBaseDTO>>( await _departmentRequestService.GetAllBase(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewOrtDepartmentRequestBaseDTO>>(responseData));
        }
    }
}
