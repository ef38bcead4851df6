/*
 * Serves read-only HTTP endpoints for purchase order documents in three groups: one record by id,
 * a set of records by a list of ids, and all records optionally narrowed by a keyword. Every
 * action follows the same path. It awaits the injected service, maps the result with AutoMapper
 * into the DTO shape that the route suffix selects, and returns it with status 200 inside
 * ResponseHelper's success envelope. The bare route yields ViewDocDocumentOrderPurchaseFullDTO,
 * "full" yields ViewDocDocumentOrderPurchaseDTO and "base" yields
 * ViewDocDocumentOrderPurchaseBaseDTO.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Action routes are relative to this prefix; for example, GET
    /// api/core/document-order-purchase/42/base reaches GetBaseById with id 42.
    /// </summary>
    [Route("api/core/document-order-purchase")]
    [ApiController]
    public class DocumentOrderPurchaseController : ControllerBase
    {
        #region Properties
        private readonly ILogger<DocumentOrderPurchaseController> _logger;
        /// <summary>
        /// Converts service results into each action's DTO type; AutoMapper throws at request time
        /// if a needed map is not configured.
        /// </summary>
        private readonly IMapper _mapper;
        private readonly IDocumentOrderPurchaseService _documentOrderPurchaseService;

        #endregion        

        #region Constructor
        /// <summary>
        /// Each injected dependency is null-checked, so a misconfigured container fails when the
        /// controller is built instead of on a later request.
        /// </summary>
        public DocumentOrderPurchaseController(
            ILogger<DocumentOrderPurchaseController> logger,
            IMapper mapper,
            IDocumentOrderPurchaseService documentOrderPurchaseService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _documentOrderPurchaseService = documentOrderPurchaseService ?? throw new ArgumentNullException(nameof(documentOrderPurchaseService));
        }
        #endregion

        #region HTTP_GET Endpoints

        /// <summary>
        /// All nine actions carry this filter, so it runs around every request this controller
        /// serves.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentOrderPurchaseFullDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The bare "{id}" route maps to the Full DTO; every single-record call in this
            // controller passes false as the service's second argument.
            var result = _mapper.Map<ViewDocDocumentOrderPurchaseFullDTO>(await _documentOrderPurchaseService.GetById(id, false));
            // The action itself only returns Ok, so the declared 400, 404 and 500 responses can
            // come only from the service, the filter or the surrounding pipeline.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentOrderPurchaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The "/full" route maps to ViewDocDocumentOrderPurchaseDTO, a different type from the
            // one the bare route returns.
            var result = _mapper.Map<ViewDocDocumentOrderPurchaseDTO>(await _documentOrderPurchaseService.GetFullById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentOrderPurchaseBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Same flow as GetById, but it uses GetBaseById and the base DTO.
            var result = _mapper.Map<ViewDocDocumentOrderPurchaseBaseDTO>(await _documentOrderPurchaseService.GetBaseById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// POST lets the id list bind from the JSON body, e.g. [3, 7, 12]; "get-set/id" is a
        /// literal segment, not a placeholder.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentOrderPurchaseFullDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The whole list goes to the service in one call and the returned collection is mapped
            // element by element; order, duplicates and unmatched ids are decided by the service.
            var result = _mapper.Map<List<ViewDocDocumentOrderPurchaseFullDTO>>(await _documentOrderPurchaseService.GetSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentOrderPurchaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Counterpart of GetSetByIds that maps to ViewDocDocumentOrderPurchaseDTO.
            var result = _mapper.Map<List<ViewDocDocumentOrderPurchaseDTO>>(await _documentOrderPurchaseService.GetFullSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentOrderPurchaseBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Counterpart of GetSetByIds that maps to the base DTO.
            var result = _mapper.Map<List<ViewDocDocumentOrderPurchaseBaseDTO>>(await _documentOrderPurchaseService.GetBaseSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Unlike the id routes, the "all" routes declare no 404 response.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentOrderPurchaseFullDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // A missing cmmKeyword arrives as null and is passed on unchanged, so ".../all" and
            // ".../all?cmmKeyword=abc" send null and "abc" to the same service method, which does
            // any filtering.
            var result = _mapper.Map<List<ViewDocDocumentOrderPurchaseFullDTO>>(await _documentOrderPurchaseService.GetAll(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentOrderPurchaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Keyword handling matches GetAll; only the service method and the DTO type differ.
            var result = _mapper.Map<List<ViewDocDocumentOrderPurchaseDTO>>(await _documentOrderPurchaseService.GetAllFull(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentOrderPurchaseBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Keyword handling matches GetAll, with the base DTO shape.
            var result = _mapper.Map<List<ViewDocDocumentOrderPurchaseBaseDTO>>(await _documentOrderPurchaseService.GetAllBase(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        #endregion
    }
}
