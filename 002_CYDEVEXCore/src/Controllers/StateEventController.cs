/*
 * Exposes read-only HTTP endpoints under api/core/state-event that look up state events by a set
 * of ids, a single id, a code, or an optional keyword. Every action follows the same three steps:
 * it awaits the matching IStateEventService query, converts the result with AutoMapper into a DTO
 * shape, and wraps it with ResponseHelper in a 200 response. Each lookup comes in three shapes:
 * DisStateEventDTO, a "full" ViewDisStateEventDTO and a "base" ViewDisStateEventBaseDTO. The
 * controller keeps no state between requests beyond the three injected dependencies.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Controller for managing state events.
    /// </summary>
    /// <remarks>
    /// Initializes a new instance of the <see cref="StateEventController"/> class.
    /// </remarks>
    /// <param name="logger">Logger interface.</param>
    /// <param name="mapper">AutoMapper interface.</param>
    /// <param name="stateEventService">State event service interface.</param>
    /// <exception cref="ArgumentNullException"></exception>
    [Route("api/core/state-event")]
    [ApiController]
    public class StateEventController(ILogger<StateEventController> logger, IMapper mapper, IStateEventService stateEventService) : ControllerBase
    {
        /// <summary>
        /// The null checks run as field initializers of the primary constructor, so a missing
        /// registration fails when the controller is built rather than on first use; a null logger,
        /// for example, throws ArgumentNullException naming "logger".
        /// </summary>
        private readonly ILogger<StateEventController> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        /// <summary>
        /// The mapper must have maps from each service result type to the three DTO types used
        /// below, or the Map calls in the actions fail at request time.
        /// </summary>
        private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        /// <summary>
        /// This is the only data source, and each action makes exactly one call on it.
        /// </summary>
        private readonly IStateEventService _stateEventService = stateEventService ?? throw new ArgumentNullException(nameof(stateEventService));

        #region POST

        /// <summary>
        /// Gets Discipline State Events by set of Ids
        /// </summary>      
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DisStateEventDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids arrive as a JSON array in the request body, for example [3, 7], which lets a
            // caller send any number of ids in one request instead of putting them in the URL.
            var resultObject = await _stateEventService.GetSetByIds(ids);
            // Mapping to List<DisStateEventDTO> converts each returned entity one by one, so the
            // response holds as many items as the service returned.
            var resultDTO = _mapper.Map<List<DisStateEventDTO>>(resultObject);

            // The DTO list goes into the shared success envelope, so clients read the same wrapper
            // shape from every endpoint here.
            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }

        /// <summary>
        /// Gets Discipline State Event dependencies by set of Ids
        /// </summary>      
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisStateEventDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // It takes the same id-array body as GetSetByIds, but it calls the "full" query, which
            // feeds the ViewDisStateEventDTO map below.
            var resultObject = await _stateEventService.GetFullSetByIds(ids);
            // The target type must match what GetFullSetByIds returns under the mapper
            // configuration, or this map fails.
            var resultDTO = _mapper.Map<List<ViewDisStateEventDTO>>(resultObject);

            // The envelope is the same one the other actions use, and only the DTO element type
            // differs.
            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }

        /// <summary>
        /// Gets Discipline State Event dependencies by set of Ids
        /// </summary>      
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisStateEventBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This is the "base" variant of the set lookup, and its result is mapped to
            // ViewDisStateEventBaseDTO.
            var resultObject = await _stateEventService.GetBaseSetByIds(ids);
            // Each element of the base result becomes one ViewDisStateEventBaseDTO.
            var resultDTO = _mapper.Map<List<ViewDisStateEventBaseDTO>>(resultObject);

            // This action produces only a 200 result. Any other status comes from an exception or
            // a filter rather than from this method.
            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }

        #endregion

        #region GET

        /// <summary>
        /// Gets a Discipline State Event by Id
        /// </summary>   
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DisStateEventDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The route's {id} segment has no int constraint, but GET api/core/state-event/all
            // still reaches GetAll, because routing prefers the literal "all" segment. A
            // non-numeric segment such as "abc" fails int binding, and with [ApiController] that
            // produces an automatic 400 before this line runs.
            var resultObject = await _stateEventService.GetById(id);
            // A single entity maps to a single DisStateEventDTO, not a list.
            var resultDTO = _mapper.Map<DisStateEventDTO>(resultObject);

            // This returns the same envelope as the list endpoints, with one object as its data.
            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }

        /// <summary>
        /// Gets a full Discipline State Event by Id
        /// </summary>   
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisStateEventDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // This is the same id lookup as GetById, but it uses the "full" service query.
            var resultObject = await _stateEventService.GetFullById(id);
            // The result is mapped to ViewDisStateEventDTO, matching the 200 type declared for
            // this route.
            var resultDTO = _mapper.Map<ViewDisStateEventDTO>(resultObject);

            // The full DTO is wrapped in the standard success envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }

        /// <summary>
        /// Gets a discipline State Event base by Id
        /// </summary>   
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisStateEventBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // This is the "base" variant of the id lookup, reached at {id}/base.
            var resultObject = await _stateEventService.GetBaseById(id);
            // The result is mapped to ViewDisStateEventBaseDTO, the same element type that
            // GetBaseSetByIds returns in a list.
            var resultDTO = _mapper.Map<ViewDisStateEventBaseDTO>(resultObject);

            // The base DTO is wrapped in the standard success envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }

        /// <summary>
        /// Gets a Discipline State Event by its Code
        /// </summary>     
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DisStateEventDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code comes from the route segment after the literal "code/". For example, GET
            // api/core/state-event/code/ABC passes "ABC" unchanged to the service.
            var resultObject = await _stateEventService.GetByCode(code);
            // Code lookups share their DTO type with the id lookups, so a client gets the same
            // shape whichever key it uses.
            var resultDTO = _mapper.Map<DisStateEventDTO>(resultObject);

            // The DTO is wrapped in the standard success envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }

        /// <summary>
        /// Gets a full Discipline State Event by its Code
        /// </summary>     
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisStateEventDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // This is the "full" query by code, reached at code/{code}/full.
            var resultObject = await _stateEventService.GetFullByCode(code);
            // The result is mapped to ViewDisStateEventDTO, the same type GetFullById returns.
            var resultDTO = _mapper.Map<ViewDisStateEventDTO>(resultObject);

            // The full DTO is wrapped in the standard success envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }

        /// <summary>
        /// Gets a discipline State Event base by its Code
        /// </summary>     
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisStateEventBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // This is the "base" query by code, reached at code/{code}/base.
            var resultObject = await _stateEventService.GetBaseByCode(code);
            // The result is mapped to ViewDisStateEventBaseDTO, matching GetBaseById.
            var resultDTO = _mapper.Map<ViewDisStateEventBaseDTO>(resultObject);

            // The base DTO is wrapped in the standard success envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }

        /// <summary>
        /// Get all Discipline Events. A keyword can be provided to filter the stateEvents based on their names or codes.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to search the stateEvents.</param>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DisStateEventDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // The keyword is optional and read from the query string. When it is absent, null is
            // passed straight through, so any filtering rule lives in the service. For example,
            // GET all?cmmKeyword=abc passes "abc".
            var resultObject = await _stateEventService.GetAll(cmmKeyword);
            // The service result is mapped to a list of DisStateEventDTO, one per returned item.
            var resultDTO = _mapper.Map<List<DisStateEventDTO>>(resultObject);

            // The list is wrapped in the same envelope that the set-by-ids endpoints use.
            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }

        /// <summary>
        /// Get all Discipline Event dependencies. A keyword can be provided to filter the list based on the names or codes.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to search the list.</param>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisStateEventDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // This passes the optional keyword, or null, to the "full" listing query.
            var resultObject = await _stateEventService.GetAllFull(cmmKeyword);
            // Each listed item is mapped to ViewDisStateEventDTO.
            var resultDTO = _mapper.Map<List<ViewDisStateEventDTO>>(resultObject);

            // The list is wrapped in the standard success envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }

        /// <summary>
        /// Get all Discipline Event dependencies. A keyword can be provided to filter the list based on the names or codes.
        /// </summary>
        /// <param name="cmmKeyword">Keyword used to search the list.</param>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisStateEventBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // This passes the optional keyword, or null, to the "base" listing query, the last of
            // the three listing variants.
            var resultObject = await _stateEventService.GetAllBase(cmmKeyword);
            // Each listed item is mapped to ViewDisStateEventBaseDTO.
            var resultDTO = _mapper.Map<List<ViewDisStateEventBaseDTO>>(resultObject);

            // The list is wrapped in the standard success envelope, as in the other eleven
            // actions.
            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }

        #endregion
    }
}
