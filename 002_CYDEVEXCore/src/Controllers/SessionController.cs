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
    /// Controller for managing session entities.
    /// </summary>
    [ApiController]
    [Route("api/core/session")]
    public class SessionController : ControllerBase
    {
        /// <summary>
        /// These fields are assigned once in the constructor, and every action depends on all three
        /// being non-null.
        /// </summary>
        private readonly ILogger<SessionController> _logger;
        private readonly IMapper _mapper;
        private readonly ISessionService _sessionService;

        /// <summary>
        /// Initializes a new instance of the <see cref="SessionController"/> class.
        /// </summary>
        /// <param name="logger">Logger instance to log information and errors.</param>
        /// <param name="mapper">Mapper instance to map between entities and DTOs.</param>
        /// <param name="sessionService">Service for session related actions.</param>
        public SessionController(ILogger<SessionController> logger, IMapper mapper, ISessionService sessionService)
        {
            // The guards fail at construction, so a missing registration shows up when the
            // controller is created rather than on the first request that uses the dependency.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _sessionService = sessionService ?? throw new ArgumentNullException(nameof(sessionService));
        }

        /// <summary>
        /// Gets a session by the given id.
        /// </summary>
        /// <param name="id">The session id.</param>
        /// <returns>An instance of <see cref="BaseSuccessApiResponseWithData{SegSessionDTO}"/> with the session data, or a <see cref="BaseBadRequestApiResponse"/> if the session is not found.</returns>
        /// <response code="200">The request completed successfully. A <see cref="BaseSuccessApiResponseWithData{SegSessionDTO}"/> containing the session data is returned</response>
        /// <response code="404">The session with the specified ID was not found.</response>
        /// <response code="400">The request was invalid or cannot be processed by the server.</response>
        /// <response code="500">An unexpected error occurred on the server while processing the request.</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SegSessionDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The literal route "all" outranks "{id}", so GET api/core/session/all reaches GetAll
            // and never this action. A non-numeric id such as "abc" fails int binding instead of
            // matching here, because there is no route constraint. The second argument is false in
            // every single-record lookup in this controller; keep the by-id, by-code, full and
            // base forms in step if it changes.
            var objectResult = await _sessionService.GetById(id, false);
            // No null check is made here. Whatever the service returns is mapped and wrapped in a
            // 200, so any 404 listed above has to come from the service or a filter, not from this
            // method.
            var objectDTO = _mapper.Map<SegSessionDTO>(objectResult);

            // Every action wraps its payload in the same success envelope, so clients always read
            // the data from the wrapper and never from a bare DTO.
            return Ok(ResponseHelper.SetSuccessResponseWithData(objectDTO));
        }

        /// <summary>
        /// Gets a session full by the given id.
        /// </summary>
        /// <param name="id">The session id.</param>
        /// <returns>A <see cref="ViewSegSessionDTO"/> it contains all its navigation properties.</returns>
        /// <response code="200">The request completed successfully. A <see cref="BaseSuccessApiResponseWithData{ViewSegSessionDTO}"/> containing the session data is returned</response>
        /// <response code="404">The session with the specified ID was not found.</response>
        /// <response code="400">The request was invalid or cannot be processed by the server.</response>
        /// <response code="500">An unexpected error occurred on the server while processing the request.</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegSessionDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The literal "all/full" route takes precedence over "{id}/full". The same false flag
            // is passed as in GetById; the full form differs only in the service call and the DTO
            // it maps to.
            var objectResult = await _sessionService.GetFullById(id, false);
            // ViewSegSessionDTO is the form that carries the navigation properties. The service
            // result has to include them, or the mapped fields stay at their defaults.
            var objectDTO = _mapper.Map<ViewSegSessionDTO>(objectResult);

            return Ok(ResponseHelper.SetSuccessResponseWithData(objectDTO));
        }

        /// <summary>
        /// Gets a session with the main navigation properties by the given id.
        /// </summary>
        /// <param name="id">The session id.</param>
        /// <returns>A <see cref="ViewSegSessionBaseDTO"/> it does not contains all its navigation properties about catalogs, only fields.</returns>
        /// <response code="200">The request completed successfully. A <see cref="BaseSuccessApiResponseWithData{ViewSegSessionBaseDTO}"/> containing the session data is returned</response>
        /// <response code="404">The session with the specified ID was not found.</response>
        /// <response code="400">The request was invalid or cannot be processed by the server.</response>
        /// <response code="500">An unexpected error occurred on the server while processing the request.</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegSessionBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The base form comes from its own service call. Reusing GetFullById here would load
            // navigation data this DTO does not carry.
            var objectResult = await _sessionService.GetBaseById(id, false);
            var objectDTO = _mapper.Map<ViewSegSessionBaseDTO>(objectResult);

            return Ok(ResponseHelper.SetSuccessResponseWithData(objectDTO));
        }

        /// <summary>
        /// Gets a set session by the given list of ids.
        /// </summary>
        /// <param name="ids">List of ids</param>
        /// <returns>An instance of <see cref="BaseSuccessApiResponseWithData{List}"/> with a list of entities, or a <see cref="BaseBadRequestApiResponse"/> if the session is not found.</returns>
        /// <response code="200">The request completed successfully. A <see cref="BaseSuccessApiResponseWithData{List}"/> containing the sessions is returned</response>
        /// <response code="404">The session with the specified ID was not found.</response>
        /// <response code="400">The request was invalid or cannot be processed by the server.</response>
        /// <response code="500">An unexpected error occurred on the server while processing the request.</response>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegSessionDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids arrive in the POST body because a list does not fit the route. The list goes
            // to the service unchanged, so duplicates, ordering and an empty list are handled
            // entirely there.
            var objectResult = await _sessionService.GetSetByIds(ids);
            // AutoMapper maps a null source collection to an empty list by default. In that case
            // the client receives an empty data array rather than null.
            var objectsDTO = _mapper.Map<List<SegSessionDTO>>(objectResult);

            return Ok(ResponseHelper.SetSuccessResponseWithData(objectsDTO));
        }

        /// <summary>
        /// Gets a set session full by the given list of ids.
        /// </summary>
        /// <param name="ids">List of ids</param>
        /// <returns>A <see cref="List{ViewSegSessionDTO}"/> it contains all its navigation properties.</returns>
        /// <response code="200">The request completed successfully. A <see cref="BaseSuccessApiResponseWithData{List}"/> containing the sessions is returned</response>
        /// <response code="404">The session with the specified ID was not found.</response>
        /// <response code="400">The request was invalid or cannot be processed by the server.</response>
        /// <response code="500">An unexpected error occurred on the server while processing the request.</response>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegSessionDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This is the same pass-through of ids as GetSetByIds. Only the service method and the
            // DTO type differ, so the route must stay distinct ("get-set/id/full").
            var objectResult = await _sessionService.GetFullSetByIds(ids);
            var objectsDTO = _mapper.Map<List<ViewSegSessionDTO>>(objectResult);

            return Ok(ResponseHelper.SetSuccessResponseWithData(objectsDTO));
        }

        /// <summary>
        /// Gets a set session base by the given list of ids.
        /// </summary>
        /// <param name="ids">List of ids</param>
        /// <returns>A <see cref="List{ViewSegSessionBaseDTO}"/> it does not contains all its navigation properties about catalogs, only fields.</returns>
        /// <response code="200">The request completed successfully. A <see cref="BaseSuccessApiResponseWithData{List}"/> containing the sessions is returned</response>
        /// <response code="404">The session with the specified ID was not found.</response>
        /// <response code="400">The request was invalid or cannot be processed by the server.</response>
        /// <response code="500">An unexpected error occurred on the server while processing the request.</response>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegSessionBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // The base set uses its own service call so that catalog navigation data is not loaded
            // for a DTO that holds only fields.
            var objectResult = await _sessionService.GetBaseSetByIds(ids);
            var objectsDTO = _mapper.Map<List<ViewSegSessionBaseDTO>>(objectResult);

            return Ok(ResponseHelper.SetSuccessResponseWithData(objectsDTO));
        }

        /// <summary>
        /// Gets a session by the given code.
        /// </summary>
        /// <param name="code">The session code.</param>
        /// <returns>An instance of <see cref="BaseSuccessApiResponseWithData{SegSessionDTO}"/> with the session data, or a <see cref="BaseBadRequestApiResponse"/> if the session is not found.</returns>
        /// <response code="200">The request completed successfully. A <see cref="BaseSuccessApiResponseWithData{SegSessionDTO}"/> containing the session data is returned</response>
        /// <response code="404">The session with the specified code was not found.</response>
        /// <response code="400">The request was invalid or cannot be processed by the server.</response>
        /// <response code="500">An unexpected error occurred on the server while processing the request.</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SegSessionDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code comes from the second route segment. The "code/" prefix keeps these routes
            // apart from "{id}" and from "all", since "code/x" has two segments and cannot match
            // "{id}".
            var objectResult = await _sessionService.GetByCode(code, false);
            var objectDTO = _mapper.Map<SegSessionDTO>(objectResult);

            return Ok(ResponseHelper.SetSuccessResponseWithData(objectDTO));
        }

        /// <summary>
        /// Gets a session full by the given code.
        /// </summary>
        /// <param name="code">The session code.</param>
        /// <returns>A <see cref="ViewSegSessionDTO"/> it contains all its navigation properties.</returns>
        /// <response code="200">The request completed successfully. A <see cref="BaseSuccessApiResponseWithData{ViewSegSessionDTO}"/> containing the session data is returned</response>
        /// <response code="404">The session with the specified code was not found.</response>
        /// <response code="400">The request was invalid or cannot be processed by the server.</response>
        /// <response code="500">An unexpected error occurred on the server while processing the request.</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegSessionDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // The code is passed through untouched, so any trimming or case handling depends on
            // the service. The flag stays false, as in the id lookups.
            var objectResult = await _sessionService.GetFullByCode(code, false);
            var objectDTO = _mapper.Map<ViewSegSessionDTO>(objectResult);

            return Ok(ResponseHelper.SetSuccessResponseWithData(objectDTO));
        }

        /// <summary>
        /// Gets a session with the main navigation properties by the given code.
        /// </summary>
        /// <param name="code">The session code.</param>
        /// <returns>A <see cref="ViewSegSessionBaseDTO"/> it does not contains all its navigation properties about catalogs, only fields.</returns>
        /// <response code="200">The request completed successfully. A <see cref="BaseSuccessApiResponseWithData{ViewSegSessionBaseDTO}"/> containing the session data is returned</response>
        /// <response code="404">The session with the specified code was not found.</response>
        /// <response code="400">The request was invalid or cannot be processed by the server.</response>
        /// <response code="500">An unexpected error occurred on the server while processing the request.</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegSessionBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // This mirrors GetBaseById for codes. If the service returns null, the envelope
            // carries null data with a 200.
            var objectResult = await _sessionService.GetBaseByCode(code, false);
            var objectDTO = _mapper.Map<ViewSegSessionBaseDTO>(objectResult);

            return Ok(ResponseHelper.SetSuccessResponseWithData(objectDTO));
        }

        /// <summary>
        /// Gets a filtered list of all sessions.
        /// </summary>
        /// <returns>A <see cref="List{T}"/> of <see cref="SegSessionDTO"/>. An empty list is returned if no matching sessions are found.</returns>
        /// <response code="200">The request completed successfully. A <see cref="BaseSuccessApiResponseWithData{List}"/> containing the sessions is returned</response>
        /// <response code="400">The request was invalid or cannot be processed by the server.</response>
        /// <response code="500">An unexpected error occurred on the server while processing the request.</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegSessionDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // Omitting cmmKeyword from the query binds it to null, and that null is passed on
            // as-is. Whether null means "no filter" is decided by the service.
            var objectResult = await _sessionService.GetAll(cmmKeyword);
            var objectsDTO = _mapper.Map<List<SegSessionDTO>>(objectResult);

            return Ok(ResponseHelper.SetSuccessResponseWithData(objectsDTO));
        }

        /// <summary>
        /// Gets a full filtered list of all sessions.
        /// </summary>
        /// <returns>A <see cref="List{T}"/> of <see cref="ViewSegSessionDTO"/> it contains all its navigation properties. An empty list is returned if no matching sessions are found.</returns>
        /// <response code="200">The request completed successfully. A <see cref="BaseSuccessApiResponseWithData{List}"/> containing the sessions is returned</response>
        /// <response code="400">The request was invalid or cannot be processed by the server.</response>
        /// <response code="500">An unexpected error occurred on the server while processing the request.</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegSessionDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // This takes the same keyword as GetAll, so all three list forms filter alike as long
            // as the service applies the keyword consistently.
            var objectResult = await _sessionService.GetAllFull(cmmKeyword);
            var objectsDTO = _mapper.Map<List<ViewSegSessionDTO>>(objectResult);

            return Ok(ResponseHelper.SetSuccessResponseWithData(objectsDTO));
        }

        /// <summary>
        /// Gets a base filtered list of all sessions.
        /// </summary>
        /// <returns>A <see cref="List{T}"/> of <see cref="ViewSegSessionBaseDTO"/> it does not contains all its navigation properties about catalogs, only fields. An empty list is returned if no matching sessions are found.</returns>
        /// <response code="200">The request completed successfully. A <see cref="BaseSuccessApiResponseWithData{List}"/> containing the sessions is returned</response>
        /// <response code="400">The request was invalid or cannot be processed by the server.</response>
        /// <response code="500">An unexpected error occurred on the server while processing the request.</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegSessionBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // The base list maps to ViewSegSessionBaseDTO. An empty result is returned as an empty
            // list inside a 200, which is why no 404 is declared for the list routes.
            var objectResult = await _sessionService.GetAllBase(cmmKeyword);
            var objectsDTO = _mapper.Map<List<ViewSegSessionBaseDTO>>(objectResult);

            return Ok(ResponseHelper.SetSuccessResponseWithData(objectsDTO));
        }
    }
}
