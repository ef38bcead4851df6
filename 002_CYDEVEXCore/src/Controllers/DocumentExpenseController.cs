/*
 * Serves read-only HTTP endpoints for document expenses, all built the same way: await one call on
 * the injected document expense service, map its result through AutoMapper into a view DTO, and
 * wrap that value with ResponseHelper in a 200 response. Each query kind comes in three tiers: a
 * single id, a set of ids sent in a POST body, and all rows with an optional keyword. Routes
 * ending in /full or /base pick a different service method and DTO type. The only shared state is
 * the three dependencies set at construction, and no call order is required between endpoints.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System.ComponentModel.DataAnnotations;
using Microsoft.Extensions.Logging;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Controller for managing document expense operations
    /// </summary>
    [Route("api/core/document-expense")]
    [ApiController]
    public class DocumentExpenseController : ControllerBase
    {
        private readonly ILogger<DocumentExpenseController> _logger;
        /// <summary>
        /// Each endpoint names its own target type, so the AutoMapper configuration needs a map
        /// from every service result type to the DTO used with it.
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// Every result comes from here. The controller adds no filtering, paging or existence
        /// checks, so empty or missing results reach the mapper as the service returns them.
        /// </summary>
        private readonly IDocumentExpenseService _documentExpenseService;

        /// <summary>
        /// Initializes a new instance of the DocumentExpenseController class
        /// </summary>
        /// <param name="logger">Logger instance for logging controller operations</param>
        /// <param name="mapper">AutoMapper instance for object-to-object mapping</param>
        /// <param name="documentExpenseService">Service for document expense business logic</param>
        /// <exception cref="ArgumentNullException">Thrown when any required parameter is null</exception>
        public DocumentExpenseController(
            ILogger<DocumentExpenseController> logger, 
            IMapper mapper, 
            IDocumentExpenseService documentExpenseService)
        {
            // These guard clauses fail construction early, so no endpoint needs its own null check
            // on a field.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _documentExpenseService = documentExpenseService ?? throw new ArgumentNullException(nameof(documentExpenseService));
        }

        /// <summary>
        /// Get a document expense by ID
        /// </summary>
        /// <param name="id">The ID of the document expense to retrieve</param>
        /// <returns>The document expense</returns>
        /// <response code="200">Returns the document expense</response>
        /// <response code="400">If the request is invalid</response>
        /// <response code="404">If the document expense is not found</response>
        /// <response code="500">If there's an internal server error</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentExpenseFullDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The plain route maps to ViewDocDocumentExpenseFullDTO, while the /full route maps to
            // ViewDocDocumentExpenseDTO. All three single-id lookups pass the constant false as
            // the second argument.
            var documentExpenseDTO = _mapper.Map<ViewDocDocumentExpenseFullDTO>(await _documentExpenseService.GetById(id, false));
            // This body only builds a 200 result. The 400, 404 and 500 codes listed in the
            // attributes are not produced here, and exceptions from the service are not caught.
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentExpenseDTO));
        }

        /// <summary>
        /// Works like GetById but calls GetFullById and maps to ViewDocDocumentExpenseDTO, which
        /// matches the type in its 200 attribute.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentExpenseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            var documentExpenseDTO = _mapper.Map<ViewDocDocumentExpenseDTO>(await _documentExpenseService.GetFullById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentExpenseDTO));
        }

        /// <summary>
        /// Lightest single-id variant: it calls GetBaseById with false and maps to
        /// ViewDocDocumentExpenseBaseDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentExpenseBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            var documentExpenseDTO = _mapper.Map<ViewDocDocumentExpenseBaseDTO>(await _documentExpenseService.GetBaseById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentExpenseDTO));
        }

        /// <summary>
        /// Uses POST so the ids travel as a JSON body, for example [3, 7, 12]. The list goes to the
        /// service unchanged, so the service decides what happens with duplicates, an empty list or
        /// a null body.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentExpenseFullDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // Mapping a list converts element by element. The output order and count follow the
            // collection the service returns, not the requested ids.
            var documentExpenseDTOs = _mapper.Map<List<ViewDocDocumentExpenseFullDTO>>(await _documentExpenseService.GetSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentExpenseDTOs));
        }

        /// <summary>
        /// Set version of GetFullById: it maps GetFullSetByIds results to
        /// ViewDocDocumentExpenseDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentExpenseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            var documentExpenseDTOs = _mapper.Map<List<ViewDocDocumentExpenseDTO>>(await _documentExpenseService.GetFullSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentExpenseDTOs));
        }

        /// <summary>
        /// Set version of GetBaseById. Unlike the single-id lookups, none of the set calls pass a
        /// second argument.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentExpenseBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            var documentExpenseBaseDTOs = _mapper.Map<List<ViewDocDocumentExpenseBaseDTO>>(await _documentExpenseService.GetBaseSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentExpenseBaseDTOs));
        }

        /// <summary>
        /// The cmmKeyword query value is optional. If it is omitted, null goes to the service as
        /// is.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentExpenseFullDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // For example, all?cmmKeyword=abc forwards the string abc, and all with no query
            // forwards null.
            var documentExpenseDTOs = _mapper.Map<List<ViewDocDocumentExpenseFullDTO>>(await _documentExpenseService.GetAll(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentExpenseDTOs));
        }

        /// <summary>
        /// Keyword listing through GetAllFull, mapped to ViewDocDocumentExpenseDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentExpenseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            var documentExpenseDTOs = _mapper.Map<List<ViewDocDocumentExpenseDTO>>(await _documentExpenseService.GetAllFull(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentExpenseDTOs));
        }

        /// <summary>
        /// Keyword listing through GetAllBase, mapped to ViewDocDocumentExpenseBaseDTO. Like the
        /// other two listings, it declares no 404 response.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentExpenseBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            var documentExpenseBaseDTOs = _mapper.Map<List<ViewDocDocumentExpenseBaseDTO>>(await _documentExpenseService.GetAllBase(cmmKeyword));
            // The whole mapped list goes into one response with no paging, so its size is limited
            // only by what the service returns.
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentExpenseBaseDTOs));
        }
    }
}
