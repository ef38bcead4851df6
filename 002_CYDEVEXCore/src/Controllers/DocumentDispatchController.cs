/*
 * Exposes read-only HTTP endpoints for document dispatch records, each following the same three
 * steps: ask the injected dispatch service for data, map the result to a DTO with AutoMapper, and
 * wrap it in the shared success envelope returned with status 200. The endpoints come in three
 * shapes, each with plain, full and base variants: a single record by route id, a set of records
 * by an id list sent in the request body, and every record filtered by an optional keyword. The
 * controller keeps no state of its own between requests; all data comes from the service on each
 * call.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Helpers.ResponseHelper;
using CYDEVEX.Core.Services.DAL.Interfaces;
using Microsoft.Extensions.Logging;
using CYDEVEX.Transverse.Models.DTOs;
using AutoMapper;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Every route below is relative to this prefix, so changing it moves all nine endpoints at
    /// once.
    /// </summary>
    [Route("api/core/document-dispatch")]
    [ApiController]
    public class DocumentDispatchController : ControllerBase
    {
        // 4 - Logs
        private readonly ILogger<DocumentDispatchController> _logger;

        // Déclaration du mapper
        private readonly IMapper _mapper;

        /// <summary>
        /// The service is the only data source here; the controller adds no caching, validation or
        /// filtering to what it returns.
        /// </summary>
        private readonly IDocumentDispatchService _documentDispatchService;

        // Constructeur
        public DocumentDispatchController
        (
            ILogger<DocumentDispatchController> logger, 
            IMapper mapper,
            IDocumentDispatchService documentDispatchService
        )
        {
            // These guards throw ArgumentNullException while the controller is being constructed,
            // so a missing dependency fails before any action runs rather than part-way through a
            // request.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _documentDispatchService = documentDispatchService ?? throw new ArgumentNullException(nameof(documentDispatchService));
        }


        /// <summary>Retrieves a DocumentDispatch by its Identifier</summary>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentDispatchFullDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The route id is passed through with false as the second argument. The controller
            // does not inspect the result; whatever the service returns is handed straight to the
            // mapper.
            ViewDocDocumentDispatchFullObject objDB = await _documentDispatchService.GetById(id, false);
            // The target type is the Full DTO, matching the 200 response type declared above; if
            // either changes, keep the other in step so the generated API description stays
            // accurate.
            ViewDocDocumentDispatchFullDTO dispositionDTO = _mapper.Map<ViewDocDocumentDispatchFullDTO>(objDB);
            // SetSuccessResponseWithData builds the success envelope around the DTO, and Ok turns
            // it into a 200 result.
            return Ok(SetSuccessResponseWithData(dispositionDTO));
        }


        /// <summary>Retrieves a full DocumentDispatch by its Identifier</summary>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentDispatchDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The /full route pairs GetFullById with ViewDocDocumentDispatchDTO, while the plain
            // route above yields the Full DTO; the route suffixes and type names do not line up
            // one-to-one, so check both the service call and the mapping type when editing either
            // route.
            ViewDocDocumentDispatchObject objDB = await _documentDispatchService.GetFullById(id, false);
            ViewDocDocumentDispatchDTO dispositionDTO = _mapper.Map<ViewDocDocumentDispatchDTO>(objDB);
            return Ok(SetSuccessResponseWithData(dispositionDTO));
        }


        /// <summary>Retrieves base DocumentDispatch by its Identifier</summary>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentDispatchBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The /base route reads the base shape, again passing false as the second argument.
            ViewDocDocumentDispatchBaseObject objDB = await _documentDispatchService.GetBaseById(id, false);
            ViewDocDocumentDispatchBaseDTO dispositionDTO = _mapper.Map<ViewDocDocumentDispatchBaseDTO>(objDB);
            return Ok(SetSuccessResponseWithData(dispositionDTO));
        }


        /// <summary>Retrieves a set of DocumentDispatch full by their Identifiers</summary>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentDispatchFullDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids arrive as a JSON array in the POST body, not in the route. For a body of [3,
            // 7] the service receives that two-element list, and the mapper converts the returned
            // list element by element. The number and order of results are whatever the service
            // returns. Unlike the single-id routes, no second argument is passed.
            List<ViewDocDocumentDispatchFullObject> objDB = await _documentDispatchService.GetSetByIds(ids);
            List<ViewDocDocumentDispatchFullDTO> dispositionDTO = _mapper.Map<List<ViewDocDocumentDispatchFullDTO>>(objDB);
            return Ok(SetSuccessResponseWithData(dispositionDTO));
        }


        /// <summary>Retrieves a set of full DocumentDispatch by their Identifiers</summary>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentDispatchDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same flow as the set endpoint above, but it reads the set through GetFullSetByIds
            // and maps each element to ViewDocDocumentDispatchDTO.
            List<ViewDocDocumentDispatchObject> objDB = await _documentDispatchService.GetFullSetByIds(ids);
            List<ViewDocDocumentDispatchDTO> dispositionDTO = _mapper.Map<List<ViewDocDocumentDispatchDTO>>(objDB);
            return Ok(SetSuccessResponseWithData(dispositionDTO));
        }


        /// <summary>Retrieves a set of base DocumentDispatch by their Identifiers</summary>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentDispatchBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Base variant of the set lookup; each element is mapped to the base DTO.
            List<ViewDocDocumentDispatchBaseObject> objDB = await _documentDispatchService.GetBaseSetByIds(ids);
            List<ViewDocDocumentDispatchBaseDTO> dispositionDTO = _mapper.Map<List<ViewDocDocumentDispatchBaseDTO>>(objDB);
            return Ok(SetSuccessResponseWithData(dispositionDTO));
        }



        /// <summary>Retrieves all DocumentDispatch</summary>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentDispatchFullDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {

            // cmmKeyword comes from the query string and defaults to null when absent, so a
            // request to all passes null and a request to all?cmmKeyword=abc passes "abc". The
            // controller does not trim or check the keyword; any filtering happens in the service.
            List<ViewDocDocumentDispatchFullObject> objDB = await _documentDispatchService.GetAll(cmmKeyword);
            List<ViewDocDocumentDispatchFullDTO> dispositionDTO = _mapper.Map<List<ViewDocDocumentDispatchFullDTO>>(objDB);
            return Ok(SetSuccessResponseWithData(dispositionDTO));
        }


        /// <summary>Retrieves all DocumentDispatch</summary>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentDispatchDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Same keyword pass-through as above, but the list is read with GetAllFull and mapped
            // to ViewDocDocumentDispatchDTO.
            List<ViewDocDocumentDispatchObject> objDB = await _documentDispatchService.GetAllFull(cmmKeyword);
            List<ViewDocDocumentDispatchDTO> dispositionDTO = _mapper.Map<List<ViewDocDocumentDispatchDTO>>(objDB);
            return Ok(SetSuccessResponseWithData(dispositionDTO));
        }


        /// <summary>Retrieves all DocumentDispatch</summary>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentDispatchBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Base variant of the keyword listing; each element of the returned list is mapped to
            // the base DTO.
            List<ViewDocDocumentDispatchBaseObject> objDB = await _documentDispatchService.GetAllBase(cmmKeyword);
            List<ViewDocDocumentDispatchBaseDTO> dispositionDTO = _mapper.Map<List<ViewDocDocumentDispatchBaseDTO>>(objDB);
            return Ok(SetSuccessResponseWithData(dispositionDTO));
        }
    }
}
