/*
 * Exposes document-request lookups over HTTP by id, by a set of ids, or as a whole listing, each
 * in three DTO shapes. Every action follows the same path: it awaits one IDocumentRequestService
 * call, maps the result with AutoMapper into the shape its route names, wraps it with
 * ResponseHelper.SetSuccessResponseWithData and returns 200. No action catches exceptions, so
 * failures from the service or the mapper surface through whatever the hosting pipeline does with
 * them. Every action carries PrivateIdentifierFilter, so a change to that filter applies to all
 * nine endpoints at once.
 */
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
    /// The literal "all" segments outrank the "{id}" parameter in attribute routing, so GET .../all
    /// reaches GetAll rather than being taken as an id by GetById.
    /// </summary>
    [Route("api/core/document-request")]
    [ApiController]
    public class DocumentRequestController : ControllerBase
    {
        private readonly ILogger<DocumentRequestController> _logger;
        private readonly IMapper _mapper;
        /// <summary>
        /// Sole source of document-request data here; the controller itself does no querying,
        /// filtering or shaping beyond the AutoMapper step.
        /// </summary>
        private readonly IDocumentRequestService _documentRequestService;

        /// <summary>
        /// Every dependency is checked here, so a missing registration fails when the controller is
        /// constructed, before any action runs.
        /// </summary>
        public DocumentRequestController(ILogger<DocumentRequestController> logger, 
            IMapper mapper, 
            IDocumentRequestService documentRequestService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _documentRequestService = documentRequestService ?? throw new ArgumentNullException(nameof(documentRequestService));
        }

        /// <summary>
        /// The declared return type is ActionResult&lt;object&gt;, so the ProducesResponseType
        /// attributes are what give API descriptions the real payload schema. The 404, 400 and 500
        /// entries add metadata only and produce none of those statuses themselves.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentRequestFullDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            var documentRequestViewObject = await _documentRequestService.GetById(id);
            // The plain route maps to ViewDocDocumentRequestFullDTO, while "{id}/full" maps to
            // ViewDocDocumentRequestDTO; keep each route paired with the DTO its
            // ProducesResponseType declares.
            var documentRequestViewDto = _mapper.Map<ViewDocDocumentRequestFullDTO>(documentRequestViewObject);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentRequestViewDto));
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentRequestDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            var documentRequestViewObject = await _documentRequestService.GetFullById(id);
            // Uses ViewDocDocumentRequestDTO, the same shape as the all/full and get-set/id/full
            // routes, so changing its profile changes all three responses.
            var documentRequestViewDto = _mapper.Map<ViewDocDocumentRequestDTO>(documentRequestViewObject);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentRequestViewDto));
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentRequestBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            var documentRequestViewObject = await _documentRequestService.GetBaseById(id);
            // The base shape matches the all/base and get-set/id/base routes; all three map
            // through the same AutoMapper profile for ViewDocDocumentRequestBaseDTO.
            var documentRequestViewDto = _mapper.Map<ViewDocDocumentRequestBaseDTO>(documentRequestViewObject);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentRequestViewDto));
        }

        /// <summary>
        /// Set lookups are POST so the id list travels in the JSON body, for example [3, 7, 12],
        /// rather than in the URL.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentRequestFullDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The id list is passed to the service unchanged; the controller removes no duplicates
            // and checks neither for an empty list nor for the count of results.
            var documentRequestViewObjects = await _documentRequestService.GetSetByIds(ids);
            // Mapping to a List keeps the service's order and count, so one DTO comes out for each
            // returned object.
            var documentRequestViewDto = _mapper.Map<List<ViewDocDocumentRequestFullDTO>>(documentRequestViewObjects);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentRequestViewDto));
        }

        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentRequestDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Like GetSetByIds, but it asks the service for the full variant and maps to
            // ViewDocDocumentRequestDTO.
            var documentRequestViewObjects = await _documentRequestService.GetFullSetByIds(ids);
            var documentRequestViewDto = _mapper.Map<List<ViewDocDocumentRequestDTO>>(documentRequestViewObjects);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentRequestViewDto));
        }

        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentRequestBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Like GetSetByIds, but it uses the base variant of both the service call and the DTO.
            var documentRequestViewObjects = await _documentRequestService.GetBaseSetByIds(ids);
            var documentRequestViewDto = _mapper.Map<List<ViewDocDocumentRequestBaseDTO>>(documentRequestViewObjects);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentRequestViewDto));
        }

        /// <summary>
        /// Unlike the id routes, the listing routes declare no 404, since an empty result is still
        /// returned as a success.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentRequestFullDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            var documentRequestViewObjects = await _documentRequestService.GetAll(cmmKeyword);
            var documentRequestViewDto = _mapper.Map<List<ViewDocDocumentRequestFullDTO>>(documentRequestViewObjects);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentRequestViewDto));
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentRequestDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Same optional keyword as GetAll, but it calls the full variant of the service
            // listing.
            var documentRequestViewObjects = await _documentRequestService.GetAllFull(cmmKeyword);
            var documentRequestViewDto = _mapper.Map<List<ViewDocDocumentRequestDTO>>(documentRequestViewObjects);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentRequestViewDto));
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentRequestBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Same optional keyword as GetAll, but it calls the base variant and maps to
            // ViewDocDocumentRequestBaseDTO.
            var documentRequestViewObjects = await _documentRequestService.GetAllBase(cmmKeyword);
            var documentRequestViewDto = _mapper.Map<List<ViewDocDocumentRequestBaseDTO>>(documentRequestViewObjects);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentRequestViewDto));
        }
    }
}
