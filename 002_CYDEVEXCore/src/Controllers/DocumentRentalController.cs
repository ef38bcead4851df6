/*
 * Serves read-only HTTP endpoints for document rentals under api/core/document-rental. Every
 * action takes the same path: it awaits one call on the injected IDocumentRentalService and maps
 * the result with AutoMapper into ViewDocDocumentRentalFullDTO, ViewDocDocumentRentalDTO or
 * ViewDocDocumentRentalBaseDTO. It then passes that DTO to
 * ResponseHelper.SetSuccessResponseWithData and returns the wrapped value through Ok as HTTP 200.
 * Records are selected in three ways: one id in the route, a list of ids in a POST body, or all
 * records with an optional cmmKeyword query value. The controller keeps no state apart from the
 * dependencies given to its constructor.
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
    /// Every action route below is appended to this prefix, so GetFullById answers GET
    /// api/core/document-rental/5/full for id 5.
    /// </summary>
    [Route("api/core/document-rental")]
    [ApiController]
    public class DocumentRentalController : ControllerBase
    {
        private readonly ILogger<DocumentRentalController> _logger;
        private readonly IMapper _mapper;
        /// <summary>
        /// The only source of rental data; every action awaits exactly one of its methods.
        /// </summary>
        private readonly IDocumentRentalService _documentRentalService;

        /// <summary>
        /// Each dependency is checked for null here, so a missing registration fails when the
        /// controller is built and not partway through a request.
        /// </summary>
        public DocumentRentalController(
            ILogger<DocumentRentalController> logger,
            IMapper mapper,
            IDocumentRentalService documentRentalService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _documentRentalService = documentRentalService ?? throw new ArgumentNullException(nameof(documentRentalService));
        }

        #region SELECT

        /// <summary>
        /// Get document rental by id
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentRentalFullDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The false flag goes to the service unchanged, and the result is mapped to
            // ViewDocDocumentRentalFullDTO. A route value such as "abc" cannot bind to the int id,
            // and the ApiController attribute then answers 400 before this line runs.
            var rentalDto = _mapper.Map<ViewDocDocumentRentalFullDTO>(await _documentRentalService.GetById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(rentalDto));
        }

        /// <summary>
        /// Get document rental full by id
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentRentalDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The /full route maps to ViewDocDocumentRentalDTO, which is a different DTO type from
            // the one GetById uses. The 200 response type declared above is the same
            // ViewDocDocumentRentalDTO.
            var rentalDto = _mapper.Map<ViewDocDocumentRentalDTO>(await _documentRentalService.GetFullById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(rentalDto));
        }

        /// <summary>
        /// Get document rental base by id
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentRentalBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Same pattern as GetById, but the /base route fetches through GetBaseById and maps to
            // ViewDocDocumentRentalBaseDTO.
            var rentalDto = _mapper.Map<ViewDocDocumentRentalBaseDTO>(await _documentRentalService.GetBaseById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(rentalDto));
        }

        /// <summary>
        /// Get document rentals by ids
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentRentalFullDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // POST is used so the id list can travel in the JSON body, for example [3, 7, 9]. The
            // list goes to the service as received, and mapping to
            // List<ViewDocDocumentRentalFullDTO> keeps whatever order and count the service
            // returns.
            var rentalsDto = _mapper.Map<List<ViewDocDocumentRentalFullDTO>>(await _documentRentalService.GetSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(rentalsDto));
        }

        /// <summary>
        /// Get document rentals full by ids
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentRentalDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // The set form of GetFullById: the whole id list is fetched with one GetFullSetByIds
            // call and mapped to List<ViewDocDocumentRentalDTO>.
            var rentalsDto = _mapper.Map<List<ViewDocDocumentRentalDTO>>(await _documentRentalService.GetFullSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(rentalsDto));
        }

        /// <summary>
        /// Get document rentals base by ids
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentRentalBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // The set form of GetBaseById, which maps the GetBaseSetByIds result to
            // List<ViewDocDocumentRentalBaseDTO>.
            var rentalsDto = _mapper.Map<List<ViewDocDocumentRentalBaseDTO>>(await _documentRentalService.GetBaseSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(rentalsDto));
        }

        /// <summary>
        /// Get all document rentals
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentRentalFullDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // GET api/core/document-rental/all reaches this action and not GetById, because
            // endpoint routing prefers the literal segment "all" over the {id} parameter. If the
            // query has no cmmKeyword, null is passed to GetAll.
            var rentalsDto = _mapper.Map<List<ViewDocDocumentRentalFullDTO>>(await _documentRentalService.GetAll(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(rentalsDto));
        }

        /// <summary>
        /// Get all document rentals full
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentRentalDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // The keyword goes to GetAllFull unchanged, and the result is mapped to the same
            // ViewDocDocumentRentalDTO shape as the /full single and set routes.
            var rentalsDto = _mapper.Map<List<ViewDocDocumentRentalDTO>>(await _documentRentalService.GetAllFull(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(rentalsDto));
        }

        /// <summary>
        /// Get all document rentals base
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentRentalBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // The last of the three all-record variants, mapping GetAllBase results to
            // List<ViewDocDocumentRentalBaseDTO>. The literal all/base path also takes precedence
            // over the {id}/base template.
            var rentalsDto = _mapper.Map<List<ViewDocDocumentRentalBaseDTO>>(await _documentRentalService.GetAllBase(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(rentalsDto));
        }

        #endregion
    }
}
