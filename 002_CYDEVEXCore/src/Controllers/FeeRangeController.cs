/*
 * Exposes fee ranges over HTTP as read-only JSON endpoints under api/core/fee-range. Every action
 * follows the same path. It passes the route, body or query value unchanged to IFeeRangeService,
 * maps the returned entity or list through AutoMapper into one of three DTO shapes, wraps it with
 * ResponseHelper.SetSuccessResponseWithData and returns it with status 200. Lookups work by
 * numeric id, by a set of ids, by string code, or over the whole catalogue, and each lookup has a
 * plain, a "full" and a "base" variant. The controller keeps no state beyond its injected
 * dependencies.
 */
using AutoMapper;
using CYDEVEX.Transverse.Constants;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Literal segments such as "all" and "code" outrank the "{id}" parameter in ASP.NET Core
    /// routing, so GET api/core/fee-range/all reaches GetAll and not GetById. [ApiController] also
    /// turns binding failures into an automatic 400 before any action body runs, for example a
    /// non-numeric id such as "abc".
    /// </summary>
    [Route("api/core/fee-range")]
    [ApiController]
    public class FeeRangeController : ControllerBase
    {
        private readonly ILogger<FeeRangeController> _logger;
        /// <summary>
        /// Each action names its target DTO type explicitly, so a mapping from the service's return
        /// type to that DTO must be configured for the call to succeed.
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// This is the only data source here: every action awaits exactly one of its methods, and
        /// the method name matches the action (GetById, GetFullById, GetBaseSetByIds and so on).
        /// </summary>
        private readonly IFeeRangeService _feeRangeService;

        /// <summary>
        /// Controller FeeRange
        /// </summary>
        public FeeRangeController(ILogger<FeeRangeController> logger, IMapper mapper, IFeeRangeService feeRangeService)
        {
            // Each guard throws at construction, so the controller cannot be built with a missing
            // dependency and no action needs its own null check.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _feeRangeService = feeRangeService ?? throw new ArgumentNullException(nameof(feeRangeService));
        }

        /// <summary>
        /// Permet de récupérer un CatFeeRange selon son Id
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatFeeRangeDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The service result is mapped before it is wrapped, so the body carries a
            // CatFeeRangeDTO and not the service's own type. This action itself only ever calls
            // Ok.
            var feerange = _mapper.Map<CatFeeRangeDTO>(await _feeRangeService.GetById(id));
            // The wrapper supplies the success envelope, whose shape is declared above as
            // BaseSuccessApiResponseWithData<CatFeeRangeDTO>.
            return Ok(ResponseHelper.SetSuccessResponseWithData(feerange));
        }

        /// <summary>
        /// Same id lookup as GetById, but it asks the service for the "full" variant and maps it to
        /// ViewCatFeeRangeDTO; GET api/core/fee-range/5/full calls GetFullById(5).
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatFeeRangeDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            var fullFeeRange = _mapper.Map<ViewCatFeeRangeDTO>(await _feeRangeService.GetFullById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData(fullFeeRange));
        }

        /// <summary>
        /// The "base" variant of the id lookup, mapped to ViewCatFeeRangeBaseDTO; GET
        /// api/core/fee-range/5/base calls GetBaseById(5).
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatFeeRangeBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            var baseFeeRange = _mapper.Map<ViewCatFeeRangeBaseDTO>(await _feeRangeService.GetBaseById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData(baseFeeRange));
        }

        /// <summary>
        /// The id set travels as a JSON array in the request body, for example [3, 7, 12], which
        /// binds to ids and is passed to the service as is. Duplicates and empty lists are not
        /// filtered here.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatFeeRangeDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // Mapping the list keeps the element order the service returns; this action does not
            // reorder the results to match the requested ids.
            var feerange = _mapper.Map<List<CatFeeRangeDTO>>(await _feeRangeService.GetSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(feerange));
        }

        /// <summary>
        /// Set lookup returning ViewCatFeeRangeDTO elements, under the same body contract as
        /// GetSetByIds.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatFeeRangeDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            var fullFeeRange = _mapper.Map<List<ViewCatFeeRangeDTO>>(await _feeRangeService.GetFullSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(fullFeeRange));
        }

        /// <summary>
        /// Set lookup for the base shape; the three set routes share the prefix get-set/id and
        /// differ only in their final segment.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatFeeRangeBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            var baseFeeRange = _mapper.Map<List<ViewCatFeeRangeBaseDTO>>(await _feeRangeService.GetBaseSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(baseFeeRange));
        }

        /// <summary>
        /// Code lookups sit under the literal code segment, so a string code cannot collide with
        /// the int id routes. GET api/core/fee-range/code/ABC passes "ABC" to GetByCode with no
        /// trimming or case change.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatFeeRangeDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            var feerange = _mapper.Map<CatFeeRangeDTO>(await _feeRangeService.GetByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(feerange));
        }

        /// <summary>
        /// Full-shape code lookup, mapped to ViewCatFeeRangeDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatFeeRangeDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            var fullFeeRange = _mapper.Map<ViewCatFeeRangeDTO>(await _feeRangeService.GetFullByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(fullFeeRange));
        }

        /// <summary>
        /// Base-shape code lookup, mapped to ViewCatFeeRangeBaseDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatFeeRangeBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            var baseFeeRange = _mapper.Map<ViewCatFeeRangeBaseDTO>(await _feeRangeService.GetBaseByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(baseFeeRange));
        }

        /// <summary>
        /// Unlike the lookups, the catalogue routes declare no 404. cmmKeyword comes from the query
        /// string and is null when absent: all?cmmKeyword=abc forwards "abc", while a plain all
        /// forwards null, and the service decides how the keyword filters.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatFeeRangeDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            var allFeeRanges = _mapper.Map<List<CatFeeRangeDTO>>(await _feeRangeService.GetAll(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(allFeeRanges));
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatFeeRangeDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Same keyword forwarding as GetAll; only the service method and the element type,
            // ViewCatFeeRangeDTO, differ.
            var allFullFeeRanges = _mapper.Map<List<ViewCatFeeRangeDTO>>(await _feeRangeService.GetAllFull(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(allFullFeeRanges));
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatFeeRangeBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Base-shape catalogue with ViewCatFeeRangeBaseDTO elements and the same keyword
            // handling.
            var allBaseFeeRanges = _mapper.Map<List<ViewCatFeeRangeBaseDTO>>(await _feeRangeService.GetAllBase(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(allBaseFeeRanges));
        }
    }
}
