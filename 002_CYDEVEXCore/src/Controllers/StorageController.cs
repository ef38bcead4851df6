/*
 * Exposes read-only HTTP endpoints for storage records under the api/core/storage route. Each
 * action awaits one IStorageService call, maps the result with AutoMapper into one of three shapes
 * (GenStorageDTO, ViewGenStorageDTO for the "full" routes, ViewGenStorageBaseDTO for the "base"
 * routes) and wraps it in a ResponseHelper envelope before returning 200. Lookups come by numeric
 * id, by code, by a list of ids sent in a POST body, or as a whole list narrowed by an optional
 * keyword. The controller holds no state beyond its three injected services, so actions can be
 * called in any order.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Utility;
using AutoMapper;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Core.Services.DAL.Interfaces;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Every route below is relative to this prefix; the "full" and "base" suffixes pick the wider
    /// or narrower DTO for the same lookup.
    /// </summary>
    [Route("api/core/storage")]
    [ApiController]
    public class StorageController : ControllerBase
    {
        /// <summary>
        /// Injected but never used in the actions shown; kept so logging can be added without
        /// changing the constructor signature.
        /// </summary>
        private readonly ILogger<StorageController> _logger;
        /// <summary>
        /// AutoMapper instance that turns service results into DTOs; each action relies on a map
        /// being configured from the service's return type to the requested DTO type.
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// The only data source; every action delegates its lookup here and adds no filtering of
        /// its own.
        /// </summary>
        private readonly IStorageService _storageService;

        /// <summary>
        /// Dependencies arrive through ASP.NET Core dependency injection; any null argument throws
        /// at construction, so a bad registration fails before any request is handled.
        /// </summary>
        public StorageController(ILogger<StorageController> logger, IMapper mapper, IStorageService storageService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _storageService = storageService ?? throw new ArgumentNullException(nameof(storageService));
        }

        #region [HttpGet]

        /// <summary>
        /// Every action in this controller carries this custom action filter, so it runs around
        /// each endpoint; keep it on any new action to stay consistent.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenStorageDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {          
            // The literal false is passed as the second service argument in every single-item
            // lookup by id or code. A null result would reach the mapper and the envelope
            // unchanged, since the body returns Ok without checking. The declared 404, 400 and 500
            // types document the contract only, because this body can only return Ok.
            var dto = _mapper.Map<GenStorageDTO>(await _storageService.GetById(id, false));
           
            // SetSuccessResponseWithData puts the DTO into the success envelope that the 200
            // response type above declares.
            return base.Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenStorageDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same lookup as GetById but through GetFullById, mapped to the wider
            // ViewGenStorageDTO; the map must exist for that service type.
            var dto = _mapper.Map<ViewGenStorageDTO>(await _storageService.GetFullById(id, false));
            
            return base.Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenStorageBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Narrowest of the three id lookups; the result maps to ViewGenStorageBaseDTO.
            var dto = _mapper.Map<ViewGenStorageBaseDTO>(await _storageService.GetBaseById(id, false));
            return base.Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// POST is used for a read so the id list can travel in the JSON body, for example [3, 7,
        /// 12], rather than in the URL.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenStorageDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody]List<int> ids)
        {
            // The ids list goes to the service unchanged, so how empty, duplicate or unknown ids
            // are handled, and the order of the result, are decided there; the mapper only
            // converts element by element.
            var set = _mapper.Map<List<GenStorageDTO>>(await _storageService.GetSetByIds(ids));
            return base.Ok(ResponseHelper.SetSuccessResponseWithData(set));
        }

        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenStorageDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Full-shape variant of the set lookup; the result maps to List<ViewGenStorageDTO>.
            var set = _mapper.Map<List<ViewGenStorageDTO>>(await _storageService.GetFullSetByIds(ids));
            return base.Ok(ResponseHelper.SetSuccessResponseWithData(set));
        }

        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenStorageBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Base-shape variant of the set lookup; the result maps to
            // List<ViewGenStorageBaseDTO>.
            var set = _mapper.Map<List<ViewGenStorageBaseDTO>>(await _storageService.GetBaseSetByIds(ids));
            return base.Ok(ResponseHelper.SetSuccessResponseWithData(set));
        }

        /// <summary>
        /// The code comes from the last path segment as a string. Under the "code/" prefix it does
        /// not collide with the numeric "{id}" routes.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenStorageDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // Mirrors GetById with a code key, and passes the same false second argument.
            var dto = _mapper.Map<GenStorageDTO>(await _storageService.GetByCode(code, false));
            return base.Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenStorageDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Full-shape lookup by code, mapped to ViewGenStorageDTO.
            var dto = _mapper.Map<ViewGenStorageDTO>(await _storageService.GetFullByCode(code, false));
            return base.Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenStorageBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Base-shape lookup by code, mapped to ViewGenStorageBaseDTO.
            var dto = _mapper.Map<ViewGenStorageBaseDTO>(await _storageService.GetBaseByCode(code, false));
            return base.Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// No 404 is declared here; a list endpoint answers with a list rather than a not-found
        /// status.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenStorageDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // cmmKeyword is null when the query string omits it, and is passed straight to the
            // service, which decides whether null means no filtering.
            var list = _mapper.Map<List<GenStorageDTO>>(await _storageService.GetAll(cmmKeyword));
            return base.Ok(ResponseHelper.SetSuccessResponseWithData(list));
        }

        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenStorageDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Same keyword handling as GetAll, but through GetAllFull and mapped to the full DTO
            // list.
            var list = _mapper.Map<List<ViewGenStorageDTO>>(await _storageService.GetAllFull(cmmKeyword));
            return base.Ok(ResponseHelper.SetSuccessResponseWithData(list));
        }

        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenStorageBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Same keyword handling as GetAll, but through GetAllBase and mapped to the base DTO
            // list.
            var list = _mapper.Map<List<ViewGenStorageBaseDTO>>(await _storageService.GetAllBase(cmmKeyword));
            return base.Ok(ResponseHelper.SetSuccessResponseWithData(list));
        }

        #endregion

        #region [HttpPost]

        /// <summary>
        /// Récupère la liste des stockages liés aux utilisateurs
        /// </summary>
		[HttpPost, PrivateIdentifierFilter, Route("get-by-users")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<Transverse.Models.Endpoints.Core.Storage.GetStoragesByUsersResponse>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetStoragesByUsers([FromBody] Transverse.Models.Endpoints.Core.Storage.GetStoragesByUsersRequest request)
        {
            // The request object goes to the service whole, and its response is not passed through
            // AutoMapper; the service already returns the endpoint's response type.
            var response = await _storageService.GetStoragesByUsers(request);
            // Unlike the other actions, this uses SetResponseWithData with an explicit
            // StatusCodeEnum.OK rather than SetSuccessResponseWithData, while the HTTP status is
            // still 200 from Ok.
            return Ok(ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.OK, response));
        }

        #endregion
    } 
}
