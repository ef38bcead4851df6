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
    /// Literal segments such as "all", "code" and "get-set" take precedence over the "{id}"
    /// parameter in ASP.NET Core routing, so "api/core/document-comment/all" reaches GetAll rather
    /// than GetById. This holds even though "{id}" has no type constraint, so it depends on those
    /// literal routes staying in place.
    /// </summary>
    [Route("api/core/document-comment")]
    [ApiController]
    public class DocumentCommentController : ControllerBase
    {
        private readonly ILogger<DocumentCommentController> _logger;
        private readonly IMapper _mapper;
        private readonly IDocumentCommentService _documentCommentService;


        public DocumentCommentController(ILogger<DocumentCommentController> logger, IMapper mapper, IDocumentCommentService documentCommentService)
        {
            // The null checks run when the controller is constructed, so a missing registration
            // fails there instead of surfacing later as a NullReferenceException inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _documentCommentService = documentCommentService ?? throw new ArgumentNullException(nameof(documentCommentService));
        }

        /// <summary>
        /// Retrieves a document matching the provided ID.
        /// </summary>
        /// <param name="id">The identifier of the document to retrieve.</param>
        /// <returns>A document matching the provided ID if found; otherwise, a not found response.</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocDocumentCommentDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // Every single-item lookup passes false as the second argument. Keep the value the
            // same across the plain, full and base variants so that the three forms of one record
            // behave alike.
            var documentCommentObject = await _documentCommentService.GetById(id, false);
            // The map target must match the type named in the 200 ProducesResponseType. The action
            // returns ActionResult<object>, so the response schema comes only from that attribute,
            // and a mismatch would go unnoticed at compile time.
            var DocumentCommentDto = _mapper.Map<DocDocumentCommentDTO>(documentCommentObject);

            // Whatever the service returns is wrapped as a success. Any 404 or 400 listed above
            // has to come from the service, the filter or the pipeline, not from this method.
            return Ok(ResponseHelper.SetSuccessResponseWithData(DocumentCommentDto));
        }

        /// <summary>
        /// Retrieves a document matching the provided ID.
        /// </summary>
        /// <param name="id">The identifier of the document to retrieve.</param>
        /// <returns>A document matching the provided ID if found; otherwise, a not found response.</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentCommentDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The full variant reads through GetFullById and maps to ViewDocDocumentCommentDTO.
            // Changing either one without the other breaks the mapping profile for this route.
            var documentCommentObject = await _documentCommentService.GetFullById(id, false);
            var DocumentCommentDto = _mapper.Map<ViewDocDocumentCommentDTO>(documentCommentObject);

            return Ok(ResponseHelper.SetSuccessResponseWithData(DocumentCommentDto));
        }

        /// <summary>
        /// Retrieves a document matching the provided ID.
        /// </summary>
        /// <param name="id">The identifier of the document to retrieve.</param>
        /// <returns>A document matching the provided ID if found; otherwise, a not found response.</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentCommentBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The base variant pairs GetBaseById with ViewDocDocumentCommentBaseDTO, mirroring the
            // full variant with the lighter form.
            var documentCommentObject = await _documentCommentService.GetBaseById(id, false);
            var DocumentCommentDto = _mapper.Map<ViewDocDocumentCommentBaseDTO>(documentCommentObject);

            return Ok(ResponseHelper.SetSuccessResponseWithData(DocumentCommentDto));
        }

        /// <summary>
        /// Retrieves a set of documents based on the provided list of identifiers.
        /// </summary>
        /// <param name="ids">The list of identifiers to retrieve.</param>
        /// <returns>A set of documents corresponding to the provided list of identifiers.</returns>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocDocumentCommentDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids arrive in the request body, which is why this set lookup uses POST even
            // though it only reads. A long id list would not fit comfortably in a route or query
            // string. Empty lists and duplicate ids are passed to the service unchanged.
            var documentCommentObjects = await _documentCommentService.GetSetByIds(ids);
            // Mapping to List keeps one DTO per returned object, in the order the service returns
            // them. Nothing here reorders the result to match the order of the ids.
            var documentCommentDtos = _mapper.Map<List<DocDocumentCommentDTO>>(documentCommentObjects);

            return Ok(ResponseHelper.SetSuccessResponseWithData(documentCommentDtos));
        }

        /// <summary>
        /// Retrieves a set of documents based on the provided list of identifiers.
        /// </summary>
        /// <param name="ids">The list of identifiers to retrieve.</param>
        /// <returns>A set of documents corresponding to the provided list of identifiers.</returns>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentCommentDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same body-bound id list as GetSetByIds, but read through the full service method.
            var documentCommentObjects = await _documentCommentService.GetFullSetByIds(ids);
            // The element type must stay ViewDocDocumentCommentDTO to agree with the declared 200
            // response for this route.
            var documentCommentDtos = _mapper.Map<List<ViewDocDocumentCommentDTO>>(documentCommentObjects);

            return Ok(ResponseHelper.SetSuccessResponseWithData(documentCommentDtos));
        }

        /// <summary>
        /// Retrieves a set of documents based on the provided list of identifiers.
        /// </summary>
        /// <param name="ids">The list of identifiers to retrieve.</param>
        /// <returns>A set of documents corresponding to the provided list of identifiers.</returns>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentCommentBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same body-bound id list, read through the base service method.
            var documentCommentObjects = await _documentCommentService.GetBaseSetByIds(ids);
            // The element type must stay ViewDocDocumentCommentBaseDTO to agree with the declared
            // 200 response for this route.
            var documentCommentDtos = _mapper.Map<List<ViewDocDocumentCommentBaseDTO>>(documentCommentObjects);

            return Ok(ResponseHelper.SetSuccessResponseWithData(documentCommentDtos));
        }

        /// <summary>
        /// Retrieves a document based on its code.
        /// </summary>
        /// <param name="code">The code of the document to retrieve.</param>
        /// <returns>A document corresponding to the provided code.</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocDocumentCommentDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code comes from the route segment as text and reaches the service without
            // trimming or case changes, so the service's matching rules decide what counts as
            // equal.
            var documentCommentObject = await _documentCommentService.GetByCode(code, false);
            var documentCommentDto = _mapper.Map<DocDocumentCommentDTO>(documentCommentObject);

            return Ok(ResponseHelper.SetSuccessResponseWithData(documentCommentDto));
        }

        /// <summary>
        /// Retrieves a full document based on its code.
        /// </summary>
        /// <param name="code">The code of the document to retrieve.</param>
        /// <returns>A full document corresponding to the provided code.</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentCommentDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Same code lookup as GetByCode, read through the full service method.
            var documentCommentObject = await _documentCommentService.GetFullByCode(code, false);
            var documentCommentDto = _mapper.Map<ViewDocDocumentCommentDTO>(documentCommentObject);

            return Ok(ResponseHelper.SetSuccessResponseWithData(documentCommentDto));
        }

        /// <summary>
        /// Retrieves a base document based on its code.
        /// </summary>
        /// <param name="code">The code of the document to retrieve.</param>
        /// <returns>A base document corresponding to the provided code.</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentCommentBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Same code lookup as GetByCode, read through the base service method.
            var documentCommentObject = await _documentCommentService.GetBaseByCode(code, false);
            var documentCommentDto = _mapper.Map<ViewDocDocumentCommentBaseDTO>(documentCommentObject);

            return Ok(ResponseHelper.SetSuccessResponseWithData(documentCommentDto));
        }

        /// <summary>
        /// Retrieves all documents.
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword for filtering.</param>
        /// <returns>A HTTP response containing all documents.</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocDocumentCommentDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // When the query string omits cmmKeyword, null is passed straight to the service, so
            // how the list is filtered, or left unfiltered, is decided there. The same holds for
            // the full and base list endpoints.
            var documentCommentObjects = await _documentCommentService.GetAll(cmmKeyword);
            // An empty result maps to an empty list, so the response still carries a success
            // wrapper with a list in it. These list routes declare no 404.
            var documentCommentDtos = _mapper.Map<List<DocDocumentCommentDTO>>(documentCommentObjects);

            return Ok(ResponseHelper.SetSuccessResponseWithData(documentCommentDtos));
        }

        /// <summary>
        /// Retrieves all documents.
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword for filtering.</param>
        /// <returns>A HTTP response containing all documents.</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentCommentDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Same optional keyword handling as GetAll, read through the full service method.
            var documentCommentObjects = await _documentCommentService.GetAllFull(cmmKeyword);
            var documentCommentDtos = _mapper.Map<List<ViewDocDocumentCommentDTO>>(documentCommentObjects);

            return Ok(ResponseHelper.SetSuccessResponseWithData(documentCommentDtos));
        }

        /// <summary>
        /// Retrieves all documents.
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword for filtering.</param>
        /// <returns>A HTTP response containing all documents.</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentCommentBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Same optional keyword handling as GetAll, read through the base service method.
            var documentCommentObjects = await _documentCommentService.GetAllBase(cmmKeyword);
            var documentCommentDtos = _mapper.Map<List<ViewDocDocumentCommentBaseDTO>>(documentCommentObjects);

            return Ok(ResponseHelper.SetSuccessResponseWithData(documentCommentDtos));
        }
    }
}
