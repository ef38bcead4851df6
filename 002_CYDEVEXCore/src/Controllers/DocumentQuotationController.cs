/*
 * Serves read-only HTTP endpoints for document quotations: single lookups by id, batch lookups
 * from a posted list of ids, and listings filtered by an optional keyword. Every action follows
 * the same path: await the injected quotation service, map the returned entity or list to one of
 * three DTO shapes with AutoMapper, then wrap it in ResponseHelper's success envelope and return
 * 200. Which DTO a route returns is fixed by its Map call, so the route suffix alone does not tell
 * the shape. The controller holds no state between requests besides its three injected
 * dependencies.
 */
namespace CYDEVEX.Core.Controllers
{
    #region Using Directives
    using AutoMapper;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.OpenApi.Models;
    using CYDEVEX.Core.Services.DAL.Interfaces;
    using CYDEVEX.Core.Utility.ActionFilters;
    using CYDEVEX.Transverse.Helpers;
    using CYDEVEX.Transverse.Models.DTOs;
    using CYDEVEX.Transverse.Models.Objects;
    using CYDEVEX.Transverse.Models.Response.BaseApi;
    #endregion Using Directives

    /// <summary>
    /// Controller pour la gestion des devis des documents.
    /// </summary>
    /// <param name="logger"></param>
    /// <param name="mapper"></param>
    /// <param name="documentQuotationService"></param>
    [Route("api/core/document-quotation")]
    [ApiController]
    public class DocumentQuotationController(
        ILogger<DocumentQuotationController> logger,
        IMapper mapper,

        IDocumentQuotationService documentQuotationService
    ) : ControllerBase
    {
        #region Dependency Injection
        /// <summary>
        /// Each injected dependency is null-checked in its field initializer, so a missing
        /// registration fails when the controller is constructed rather than later inside an
        /// action.
        /// </summary>
        private readonly ILogger<DocumentQuotationController> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

        private readonly IDocumentQuotationService _documentQuotationService = documentQuotationService ?? throw new ArgumentNullException(nameof(documentQuotationService));
        #endregion Dependency Injection

        /// <summary>
        /// The id segment has no route constraint. A non-numeric value such as "abc" fails int
        /// binding, and [ApiController] then answers 400 before this body runs. The 404, 400 and
        /// 500 types listed below only describe responses for OpenAPI, since no action here returns
        /// anything but Ok.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentQuotationFullDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The second argument is passed as false by every single-id action in this controller.
            var objFull = await _documentQuotationService.GetById(id, false);
            // The plain id route maps to ViewDocDocumentQuotationFullDTO, which is the same shape
            // returned by GetSetByIds and GetAll.
            var toReturn = _mapper.Map<ViewDocDocumentQuotationFullDTO>(objFull);
            return Ok(ResponseHelper.SetSuccessResponseWithData(toReturn));
        }

        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentQuotationDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The /full route maps to ViewDocDocumentQuotationDTO, not to the FullDTO type.
            // Changing either Map target here changes the JSON contract that clients of that route
            // receive.
            var obj = await _documentQuotationService.GetFullById(id, false);
            var toReturn = _mapper.Map<ViewDocDocumentQuotationDTO>(obj);
            return Ok(ResponseHelper.SetSuccessResponseWithData(toReturn));
        }

        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentQuotationBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The /base route pairs the service's GetBaseById with
            // ViewDocDocumentQuotationBaseDTO, matching the batch and listing base routes.
            var obj = await _documentQuotationService.GetBaseById(id, false);
            var toReturn = _mapper.Map<ViewDocDocumentQuotationBaseDTO>(obj);
            return Ok(ResponseHelper.SetSuccessResponseWithData(toReturn));
        }

        /// <summary>
        /// Batch lookups use POST so the id list can travel as a JSON body, for example [3, 7, 12],
        /// instead of in the query string.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentQuotationFullDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The posted list is handed to the service unchanged. Any ordering, duplicates or
            // unknown ids in the result come from the service, not from this action.
            var objs = await _documentQuotationService.GetSetByIds(ids);
            // Mapping List<> to List<> produces one DTO per returned entity, so the response
            // length follows what the service returns rather than the number of ids posted.
            var toReturn = _mapper.Map<List<ViewDocDocumentQuotationFullDTO>>(objs);
            return Ok(ResponseHelper.SetSuccessResponseWithData(toReturn));
        }

        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentQuotationDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Unlike GetFullById, this batch variant passes no flag argument to the service.
            var objs = await _documentQuotationService.GetFullSetByIds(ids);
            var toReturn = _mapper.Map<List<ViewDocDocumentQuotationDTO>>(objs);
            return Ok(ResponseHelper.SetSuccessResponseWithData(toReturn));
        }

        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentQuotationBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This is the same pattern as the other batch routes, using the base shape for both
            // the service call and the DTO.
            var objs = await _documentQuotationService.GetBaseSetByIds(ids);
            var toReturn = _mapper.Map<List<ViewDocDocumentQuotationBaseDTO>>(objs);
            return Ok(ResponseHelper.SetSuccessResponseWithData(toReturn));
        }

        /// <summary>
        /// The literal segment "all" takes routing precedence over the "{id}" parameter. As a
        /// result, GET api/core/document-quotation/all reaches this action rather than GetById.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentQuotationFullDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // cmmKeyword is null when the query string omits it. A call to ?cmmKeyword=abc binds
            // "abc", which is passed through to the service unchanged.
            var objs = await _documentQuotationService.GetAll(cmmKeyword);
            var toReturn = _mapper.Map<List<ViewDocDocumentQuotationFullDTO>>(objs);
            return Ok(ResponseHelper.SetSuccessResponseWithData(toReturn));
        }

        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentQuotationDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // The listing /full route mirrors GetFullById and returns ViewDocDocumentQuotationDTO
            // items.
            var objs = await _documentQuotationService.GetAllFull(cmmKeyword);
            var toReturn = _mapper.Map<List<ViewDocDocumentQuotationDTO>>(objs);
            return Ok(ResponseHelper.SetSuccessResponseWithData(toReturn));
        }
        
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentQuotationBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // The listing /base route returns ViewDocDocumentQuotationBaseDTO items built from the
            // service's GetAllBase result.
            var objs = await _documentQuotationService.GetAllBase(cmmKeyword);
            var toReturn = _mapper.Map<List<ViewDocDocumentQuotationBaseDTO>>(objs);
            return Ok(ResponseHelper.SetSuccessResponseWithData(toReturn));
        }
    }
}
