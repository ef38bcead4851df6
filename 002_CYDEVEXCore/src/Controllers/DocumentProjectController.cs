/*
 * Exposes document-project records as a read-only JSON API, with three result shapes for each kind
 * of lookup: one by id, a set of ids, or all records. Each action makes one awaited call to the
 * injected document-project service, maps the result with AutoMapper to the matching view DTO, and
 * wraps it in the shared success envelope from ResponseHelper. No state is shared between requests
 * beyond the three injected dependencies, and there is no required call order. Every action
 * carries PrivateIdentifierFilter, which runs around it as an MVC action filter.
 */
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
    /// Controller pour la gestion des ViewDocDocumentProject
    /// </summary>
    [Route("api/core/document-project")]
    [ApiController]
    public class DocumentProjectController : ControllerBase
    {
        private readonly ILogger<DocumentProjectController> _logger;
        /// <summary>
        /// Converts the entities or lists returned by the service into the DTO type each action
        /// returns; the target type is chosen per action.
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// The only data source for every action; each action forwards its input to exactly one
        /// method of this service.
        /// </summary>
        private readonly IDocumentProjectService _documentProjectService;

        /// <summary>
        /// Filled by dependency injection when ASP.NET Core creates the controller for each
        /// request.
        /// </summary>
        public DocumentProjectController(
            ILogger<DocumentProjectController> logger,
            IMapper mapper,
            IDocumentProjectService documentProjectService)
        {
            // The null guards make a missing dependency fail when the controller is constructed,
            // instead of with a NullReferenceException inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _documentProjectService = documentProjectService ?? throw new ArgumentNullException(nameof(documentProjectService));
        }

        /// <summary>
        /// Obtient un AIDocumentProject complet par ID
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentProjectFullDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The plain "{id}" route calls the service's GetById with the id and false, and maps
            // the result to the Full DTO. A request such as "all" goes to GetAll instead, because
            // literal route segments take precedence over parameters. A segment that is not an
            // integer fails binding, and [ApiController] answers 400 automatically.
            ViewDocDocumentProjectFullDTO documentProjectDTO = _mapper.Map<ViewDocDocumentProjectFullDTO>(await _documentProjectService.GetById(id, false));
            
            // Ok always yields 200 with the envelope. The 404 and 500 responses listed in the
            // attributes can only come from the service, the filter, or middleware, not from this
            // method.
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocDocumentProjectFullDTO>(documentProjectDTO));
        }

        /// <summary>
        /// Obtient un AIDocumentProject par ID
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentProjectDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // "{id}/full" calls the service's GetFullById and maps the result to the plain
            // ViewDocDocumentProjectDTO, the type its ProducesResponseType declares. The Full DTO
            // shape is served by the plain "{id}" route above.
            ViewDocDocumentProjectDTO documentProjectDTO = _mapper.Map<ViewDocDocumentProjectDTO>(await _documentProjectService.GetFullById(id, false));
            
            // Wraps the mapped DTO in the same success envelope as the other actions.
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocDocumentProjectDTO>(documentProjectDTO));
        }

        /// <summary>
        /// Obtient un AIDocumentProject par ID
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentProjectBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // "{id}/base" calls the service's GetBaseById with false, like the other two single-id
            // lookups, and maps the result to the Base DTO.
            ViewDocDocumentProjectBaseDTO documentProjectDTO = _mapper.Map<ViewDocDocumentProjectBaseDTO>(await _documentProjectService.GetBaseById(id, false));
            
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocDocumentProjectBaseDTO>(documentProjectDTO));
        }

        /// <summary>
        /// Obtient un AIDocumentProject complet par ID
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentProjectFullDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // POST is used so the id list can travel as a JSON array in the body, for example [3,
            // 7]. The list is passed to the service unchanged, and the resulting list is mapped
            // element by element to the Full DTO. These set endpoints, unlike the single-id ones,
            // pass no extra flag to the service.
            List<ViewDocDocumentProjectFullDTO> documentProjectDTO = _mapper.Map<List<ViewDocDocumentProjectFullDTO>>(await _documentProjectService.GetSetByIds(ids));
            
            // The envelope holds the whole mapped list, and its order and length are whatever the
            // service returned.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocDocumentProjectFullDTO>>(documentProjectDTO));
        }

        /// <summary>
        /// Obtient un AIDocumentProject par ID
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentProjectDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // The "full" set variant mirrors "{id}/full": it calls GetFullSetByIds and maps each
            // element to the plain ViewDocDocumentProjectDTO.
            List<ViewDocDocumentProjectDTO> documentProjectDTO = _mapper.Map<List<ViewDocDocumentProjectDTO>>(await _documentProjectService.GetFullSetByIds(ids));
            
            // Same envelope as the other set endpoints, with the plain DTO list as data.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocDocumentProjectDTO>>(documentProjectDTO));
        }

        /// <summary>
        /// Obtient un AIDocumentProject par ID
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentProjectBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // The "base" set variant calls GetBaseSetByIds and maps each element to the Base DTO.
            List<ViewDocDocumentProjectBaseDTO> documentProjectDTO = _mapper.Map<List<ViewDocDocumentProjectBaseDTO>>(await _documentProjectService.GetBaseSetByIds(ids));
            
            // Same envelope, with the Base DTO list as data.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocDocumentProjectBaseDTO>>(documentProjectDTO));
        }

        /// <summary>
        /// Obtient tous les AIDocumentProjects
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentProjectFullDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // cmmKeyword is an optional query-string value, for example "all?cmmKeyword=abc". When
            // it is absent it stays null and is passed to the service as null, and the service
            // decides how it filters. The result list is mapped to Full DTOs.
            List<ViewDocDocumentProjectFullDTO> documentProjectDTOs = _mapper.Map<List<ViewDocDocumentProjectFullDTO>>(await _documentProjectService.GetAll(cmmKeyword));

            // Returns 200 with the mapped list. These listing routes declare no 404.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocDocumentProjectFullDTO>>(documentProjectDTOs));
        }

        /// <summary>
        /// Obtient tous les AIDocumentProjects
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentProjectDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // "all/full" forwards the same optional keyword to GetAllFull and maps to the plain
            // ViewDocDocumentProjectDTO, matching the "{id}/full" shape.
            List<ViewDocDocumentProjectDTO> documentProjectDTOs = _mapper.Map<List<ViewDocDocumentProjectDTO>>(await _documentProjectService.GetAllFull(cmmKeyword));

            // Same envelope as GetAll, with the plain DTO list as data.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocDocumentProjectDTO>>(documentProjectDTOs));
        }

        /// <summary>
        /// Obtient tous les AIDocumentProjects
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentProjectBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // "all/base" forwards the keyword to GetAllBase and maps each element to the Base DTO,
            // the lightest of the three shapes offered here.
            List<ViewDocDocumentProjectBaseDTO> documentProjectDTOs = _mapper.Map<List<ViewDocDocumentProjectBaseDTO>>(await _documentProjectService.GetAllBase(cmmKeyword));

            // Same envelope pattern as every other action in this controller.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocDocumentProjectBaseDTO>>(documentProjectDTOs));
        }
    }
}
