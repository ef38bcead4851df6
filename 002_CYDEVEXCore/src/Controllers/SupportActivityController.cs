/*
 * Serves read-only HTTP lookups of support activity records. Each action makes one awaited call to
 * ISupportActivityService and maps the result with AutoMapper into one of three shapes: plain
 * CatSupportActivityDTO, "full" ViewCatSupportActivityDTO or "base" ViewCatSupportActivityBaseDTO.
 * ResponseHelper then wraps it in a success envelope returned with Ok. Records are found by
 * numeric id, by code, by a list of ids in a POST body, or all at once with an optional keyword.
 * No action depends on another being called first, and no state is kept between requests beyond
 * the injected dependencies.
 */
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.OpenApi.Models;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Literal segments such as "all" and "code" rank above the "{id}" parameter in ASP.NET Core
    /// routing, so GET .../all reaches GetAll and not GetById. "{id}" has no type constraint, so a
    /// segment like "abc" still matches GetById and fails int binding, which [ApiController]
    /// answers with an automatic 400.
    /// </summary>
    [Route("api/core/support-activity")]
    [ApiController]
    public class SupportActivityController : ControllerBase
    {
        private readonly ILogger<SupportActivityController> _logger;
        /// <summary>
        /// Chooses the response shape: the target type named at each Map call decides which DTO the
        /// client receives.
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// Sole data source for every action; each action body is one awaited call to it followed
        /// by mapping.
        /// </summary>
        private readonly ISupportActivityService _supportActivityService;

        /// <summary>
        /// Each dependency is checked so that a missing registration fails while the controller is
        /// built, with an ArgumentNullException naming the parameter, and not as a
        /// NullReferenceException in the middle of a request.
        /// </summary>
        public SupportActivityController(ILogger<SupportActivityController> logger, IMapper mapper, ISupportActivityService supportActivityService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _supportActivityService = supportActivityService ?? throw new ArgumentNullException(nameof(supportActivityService));
        }

        // ------------------
        // GET BY ID
        // ------------------
        [HttpGet]
        [PrivateIdentifierFilter]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatSupportActivityDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetById(int id)
        {
            // The second argument is a fixed false here and in every by-id and by-code lookup; the
            // set and all lookups pass no such flag.
            var Object = await _supportActivityService.GetById(id, false);
            // If the service returns null instead of throwing, AutoMapper maps null to a null DTO,
            // and the next line still answers 200 with null data.
            var objectDTO = _mapper.Map<CatSupportActivityDTO>(Object);
            // Only Ok is called here, so the 400, 404 and 500 types declared above are not
            // produced by this body itself.
            return Ok(ResponseHelper.SetSuccessResponseWithData<CatSupportActivityDTO>(objectDTO));
        }

        // ------------------
        // GET FULL BY ID
        // ------------------
        [HttpGet]
        [PrivateIdentifierFilter]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatSupportActivityDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetFullById(int id)
        {
            // Same flow as GetById, but through the service's full variant. The type passed to Map
            // must match the 200 ProducesResponseType above, or the generated OpenAPI description
            // no longer matches the real payload.
            var Object = await _supportActivityService.GetFullById(id, false);
            var objectDTO = _mapper.Map<ViewCatSupportActivityDTO>(Object);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatSupportActivityDTO>(objectDTO));
        }

        // ------------------
        // GET BASE BY ID
        // ------------------
        [HttpGet]
        [PrivateIdentifierFilter]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatSupportActivityBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetBaseById(int id)
        {
            // Base variant of the id lookup. It follows the same id binding and null-mapping
            // behaviour as GetById and differs only in the service call and the DTO type.
            var Object = await _supportActivityService.GetBaseById(id, false);
            var objectDTO = _mapper.Map<ViewCatSupportActivityBaseDTO>(Object);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatSupportActivityBaseDTO>(objectDTO));
        }

        // ------------------
        // GET SET BY IDS
        // ------------------
        [HttpPost]
        [PrivateIdentifierFilter]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatSupportActivityDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetSetByIds([FromBody] List<int> ids)
        {
            // Uses POST because the id list travels in the JSON body, e.g. [3, 7, 12]. The list is
            // passed on unchanged, so the service decides how duplicate or unknown ids are
            // handled.
            var Object = await _supportActivityService.GetSetByIds(ids);
            // AutoMapper maps element by element, so the DTO list keeps the service's order and
            // count. With AutoMapper's default collection handling, a null service result becomes
            // an empty list.
            var objectDTO = _mapper.Map<List<CatSupportActivityDTO>>(Object);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<CatSupportActivityDTO>>(objectDTO));
        }

        // ------------------
        // GET SET FULL BY IDS
        // ------------------
        [HttpPost]
        [PrivateIdentifierFilter]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatSupportActivityDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Full-shape counterpart of GetSetByIds; it shares the same body format and the same
            // element-by-element mapping.
            var Object = await _supportActivityService.GetFullSetByIds(ids);
            var objectDTO = _mapper.Map<List<ViewCatSupportActivityDTO>>(Object);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatSupportActivityDTO>>(objectDTO));
        }

        // ------------------
        // GET BASE SET BY IDS
        // ------------------
        [HttpPost]
        [PrivateIdentifierFilter]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatSupportActivityBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Base-shape counterpart of GetSetByIds; only the service method and the element DTO
            // type differ.
            var Object = await _supportActivityService.GetBaseSetByIds(ids);
            var objectDTO = _mapper.Map<List<ViewCatSupportActivityBaseDTO>>(Object);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatSupportActivityBaseDTO>>(objectDTO));
        }

        // ------------------
        // GET BY CODE
        // ------------------
        [HttpGet]
        [PrivateIdentifierFilter]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatSupportActivityDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetByCode(string code)
        {
            // code is bound from the path segment as text, with no constraint. The service alone
            // decides how it is matched, for example whether case matters.
            var Object = await _supportActivityService.GetByCode(code, false);
            var objectDTO = _mapper.Map<CatSupportActivityDTO>(Object);
            return Ok(ResponseHelper.SetSuccessResponseWithData<CatSupportActivityDTO>(objectDTO));
        }

        // ------------------
        // GET FULL BY CODE
        // ------------------
        [HttpGet]
        [PrivateIdentifierFilter]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatSupportActivityDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetFullByCode(string code)
        {
            // Full-shape lookup by code. Like the id lookups, it passes the fixed false flag and
            // maps a null result to null data under a 200.
            var Object = await _supportActivityService.GetFullByCode(code, false);
            var objectDTO = _mapper.Map<ViewCatSupportActivityDTO>(Object);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatSupportActivityDTO>(objectDTO));
        }

        // ------------------
        // GET BASE BY CODE
        // ------------------
        [HttpGet]
        [PrivateIdentifierFilter]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatSupportActivityBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetBaseByCode(string code)
        {
            // Base-shape lookup by code. It mirrors GetByCode apart from the service method and
            // the DTO type.
            var Object = await _supportActivityService.GetBaseByCode(code, false);
            var objectDTO = _mapper.Map<ViewCatSupportActivityBaseDTO>(Object);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatSupportActivityBaseDTO>(objectDTO));
        }

        // ------------------
        // GET ALL
        // ------------------
        [HttpGet]
        [PrivateIdentifierFilter]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatSupportActivityDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetAll([FromQuery] string cmmKeyword = null)
        {
            // When the cmmKeyword query parameter is omitted, it stays null and is passed on as
            // is; .../all?cmmKeyword=abc passes "abc". The service decides how the keyword narrows
            // the list.
            var Objects = await _supportActivityService.GetAll(cmmKeyword);
            // Unlike the single lookups, no 404 is declared for the list endpoints. A request that
            // matches nothing comes back as 200 with whatever list the service returned, mapped
            // one to one.
            var ObjectsDTO = _mapper.Map<List<CatSupportActivityDTO>>(Objects);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<CatSupportActivityDTO>>(ObjectsDTO));
        }

        // ------------------
        // GET ALL FULL
        // ------------------
        [HttpGet]
        [PrivateIdentifierFilter]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatSupportActivityDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetAllFull([FromQuery] string cmmKeyword = null)
        {
            // Full-shape list with the same optional keyword passed through unchanged.
            var Objects = await _supportActivityService.GetAllFull(cmmKeyword);
            var ObjectsDTO = _mapper.Map<List<ViewCatSupportActivityDTO>>(Objects);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatSupportActivityDTO>>(ObjectsDTO));
        }

        // ------------------
        // GET ALL BASE
        // ------------------
        [HttpGet]
        [PrivateIdentifierFilter]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatSupportActivityBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetAllBase([FromQuery] string cmmKeyword = null)
        {
            // Base-shape list. It takes the same keyword, mapping and 200 envelope as GetAll and
            // GetAllFull.
            var Objects = await _supportActivityService.GetAllBase(cmmKeyword);
            var ObjectsDTO = _mapper.Map<List<ViewCatSupportActivityBaseDTO>>(Objects);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatSupportActivityBaseDTO>>(ObjectsDTO));
        }
    }
}
