using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Literal segments such as "all" and "code" outrank the "{id}" parameter in attribute routing,
    /// so "all/full" never binds as an id. Adding a route with the same literal and parameter shape
    /// as an existing one makes a request match both and fail as ambiguous.
    /// </summary>
    [Route("api/core/priority-subtype-document")]
    [ApiController]
    public class PrioritySubtypeDocumentController : ControllerBase
    {
        private readonly ILogger<PrioritySubtypeDocumentController> _logger;
        private readonly IMapper _mapper;
        private readonly IPrioritySubtypeDocumentService _prioritySubtypeDocumentService;

        /// <summary>
        /// All three dependencies are checked here so that a missing registration fails when the
        /// controller is built, not at the first request that uses it.
        /// </summary>
        public PrioritySubtypeDocumentController(
            ILogger<PrioritySubtypeDocumentController> logger,
            IMapper mapper,
            IPrioritySubtypeDocumentService prioritySubtypeDocumentService
        )
        {
            _logger =
                logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper =
                mapper ?? throw new ArgumentNullException(nameof(mapper));
            // Every action reads through this service and then maps its result, so the service's
            // return types must have AutoMapper maps to the standard, full and base DTOs.
            _prioritySubtypeDocumentService =
                prioritySubtypeDocumentService
                ?? throw new ArgumentNullException(
                    nameof(prioritySubtypeDocumentService)
                );
        }

        /// <summary>
        /// Retrieves a priority subtype document by its unique identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the priority subtype document.</param>
        /// <returns>A response containing the requested priority subtype document.</returns>
        [PrivateIdentifierFilter]
        [HttpGet, Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocPrioritySubtypeDocumentDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // With AutoMapper's default settings, a null result from the service maps to null, so
            // a missing entry reaches the client as a success response whose data is null. Nothing
            // in this action turns it into the 404 that is declared.
            DocPrioritySubtypeDocumentDTO data = _mapper.Map<DocPrioritySubtypeDocumentDTO>(await _prioritySubtypeDocumentService.GetById(id));
            // The response is wrapped by the shared helper so every endpoint returns the same
            // envelope. A change here should be repeated in all twelve actions.
            return Ok(ResponseHelper.SetSuccessResponseWithData<DocPrioritySubtypeDocumentDTO>(data));
        }

        /// <summary>
        /// Retrieves a full priority subtype document by its unique identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the priority subtype document.</param>
        /// <returns>A response containing the requested full priority subtype document.</returns>
        [PrivateIdentifierFilter]
        [HttpGet, Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocPrioritySubtypeDocumentDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The full view differs from the standard one only in its target DTO and service call.
            // The id is passed on unchanged and is not validated here.
            ViewDocPrioritySubtypeDocumentDTO data = _mapper.Map<ViewDocPrioritySubtypeDocumentDTO>(await _prioritySubtypeDocumentService.GetFullById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocPrioritySubtypeDocumentDTO>(data));
        }

        /// <summary>
        /// Retrieves a base priority subtype document by its unique identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the priority subtype document.</param>
        /// <returns>A response containing the requested base priority subtype document.</returns>
        [PrivateIdentifierFilter]
        [HttpGet, Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocPrioritySubtypeDocumentBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Because id is bound as int, a non-numeric segment fails model binding, and
            // [ApiController] answers it with 400 before this line runs.
            ViewDocPrioritySubtypeDocumentBaseDTO data = _mapper.Map<ViewDocPrioritySubtypeDocumentBaseDTO>(await _prioritySubtypeDocumentService.GetBaseById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocPrioritySubtypeDocumentBaseDTO>(data));
        }

        /// <summary>
        /// Retrieves a set of priority subtype documents by their unique identifiers.
        /// </summary>
        /// <param name="ids">List of unique identifiers of the priority subtype document.</param>
        /// <returns>A response containing the requested priority subtype document.</returns>
        [PrivateIdentifierFilter]
        [HttpPost, Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocPrioritySubtypeDocumentDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The list comes from the body, which is why these set lookups use POST rather than
            // GET. If the body is missing or cannot be read as a list of integers, [ApiController]
            // rejects the request with 400. An empty list, or ids that repeat or do not exist, are
            // passed to the service as sent. With AutoMapper's defaults, a null collection maps to
            // an empty list rather than null.
            List<DocPrioritySubtypeDocumentDTO> data = _mapper.Map<List<DocPrioritySubtypeDocumentDTO>>(await _prioritySubtypeDocumentService.GetSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<DocPrioritySubtypeDocumentDTO>>(data));
        }

        /// <summary>
        /// Retrieves a set of full priority subtype documents by their unique identifiers.
        /// </summary>
        /// <param name="ids">List of unique identifiers of the priority subtype document.</param>
        /// <returns>A response containing the requested priority subtype document.</returns>
        [PrivateIdentifierFilter]
        [HttpPost, Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocPrioritySubtypeDocumentDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This view follows the same body and empty-list rules as GetSetByIds. The results are
            // returned in whatever order the service yields them.
            List<ViewDocPrioritySubtypeDocumentDTO> data = _mapper.Map<List<ViewDocPrioritySubtypeDocumentDTO>>(await _prioritySubtypeDocumentService.GetFullSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocPrioritySubtypeDocumentDTO>>(data));
        }

        /// <summary>
        /// Retrieves a set of base priority subtype documents by their unique identifiers.
        /// </summary>
        /// <param name="ids">List of unique identifiers of the priority subtype document.</param>
        /// <returns>A response containing the requested base priority subtype document.</returns>
        [PrivateIdentifierFilter]
        [HttpPost, Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocPrioritySubtypeDocumentBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This view follows the same body rules as the other set lookups. Only the service
            // call and the target DTO differ.
            List<ViewDocPrioritySubtypeDocumentBaseDTO> data = _mapper.Map<List<ViewDocPrioritySubtypeDocumentBaseDTO>>(await _prioritySubtypeDocumentService.GetBaseSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocPrioritySubtypeDocumentBaseDTO>>(data));
        }

        /// <summary>
        /// Retrieves a priority subtype document by its unique code.
        /// </summary>
        /// <param name="code">The unique code of the priority subtype document.</param>
        /// <returns>A response containing the requested priority subtype document info.</returns>
        [PrivateIdentifierFilter]
        [HttpGet, Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocPrioritySubtypeDocumentDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is taken from the route as it is, with no trimming or case change here.
            // Whether lookups are case-sensitive depends on the service.
            DocPrioritySubtypeDocumentDTO data = _mapper.Map<DocPrioritySubtypeDocumentDTO>(await _prioritySubtypeDocumentService.GetByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData<DocPrioritySubtypeDocumentDTO>(data));
        }

        /// <summary>
        /// Retrieves a full priority subtype document by its unique code.
        /// </summary>
        /// <param name="code">The unique code of the priority subtype document.</param>
        /// <returns>A response containing the requested full priority subtype document.</returns>
        [PrivateIdentifierFilter]
        [HttpGet, Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocPrioritySubtypeDocumentDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // The full view by code shares the null-result behaviour of GetById. A missing code
            // yields success with null data.
            ViewDocPrioritySubtypeDocumentDTO data = _mapper.Map<ViewDocPrioritySubtypeDocumentDTO>(await _prioritySubtypeDocumentService.GetFullByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocPrioritySubtypeDocumentDTO>(data));
        }

        /// <summary>
        /// Retrieves a base priority subtype document by its unique code.
        /// </summary>
        /// <param name="code">The unique code of the priority subtype document.</param>
        /// <returns>A response containing the requested base priority subtype document.</returns>
        [PrivateIdentifierFilter]
        [HttpGet, Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocPrioritySubtypeDocumentBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // The base view by code has the same behaviour. It is the only difference from the two
            // code routes above.
            ViewDocPrioritySubtypeDocumentBaseDTO data = _mapper.Map<ViewDocPrioritySubtypeDocumentBaseDTO>(await _prioritySubtypeDocumentService.GetBaseByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocPrioritySubtypeDocumentBaseDTO>(data));
        }

        /// <summary>
        /// Retrieves all priority subtype documents.
        /// </summary>
        /// <returns>A response containing a list of priority subtype documents.</returns>
        [PrivateIdentifierFilter]
        [HttpGet, Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocPrioritySubtypeDocumentDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string cmmKeyword = null)
        {
            // The keyword is optional and is passed to the service as null when omitted. How null
            // or empty text filters the list is left to the service. A null service result maps to
            // an empty list, so the client always receives a list.
            List<DocPrioritySubtypeDocumentDTO> data = _mapper.Map<List<DocPrioritySubtypeDocumentDTO>>(await _prioritySubtypeDocumentService.GetAll(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<DocPrioritySubtypeDocumentDTO>>(data));
        }

        /// <summary>
        /// Retrieves all full priority subtype documents.
        /// </summary>
        /// <returns>A response containing a list of full priority subtype documents.</returns>
        [PrivateIdentifierFilter]
        [HttpGet, Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocPrioritySubtypeDocumentDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string cmmKeyword = null)
        {
            // The full list uses the same optional keyword and empty-list mapping as GetAll.
            List<ViewDocPrioritySubtypeDocumentDTO> data = _mapper.Map<List<ViewDocPrioritySubtypeDocumentDTO>>(await _prioritySubtypeDocumentService.GetAllFull(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocPrioritySubtypeDocumentDTO>>(data));
        }

        /// <summary>
        /// Retrieves all base priority subtype documents.
        /// </summary>
        /// <returns>A response containing a list of base priority subtype documents.</returns>
        [PrivateIdentifierFilter]
        [HttpGet, Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocPrioritySubtypeDocumentBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string cmmKeyword = null)
        {
            // The base list uses the same optional keyword and empty-list mapping as GetAll.
            List<ViewDocPrioritySubtypeDocumentBaseDTO> data = _mapper.Map<List<ViewDocPrioritySubtypeDocumentBaseDTO>>(await _prioritySubtypeDocumentService.GetAllBase(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocPrioritySubtypeDocumentBaseDTO>>(data));
        }
    }
}
