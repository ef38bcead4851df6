/*
 * Exposes read-only HTTP endpoints for type-traceability records, each of which awaits one call on
 * the injected service, converts the result to a DTO with AutoMapper, and wraps it with
 * ResponseHelper in a 200 response. Lookups come by numeric id, by a list of ids, by code, or as a
 * full list filtered by an optional keyword. Each lookup has three shapes: a plain DTO, a "full"
 * view DTO and a "base" view DTO, each backed by its own service method. The controller keeps no
 * state between requests beyond its three injected dependencies.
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
    /// Literal segments such as "all" outrank the "{id}" parameter in ASP.NET Core routing, so GET
    /// .../all does not reach GetById. GET .../code/abc has two segments and cannot match "{id}"
    /// either.
    /// </summary>
    [Route("api/core/type-traceability")]
    [ApiController]
    public class TypeTraceabilityController : ControllerBase
    {
        private readonly ILogger<TypeTraceabilityController> _logger;
        private readonly IMapper _mapper;
        private readonly ITypeTraceabilityService _typeTraceabilityService;

        /// <summary>
        /// The null guards make a missing dependency fail when the controller is constructed,
        /// rather than later at the first use of the field.
        /// </summary>
        public TypeTraceabilityController(ILogger<TypeTraceabilityController> logger, IMapper mapper, ITypeTraceabilityService typeTraceabilityService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _typeTraceabilityService = typeTraceabilityService ?? throw new ArgumentNullException(nameof(typeTraceabilityService));
        }

        #region GET

        #region GET BY ID
        /// <summary>
        /// Every action in this controller carries this filter; what it does is defined outside
        /// this class.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquTypeTraceabilityDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The service is always called with false as its second argument, so callers cannot
            // change that flag. Because of [ApiController], an id that does not bind to int, such
            // as "xyz", normally yields an automatic 400 before this body runs.
            var data = _mapper.Map<EquTypeTraceabilityDTO>(await _typeTraceabilityService.GetById(id, false));
            // The code here only ever returns Ok. The 400, 404 and 500 types declared above are
            // API description metadata and are not produced by this method.
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquTypeTraceabilityDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same flow as GetById, but AutoMapper needs a configured map from the GetFullById
            // result type to ViewEquTypeTraceabilityDTO. Without one, Map throws at runtime
            // instead of returning partial data.
            var data = _mapper.Map<ViewEquTypeTraceabilityDTO>(await _typeTraceabilityService.GetFullById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquTypeTraceabilityBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The base view follows the same pattern with its own service method and DTO type.
            // Each id-based variant must stay paired with its matching DTO.
            var data = _mapper.Map<ViewEquTypeTraceabilityBaseDTO>(await _typeTraceabilityService.GetBaseById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }
        #endregion

        #region GET SET BY IDS
        /// <summary>
        /// POST is used so the id list can travel as a JSON body, for example [3, 7, 12], which
        /// binds to List&lt;int&gt;.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquTypeTraceabilityDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The list is passed to the service unchanged: this method does no check for empty
            // input, duplicate ids or order. How those cases come out depends on GetSetByIds.
            var data = _mapper.Map<List<EquTypeTraceabilityDTO>>(await _typeTraceabilityService.GetSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquTypeTraceabilityDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // The whole service result maps to List<ViewEquTypeTraceabilityDTO>, so the element
            // map from the service item type must be configured.
            var data = _mapper.Map<List<ViewEquTypeTraceabilityDTO>>(await _typeTraceabilityService.GetFullSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquTypeTraceabilityBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same pass-through as the other set lookups, using the base service method and the
            // base view DTO.
            var data = _mapper.Map<List<ViewEquTypeTraceabilityBaseDTO>>(await _typeTraceabilityService.GetBaseSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }
        #endregion

        #region GET BY CODE
        /// <summary>
        /// The code comes from the route segment. A value that contains "/" would need URL encoding
        /// to stay one segment.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquTypeTraceabilityDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code string goes to the service as bound, with no trimming or case change here,
            // along with the same fixed false flag as the id lookups.
            var data = _mapper.Map<EquTypeTraceabilityDTO>(await _typeTraceabilityService.GetByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquTypeTraceabilityDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // This is the full-view counterpart of GetByCode. Only the service method and the
            // target DTO type differ.
            var data = _mapper.Map<ViewEquTypeTraceabilityDTO>(await _typeTraceabilityService.GetFullByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquTypeTraceabilityBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // This is the base-view counterpart of GetByCode, with the same fixed false argument.
            var data = _mapper.Map<ViewEquTypeTraceabilityBaseDTO>(await _typeTraceabilityService.GetBaseByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }
        #endregion

        #region GET ALL
        /// <summary>
        /// When no cmmKeyword is in the query string, the parameter is null. For example, GET
        /// .../all?cmmKeyword=abc passes "abc", and GET .../all passes null.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquTypeTraceabilityDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
            => Ok(ResponseHelper.SetSuccessResponseWithData(_mapper.Map<List<EquTypeTraceabilityDTO>>(await _typeTraceabilityService.GetAll(cmmKeyword))));

        /// <summary>
        /// This is the same keyword pass-through as GetAll, mapped to the full view DTO list.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquTypeTraceabilityDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
            => Ok(ResponseHelper.SetSuccessResponseWithData(_mapper.Map<List<ViewEquTypeTraceabilityDTO>>(await _typeTraceabilityService.GetAllFull(cmmKeyword))));

        /// <summary>
        /// This is the same keyword pass-through as GetAll, mapped to the base view DTO list. No
        /// 404 is declared for the three list endpoints.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquTypeTraceabilityBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
            => Ok(ResponseHelper.SetSuccessResponseWithData(_mapper.Map<List<ViewEquTypeTraceabilityBaseDTO>>(await _typeTraceabilityService.GetAllBase(cmmKeyword))));
        #endregion

        #endregion
    }
}
