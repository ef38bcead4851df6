/*
 * Serves read-only HTTP endpoints that load document workorder records through
 * IDocumentWorkorderService and return them as DTOs. Each action binds its input, awaits one
 * service call, maps the result with AutoMapper into a view DTO, and wraps it with ResponseHelper
 * in a success envelope sent as 200. The actions come in three shapes: one id, a list of ids in a
 * POST body, and all records filtered by an optional keyword. Each shape has three DTO variants.
 * Requests share no state beyond the three injected dependencies.
 */
using System.Net.Mime;
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Every route below is relative to this prefix, so the base variant for id 5 is GET
    /// api/core/document-workorder/5/base. Because the class has ApiController, an id segment that
    /// does not bind to int is rejected with 400 before the action runs.
    /// </summary>
    [Route("api/core/document-workorder")]
    [ApiController]
    public class DocumentWorkorderController : ControllerBase
    {
        private readonly ILogger<DocumentWorkorderController> _logger;
        private readonly IMapper _mapper;
        private readonly IDocumentWorkorderService _documentWorkorderService;

        /// <summary>
        /// Each dependency is checked for null, so a misconfigured container fails when the
        /// controller is built rather than on the first request.
        /// </summary>
        public DocumentWorkorderController(ILogger<DocumentWorkorderController> logger, IMapper mapper, IDocumentWorkorderService documentWorkorderService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _documentWorkorderService = documentWorkorderService ?? throw new ArgumentNullException(nameof(documentWorkorderService));
        }

        /// <summary>
        /// Every action carries PrivateIdentifierFilter. The method bodies only ever return Ok, so
        /// any 404, 400 or 500 declared here comes from outside the body, such as the service call
        /// throwing or the framework rejecting input.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentWorkorderFullDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(
            int id
        )
        {
            // The service is called with a fixed false second argument. The entity is mapped into
            // ViewDocDocumentWorkorderFullDTO, the same DTO type the "get-set/id" and "all"
            // actions return in list form.
            var dto = _mapper.Map<ViewDocDocumentWorkorderFullDTO>(await _documentWorkorderService.GetById(id, false));

            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// The "/full" route returns ViewDocDocumentWorkorderDTO, as its response attribute
        /// declares, not the FullDTO type that the bare id route returns.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentWorkorderDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(
            int id
        )
        {
            // This follows the same flow as GetById but goes through GetFullById, again with false
            // as the second argument.
            var dto = _mapper.Map<ViewDocDocumentWorkorderDTO>(await _documentWorkorderService.GetFullById(id, false));

            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// The "/base" route returns the ViewDocDocumentWorkorderBaseDTO shape for a single id.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentWorkorderBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(
            int id
        )
        {
            // GetBaseById also receives a fixed false second argument before the result is mapped.
            var dto = _mapper.Map<ViewDocDocumentWorkorderBaseDTO>(await _documentWorkorderService.GetBaseById(id, false));

            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// The id list travels in the JSON body, which is why this read uses POST. For example, a
        /// body of [3, 7] returns a list of FullDTOs built from GetSetByIds.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentWorkorderFullDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds(
            [FromBody]
            List<int> ids
        )
        {
            // The list reaches the service exactly as sent, empty or with duplicates. AutoMapper
            // then maps the returned collection element by element into the DTO list.
            var dto = _mapper.Map<List<ViewDocDocumentWorkorderFullDTO>>(await _documentWorkorderService.GetSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// This is the id-list counterpart of "{id}/full" and returns ViewDocDocumentWorkorderDTO
        /// items.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentWorkorderDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds(
            [FromBody]
            List<int> ids
        )
        {
            // The ids are forwarded unchanged to GetFullSetByIds, and the collection it returns is
            // mapped into the DTO list.
            var dto = _mapper.Map<List<ViewDocDocumentWorkorderDTO>>(await _documentWorkorderService.GetFullSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// This is the id-list counterpart of "{id}/base" and returns
        /// ViewDocDocumentWorkorderBaseDTO items.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentWorkorderBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds(
            [FromBody]
            List<int> ids
        )
        {
            // The ids are forwarded unchanged to GetBaseSetByIds before mapping.
            var dto = _mapper.Map<List<ViewDocDocumentWorkorderBaseDTO>>(await _documentWorkorderService.GetBaseSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Unlike the id routes, the "all" routes declare no 404, since a query with no matches is
        /// simply a list.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentWorkorderFullDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null
        )
        {
            // cmmKeyword comes from the query string, as in ?cmmKeyword=abc, and is null when
            // omitted. It is passed through untouched, so any filtering is done by the service.
            var dto = _mapper.Map<List<ViewDocDocumentWorkorderFullDTO>>(await _documentWorkorderService.GetAll(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// This is the "all" counterpart of "{id}/full" and returns ViewDocDocumentWorkorderDTO
        /// items.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentWorkorderDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null
        )
        {
            // The optional keyword goes unchanged to GetAllFull.
            var dto = _mapper.Map<List<ViewDocDocumentWorkorderDTO>>(await _documentWorkorderService.GetAllFull(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }
        
        /// <summary>
        /// This is the "all" counterpart of "{id}/base" and returns ViewDocDocumentWorkorderBaseDTO
        /// items.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentWorkorderBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null
        )
        {
            // The optional keyword goes unchanged to GetAllBase, and the returned records are
            // mapped into the base DTO list.
            var dto = _mapper.Map<List<ViewDocDocumentWorkorderBaseDTO>>(await _documentWorkorderService.GetAllBase(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }
    }
}
