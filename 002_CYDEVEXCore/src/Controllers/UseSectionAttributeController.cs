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
    /// Literal routes such as "all", "all/full" and "code/{code}" do not collide with "{id}".
    /// ASP.NET Core ranks literal segments above parameters, and "code/{code}" has two segments.
    /// "{id}" has no type constraint, so a new single literal route is still preferred over it,
    /// while a mistyped one is caught by "{id}" and fails integer binding.
    /// </summary>
    [Route("api/core/use-section-attribute")]
    [ApiController]
    public class UseSectionAttributeController : ControllerBase
    {
        /// <summary>
        /// Injected collaborators are assigned once in the constructor and never reassigned, so
        /// every action shares the same service and mapper for the life of the controller instance.
        /// </summary>
        private readonly ILogger<UseSectionAttributeController> _logger;
        private readonly IMapper _mapper;
        private readonly IUseSectionAttributeService _useSectionAttributeService;

        public UseSectionAttributeController(
            ILogger<UseSectionAttributeController> logger,
            IMapper mapper,
            IUseSectionAttributeService useSectionAttributeService)
        {
            // The null guards make a broken DI registration fail when the controller is
            // constructed, rather than as a NullReferenceException inside the first action that
            // uses the dependency.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _useSectionAttributeService = useSectionAttributeService ?? throw new ArgumentNullException(nameof(useSectionAttributeService));
        }

        /// <summary>
        /// 10.2.6.CORE - Get use section attribute by identifier
        /// </summary>
        /// <returns>200 status code with the use section attribute data</returns>
        /// <returns>404 status code if use section attribute was not found or not available</returns>
        /// <returns>400 status code if something was wrong</returns>
        /// <returns>500 status code if error</returns>
        /// <response code="200">NA</response>
        /// <response code="404">NA</response>
        /// <response code="400">NA</response>
        /// <response code="500">NA</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatUseSectionAttributeDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // This action never returns 404 or 400 itself; it always wraps the mapped result in
            // Ok. Any not-found or bad-request status documented above must come from the service,
            // the filter or the [ApiController] model validation. A non-integer "{id}" such as
            // "abc" fails binding and [ApiController] answers 400 before this line runs.
            CatUseSectionAttributeDTO response = _mapper.Map<CatUseSectionAttributeDTO>(await _useSectionAttributeService.GetById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// 10.2.7.CORE - Get use section attribute full by identifier
        /// </summary>
        /// <returns>200 status code with the use section attribute full data</returns>
        /// <returns>404 status code if use section attribute was not found or not available</returns>
        /// <returns>400 status code if something was wrong</returns>
        /// <returns>500 status code if error</returns>
        /// <response code="200">NA</response>
        /// <response code="404">NA</response>
        /// <response code="400">NA</response>
        /// <response code="500">NA</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatUseSectionAttributeDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // This is the same flow as GetById but with the full service call and the
            // ViewCatUseSectionAttributeDTO mapping. The mapped type must stay in step with the
            // 200 ProducesResponseType, or the Swagger schema will describe a shape that is not
            // returned.
            ViewCatUseSectionAttributeDTO response = _mapper.Map<ViewCatUseSectionAttributeDTO>(await _useSectionAttributeService.GetFullById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// 10.2.8.CORE - Get use section attribute base by identifier
        /// </summary>
        /// <returns>200 status code with the use section attribute base data</returns>
        /// <returns>404 status code if use section attribute was not found or not available</returns>
        /// <returns>400 status code if something was wrong</returns>
        /// <returns>500 status code if error</returns>
        /// <response code="200">NA</response>
        /// <response code="404">NA</response>
        /// <response code="400">NA</response>
        /// <response code="500">NA</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatUseSectionAttributeBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // This is the basic variant. The service method, the DTO type and the documented 200
            // type must all name the "base" flavour together.
            ViewCatUseSectionAttributeBaseDTO response = _mapper.Map<ViewCatUseSectionAttributeBaseDTO>(await _useSectionAttributeService.GetBaseById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// 10.2.9.CORE - Get use section attribute set by identifiers
        /// </summary>
        /// <returns>200 status code with the use section attribute set data</returns>
        /// <returns>404 status code if use section attribute was not found or not available</returns>
        /// <returns>400 status code if something was wrong</returns>
        /// <returns>500 status code if error</returns>
        /// <response code="200">NA</response>
        /// <response code="404">NA</response>
        /// <response code="400">NA</response>
        /// <response code="500">NA</response>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatUseSectionAttributeDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // This action uses POST so the identifier list can travel in the body instead of the
            // URL. The list is forwarded unchanged, so duplicates, ordering and an empty list are
            // all left to the service. With [ApiController] and [FromBody], an empty request body
            // is rejected with 400 before the action runs, but "[]" still reaches the service as
            // an empty list.
            List<CatUseSectionAttributeDTO> response = _mapper.Map<List<CatUseSectionAttributeDTO>>(await _useSectionAttributeService.GetSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// 10.2.10.CORE - Get use section attribute full set by identifiers
        /// </summary>
        /// <returns>200 status code with the use section attribute full set data</returns>
        /// <returns>404 status code if use section attribute was not found or not available</returns>
        /// <returns>400 status code if something was wrong</returns>
        /// <returns>500 status code if error</returns>
        /// <response code="200">NA</response>
        /// <response code="404">NA</response>
        /// <response code="400">NA</response>
        /// <response code="500">NA</response>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatUseSectionAttributeDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This is the full-detail set. As with the plain set, the controller neither
            // deduplicates nor reorders the identifiers, and the response list is whatever the
            // service returns, mapped element by element.
            List<ViewCatUseSectionAttributeDTO> response = _mapper.Map<List<ViewCatUseSectionAttributeDTO>>(await _useSectionAttributeService.GetFullSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// 10.2.11.CORE - Get use section attribute basic set by identifiers
        /// </summary>
        /// <returns>200 status code with the use section attribute basic set data</returns>
        /// <returns>404 status code if use section attribute was not found or not available</returns>
        /// <returns>400 status code if something was wrong</returns>
        /// <returns>500 status code if error</returns>
        /// <response code="200">NA</response>
        /// <response code="404">NA</response>
        /// <response code="400">NA</response>
        /// <response code="500">NA</response>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatUseSectionAttributeBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This is the basic-detail set. It has the same body rules as GetSetByIds, and only
            // the service call and element type differ.
            List<ViewCatUseSectionAttributeBaseDTO> response = _mapper.Map<List<ViewCatUseSectionAttributeBaseDTO>>(await _useSectionAttributeService.GetBaseSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// 10.2.12.CORE - Get use section attribute by code
        /// </summary>
        /// <returns>200 status code with the use section attribute data</returns>
        /// <returns>404 status code if use section attribute was not found or not available</returns>
        /// <returns>400 status code if something was wrong</returns>
        /// <returns>500 status code if error</returns>
        /// <response code="200">NA</response>
        /// <response code="404">NA</response>
        /// <response code="400">NA</response>
        /// <response code="500">NA</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatUseSectionAttributeDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code arrives as a raw route string and is passed on as is. Trimming, case
            // sensitivity and not-found handling all belong to the service. Characters that are
            // not valid in a path segment must be URL-encoded by the caller.
            CatUseSectionAttributeDTO response = _mapper.Map<CatUseSectionAttributeDTO>(await _useSectionAttributeService.GetByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// 10.2.13.CORE - Get use section attribute full by code
        /// </summary>
        /// <returns>200 status code with the use section attribute full data</returns>
        /// <returns>404 status code if use section attribute was not found or not available</returns>
        /// <returns>400 status code if something was wrong</returns>
        /// <returns>500 status code if error</returns>
        /// <response code="200">NA</response>
        /// <response code="404">NA</response>
        /// <response code="400">NA</response>
        /// <response code="500">NA</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatUseSectionAttributeDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // This is the full-detail lookup by code, with the same pass-through rules as
            // GetByCode.
            ViewCatUseSectionAttributeDTO response = _mapper.Map<ViewCatUseSectionAttributeDTO>(await _useSectionAttributeService.GetFullByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// 10.2.14.CORE - Get use section attribute base by code
        /// </summary>
        /// <returns>200 status code with the use section attribute base data</returns>
        /// <returns>404 status code if use section attribute was not found or not available</returns>
        /// <returns>400 status code if something was wrong</returns>
        /// <returns>500 status code if error</returns>
        /// <response code="200">NA</response>
        /// <response code="404">NA</response>
        /// <response code="400">NA</response>
        /// <response code="500">NA</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatUseSectionAttributeBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // This is the basic-detail lookup by code, with the same pass-through rules as
            // GetByCode.
            ViewCatUseSectionAttributeBaseDTO response = _mapper.Map<ViewCatUseSectionAttributeBaseDTO>(await _useSectionAttributeService.GetBaseByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// 10.2.15.CORE - Get all use section attributes
        /// </summary>
        /// <returns>200 status code with the use section attributes data</returns>
        /// <returns>404 status code if use section attributes were not found or not available. (reserved for future use)</returns>
        /// <returns>400 status code if something was wrong</returns>
        /// <returns>500 status code if error</returns>
        /// <response code="200">NA</response>
        /// <response code="404">NA</response>
        /// <response code="400">NA</response>
        /// <response code="500">NA</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatUseSectionAttributeDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string cmmKeyword = null)
        {
            // cmmKeyword is optional and is null when the query string omits it. It is handed to
            // the service unchanged, so what null or an empty string means as a filter is decided
            // there. No 404 ProducesResponseType is declared here, which matches the comment
            // marking 404 as reserved; an empty result is still returned with 200.
            List<CatUseSectionAttributeDTO> response = _mapper.Map<List<CatUseSectionAttributeDTO>>(await _useSectionAttributeService.GetAll(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// 10.2.16.CORE - Get all use section attributes full
        /// </summary>
        /// <returns>200 status code with the use section attributes full data</returns>
        /// <returns>404 status code if use section attributes were not found or not available. (reserved for future use)</returns>
        /// <returns>400 status code if something was wrong</returns>
        /// <returns>500 status code if error</returns>
        /// <response code="200">NA</response>
        /// <response code="404">NA</response>
        /// <response code="400">NA</response>
        /// <response code="500">NA</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatUseSectionAttributeDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string cmmKeyword = null)
        {
            // This is the full-detail listing, with the same keyword pass-through and the same
            // 200-on-empty behaviour as GetAll.
            List<ViewCatUseSectionAttributeDTO> response = _mapper.Map<List<ViewCatUseSectionAttributeDTO>>(await _useSectionAttributeService.GetAllFull(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// 10.2.17.CORE - Get all use section attributes base
        /// </summary>
        /// <returns>200 status code with the use section attributes base data</returns>
        /// <returns>404 status code if use section attributes were not found or not available. (reserved for future use)</returns>
        /// <returns>400 status code if something was wrong</returns>
        /// <returns>500 status code if error</returns>
        /// <response code="200">NA</response>
        /// <response code="404">NA</response>
        /// <response code="400">NA</response>
        /// <response code="500">NA</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatUseSectionAttributeBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string cmmKeyword = null)
        {
            // This is the basic-detail listing. Keep its route, keyword parameter and documented
            // types aligned with the other two "all" actions so clients can switch detail levels
            // by changing only the path suffix.
            List<ViewCatUseSectionAttributeBaseDTO> response = _mapper.Map<List<ViewCatUseSectionAttributeBaseDTO>>(await _useSectionAttributeService.GetAllBase(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }
    }
}
