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
    /// Controller for managing assessment operations. Provides endpoints for retrieving assessment data 
    /// with full private identifier relation
    /// </summary>
    [Route("api/core/assessment")]
    [ApiController]
    public class AssessmentController : ControllerBase
    {
        private readonly ILogger<AssessmentController> _logger;
        private readonly IMapper _mapper;
        private readonly IAssessmentService _assessmentService;

        /// <summary>
        /// Controller Constructor
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="mapper"></param>
        /// <param name="assessmentService"></param>
        /// <exception cref="ArgumentNullException"></exception>
        public AssessmentController(ILogger<AssessmentController> logger, IMapper mapper,
            IAssessmentService assessmentService)
        {
            // Failing here surfaces a missing registration when the controller is constructed,
            // rather than as a null reference inside the first request.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _assessmentService = assessmentService ?? throw new ArgumentNullException(nameof(assessmentService));
        }

        /// <summary>
        /// Gets a single assessment in essential form by its ID.
        /// </summary>
        /// <param name="id">Assessment identifier</param>
        /// <returns>Essential form of the assessment specified by id</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocAssessmentDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The literal routes "all" and "code/..." do not clash with "{id}": ASP.NET Core
            // routing prefers literal segments over parameters, so "all" never reaches this
            // action. A non-numeric id fails binding, and [ApiController] turns that into a 400
            // before this line runs. Every single-item lookup in this controller passes false as
            // the second argument, so all of them share whatever that flag selects in the service.
            var sammobject = await _assessmentService.GetById(id, false);
            // If the service returns null instead of throwing, AutoMapper's default maps null to a
            // null object, so the client would get a 200 envelope with null data and not the
            // documented 404.
            var data = _mapper.Map<DocAssessmentDTO>(sammobject);

            // The response is declared as ActionResult<object>, so Swagger takes the schema only
            // from the ProducesResponseType attributes above. Those attributes must be kept in
            // step with the DTO mapped here.
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Gets full information about an assessment by its ID, including all relationships.
        /// </summary>
        /// <param name="id">Assessment identifier</param>
        /// <returns>Full assessment with all relationships</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocAssessmentDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The full form is the only variant that loads relationships. Its mapping target is
            // ViewDocAssessmentDTO, which has to match the shape this service call returns.
            var sammobject = await _assessmentService.GetFullById(id, false);
            var data = _mapper.Map<ViewDocAssessmentDTO>(sammobject);

            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Gets base information about an assessment by its ID
        /// </summary>
        /// <param name="id">Assessment identifier</param>
        /// <returns>Base assessment</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocAssessmentBaseDTO>),
            StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The base form maps to ViewDocAssessmentBaseDTO. The endpoint's Swagger type and this
            // mapping target must change together.
            var sammobject = await _assessmentService.GetBaseById(id, false);
            var data = _mapper.Map<ViewDocAssessmentBaseDTO>(sammobject);

            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Gets multiple assessments by their IDs in essential form using filters.
        /// </summary>
        /// <param name="ids">ID list</param>
        /// <returns>Essential form assessments collection</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocAssessmentDTO>>),
            StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // Batch lookups use POST with a JSON body so a long id list does not hit URL length
            // limits. They take no flag, unlike the single-item calls.
            var sammobject = await _assessmentService.GetSetByIds(ids);
            // With AutoMapper's default settings, a null source list maps to an empty list. A
            // lookup that matches nothing therefore returns an empty array, not null.
            var data = _mapper.Map<List<DocAssessmentDTO>>(sammobject);

            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Gets multiple assessments by their IDs with full information using filters.
        /// </summary>
        /// <param name="ids">ID list</param>
        /// <returns>Collection of full assessments with relationships</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocAssessmentDTO>>),
            StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This has the same body contract as the essential batch: a JSON array of integers
            // such as [3, 7, 12].
            var sammobject = await _assessmentService.GetFullSetByIds(ids);
            // A null result from the service becomes an empty list here under AutoMapper's
            // defaults.
            var data = _mapper.Map<List<ViewDocAssessmentDTO>>(sammobject);

            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Gets multiple assessments by their IDs
        /// </summary>
        /// <param name="ids">ID list</param>
        /// <returns>List of base assessments</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocAssessmentBaseDTO>>),
            StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This is the base-form counterpart of the batch lookups above. Only the service call
            // and the DTO type differ.
            var sammobject = await _assessmentService.GetBaseSetByIds(ids);
            var data = _mapper.Map<List<ViewDocAssessmentBaseDTO>>(sammobject);

            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Gets a single assessment in essential form by its code.
        /// </summary>
        /// <param name="code">Code of the target assessment</param>
        /// <returns>Essential form of the assessment specified by code</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocAssessmentDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code arrives as a single route segment, so a code containing "/" cannot reach
            // this action unless it is URL-encoded. A route like "code/x/full" goes to the full
            // variant instead.
            var sammobject = await _assessmentService.GetByCode(code, false);
            // A null result would map to null data inside a 200 response, as in the lookup by id.
            var data = _mapper.Map<DocAssessmentDTO>(sammobject);

            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Gets full information about an assessment by its code, including all relationships.
        /// </summary>
        /// <param name="code">Assessment code</param>
        /// <returns>Full assessment with all relationships</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocAssessmentDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // The flag passed here is false, the same as in every other single-item lookup in this
            // controller.
            var sammobject = await _assessmentService.GetFullByCode(code, false);
            var data = _mapper.Map<ViewDocAssessmentDTO>(sammobject);

            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Gets base information about an assessment by its code
        /// </summary>
        /// <param name="code">Assessment code</param>
        /// <returns>Base assessment</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocAssessmentBaseDTO>),
            StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // This mirrors GetBaseById but is keyed by code.
            var sammobject = await _assessmentService.GetBaseByCode(code, false);
            var data = _mapper.Map<ViewDocAssessmentBaseDTO>(sammobject);

            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Gets all assessments using filters.
        /// </summary>
        /// <param name="cmmKeyword">Search keyword for filtering by assessment name</param>
        /// <returns>Collection of assessments in essential form</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocAssessmentDTO>>),
            StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // The keyword is optional. When the query string omits it, null is passed straight to
            // the service, which decides whether null means no filtering.
            var sammobject = await _assessmentService.GetAll(cmmKeyword);
            // Unlike the lookups above, the listing endpoints declare no 404 response. The
            // attributes above describe an empty match as a 200 with an empty list, and a null
            // source list maps to an empty list under AutoMapper's defaults.
            var data = _mapper.Map<List<DocAssessmentDTO>>(sammobject);

            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Gets all assessments with full information using filters.
        /// </summary>
        /// <param name="cmmKeyword">Search keyword for filtering by assessment name</param>
        /// <returns>Collection of assessments with full information</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocAssessmentDTO>>),
            StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Loading relationships for every assessment can make this the heaviest call in the
            // controller.
            var sammobject = await _assessmentService.GetAllFull(cmmKeyword);
            var data = _mapper.Map<List<ViewDocAssessmentDTO>>(sammobject);

            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Gets all assessments
        /// </summary>
        /// <param name="cmmKeyword">Search keyword for filtering by assessment name</param>
        /// <returns>List of Assessments</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocAssessmentBaseDTO>>),
            StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // This takes the same optional keyword as the other listings and returns the base
            // form.
            var sammobject = await _assessmentService.GetAllBase(cmmKeyword);
            var data = _mapper.Map<List<ViewDocAssessmentBaseDTO>>(sammobject);

            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }
    }
}
