using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using Microsoft.Extensions.Logging;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Helpers;



namespace CYDEVEX.Core.Controllers
{ 
    /// <summary>
    /// Controller allowing the consultation of Schedule executors,
    /// and allowing to handle the data on this schedule executors
    /// </summary>
    [Route("api/core/schedule-executors")]
    [ApiController]
    public class ScheduleExecutorsController : ControllerBase
    {
        #region ATTRIBUTES
        /// <summary>
        /// The logger service
        /// (for trace and logging)
        /// </summary>
        private readonly ILogger<ScheduleExecutorsController> _logger;

        /// <summary>
        /// The mapper service
        /// (for entity -> DTO and conversely)
        /// </summary>
        private readonly IMapper _mapper;

        /// <summary>
        /// The ScheduleExecutor service
        /// (for CRUD operations on ScheduleExecutor)
        /// </summary>
        private readonly IScheduleExecutorsService _scheduleExecutorsService;
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Constructor providing the controller with the needed services
        /// </summary>
        /// <param name="logger">Service used for trace/logs management</param>
        /// <param name="mapper">Service used for entities <-> DTOs mapping</param>
        /// <param name="scheduleExecutorsService">Service used for interacting with ScheduleExecutors data</param>
        /// <exception cref="ArgumentNullException">Exception thrown when one of the parameter is null</exception>
        public ScheduleExecutorsController(
            ILogger<ScheduleExecutorsController> logger, 
            IMapper mapper, 
            IScheduleExecutorsService scheduleExecutorsService
        )
        {
            // Each dependency is checked here so that a missing registration fails when the
            // controller is built, not later inside a request.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _scheduleExecutorsService = scheduleExecutorsService ?? throw new ArgumentNullException(nameof(scheduleExecutorsService));
        }
        #endregion

        #region CONTROLLERS

        #region Schedule Executor
        #region GETS


        #region BY IDENTIFIER

        #region FULL VIEW

        /// <summary>
        /// Get the Full ViewModel of an existing Schedule executor by providing its internal technical identifier (id)
        /// </summary>
        /// <param name="id">Internal technical identifier of the Schedule Executor to retrieve (PS_ID)</param>
        /// <returns>Full ScheduleExecutor ViewModel requested</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProScheduleExecutorsDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetById(int id)
        {
            //Retrieving Schedule executor from database
            var mapper = _mapper;
            // The service call starts here and is awaited in the Map call below, with nothing in
            // between, so this behaves like a direct await. Any work added between the two lines
            // would run while the lookup is still pending.
            var scheduleExecutorObject = _scheduleExecutorsService.GetById(id);
            // Mapping runs only after the lookup finishes. The DTO type chosen here must match the
            // one declared in ProducesResponseType, because the dynamic return type gives Swagger
            // no other shape.
            var scheduleExecutor = mapper.Map<ProScheduleExecutorsDTO>(await scheduleExecutorObject);

            //Returning Schedule executor
            return Ok(ResponseHelper.SetSuccessResponseWithData(scheduleExecutor));
        }
        #endregion

        #region 'FULL' VIEW

        /// <summary>
        /// Get the 'Full' ViewModel of an existing Schedule executor by providing its internal technical identifier (id)
        /// </summary>
        /// <param name="id">Internal technical identifier of the Schedule Executor to retrieve (PS_ID)</param>
        /// <returns>'Full' ScheduleExecutor ViewModel requested</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProScheduleExecutorsDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetFullById(int id)
        {
            //Retrieving Schedule executor from database
            var mapper = _mapper;
            // The literal "full" segment keeps this route apart from the bare "{id}" route. A
            // non-numeric id such as "abc/full" fails int binding, and ApiController rejects it
            // with 400 before this line runs.
            var scheduleExecutorObject = _scheduleExecutorsService.GetFullById(id);
            var scheduleExecutor = mapper.Map<ViewProScheduleExecutorsDTO>(await scheduleExecutorObject);

            //Returning Schedule executor
            return Ok(ResponseHelper.SetSuccessResponseWithData(scheduleExecutor));
        }
        #endregion

        #region 'BASE' VIEW

        /// <summary>
        /// Get the 'Base'ViewModel of an existing Schedule executor by providing its internal technical identifier (id)
        /// </summary>
        /// <param name="id">Internal technical identifier of the Schedule executor to retrieve (PS_ID)</param>
        /// <returns>'Base' ScheduleExecutor ViewModel requested</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProScheduleExecutorsBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetBaseById(int id)
        {
            //Retrieving Schedule executor from database
            var mapper = _mapper;
            // This is the third view of the same record. Only the service method and the target
            // DTO differ from GetById and GetFullById, so a change to one view usually needs the
            // same change in the other two.
            var ScheduleExecutorObject = _scheduleExecutorsService.GetBaseById(id);
            var ScheduleExecutor = mapper.Map<ViewProScheduleExecutorsBaseDTO>(await ScheduleExecutorObject);

            //Returning Schedule executor
            return Ok(ResponseHelper.SetSuccessResponseWithData(ScheduleExecutor));
        }
        #endregion

        #endregion

        #region BY SET OF IDENTIFIERS


        #region FULL VIEW

        /// <summary>
        /// Get the 'Full' ViewModel of an existing list of Schedule executors by providing their internal technical identifier (id)
        /// </summary>
        /// <param name="ids">Internal technical identifier of the Schedule executors set to retrieve</param>
        /// <returns>List of Schedule executors requested</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProScheduleExecutorsDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetSetByIds([FromBody] List<int> ids)
        {
            var mapper = _mapper;
            // The ids are passed through as received, with duplicates, order and an empty list
            // left unchanged. A missing or malformed JSON body is rejected with 400 by
            // ApiController before this method runs. POST is used so the id list travels in the
            // body rather than the URL.
            var ScheduleExecutorObject = _scheduleExecutorsService.GetSetByIds(ids);
            // Mapping to a List keeps whatever order the service returns. For example, for body
            // [3, 1] the response order depends entirely on the service.
            var ScheduleExecutor = mapper.Map<List<ProScheduleExecutorsDTO>>(await ScheduleExecutorObject);

            // The result is always wrapped in the uniform success envelope, even when the list is
            // empty.
            return Ok(ResponseHelper.SetSuccessResponseWithData(ScheduleExecutor));
        }
        #endregion

        #region 'FULL' VIEW

        /// <summary>
        /// Get the 'Full' ViewModel of an existing list of Schedule executors by providing their internal technical identifier (id)
        /// </summary>
        /// <param name="ids">Internal technical identifier of the Schedule executors set to retrieve</param>
        /// <returns>List of Schedule executors requested</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProScheduleExecutorsDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetFullSetByIds([FromBody] List<int> ids)
        {
            var mapper = _mapper;
            // This is the same contract as GetSetByIds. Only the service method and the 'Full' DTO
            // differ.
            var ScheduleExecutorObject = _scheduleExecutorsService.GetFullSetByIds(ids);
            var ScheduleExecutor = mapper.Map<List<ViewProScheduleExecutorsDTO>>(await ScheduleExecutorObject);

            return Ok(ResponseHelper.SetSuccessResponseWithData(ScheduleExecutor));
        }
        #endregion


        #region 'BASE' VIEW

        /// <summary>
        /// Get the 'Base' ViewModel of an existing list of Schedule executors by providing their internal technical identifier (id)
        /// </summary>
        /// <param name="ids">Internal technical identifier of the Schedule executors set to retrieve</param>
        /// <returns>List of Schedule executors requested</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProScheduleExecutorsBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            var mapper = _mapper;
            // This is the same contract as GetSetByIds. Only the service method and the 'Base' DTO
            // differ.
            var ScheduleExecutorObject = _scheduleExecutorsService.GetBaseSetByIds(ids);
            var ScheduleExecutor = mapper.Map<List<ViewProScheduleExecutorsBaseDTO>>(await ScheduleExecutorObject);

            return Ok(ResponseHelper.SetSuccessResponseWithData(ScheduleExecutor));
        }
        #endregion
        #endregion

        #region BY CODE


        #region FULL VIEW

        /// <summary>
        /// Get the 'Full' ViewModel of an existing Schedule executor by providing its code (code)
        /// </summary>
        /// <param name="code">Code of the Schedule executor to retrieve (PS_CODE)</param>
        /// <returns>'Full' ScheduleExecutor ViewModel requested</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProScheduleExecutorsDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetByCode(string code)
        {
            //Retrieving Schedule executor from database
            var mapper = _mapper;
            // The literal "code" segment outranks the "{id}" parameter in route matching. So
            // "code/ABC" reaches this action, and "code/full" reaches GetByCode with code "full"
            // rather than GetFullById with id "code". The code is forwarded as given, without
            // trimming or case changes.
            var ScheduleExecutorObject = _scheduleExecutorsService.GetByCode(code);
            var ScheduleExecutor = mapper.Map<ProScheduleExecutorsDTO>(await ScheduleExecutorObject);

            //Returning Schedule executor
            return Ok(ResponseHelper.SetSuccessResponseWithData(ScheduleExecutor));
        }
        #endregion

        #region 'FULL' VIEW

        /// <summary>
        /// Get the 'Full' ViewModel of an existing Schedule executor by providing its code (code)
        /// </summary>
        /// <param name="code">Code of the Schedule Executor to retrieve (PS_CODE)</param>
        /// <returns>'Full' ScheduleExecutor ViewModel requested</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProScheduleExecutorsDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetFullByCode(string code)
        {
            //Retrieving Schedule executor from database
            var mapper = _mapper;
            // A code that contains a slash cannot be sent unencoded, because it would add a
            // segment and miss this template.
            var scheduleExecutorObject = _scheduleExecutorsService.GetFullByCode(code);
            var scheduleExecutor = mapper.Map<ViewProScheduleExecutorsDTO>(await scheduleExecutorObject);

            //Returning Schedule executor
            return Ok(ResponseHelper.SetSuccessResponseWithData(scheduleExecutor));
        }
        #endregion

        #region 'BASE' VIEW

        /// <summary>
        /// Get the 'Base'ViewModel of an existing Schedule executor by providing its code (code)
        /// </summary>
        /// <param name="code">Code of the Schedule executor to retrieve (PS_CODE)</param>
        /// <returns>'Base' ScheduleExecutor ViewModel requested</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProScheduleExecutorsBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetBaseByCode(string code)
        {
            //Retrieving Schedule executor from database
            var mapper = _mapper;
            // This is the code-based counterpart of GetBaseById, and it maps to the same 'Base'
            // DTO.
            var ScheduleExecutorObject = _scheduleExecutorsService.GetBaseByCode(code);
            var ScheduleExecutor = mapper.Map<ViewProScheduleExecutorsBaseDTO>(await ScheduleExecutorObject);

            //Returning Schedule executor
            return Ok(ResponseHelper.SetSuccessResponseWithData(ScheduleExecutor));
        }
        #endregion


        #endregion


        #region MULTIPLES


        #region FULL VIEW MODEL

        /// <summary>
        /// Get the 'Full' ViewModel of all existing Schedule executors 
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword for filtering the result</param>
        /// <returns>'Basic' SearchList of all the existing Schedule executors</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProScheduleExecutorsDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetAll([FromQuery]string? cmmKeyword = null)
        {
            var mapper = _mapper;
            // The literal "all" outranks "{id}", so GET all never reaches GetById. An absent
            // keyword, and by default an empty "?cmmKeyword=", both arrive as null. Any filtering,
            // including what null means, is left to the service.
            var ScheduleExecutorObjects = _scheduleExecutorsService.GetAll(cmmKeyword);
            // This endpoint declares no 404. An empty match is expected to come back as an empty
            // list inside the success envelope.
            var ScheduleExecutors = mapper.Map<List<ProScheduleExecutorsDTO>>(await ScheduleExecutorObjects);

            return Ok(ResponseHelper.SetSuccessResponseWithData(ScheduleExecutors));
        }
        #endregion

        #region 'FULL' VIEW

        /// <summary>
        /// Get the 'Full' ViewModel of all existing Schedule executors 
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword for filtering the result</param>
        /// <returns>'Full' SearchList of all the existing Schedule executors</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProScheduleExecutorsDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            var mapper = _mapper;
            // The keyword is handled exactly as in GetAll. Only the service method and the 'Full'
            // DTO differ.
            var scheduleExecutorObjects = _scheduleExecutorsService.GetAllFull(cmmKeyword);
            var scheduleExecutors = mapper.Map<List<ViewProScheduleExecutorsDTO>>(await scheduleExecutorObjects);

            return Ok(ResponseHelper.SetSuccessResponseWithData(scheduleExecutors));
        }
        #endregion

        #region 'BASE' VIEW

        /// <summary>
        /// Get the 'Base' ViewModel of all existing Schedule executors 
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword for filtering the result</param>
        /// <returns>'Base' SearchList of all the existing Schedule executors</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProScheduleExecutorsBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            var mapper = _mapper;
            // The keyword is handled exactly as in GetAll. Only the service method and the 'Base'
            // DTO differ.
            var scheduleExecutorObjects = _scheduleExecutorsService.GetAllBase(cmmKeyword);
            var scheduleExecutors = mapper.Map<List<ViewProScheduleExecutorsBaseDTO>>(await scheduleExecutorObjects);

            return Ok(ResponseHelper.SetSuccessResponseWithData(scheduleExecutors));
        }
        #endregion


        #endregion




        #endregion



        #endregion

        #endregion
    }
}
