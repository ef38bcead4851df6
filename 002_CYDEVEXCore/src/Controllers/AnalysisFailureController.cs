/*
 * Serves read-only HTTP endpoints under api/core/analysis-failure that fetch analysis failure
 * records through IAnalysisFailureService and return them wrapped by ResponseHelper. Each action
 * follows the same path: it awaits one service call, maps the result with AutoMapper into one of
 * three DTO shapes, and returns it with 200 OK. The three shapes are the plain DTO, the full view
 * and the base view. Records are looked up by numeric id, by code, by a list of ids sent in the
 * request body, or as a whole list narrowed by an optional keyword. No action catches exceptions,
 * so a failing service call or mapping leaves the action unhandled.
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
    /// Controller for Equipment Analysis Failure management in Core API
    /// </summary>
    [Route("api/core/analysis-failure")]
    [ApiController]
    public class AnalysisFailureController : ControllerBase
    {
        private readonly ILogger<AnalysisFailureController> _logger;
        /// <summary>
        /// Turns each service result into the DTO shape the route declares. If no map is configured
        /// from the service's return type to the target DTO, the Map call throws when the action
        /// runs.
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// The only data source for the actions. Each route calls exactly one of its methods and
        /// awaits it before mapping.
        /// </summary>
        private readonly IAnalysisFailureService _analysisFailureService;

        /// <summary>
        /// The guards below throw ArgumentNullException at construction when any argument is null.
        /// Because all three fields are readonly and assigned only here, no action can reach a null
        /// dependency.
        /// </summary>
        public AnalysisFailureController(
            ILogger<AnalysisFailureController> logger,
            IMapper mapper,
            IAnalysisFailureService analysisFailureService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _analysisFailureService = analysisFailureService ?? throw new ArgumentNullException(nameof(analysisFailureService));
        }

        /// <summary>
        /// Get analysis failure by private identifier
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquAnalysisFailureDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object?>> GetById(int id)
        {
            // Single-record lookups pass nullable: false, so a missing record is answered as not
            // found.
            var response = _mapper.Map<EquAnalysisFailureDTO>(await _analysisFailureService.GetById(id, nullable: false));
            // ResponseHelper wraps the DTO in the success envelope, and Ok sends it with status
            // 200. The 404, 400 and 500 types listed in the attributes only describe the API for
            // documentation tools, because the return type is object?. This method's own code
            // never produces those statuses.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get full analysis failure by private identifier (with all navigation properties)
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquAnalysisFailureDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object?>> GetFullById(int id)
        {
            // The id segment binds to int. A request such as .../abc/full fails model binding, and
            // [ApiController] then answers 400 before this body runs.
            var response = _mapper.Map<ViewEquAnalysisFailureDTO>(await _analysisFailureService.GetFullById(id, nullable: false));
            // Same envelope as GetById, but the payload here is the full view shape.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get base analysis failure by private identifier (minimal information)
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquAnalysisFailureBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object?>> GetBaseById(int id)
        {
            // The base view is the smallest of the three shapes. The service result needs a
            // configured map to ViewEquAnalysisFailureBaseDTO, separate from the maps the other id
            // routes use.
            var response = _mapper.Map<ViewEquAnalysisFailureBaseDTO>(await _analysisFailureService.GetBaseById(id, nullable: false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get multiple analysis failures by private identifiers
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquAnalysisFailureDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object?>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids come from the JSON body, for example [3, 7, 12], which is why the set
            // lookups are POST routes. No nullable flag is passed here, so the service decides
            // what happens to ids that have no record.
            var response = _mapper.Map<List<EquAnalysisFailureDTO>>(await _analysisFailureService.GetSetByIds(ids));
            // The whole list is mapped in one call, so the response list has one DTO per element
            // the service returned.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get multiple full analysis failures by private identifiers
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquAnalysisFailureDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object?>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same body format as GetSetByIds, but each element is mapped to the full view shape.
            var response = _mapper.Map<List<ViewEquAnalysisFailureDTO>>(await _analysisFailureService.GetFullSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get multiple base analysis failures by private identifiers
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquAnalysisFailureBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object?>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same body format again, with each element mapped to the base view shape.
            var response = _mapper.Map<List<ViewEquAnalysisFailureBaseDTO>>(await _analysisFailureService.GetBaseSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get analysis failure by code
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquAnalysisFailureDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object?>> GetByCode(string code)
        {
            // The code is taken from the path segment after code/, so GET .../code/X12 passes
            // "X12" to the service. The lookup uses nullable: false, like the id routes.
            var response = _mapper.Map<EquAnalysisFailureDTO>(await _analysisFailureService.GetByCode(code, nullable: false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get full analysis failure by code (with all navigation properties)
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquAnalysisFailureDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object?>> GetFullByCode(string code)
        {
            // This template needs three segments after the prefix. A request for .../code/full
            // alone has only two, so it reaches GetByCode with code "full" rather than this
            // action.
            var response = _mapper.Map<ViewEquAnalysisFailureDTO>(await _analysisFailureService.GetFullByCode(code, nullable: false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get base analysis failure by code (minimal information)
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquAnalysisFailureBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object?>> GetBaseByCode(string code)
        {
            // A request for .../code/base likewise goes to GetByCode with code "base". Only
            // .../code/{code}/base reaches this action.
            var response = _mapper.Map<ViewEquAnalysisFailureBaseDTO>(await _analysisFailureService.GetBaseByCode(code, nullable: false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get all analysis failures with optional CMM keyword filter
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquAnalysisFailureDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object?>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // Literal segments take precedence over parameters in attribute routing. For that
            // reason, GET .../all comes here rather than binding "all" as an id in GetById. The
            // keyword is read from the query string, as in ?cmmKeyword=abc, and is null when the
            // query string omits it.
            var response = _mapper.Map<List<EquAnalysisFailureDTO>>(await _analysisFailureService.GetAll(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get all full analysis failures with optional CMM keyword filter
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquAnalysisFailureDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object?>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // The keyword is passed through unchanged, so GetAll and GetAllFull filter by the same
            // value. They differ only in the view shape the results are mapped to.
            var response = _mapper.Map<List<ViewEquAnalysisFailureDTO>>(await _analysisFailureService.GetAllFull(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get all base analysis failures with optional CMM keyword filter
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquAnalysisFailureBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object?>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Like the other all routes, this one declares no 404 response. An empty match is
            // returned as a success with whatever list the mapping produces.
            var response = _mapper.Map<List<ViewEquAnalysisFailureBaseDTO>>(await _analysisFailureService.GetAllBase(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }
    }
}
