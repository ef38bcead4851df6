/*
 * Serves read-only HTTP endpoints for document requisitions. Each action awaits one lookup on the
 * injected requisition service, maps the returned entity or list through AutoMapper into a view
 * DTO, and wraps it in the success envelope that ResponseHelper builds. There are three families
 * of endpoints: by a single id, by a posted list of ids, and a listing of all with an optional
 * keyword. Each family has a default, a "full" and a "base" variant, which differ only in the
 * service method called and the DTO type produced. Requests share no state beyond the injected
 * dependencies, and no action catches exceptions itself.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Every action route is relative to this prefix, so GetBaseById answers GET
    /// api/core/document-requisition/5/base. ASP.NET Core routing ranks literal segments above
    /// parameters, so GET .../all reaches GetAll rather than being bound to GetById's "{id}"
    /// segment.
    /// </summary>
    [Route("api/core/document-requisition")]
    [ApiController]
	public class DocumentRequisitionController : ControllerBase
    {
        private readonly ILogger<DocumentRequisitionController> _logger;
        private readonly IMapper _mapper;
        /// <summary>
        /// Every entity lookup comes from this service. The controller holds no data of its own and
        /// only reshapes what the service returns.
        /// </summary>
        private readonly IDocumentRequisitionService _documentRequisitionService;

        /// <summary>
        /// Dependencies arrive through dependency injection. The null guards below make a
        /// misconfigured container fail when the controller is constructed instead of partway
        /// through a request.
        /// </summary>
        public DocumentRequisitionController(ILogger<DocumentRequisitionController> logger, IMapper mapper, IDocumentRequisitionService documentRequisitionService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _documentRequisitionService = documentRequisitionService ?? throw new ArgumentNullException(nameof(documentRequisitionService));
        }
        /// <summary>
        /// GetById
        /// </summary>
        /// <param name="id">ID</param>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentRequisitionFullDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // This default single-id route maps to ViewDocDocumentRequisitionFullDTO, while the
            // /full route below maps to ViewDocDocumentRequisitionDTO. Clients see whichever shape
            // is bound to each route, so keep each route paired with its DTO when editing. The
            // literal false is passed unchanged by all three single-id actions.
            var dto = _mapper.Map<ViewDocDocumentRequisitionFullDTO>(await _documentRequisitionService.GetById(id, false));
            // The mapped DTO becomes the data of the success envelope, and the second argument is
            // always null here. This method only ever returns Ok, so the 400, 404 and 500
            // responses declared above must come from the service, the filter or the request
            // pipeline rather than from this code.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto, null));
        }
        /// <summary>
        /// GetFullById
        /// </summary>
        /// <param name="id">ID</param>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentRequisitionDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // This route matches GET .../{id}/full, e.g. .../5/full, and the GetFullById result is
            // mapped into ViewDocDocumentRequisitionDTO. The response still goes through the same
            // success envelope as the other single-id routes.
            var dto = _mapper.Map<ViewDocDocumentRequisitionDTO>(await _documentRequisitionService.GetFullById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto, null));
        }
        /// <summary>
        /// GetBaseById
        /// </summary>
        /// <param name="id">ID</param>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentRequisitionBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // This is the base variant. It calls GetBaseById and produces
            // ViewDocDocumentRequisitionBaseDTO, with the same false flag as its two siblings.
            var dto = _mapper.Map<ViewDocDocumentRequisitionBaseDTO>(await _documentRequisitionService.GetBaseById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto, null));
        }
        /// <summary>
        /// GetSetByIds
        /// </summary>
        /// <param name="ids">List of ID</param>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentRequisitionFullDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // POST carries the ids as a JSON array in the request body, e.g. [3, 7]. The list is
            // handed to the service as it arrives, and the service's result is mapped element by
            // element into a List of the Full DTO. The order and length of the reply follow
            // whatever the service returns.
            var dto = _mapper.Map<List<ViewDocDocumentRequisitionFullDTO>>(await _documentRequisitionService.GetSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto, null));
        }
        /// <summary>
        /// GetFullSetByIds
        /// </summary>
        /// <param name="ids">List of ID</param>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentRequisitionDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This is the set counterpart of GetFullById, reached by POST .../get-set/id/full. The
            // element type here is ViewDocDocumentRequisitionDTO, just as in the single-id /full
            // route.
            var dto = _mapper.Map<List<ViewDocDocumentRequisitionDTO>>(await _documentRequisitionService.GetFullSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto, null));
        }
        /// <summary>
        /// GetBaseSetByIds
        /// </summary>
        /// <param name="ids">List of ID</param>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentRequisitionBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This is the set counterpart of GetBaseById. The body's id list goes to
            // GetBaseSetByIds, and the result is mapped into base DTOs.
            var dto = _mapper.Map<List<ViewDocDocumentRequisitionBaseDTO>>(await _documentRequisitionService.GetBaseSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto, null));
        }
        /// <summary>
        /// GetAll
        /// </summary>
        /// <param name="cmmKeyword">Search keyword</param>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentRequisitionFullDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // cmmKeyword binds from the query string, as in GET .../all?cmmKeyword=abc. When the
            // parameter is absent it stays null, and null is passed straight to the service, so
            // any filtering or no-filter behaviour is decided there.
            var dto = _mapper.Map<List<ViewDocDocumentRequisitionFullDTO>>(await _documentRequisitionService.GetAll(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto, null));
        }
        /// <summary>
        /// GetAllFull
        /// </summary>
        /// <param name="cmmKeyword">Search keyword</param>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentRequisitionDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // This is the full listing at GET .../all/full. It takes the same optional keyword and
            // maps each item into ViewDocDocumentRequisitionDTO.
            var dto = _mapper.Map<List<ViewDocDocumentRequisitionDTO>>(await _documentRequisitionService.GetAllFull(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto, null));
        }
        /// <summary>
        /// GetAllBase
        /// </summary>
        /// <param name="cmmKeyword">Search keyword</param>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentRequisitionBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // This is the base listing at GET .../all/base. The keyword flows to GetAllBase
            // exactly as in the other two listing actions.
            var dto = _mapper.Map<List<ViewDocDocumentRequisitionBaseDTO>>(await _documentRequisitionService.GetAllBase(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto, null));
        }
    }  
}
