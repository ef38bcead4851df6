using AutoMapper;
using Microsoft.AspNetCore.Authorization;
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
    /// Controller for Failure operations.
    /// </summary>
    [Route("api/core/failure")]
    [ApiController]
    public class FailureController : ControllerBase
    {
        #region Dependancies Injections

        /// <summary>
        /// Typed logger whose category is FailureController. It is stored here so every action can
        /// share one instance.
        /// </summary>
        private readonly ILogger<FailureController> _logger;
        /// <summary>
        /// Turns each service object into the DTO the action returns, always in matching pairs:
        /// EquFailureObject to EquFailureDTO, ViewEquFailureObject to ViewEquFailureDTO, and
        /// ViewEquFailureBaseObject to ViewEquFailureBaseDTO. The set and "all" actions map whole
        /// lists, so each of these pairs must be registered in the mapping configuration.
        /// AutoMapper only finds a missing map when Map is called, so the error shows up on the
        /// first request to that route, not at startup.
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// Does every lookup for this controller. The actions only ever return Ok, so the
        /// documented 404, 400 and 500 answers must come from this service or from the filters and
        /// pipeline around it. Inputs reach it exactly as bound: the id list from the body with no
        /// check for empty or duplicate entries, the code from the route, and cmmKeyword from the
        /// query, which is null when the parameter is left out.
        /// </summary>
        private readonly IFailureService _failureService;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor for FailureController.
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="mapper"></param>
        /// <param name="failureService"></param>
        public FailureController(
            ILogger<FailureController> logger,
            IMapper mapper,
            IFailureService failureService)
        {
            // Each dependency is checked at construction, so a missing registration fails when the
            // controller is built instead of later inside an action. The checks run in field
            // order, so if several are null only the first one is named in the exception.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // The mapper is required because every action maps its result before wrapping it in
            // the success envelope.
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            // The service is required because each action begins by awaiting a call on it. Without
            // this check, a null service would only fail on the first request.
            _failureService = failureService ?? throw new ArgumentNullException(nameof(failureService));
        }

        #endregion

        #region Get


        /// <summary>
        /// Returns a BaseSuccessApiResponseWithData of "EquFailureDTO" containing requested "Failure" with provided Id.
        /// </summary>
        /// <param name="id"></param>
        /// <response code="200">Returns the request Failure.</response>
        /// <response code="404">Returns Not found if no Failure is found for the given Id .</response>
        /// <response code="400">Returned in case of BadRequest, with a custom status content "CUSTOM_STATUS_EQUPMENT_FAILURE_NOT_FOUND"</response>
        /// <response code="500">Returned in case of error in the server, with a custom status content "CUSTOM_STATUS_ERROR"</response>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquFailureDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // Retrieving the Failure
            EquFailureObject failureObject = await _failureService.GetById(id);

            // Mapping the "objectObject" models into the "objectDTO" models
            var failureDTO = _mapper.Map<EquFailureDTO>(failureObject);

            // Return success response with the Failure
            return Ok(ResponseHelper.SetSuccessResponseWithData(failureDTO));
        }

        /// <summary>
        /// Returns a BaseSuccessApiResponseWithData of "ViewEquFailureDTO" containing requested "Failure" with provided Id.
        /// </summary>
        /// <param name="id"></param>
        /// <response code="200">Returns the request Failure.</response>
        /// <response code="404">Returns Not found if no Failure is found for the given Id .</response>
        /// <response code="400">Returned in case of BadRequest, with a custom status content "CUSTOM_STATUS_EQUPMENT_FAILURE_NOT_FOUND"</response>
        /// <response code="500">Returned in case of error in the server, with a custom status content "CUSTOM_STATUS_ERROR"</response>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquFailureDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Retrieving the Failure
            ViewEquFailureObject failureObject = await _failureService.GetFullById(id);

            // Mapping the "objectObject" models into the "objectDTO" models
            var failureDTO = _mapper.Map<ViewEquFailureDTO>(failureObject);

            // Return success response with the Failure
            return Ok(ResponseHelper.SetSuccessResponseWithData(failureDTO));
        }


        /// <summary>
        /// Returns a BaseSuccessApiResponseWithData of "ViewEquFailureBaseDTO" containing requested "Failure" with provided Id.
        /// </summary>
        /// <param name="id"></param>
        /// <response code="200">Returns the request Failure.</response>
        /// <response code="404">Returns Not found if no Failure is found for the given Id .</response>
        /// <response code="400">Returned in case of BadRequest, with a custom status content "CUSTOM_STATUS_EQUPMENT_FAILURE_NOT_FOUND"</response>
        /// <response code="500">Returned in case of error in the server, with a custom status content "CUSTOM_STATUS_ERROR"</response>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquFailureBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Retrieving the Failure
            ViewEquFailureBaseObject failureObject = await _failureService.GetBaseById(id);

            // Mapping the "objectObject" models into the "objectDTO" models
            var failureDTO = _mapper.Map<ViewEquFailureBaseDTO>(failureObject);

            // Return success response with the Failure
            return Ok(ResponseHelper.SetSuccessResponseWithData(failureDTO));
        }


        /// <summary>
        /// Returns a BaseSuccessApiResponseWithData of "EquFailureDTO" containing requested "Failures" with provided Ids.
        /// </summary>
        /// <param name="ids"></param>
        /// <response code="200">Returns the requested Failures.</response>
        /// <response code="404">Returns Not found if no Failure is found for the given Id .</response>
        /// <response code="400">Returned in case of BadRequest, with a custom status content "CUSTOM_STATUS_EQUPMENT_FAILURE_NOT_FOUND"</response>
        /// <response code="500">Returned in case of error in the server, with a custom status content "CUSTOM_STATUS_ERROR"</response>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquFailureDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // Retrieving the list of "Failures"
            List<EquFailureObject> failureObjects = await _failureService.GetSetByIds(ids);

            // Mapping the "objectsObject" model into the "objectsDTO" model
            var failureDTOs = _mapper.Map<List<EquFailureDTO>>(failureObjects);

            // Return success response with the list of "Failrues"
            return Ok(ResponseHelper.SetSuccessResponseWithData(failureDTOs));
        }

        /// <summary>
        /// Returns a BaseSuccessApiResponseWithData of "ViewEquFailureDTO" containing requested "Failures" with provided Ids.
        /// </summary>
        /// <param name="ids"></param>
        /// <response code="200">Returns the requested Failures.</response>
        /// <response code="404">Returns Not found if no Failure is found for the given Id .</response>
        /// <response code="400">Returned in case of BadRequest, with a custom status content "CUSTOM_STATUS_EQUPMENT_FAILURE_NOT_FOUND"</response>
        /// <response code="500">Returned in case of error in the server, with a custom status content "CUSTOM_STATUS_ERROR"</response>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquFailureDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Retrieving the list of "Failures"
            List<ViewEquFailureObject> failureObjects = await _failureService.GetFullSetByIds(ids);

            // Mapping the "objectsObject" model into the "objectsDTO" model
            var failureDTOs = _mapper.Map<List<ViewEquFailureDTO>>(failureObjects);

            // Return success response with the list of "Failrues"
            return Ok(ResponseHelper.SetSuccessResponseWithData(failureDTOs));
        }

        /// <summary>
        /// Returns a BaseSuccessApiResponseWithData of "ViewEquFailureBaseDTO" containing requested "Failures" with provided Ids.
        /// </summary>
        /// <param name="ids"></param>
        /// <response code="200">Returns the requested Failures.</response>
        /// <response code="404">Returns Not found if no Failure is found for the given Id .</response>
        /// <response code="400">Returned in case of BadRequest, with a custom status content "CUSTOM_STATUS_EQUPMENT_FAILURE_NOT_FOUND"</response>
        /// <response code="500">Returned in case of error in the server, with a custom status content "CUSTOM_STATUS_ERROR"</response>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquFailureBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Retrieving the list of "Failures"
            List<ViewEquFailureBaseObject> failureObjects = await _failureService.GetBaseSetByIds(ids);

            // Mapping the "objectsObject" model into the "objectsDTO" model
            var failureDTOs = _mapper.Map<List<ViewEquFailureBaseDTO>>(failureObjects);

            // Return success response with the list of "Failrues"
            return Ok(ResponseHelper.SetSuccessResponseWithData(failureDTOs));
        }

        /// <summary>
        /// Returns a BaseSuccessApiResponseWithData of "EquFailureDTO" containing requested "Failure" with provided Code.
        /// </summary>
        /// <param name="code"></param>
        /// <response code="200">Returns the request Failure.</response>
        /// <response code="404">Returns Not found if no Failure is found for the given Code .</response>
        /// <response code="400">Returned in case of BadRequest, with a custom status content "CUSTOM_STATUS_EQUPMENT_FAILURE_NOT_FOUND"</response>
        /// <response code="500">Returned in case of error in the server, with a custom status content "CUSTOM_STATUS_ERROR"</response> 
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquFailureDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // Retrieving the Failure 
            EquFailureObject failureObject = await _failureService.GetByCode(code);

            // Mapping the "objectObject" models into the "objectDTO" models
            var failureDTO = _mapper.Map<EquFailureDTO>(failureObject);

            // Return success response with the Failure
            return Ok(ResponseHelper.SetSuccessResponseWithData(failureDTO));
        }


        /// <summary>
        /// Returns a BaseSuccessApiResponseWithData of "ViewEquFailureDTO" containing requested "Failure" with provided Code.
        /// </summary>
        /// <param name="code"></param>
        /// <response code="200">Returns the request Failure.</response>
        /// <response code="404">Returns Not found if no Failure is found for the given Code .</response>
        /// <response code="400">Returned in case of BadRequest, with a custom status content "CUSTOM_STATUS_EQUPMENT_FAILURE_NOT_FOUND"</response>
        /// <response code="500">Returned in case of error in the server, with a custom status content "CUSTOM_STATUS_ERROR"</response> 
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquFailureDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Retrieving the Failure 
            ViewEquFailureObject failureObject = await _failureService.GetFullByCode(code);

            // Mapping the "objectObject" models into the "objectDTO" models
            var failureDTO = _mapper.Map<ViewEquFailureDTO>(failureObject);

            // Return success response with the Failure
            return Ok(ResponseHelper.SetSuccessResponseWithData(failureDTO));
        }

        /// <summary>
        /// Returns a BaseSuccessApiResponseWithData of "ViewEquFailureBaseDTO" containing requested "Failure" with provided Code.
        /// </summary>
        /// <param name="code"></param>
        /// <response code="200">Returns the request Failure.</response>
        /// <response code="404">Returns Not found if no Failure is found for the given Code .</response>
        /// <response code="400">Returned in case of BadRequest, with a custom status content "CUSTOM_STATUS_EQUPMENT_FAILURE_NOT_FOUND"</response>
        /// <response code="500">Returned in case of error in the server, with a custom status content "CUSTOM_STATUS_ERROR"</response> 
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquFailureBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Retrieving the Failure 
            ViewEquFailureBaseObject failureObject = await _failureService.GetBaseByCode(code);

            // Mapping the "objectObject" models into the "objectDTO" models
            var failureDTO = _mapper.Map<ViewEquFailureBaseDTO>(failureObject);

            // Return success response with the Failure
            return Ok(ResponseHelper.SetSuccessResponseWithData(failureDTO));
        }

        /// <summary>
        /// Returns a BaseSuccessApiResponseWithData of a list of EquFailureDTO, containing all Failures.
        /// </summary>
        /// <response code="200">Returns all FailureDTOs.</response>
        /// <response code="400">Returned in case of BadRequest, with a custom status content "CUSTOM_STATUS_EQUPMENT_FAILURE_NOT_FOUND"</response>
        /// <response code="500">Returned in case of error in the server, with a custom status content "CUSTOM_STATUS_ERROR"</response>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquFailureDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // Retrieving all Failures
            List<EquFailureObject> failureObjects = await _failureService.GetAll(cmmKeyword);

            // Mapping the "objectsObject" model into the "objectsDTO" model
            var failureDTO = _mapper.Map<List<EquFailureDTO>>(failureObjects);

            // Return success response with the list of  "Failures"
            return Ok(ResponseHelper.SetSuccessResponseWithData(failureDTO));
        }

        /// <summary>
        /// Returns a BaseSuccessApiResponseWithData of a list of ViewEquFailureDTO, containing all Failures.
        /// </summary>
        /// <response code="200">Returns all FailureDTOs.</response>
        /// <response code="400">Returned in case of BadRequest, with a custom status content "CUSTOM_STATUS_EQUPMENT_FAILURE_NOT_FOUND"</response>
        /// <response code="500">Returned in case of error in the server, with a custom status content "CUSTOM_STATUS_ERROR"</response>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquFailureDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Retrieving all Failures
            List<ViewEquFailureObject> failureObjects = await _failureService.GetAllFull(cmmKeyword);

            // Mapping the "objectsObject" model into the "objectsDTO" model
            var failureDTO = _mapper.Map<List<ViewEquFailureDTO>>(failureObjects);

            // Return success response with the list of  "Failures"
            return Ok(ResponseHelper.SetSuccessResponseWithData(failureDTO));
        }

        /// <summary>
        /// Returns a BaseSuccessApiResponseWithData of a list of ViewEquFailureBaseDTO, containing all Failures.
        /// </summary>
        /// <response code="200">Returns all FailureDTOs.</response>
        /// <response code="400">Returned in case of BadRequest, with a custom status content "CUSTOM_STATUS_EQUPMENT_FAILURE_NOT_FOUND"</response>
        /// <response code="500">Returned in case of error in the server, with a custom status content "CUSTOM_STATUS_ERROR"</response>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquFailureBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Retrieving all Failures
            List<ViewEquFailureBaseObject> failureObjects = await _failureService.GetAllBase(cmmKeyword);

            // Mapping the "objectsObject" model into the "objectsDTO" model
            var failureDTO = _mapper.Map<List<ViewEquFailureBaseDTO>>(failureObjects);

            // Return success response with the list of  "Failures"
            return Ok(ResponseHelper.SetSuccessResponseWithData(failureDTO));
        }


        #endregion


    }
}
