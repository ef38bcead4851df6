/*
 * Serves read-only HTTP endpoints that return section forms in three shapes (standard, full and
 * base): one by integer id, one by code, a set from a list of ids, or all of them with an optional
 * keyword. Every action takes the same path: it awaits one call on the injected section form
 * service, converts the result with AutoMapper into the DTO type for that endpoint, wraps it with
 * ResponseHelper.SetSuccessResponseWithData and returns it through Ok. The only state is the three
 * dependencies set in the constructor, so actions don't depend on each other and can be called in
 * any order. The method bodies only ever return Ok; none of them has a branch that produces the
 * 400, 404 or 500 codes listed in the attributes.
 */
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
    /// Each action template is appended to this prefix, so GetFullById answers GET
    /// api/core/section-form/5/full. ApiController turns binding or model-state errors into an
    /// automatic 400 before the action body runs.
    /// </summary>
    [Route("api/core/section-form")]
    [ApiController]
    public class SectionFormController : ControllerBase
    {
        #region Private properties

        /// <summary>
        /// Injected logger; the constructor rejects null.
        /// </summary>
        private readonly ILogger<SectionFormController> _logger;
        /// <summary>
        /// Needs a configured map from each service result type to GenSectionFormDTO,
        /// ViewGenSectionFormDTO and ViewGenSectionFormBaseDTO. AutoMapper maps lists element by
        /// element from the element map, and throws at runtime when a map is missing.
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// The only data source. Each action makes exactly one call on it, and the shape (standard,
        /// full or base) is chosen by which service method is called.
        /// </summary>
        private readonly ISectionFormService _sectionFormService;

        #endregion

        #region Constructors

        /// <summary>
        /// Built by dependency injection for each request; all three arguments must be registered.
        /// </summary>
        public SectionFormController(ILogger<SectionFormController> logger, IMapper mapper, ISectionFormService sectionFormService)
        {
            // Throwing here means a missing registration fails when the controller is created, not
            // later inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _sectionFormService = sectionFormService ?? throw new ArgumentNullException(nameof(sectionFormService));
        }

        #endregion
        #region Requests

        #region Get request

        /// <summary>
        /// Get section form by ID
        /// </summary>
        /// <param name="id">Section form ID</param>
        /// <returns>Controller operation</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenSectionFormDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetById(int id)
        {
            // The id comes from the route segment, as in GET api/core/section-form/42. The
            // template has no int constraint, so a value such as "abc" fails binding and
            // ApiController returns 400.
            var sectionForm = _mapper.Map<GenSectionFormDTO>(await _sectionFormService.GetById(id));
            // The mapped DTO is put in the success envelope, and Ok sets status 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(sectionForm));
        }

        /// <summary>
        /// Get full section form by ID
        /// </summary>
        /// <param name="id">Section form ID</param>
        /// <returns>Controller operation</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSectionFormDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetFullById(int id)
        {
            // The literal "full" segment keeps this route apart from "{id}". The service's full
            // result is mapped to ViewGenSectionFormDTO, not the standard DTO.
            var sectionForm = _mapper.Map<ViewGenSectionFormDTO>(await _sectionFormService.GetFullById(id));
            // Same envelope as the standard lookup; only the DTO type in the data differs.
            return Ok(ResponseHelper.SetSuccessResponseWithData(sectionForm));
        }

        /// <summary>
        /// Get simple section form by ID (without references)
        /// </summary>
        /// <param name="id">Section form ID</param>
        /// <returns>Controller operation</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSectionFormBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetBaseById(int id)
        {
            // The literal "base" segment selects the base shape; the service's base result is
            // mapped to ViewGenSectionFormBaseDTO.
            var sectionForm = _mapper.Map<ViewGenSectionFormBaseDTO>(await _sectionFormService.GetBaseById(id));
            // Wrapped and returned exactly like the other single-item lookups.
            return Ok(ResponseHelper.SetSuccessResponseWithData(sectionForm));
        }

        /// <summary>
        /// Get section set form by Ids
        /// </summary>
        /// <param name="ids">Section form Ids</param>
        /// <returns>Controller operation</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenSectionFormDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetSetByIds([FromBody] List<int> ids)
        {
            // POST carries the ids as a JSON array in the body, such as [3, 7, 9], not in the URL.
            // The list goes to the service unchanged, duplicates included, and the mapped list
            // keeps the order of the service result.
            var sectionForm = _mapper.Map<List<GenSectionFormDTO>>(await _sectionFormService.GetSetByIds(ids));
            // The data in the envelope is a list, not a single object.
            return Ok(ResponseHelper.SetSuccessResponseWithData(sectionForm));
        }

        /// <summary>
        /// Get full section set form by Ids
        /// </summary>
        /// <param name="ids">Section form Ids</param>
        /// <returns>Controller operation</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSectionFormDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same body format as GetSetByIds; each element of the service's full result is mapped
            // to ViewGenSectionFormDTO.
            var sectionForm = _mapper.Map<List<ViewGenSectionFormDTO>>(await _sectionFormService.GetFullSetByIds(ids));
            // Returns the list of full DTOs in the success envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(sectionForm));
        }

        /// <summary>
        /// Get simple set of section form by ID (without references)
        /// </summary>
        /// <param name="ids">Section form Ids</param>
        /// <returns>Controller operation</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSectionFormBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same body format as the other set lookups; each element of the service's base result
            // is mapped to ViewGenSectionFormBaseDTO.
            var sectionForm = _mapper.Map<List<ViewGenSectionFormBaseDTO>>(await _sectionFormService.GetBaseSetByIds(ids));
            // Returns the list of base DTOs in the success envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(sectionForm));
        }

        /// <summary>
        /// Get section form by code
        /// </summary>
        /// <param name="code">Section form code</param>
        /// <returns>Controller operation</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenSectionFormDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetByCode(string code)
        {
            // The code is the route value after the literal "code" segment, as in GET
            // api/core/section-form/code/ABC. It is passed to the service as a string with no
            // change.
            var sectionForm = _mapper.Map<GenSectionFormDTO>(await _sectionFormService.GetByCode(code));
            // Wrapped the same way as the id-based lookups.
            return Ok(ResponseHelper.SetSuccessResponseWithData(sectionForm));
        }

        /// <summary>
        /// Get full section form by code
        /// </summary>
        /// <param name="code">Section form code</param>
        /// <returns>Controller operation</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSectionFormDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetFullByCode(string code)
        {
            // Full-shape lookup by code; the "full" segment follows the code value in the route.
            var sectionForm = _mapper.Map<ViewGenSectionFormDTO>(await _sectionFormService.GetFullByCode(code));
            // Returns the full DTO in the success envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(sectionForm));
        }

        /// <summary>
        /// Get simple section form by code (without references)
        /// </summary>
        /// <param name="code">Section form code</param>
        /// <returns>Controller operation</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSectionFormBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetBaseByCode(string code)
        {
            // Base-shape lookup by code, mapped to ViewGenSectionFormBaseDTO.
            var sectionForm = _mapper.Map<ViewGenSectionFormBaseDTO>(await _sectionFormService.GetBaseByCode(code));
            // Returns the base DTO in the success envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(sectionForm));
        }

        /// <summary>
        /// Get all section forms
        /// </summary>
        /// <param name="cmmKeyword">Section form CMM keyword</param>
        /// <returns>Controller operation</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenSectionFormDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // The keyword comes from the query string, as in GET
            // api/core/section-form/all?cmmKeyword=abc. When it is left out, null is passed to the
            // service. The parameter takes part in no 404 handling, and only 400 and 500 are
            // listed in the attributes.
            var cmmList = _mapper.Map<List<GenSectionFormDTO>>(await _sectionFormService.GetAll(cmmKeyword));
            // The list from the service goes into the success envelope as it is mapped, with no
            // paging or sorting here.
            return Ok(ResponseHelper.SetSuccessResponseWithData(cmmList));
        }

        /// <summary>
        /// Get all full section forms
        /// </summary>
        /// <param name="cmmKeyword">Section form CMM keyword</param>
        /// <returns>Controller operation</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSectionFormDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Same optional keyword as GetAll; each element of the service's full result is mapped
            // to ViewGenSectionFormDTO.
            var cmmList = _mapper.Map<List<ViewGenSectionFormDTO>>(await _sectionFormService.GetAllFull(cmmKeyword));
            // Returns the full list in the success envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(cmmList));
        }

        /// <summary>
        /// Get all simple section forms (without reference)
        /// </summary>
        /// <param name="cmmKeyword">Section form CMM keyword</param>
        /// <returns>Controller operation</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSectionFormBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Same optional keyword; each element of the service's base result is mapped to
            // ViewGenSectionFormBaseDTO.
            var cmmList = _mapper.Map<List<ViewGenSectionFormBaseDTO>>(await _sectionFormService.GetAllBase(cmmKeyword));
            // Returns the base list in the success envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(cmmList));
        }

        #endregion

        #endregion
    }
}
