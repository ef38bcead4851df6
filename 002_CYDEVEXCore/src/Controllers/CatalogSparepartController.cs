/*
 * Exposes read-only HTTP endpoints for catalog spare parts at three levels of detail. Each action
 * passes its route id, body id list or query keyword to ICatalogSparepartService, maps the result
 * with AutoMapper to one DTO type, and wraps it with ResponseHelper in a 200 response. The three
 * level names ("", "full", "base") are paired with DTO types by each action's own code, not by
 * matching names, so check the mapping line before changing one. The controller keeps no state
 * between calls beyond its three injected dependencies.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System.ComponentModel.DataAnnotations;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using AutoMapper;
using CYDEVEX.Transverse.Models.DTOs;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Every action route below is relative to this prefix. [ApiController] makes a request that
    /// fails binding, such as a non-integer {id}, return 400 before the action runs.
    /// </summary>
    [Route("api/core/catalog-sparepart")]
    [ApiController]
    public class CatalogSparepartController : ControllerBase
    {
        /// <summary>
        /// These three fields are set only by the constructor and are never null afterwards,
        /// because of its checks.
        /// </summary>
        private readonly ILogger<CatalogSparepartController> _logger;
        private readonly IMapper _mapper;
        private readonly ICatalogSparepartService _catalogSparepartService;

        /// <summary>
        /// Each dependency is checked before it is stored, so a missing registration fails when the
        /// controller is constructed and not later inside an action.
        /// </summary>
        public CatalogSparepartController(ILogger<CatalogSparepartController> logger, IMapper mapper, ICatalogSparepartService catalogSparepartService)
        {
            if (logger == null)
                throw new ArgumentNullException(nameof(logger));
            _logger = logger;
            if (mapper == null)
                throw new ArgumentNullException(nameof(mapper));
            _mapper = mapper;
            if (catalogSparepartService == null)
                throw new ArgumentNullException(nameof(catalogSparepartService));
            _catalogSparepartService = catalogSparepartService;
        }

        /// <summary>
        /// Every action in this class carries this filter, so a change to one endpoint's attributes
        /// usually belongs on all nine.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogSparepartFullDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The false argument is passed unchanged by all three single-id actions. Any
            // missing-id handling lives in the service or the pipeline, because this body only
            // ever returns Ok.
            var catalogSparepartObject = await _catalogSparepartService.GetById(id, false);

            // The route without a suffix maps to ViewCatCatalogSparepartFullDTO, which matches the
            // 200 type declared above.
            var catalogSparepartDTO = _mapper.Map<ViewCatCatalogSparepartFullDTO>(catalogSparepartObject);
            // The second argument is null in every action here, and the DTO is the only payload.
            return Ok(ResponseHelper.SetSuccessResponseWithData(catalogSparepartDTO, null));
        }

        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogSparepartDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The "/full" route maps to ViewCatCatalogSparepartDTO and not to the FullDTO type.
            // The attribute above declares the same pairing, so clients rely on it.
            var catalogSparepartObject = await _catalogSparepartService.GetFullById(id, false);

            var catalogSparepartDTO = _mapper.Map<ViewCatCatalogSparepartDTO>(catalogSparepartObject);
            return Ok(ResponseHelper.SetSuccessResponseWithData(catalogSparepartDTO, null));
        }

        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogSparepartBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The "/base" route uses GetBaseById and maps to ViewCatCatalogSparepartBaseDTO.
            var catalogSparepartObject = await _catalogSparepartService.GetBaseById(id, false);

            var catalogSparepartDTO = _mapper.Map<ViewCatCatalogSparepartBaseDTO>(catalogSparepartObject);
            return Ok(ResponseHelper.SetSuccessResponseWithData(catalogSparepartDTO, null));
        }

        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogSparepartFullDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // POST carries the id list in the body. For example, a body of [3, 7] is passed as-is
            // to GetSetByIds, and whatever list the service returns is mapped element by element.
            // These set actions pass no boolean flag, unlike the single-id actions.
            var catalogSparepartObjects = await _catalogSparepartService.GetSetByIds(ids);

            // The result is mapped into a List, so the response data is a JSON array, even when it
            // is empty.
            var catalogSparepartDTOs = _mapper.Map<List<ViewCatCatalogSparepartFullDTO>>(catalogSparepartObjects);
            return Ok(ResponseHelper.SetSuccessResponseWithData(catalogSparepartDTOs, null));
        }

        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogSparepartDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This is the set form of GetFullById and keeps the same pairing with
            // ViewCatCatalogSparepartDTO.
            var catalogSparepartObjects = await _catalogSparepartService.GetFullSetByIds(ids);

            var catalogSparepartDTOs = _mapper.Map<List<ViewCatCatalogSparepartDTO>>(catalogSparepartObjects);
            return Ok(ResponseHelper.SetSuccessResponseWithData(catalogSparepartDTOs, null));
        }

        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogSparepartBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This is the set form of GetBaseById and returns a list of
            // ViewCatCatalogSparepartBaseDTO.
            var catalogSparepartObjects = await _catalogSparepartService.GetBaseSetByIds(ids);

            var catalogSparepartDTOs = _mapper.Map<List<ViewCatCatalogSparepartBaseDTO>>(catalogSparepartObjects);
            return Ok(ResponseHelper.SetSuccessResponseWithData(catalogSparepartDTOs, null));
        }

        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogSparepartFullDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // When the query string has no cmmKeyword, null is forwarded unchanged to the service.
            var catalogSparepartObjects = await _catalogSparepartService.GetAll(cmmKeyword);

            var catalogSparepartDTOs = _mapper.Map<List<ViewCatCatalogSparepartFullDTO>>(catalogSparepartObjects);
            return Ok(ResponseHelper.SetSuccessResponseWithData(catalogSparepartDTOs, null));
        }

        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogSparepartDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // This action matches GetAll except for the service call and the target DTO type,
            // following the same "/full" pairing as GetFullById.
            var catalogSparepartObjects = await _catalogSparepartService.GetAllFull(cmmKeyword);

            var catalogSparepartDTOs = _mapper.Map<List<ViewCatCatalogSparepartDTO>>(catalogSparepartObjects);
            return Ok(ResponseHelper.SetSuccessResponseWithData(catalogSparepartDTOs, null));
        }

        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogSparepartBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // The "/base" listing takes the same optional keyword and maps the result to
            // ViewCatCatalogSparepartBaseDTO.
            var catalogSparepartObjects = await _catalogSparepartService.GetAllBase(cmmKeyword);

            var catalogSparepartDTOs = _mapper.Map<List<ViewCatCatalogSparepartBaseDTO>>(catalogSparepartObjects);
            return Ok(ResponseHelper.SetSuccessResponseWithData(catalogSparepartDTOs, null));
        }
    } 
}
