/*
 * Serves read-only question lookups under api/core/question, each in three shapes: a plain
 * DocQuestionDTO, a "full" ViewDocQuestionDTO and a "base" ViewDocQuestionBaseDTO. Questions can
 * be fetched by numeric id, by a list of ids sent in a POST body, by a string code, or all at once
 * with an optional keyword. Every action follows the same path: await the matching
 * IQuestionService call, map the result with AutoMapper to the DTO for that shape, wrap it with
 * ResponseHelper.SetSuccessResponseWithData and return it as 200 OK. Every action also carries
 * PrivateIdentifierFilter. The only state is the injected read-only dependencies, so actions need
 * no call order.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Question controller
    /// </summary>
    [Route("api/core/question")]
    [ApiController]
    public class QuestionController : ControllerBase
    {
        /// <summary>
        /// DI objects
        /// </summary>
        private readonly ILogger<QuestionController> _logger;
        /// <summary>
        /// Turns the service results into the DTO shapes; each action names its own target type, so
        /// the endpoint and the mapped type must change together.
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// Source of all question data; every action makes exactly one awaited call on it.
        /// </summary>
        private readonly IQuestionService _questionService;

        /// <summary>
        /// Class constructor
        /// </summary>
        public QuestionController(ILogger<QuestionController> logger, IMapper mapper, IQuestionService questionService)
        {
            // Each guard throws ArgumentNullException while the controller is built, so a missing
            // registration fails there rather than inside a later action.
            _logger = logger ?? throw new System.ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new System.ArgumentNullException(nameof(mapper));
            _questionService = questionService ?? throw new System.ArgumentNullException(nameof(questionService));
        }

        #region Get

        /// <returns>A question</returns>
        /// <response code="200">Returns a question</response>
        /// <response code="400">Server or client error</response>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocQuestionDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById([FromRoute] int id)
        {
            // The second argument is fixed to false for every single-item lookup in this
            // controller, so no request can change it; the mapped DTO is whatever AutoMapper
            // produces from the service result.
            var dto = _mapper.Map<DocQuestionDTO>(await _questionService.GetById(id, false));
            // The 400, 404 and 500 types listed above are response metadata only; no action body
            // has a branch that builds them, so every path through the action returns this 200
            // wrapper.
            return Ok(ResponseHelper.SetSuccessResponseWithData<DocQuestionDTO>(dto));
        }

        /// <returns>A full question</returns>
        /// <response code="200">Returns a full question</response>
        /// <response code="400">Server or client error</response>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocQuestionDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById([FromRoute] int id)
        {
            // Same flow as GetById but through GetFullById, mapped to ViewDocQuestionDTO. Routing
            // ranks literal segments above parameters, so "all/full" goes to GetAllFull and
            // "code/full" goes to GetByCode, not to this route.
            var dto = _mapper.Map<ViewDocQuestionDTO>(await _questionService.GetFullById(id, false));
            // The generic argument must match the mapped type so the wrapper's data property
            // carries the full shape.
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocQuestionDTO>(dto));
        }

        /// <returns>A base question</returns>
        /// <response code="200">Returns a base question</response>
        /// <response code="400">Server or client error</response>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocQuestionBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById([FromRoute] int id)
        {
            // Base shape of the same id lookup, again with the flag fixed to false.
            var dto = _mapper.Map<ViewDocQuestionBaseDTO>(await _questionService.GetBaseById(id, false));
            // Wrapped the same way as the other single-item results, so clients read the data from
            // one envelope format.
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocQuestionBaseDTO>(dto));
        }

        #endregion

        #region Get set

        /// <returns>A list of questions</returns>
        /// <response code="200">Returns a list of questions</response>
        /// <response code="400">Server or client error</response>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocQuestionDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids arrive as a JSON array in the POST body, for example [3, 7], and go to the
            // service unchanged; unlike the single lookups, no flag is passed. AutoMapper maps the
            // returned list item by item, so the DTO list has the same count and order as the
            // service result.
            var dto = _mapper.Map<List<DocQuestionDTO>>(await _questionService.GetSetByIds(ids));
            // An empty service result maps to an empty list and is still returned as 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<DocQuestionDTO>>(dto));
        }

        /// <returns>A list of full questions</returns>
        /// <response code="200">Returns a list of full questions</response>
        /// <response code="400">Server or client error</response>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocQuestionDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Full-shape variant of the set lookup; the element mapping to ViewDocQuestionDTO must
            // be configured for the list mapping to work.
            var dto = _mapper.Map<List<ViewDocQuestionDTO>>(await _questionService.GetFullSetByIds(ids));
            // Wrapped as List<ViewDocQuestionDTO>, matching the 200 metadata declared on this
            // action.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocQuestionDTO>>(dto));
        }

        /// <returns>A list of base questions</returns>
        /// <response code="200">Returns a list of base questions</response>
        /// <response code="400">Server or client error</response>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocQuestionBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Base-shape variant of the set lookup, taking the same body format as the other two
            // set endpoints.
            var dto = _mapper.Map<List<ViewDocQuestionBaseDTO>>(await _questionService.GetBaseSetByIds(ids));
            // Returns the mapped base list inside the standard success wrapper.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocQuestionBaseDTO>>(dto));
        }

        #endregion

        #region Get by code

        /// <returns>A question</returns>
        /// <response code="200">Returns a question</response>
        /// <response code="400">Server or client error</response>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocQuestionDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode([FromRoute] string code)
        {
            // The code is taken verbatim from the path segment after "code/". Because "code" is a
            // literal segment, "code/full" binds code = "full" here instead of reaching
            // GetFullById.
            var dto = _mapper.Map<DocQuestionDTO>(await _questionService.GetByCode(code, false));
            // Same envelope as the id lookup, so clients can parse the id and code routes alike.
            return Ok(ResponseHelper.SetSuccessResponseWithData<DocQuestionDTO>(dto));
        }

        /// <returns>A full question</returns>
        /// <response code="200">Returns a full question</response>
        /// <response code="400">Server or client error</response>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocQuestionDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode([FromRoute] string code)
        {
            // Full shape by code; the three-segment route "code/{code}/full" is distinct from the
            // two-segment "code/{code}".
            var dto = _mapper.Map<ViewDocQuestionDTO>(await _questionService.GetFullByCode(code, false));
            // Wraps the full DTO exactly as GetFullById does.
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocQuestionDTO>(dto));
        }

        /// <returns>A base question</returns>
        /// <response code="200">Returns a base question</response>
        /// <response code="400">Server or client error</response>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocQuestionBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode([FromRoute] string code)
        {
            // Base shape by code, again calling the service with the flag fixed to false.
            var dto = _mapper.Map<ViewDocQuestionBaseDTO>(await _questionService.GetBaseByCode(code, false));
            // Returns the base DTO in the shared success envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocQuestionBaseDTO>(dto));
        }

        #endregion

        #region Get all

        /// <returns>A list of questions</returns>
        /// <response code="200">Returns a list of questions</response>
        /// <response code="400">Server or client error</response>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocQuestionDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string cmmKeyword = null)
        {
            // cmmKeyword is an optional query-string value; when it is absent the service receives
            // null, and the value is passed through unchanged. Unlike the other actions, no 404
            // type is declared here, since a list is expected even when nothing matches.
            var dto = _mapper.Map<List<DocQuestionDTO>>(await _questionService.GetAll(cmmKeyword));
            // The list is returned inside the same success wrapper as the single-item lookups.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<DocQuestionDTO>>(dto));
        }

        /// <returns>A list of full questions</returns>
        /// <response code="200">Returns a list of full questions</response>
        /// <response code="400">Server or client error</response>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocQuestionDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string cmmKeyword = null)
        {
            // Full-shape listing with the same optional keyword; the literal "all" segment
            // outranks "{id}", so "all/full" reaches this action.
            var dto = _mapper.Map<List<ViewDocQuestionDTO>>(await _questionService.GetAllFull(cmmKeyword));
            // The wrapper type must stay List<ViewDocQuestionDTO> to match the declared 200
            // response.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocQuestionDTO>>(dto));
        }

        /// <returns>A list of base questions</returns>
        /// <response code="200">Returns a list of base questions</response>
        /// <response code="400">Server or client error</response>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocQuestionBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string cmmKeyword = null)
        {
            // Base-shape listing; the keyword handling matches GetAll and GetAllFull.
            var dto = _mapper.Map<List<ViewDocQuestionBaseDTO>>(await _questionService.GetAllBase(cmmKeyword));
            // Last of the list endpoints, returning the mapped base list as 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocQuestionBaseDTO>>(dto));
        }

        #endregion
    }
}
