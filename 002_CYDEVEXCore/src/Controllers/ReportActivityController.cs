using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Enums;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Exposes report activity endpoints.
    /// </summary>
    [Route("api/core/report-activity")]
    [ApiController]
    public class ReportActivityController : ControllerBase
    {
        private readonly ILogger<ReportActivityController> _logger;
        private readonly IMapper _mapper;
        private readonly IReportActivityService _reportActivityService;

        /// <summary>
        /// Each dependency is checked here, so a missing registration fails when the controller is
        /// built. Without the checks it would surface later as a null reference inside an action.
        /// </summary>
        public ReportActivityController(ILogger<ReportActivityController> logger, IMapper mapper, IReportActivityService reportActivityService)
        {
            // Only the logger check runs here; no action below writes to the logger.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _reportActivityService = reportActivityService ?? throw new ArgumentNullException(nameof(reportActivityService));
        }

        #region Custom Requests

        /// <summary>
        /// Retrieves a report activity by its unique identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the report activity.</param>
        /// <returns>An ActionResult containing the report activity information.</returns>
        /// <response code="200">Success: The request has been successfully processed.</response>
        /// <response code="404">Bad Request: The resource was not found.</response>
        /// <response code="400">Bad Request: The server cannot or will not process the request due to a client error.</response>
        /// <response code="500">Server Error: The server failed to process the request.</response>
        /// <remarks>This action endpoint can throw the following exceptions:
        /// <paramref name="HttpExceptionBadRequest"/>, 
        /// <paramref name="HttpExceptionBadRequestAlert"/>, 
        /// <paramref name="HttpExceptionNotFound"/>, 
        /// <paramref name="HttpExceptionUnavailableService"/></remarks>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces(System.Net.Mime.MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProReportActivityDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The id segment has no int route constraint, so a request such as "abc" still matches
            // this route. Model binding then fails, and the ApiController attribute returns a 400
            // before this line runs. The literal routes "all" and "code/..." take precedence over
            // this parameter segment, so they never reach this action.
            var objectDTO = _mapper.Map<ProReportActivityDTO>(await _reportActivityService.GetById(id));

            // The action returns ActionResult<object>, so Swagger cannot infer the payload type
            // from the signature. The documented 200 schema comes only from the
            // ProducesResponseType attribute above. If you change the DTO mapped here, change that
            // attribute too.
            return Ok(ResponseHelper.SetSuccessResponseWithData(objectDTO));
        }

        /// <summary>
        /// Retrieves a report activity by its unique identifier, including all related information.
        /// </summary>
        /// <param name="id">The unique identifier of the report activity.</param>
        /// <returns>An ActionResult containing the report activity information.</returns>
        /// <response code="200">Success: The request has been successfully processed.</response>
        /// <response code="404">Bad Request: The resource was not found.</response>
        /// <response code="400">Bad Request: The server cannot or will not process the request due to a client error.</response>
        /// <response code="500">Server Error: The server failed to process the request.</response>
        /// <remarks>This action endpoint can throw the following exceptions:
        /// <paramref name="HttpExceptionBadRequest"/>, 
        /// <paramref name="HttpExceptionBadRequestAlert"/>, 
        /// <paramref name="HttpExceptionNotFound"/>, 
        /// <paramref name="HttpExceptionUnavailableService"/></remarks>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces(System.Net.Mime.MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProReportActivityDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // A path such as "code/full" could fit both "{id}/full" and "code/{code}". The literal
            // first segment in "code/{code}" has higher routing precedence, so that request goes
            // to GetByCode, not here. A report activity whose id is the text "code" cannot be
            // reached through this route.
            var objectDTO = _mapper.Map<ViewProReportActivityDTO>(await _reportActivityService.GetFullById(id));

            return Ok(ResponseHelper.SetSuccessResponseWithData(objectDTO));
        }

        /// <summary>
        /// Retrieves a report activity by its unique identifier, including all base information.
        /// </summary>
        /// <param name="id">The unique identifier of the report activity.</param>
        /// <returns>An ActionResult containing the report activity information.</returns>
        /// <response code="200">Success: The request has been successfully processed.</response>
        /// <response code="404">Bad Request: The resource was not found.</response>
        /// <response code="400">Bad Request: The server cannot or will not process the request due to a client error.</response>
        /// <response code="500">Server Error: The server failed to process the request.</response>
        /// <remarks>This action endpoint can throw the following exceptions:
        /// <paramref name="HttpExceptionBadRequest"/>, 
        /// <paramref name="HttpExceptionBadRequestAlert"/>, 
        /// <paramref name="HttpExceptionNotFound"/>, 
        /// <paramref name="HttpExceptionUnavailableService"/></remarks>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces(System.Net.Mime.MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProReportActivityBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The service result is awaited before mapping, so the mapper only ever sees the
            // loaded object and never a pending task. The target type sets how much detail the
            // client gets: ViewProReportActivityBaseDTO here, ViewProReportActivityDTO for full,
            // ProReportActivityDTO for plain.
            var objectDTO = _mapper.Map<ViewProReportActivityBaseDTO>(await _reportActivityService.GetBaseById(id));

            return Ok(ResponseHelper.SetSuccessResponseWithData(objectDTO));
        }

        /// <summary>
        /// Retrieves a set of report activities by their unique identifiers.
        /// </summary>
        /// <param name="ids">The list of unique identifiers of the report activities.</param>
        /// <returns>An ActionResult containing the report activities information.</returns>
        /// <response code="200">Success: The request has been successfully processed.</response>
        /// <response code="404">Bad Request: The resource was not found.</response>
        /// <response code="400">Bad Request: The server cannot or will not process the request due to a client error.</response>
        /// <response code="500">Server Error: The server failed to process the request.</response>
        /// <remarks>This action endpoint can throw the following exceptions:
        /// <paramref name="HttpExceptionBadRequest"/>, 
        /// <paramref name="HttpExceptionBadRequestAlert"/>, 
        /// <paramref name="HttpExceptionNotFound"/>, 
        /// <paramref name="HttpExceptionUnavailableService"/></remarks>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces(System.Net.Mime.MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProReportActivityDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // POST carries the id list in the request body because GET bodies are not
            // conventionally bound. With ApiController and FromBody, an empty body fails model
            // binding with a 400 before this line runs. A body of "[]" binds to an empty list and
            // is passed on unchanged. Duplicate ids are also passed on unchanged. Any
            // de-duplication or empty-set handling happens in the service, not here.
            var objectDTO = _mapper.Map<List<ProReportActivityDTO>>(await _reportActivityService.GetSetByIds(ids));

            // The mapped list goes into the same success wrapper as the single-item endpoints, so
            // clients read the data from one wrapper shape whether they get one item or many.
            return Ok(ResponseHelper.SetSuccessResponseWithData(objectDTO));
        }

        /// <summary>
        /// Retrieves a set of report activities by their unique identifiers, including all related information.
        /// </summary>
        /// <param name="ids">The list of unique identifiers of the report activities.</param>
        /// <returns>An ActionResult containing the report activities information.</returns>
        /// <response code="200">Success: The request has been successfully processed.</response>
        /// <response code="404">Bad Request: The resource was not found.</response>
        /// <response code="400">Bad Request: The server cannot or will not process the request due to a client error.</response>
        /// <response code="500">Server Error: The server failed to process the request.</response>
        /// <remarks>This action endpoint can throw the following exceptions:
        /// <paramref name="HttpExceptionBadRequest"/>, 
        /// <paramref name="HttpExceptionBadRequestAlert"/>, 
        /// <paramref name="HttpExceptionNotFound"/>, 
        /// <paramref name="HttpExceptionUnavailableService"/></remarks>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces(System.Net.Mime.MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProReportActivityDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // The list goes to the service exactly as it was bound, order included. The mapper
            // builds the response list from what the service returns. The response therefore
            // follows the service's ordering and count, not the request's. For example, three
            // requested ids where one is unknown do not by themselves guarantee three entries.
            var objectDTO = _mapper.Map<List<ViewProReportActivityDTO>>(await _reportActivityService.GetFullSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(objectDTO));
        }

        /// <summary>
        /// Retrieves a set of report activities by their unique identifiers, including all base information.
        /// </summary>
        /// <param name="ids">The list of unique identifiers of the report activities.</param>
        /// <returns>An ActionResult containing the report activities information.</returns>
        /// <response code="200">Success: The request has been successfully processed.</response>
        /// <response code="404">Bad Request: The resource was not found.</response>
        /// <response code="400">Bad Request: The server cannot or will not process the request due to a client error.</response>
        /// <response code="500">Server Error: The server failed to process the request.</response>
        /// <remarks>This action endpoint can throw the following exceptions:
        /// <paramref name="HttpExceptionBadRequest"/>, 
        /// <paramref name="HttpExceptionBadRequestAlert"/>, 
        /// <paramref name="HttpExceptionNotFound"/>, 
        /// <paramref name="HttpExceptionUnavailableService"/></remarks>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces(System.Net.Mime.MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProReportActivityBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This is the base-detail variant of the id-set lookup. Only the service call and the
            // mapper target differ from the plain and full variants. Keep these three actions in
            // step when changing any one of them.
            var objectDTO = _mapper.Map<List<ViewProReportActivityBaseDTO>>(await _reportActivityService.GetBaseSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(objectDTO));
        }

        /// <summary>
        /// Retrieves a report activity by its unique code.
        /// </summary>
        /// <param name="code">The unique code of the report activity.</param>
        /// <returns>An ActionResult containing the report activity information.</returns>
        /// <response code="200">Success: The request has been successfully processed.</response>
        /// <response code="404">Bad Request: The resource was not found.</response>
        /// <response code="400">Bad Request: The server cannot or will not process the request due to a client error.</response>
        /// <response code="500">Server Error: The server failed to process the request.</response>
        /// <remarks>This action endpoint can throw the following exceptions:
        /// <paramref name="HttpExceptionBadRequest"/>, 
        /// <paramref name="HttpExceptionBadRequestAlert"/>, 
        /// <paramref name="HttpExceptionNotFound"/>, 
        /// <paramref name="HttpExceptionUnavailableService"/></remarks>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces(System.Net.Mime.MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProReportActivityDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code comes from the path, so it arrives URL-decoded by routing and is passed to
            // the service as is. Casing and trimming are not changed here. A code containing "/"
            // cannot be sent in one segment, because it would split the route and match nothing,
            // or match the "/full" or "/base" variants.
            var objectDTO = _mapper.Map<ProReportActivityDTO>(await _reportActivityService.GetByCode(code));

            return Ok(ResponseHelper.SetSuccessResponseWithData(objectDTO));
        }

        /// <summary>
        /// Retrieves a report activity by its unique code, including all related information.
        /// </summary>
        /// <param name="code">The unique code of the report activity.</param>
        /// <returns>An ActionResult containing the report activity information.</returns>
        /// <response code="200">Success: The request has been successfully processed.</response>
        /// <response code="404">Bad Request: The resource was not found.</response>
        /// <response code="400">Bad Request: The server cannot or will not process the request due to a client error.</response>
        /// <response code="500">Server Error: The server failed to process the request.</response>
        /// <remarks>This action endpoint can throw the following exceptions:
        /// <paramref name="HttpExceptionBadRequest"/>, 
        /// <paramref name="HttpExceptionBadRequestAlert"/>, 
        /// <paramref name="HttpExceptionNotFound"/>, 
        /// <paramref name="HttpExceptionUnavailableService"/></remarks>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces(System.Net.Mime.MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProReportActivityDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // A code value of "full" or "base" sent to "code/{code}" is treated as the code
            // itself. Only "code/x/full" reaches this action, because the extra literal segment is
            // what selects the full view.
            var objectDTO = _mapper.Map<ViewProReportActivityDTO>(await _reportActivityService.GetFullByCode(code));

            return Ok(ResponseHelper.SetSuccessResponseWithData(objectDTO));
        }

        /// <summary>
        /// Retrieves a report activity by its unique code, including all base information.
        /// </summary>
        /// <param name="code">The unique code of the report activity.</param>
        /// <returns>An ActionResult containing the report activity information.</returns>
        /// <response code="200">Success: The request has been successfully processed.</response>
        /// <response code="404">Bad Request: The resource was not found.</response>
        /// <response code="400">Bad Request: The server cannot or will not process the request due to a client error.</response>
        /// <response code="500">Server Error: The server failed to process the request.</response>
        /// <remarks>This action endpoint can throw the following exceptions:
        /// <paramref name="HttpExceptionBadRequest"/>, 
        /// <paramref name="HttpExceptionBadRequestAlert"/>, 
        /// <paramref name="HttpExceptionNotFound"/>, 
        /// <paramref name="HttpExceptionUnavailableService"/></remarks>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces(System.Net.Mime.MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProReportActivityBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Route precedence separates this action from "code/{code}": the trailing literal
            // "base" must be present. Mapping to ViewProReportActivityBaseDTO sets the response
            // shape documented in the 200 attribute.
            var objectDTO = _mapper.Map<ViewProReportActivityBaseDTO>(await _reportActivityService.GetBaseByCode(code));

            return Ok(ResponseHelper.SetSuccessResponseWithData(objectDTO));
        }

        /// <summary>
        /// Retrieves a list of report activities that match the provided filter.
        /// </summary>
        /// <param name="cmmKeyword">Keyword for filtering the report activities based on Code Title and Description.</param>
        /// <returns>An ActionResult containing the report activities information.</returns>
        /// <response code="200">Success: The request has been successfully processed.</response>
        /// <response code="400">Bad Request: The server cannot or will not process the request due to a client error.</response>
        /// <response code="500">Server Error: The server failed to process the request.</response>
        /// <remarks>This action endpoint can throw the following exceptions:
        /// <paramref name="HttpExceptionBadRequest"/>, 
        /// <paramref name="HttpExceptionBadRequestAlert"/>, 
        /// <paramref name="HttpExceptionNotFound"/>, 
        /// <paramref name="HttpExceptionUnavailableService"/></remarks>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces(System.Net.Mime.MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProReportActivityDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // The keyword is optional. When the query string omits cmmKeyword it binds to null,
            // and that null goes to the service unchanged. An empty value such as "?cmmKeyword="
            // is likewise passed through without being normalized to null here. Whether null and
            // empty mean "no filter" is decided in the service. Unlike the lookups by id or code,
            // these list endpoints document no 404 response.
            var objectDTO = _mapper.Map<List<ProReportActivityDTO>>(await _reportActivityService.GetAll(cmmKeyword));

            // A search with no matches still goes through the success wrapper, with whatever
            // collection the mapper produced. The documented responses list no 404 for this route.
            return Ok(ResponseHelper.SetSuccessResponseWithData(objectDTO));
        }

        /// <summary>
        /// Retrieves a list of report activities that match the provided filter, including all related information.
        /// </summary>
        /// <param name="cmmKeyword">Keyword for filtering the report activities based on Code Title and Description.</param>
        /// <returns>An ActionResult containing the report activities information.</returns>
        /// <response code="200">Success: The request has been successfully processed.</response>
        /// <response code="400">Bad Request: The server cannot or will not process the request due to a client error.</response>
        /// <response code="500">Server Error: The server failed to process the request.</response>
        /// <remarks>This action endpoint can throw the following exceptions:
        /// <paramref name="HttpExceptionBadRequest"/>, 
        /// <paramref name="HttpExceptionBadRequestAlert"/>, 
        /// <paramref name="HttpExceptionNotFound"/>, 
        /// <paramref name="HttpExceptionUnavailableService"/></remarks>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces(System.Net.Mime.MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProReportActivityDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // This is the full-detail variant of the keyword search. The route "all/full" is
            // entirely literal, so it never competes with "{id}/full". Mapping to
            // ViewProReportActivityDTO matches the documented 200 schema.
            var objectDTO = _mapper.Map<List<ViewProReportActivityDTO>>(await _reportActivityService.GetAllFull(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData(objectDTO));
        }

        /// <summary>
        /// Retrieves a list of report activities that match the provided filter, including all base information.
        /// </summary>
        /// <param name="cmmKeyword">Keyword for filtering the report activities based on Code Title and Description.</param>
        /// <returns>An ActionResult containing the report activities information.</returns>
        /// <response code="200">Success: The request has been successfully processed.</response>
        /// <response code="400">Bad Request: The server cannot or will not process the request due to a client error.</response>
        /// <response code="500">Server Error: The server failed to process the request.</response>
        /// <remarks>This action endpoint can throw the following exceptions:
        /// <paramref name="HttpExceptionBadRequest"/>, 
        /// <paramref name="HttpExceptionBadRequestAlert"/>, 
        /// <paramref name="HttpExceptionNotFound"/>, 
        /// <paramref name="HttpExceptionUnavailableService"/></remarks>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces(System.Net.Mime.MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProReportActivityBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // This is the base-detail variant of the keyword search. The keyword passes through
            // exactly as in the plain and full variants, so all three filter the same way and
            // differ only in the DTO produced.
            var objectDTO = _mapper.Map<List<ViewProReportActivityBaseDTO>>(await _reportActivityService.GetAllBase(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData(objectDTO));
        }

        #endregion
    }
}
