/*
 * Serves read-only HTTP endpoints under api/core/replacement that fetch replacement records
 * through IReplacementService and return them inside a success envelope. Every action follows the
 * same three steps: await one service call, map the result with AutoMapper to a DTO type, and pass
 * that DTO to ResponseHelper.SetSuccessResponseWithData inside Ok. Records come in three shapes
 * (plain, full and base), and each shape has its own service method and DTO type. Each shape can
 * be reached by a single id, by a posted set of ids, by code, or as a list with an optional
 * keyword. The controller keeps no state between requests beyond its injected dependencies.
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
    /// Controller for Replacement management operations
    /// </summary>
    [Route("api/core/replacement")]
    [ApiController]
    public class ReplacementController : ControllerBase
    {
        private readonly ILogger<ReplacementController> _logger;
        /// <summary>
        /// The actions use this mapper to turn service results into DTOs. If no map exists for a
        /// source type and DTO type, Map throws when the request runs.
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// This is the only data source for every endpoint. The controller does no lookup,
        /// filtering or checking of its own.
        /// </summary>
        private readonly IReplacementService _replacementService;

        
        /// <summary>
        /// Constructor for ReplacementController
        /// </summary>
        /// <param name="logger">Logger instance</param>
        /// <param name="mapper">AutoMapper instance</param>
        /// <param name="replacementService">Replacement service</param>
        public ReplacementController(
            ILogger<ReplacementController> logger,
            IMapper mapper,
            IReplacementService replacementService)
        {
            // The null checks run when the controller is built. A misconfigured container then
            // fails at creation time instead of with a NullReferenceException inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _replacementService = replacementService ?? throw new ArgumentNullException(nameof(replacementService));
        }

        /// <summary>
        /// Get a replacement by ID
        /// </summary>
        /// <param name="id">Replacement ID</param>
        /// <returns>Replacement</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatReplacementDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // No try/catch wraps the service call, so any exception it throws leaves the action
            // and the rest of the pipeline decides the response. The action body itself only ever
            // returns Ok. A non-numeric id such as abc fails int binding, and [ApiController]
            // answers that with a 400 before this line runs.
            var replacement = await _replacementService.GetById(id);
            // The plain, full and base variants differ only in the service method and the target
            // DTO. A field added to one shape must be added to that shape's DTO and map, not to
            // the others.
            var dto = _mapper.Map<CatReplacementDTO>(replacement);
            // The DTO is wrapped in the shared success envelope and sent with status 200, whatever
            // the mapped value turned out to be.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }
        
        /// <summary>
        /// Get a full replacement by ID
        /// </summary>
        /// <param name="id">Replacement ID</param>
        /// <returns>Full Replacement</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatReplacementDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // This is the same id lookup as GetById, but it goes through GetFullById and maps to
            // ViewCatReplacementDTO. The route needs the extra full segment, so it never matches
            // the bare id route.
            var replacement = await _replacementService.GetFullById(id);
            // The full result needs its own map to ViewCatReplacementDTO, separate from the one
            // used for CatReplacementDTO.
            var dto = _mapper.Map<ViewCatReplacementDTO>(replacement);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }
        
        /// <summary>
        /// Get a base replacement by ID
        /// </summary>
        /// <param name="id">Replacement ID</param>
        /// <returns>Base Replacement</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatReplacementBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // This is the base counterpart of GetFullById: it uses the service's GetBaseById and
            // the ViewCatReplacementBaseDTO map.
            var replacement = await _replacementService.GetBaseById(id);
            var dto = _mapper.Map<ViewCatReplacementBaseDTO>(replacement);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }
        
        /// <summary>
        /// Get a set of replacements by IDs
        /// </summary>
        /// <param name="ids">Replacement IDs</param>
        /// <returns>Set of Replacements</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatReplacementDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // POST is used because the id list travels in the JSON body, for example [3, 7, 9].
            // With [ApiController], an empty request body on a [FromBody] parameter is rejected
            // with 400 by default. An empty array still reaches the service as an empty list.
            var replacements = await _replacementService.GetSetByIds(ids);
            // Each element goes through the single-item map. Order, count, and what happens to
            // duplicate or unknown ids all come from the service's result, not from this action.
            var dtos = _mapper.Map<List<CatReplacementDTO>>(replacements);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }

        
        
        /// <summary>
        /// Get a set of full replacements by IDs
        /// </summary>
        /// <param name="ids">Replacement IDs</param>
        /// <returns>Set of Full Replacements</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatReplacementDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This works like GetSetByIds, but the posted ids go to GetFullSetByIds and the
            // mapping targets ViewCatReplacementDTO.
            var replacements = await _replacementService.GetFullSetByIds(ids);
            // The list map needs the item map for ViewCatReplacementDTO to be configured.
            var dtos = _mapper.Map<List<ViewCatReplacementDTO>>(replacements);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }
        
        /// <summary>
        /// Get a set of base replacements by IDs
        /// </summary>
        /// <param name="ids">Replacement IDs</param>
        /// <returns>Set of Base Replacements</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatReplacementBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This is the base-shape batch lookup. The body format and binding rules are the same
            // as in the other get-set endpoints.
            var replacements = await _replacementService.GetBaseSetByIds(ids);
            var dtos = _mapper.Map<List<ViewCatReplacementBaseDTO>>(replacements);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }

        /// <summary>
        /// Get a replacement by code
        /// </summary>
        /// <param name="code">Replacement code</param>
        /// <returns>Replacement</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatReplacementDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code comes from the path segment and goes to the service exactly as bound, with
            // no trimming or case change here. The literal code prefix keeps these routes apart
            // from the numeric id routes.
            var replacement = await _replacementService.GetByCode(code);
            var dto = _mapper.Map<CatReplacementDTO>(replacement);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }
        
        /// <summary>
        /// Get a full replacement by code
        /// </summary>
        /// <param name="code">Replacement code</param>
        /// <returns>Full Replacement</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatReplacementDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // This is the full-shape lookup by code, mapped to ViewCatReplacementDTO.
            var replacement = await _replacementService.GetFullByCode(code);
            var dto = _mapper.Map<ViewCatReplacementDTO>(replacement);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }
        
        /// <summary>
        /// Get a base replacement by code
        /// </summary>
        /// <param name="code">Replacement code</param>
        /// <returns>Base Replacement</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatReplacementBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // This is the base-shape lookup by code, mapped to ViewCatReplacementBaseDTO.
            var replacement = await _replacementService.GetBaseByCode(code);
            var dto = _mapper.Map<ViewCatReplacementBaseDTO>(replacement);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        
        /// <summary>
        /// Get all replacements
        /// </summary>
        /// <returns>List of Replacements</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatReplacementDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // Route matching ranks the literal segment all above the id parameter, so GET
            // api/core/replacement/all reaches this action and not GetById. cmmKeyword is null
            // when the query string leaves it out, and it is passed to the service unchanged.
            var replacements = await _replacementService.GetAll(cmmKeyword);
            // The whole result is mapped in one call, so the response size grows with whatever the
            // service returns for the keyword.
            var dtos = _mapper.Map<List<CatReplacementDTO>>(replacements);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }
        
        /// <summary>
        /// Get all full replacements
        /// </summary>
        /// <returns>List of Full Replacements</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatReplacementDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // This works like GetAll, but it uses GetAllFull and the ViewCatReplacementDTO list.
            // The literal path all/full outranks the id/full pattern.
            var replacements = await _replacementService.GetAllFull(cmmKeyword);
            var dtos = _mapper.Map<List<ViewCatReplacementDTO>>(replacements);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }
        
        /// <summary>
        /// Get all base replacements
        /// </summary>
        /// <returns>List of Base Replacements</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatReplacementBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // This is the base-shape listing. The keyword is handled the same way as in GetAll and
            // GetAllFull.
            var replacements = await _replacementService.GetAllBase(cmmKeyword);
            // Mapping to ViewCatReplacementBaseDTO keeps the lighter base shape that the route
            // name promises to callers.
            var dtos = _mapper.Map<List<ViewCatReplacementBaseDTO>>(replacements);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }
    }
}
