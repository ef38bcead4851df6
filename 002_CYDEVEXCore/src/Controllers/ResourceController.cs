/*
 * Exposes read-only lookups of resource records over HTTP under api/core/resource: by numeric id,
 * by code string, by a posted list of ids, or all at once with an optional keyword. Every action
 * follows the same path: it awaits the matching IResourceService call, maps the returned entity or
 * list with AutoMapper into a DTO, wraps it with ResponseHelper.SetSuccessResponseWithData and
 * returns it as 200 OK. Each kind of lookup comes in a plain, a full and a base variant, which
 * return GenResourceDTO, ViewGenResourceDTO or ViewGenResourceBaseDTO respectively. No state is
 * kept between requests beyond the three injected dependencies.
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
    /// Because of [ApiController], a value that cannot bind, such as a non-numeric id segment, gets
    /// a 400 response before any action body runs.
    /// </summary>
    [Route("api/core/resource")]
    [ApiController]
    public class ResourceController : ControllerBase
    {
        private readonly ILogger<ResourceController> _logger;
        /// <summary>
        /// Turns service results into DTOs; the configured mappings decide which fields each of the
        /// three DTO shapes carries.
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// This service supplies the data for every action; the controller does no filtering or
        /// validation of its own.
        /// </summary>
        private readonly IResourceService _resourceService;
        
        public ResourceController(
            ILogger<ResourceController> logger,
            IMapper mapper, 
            IResourceService resourceService) 
        {
            // Each dependency is checked here, so a missing registration fails when the controller
            // is built rather than later inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _resourceService = resourceService ?? throw new ArgumentNullException(nameof(resourceService));
        }
    
        /// <summary>
        /// Every action carries PrivateIdentifierFilter and declares its payload types through
        /// ProducesResponseType, because the ActionResult&lt;object&gt; return type says nothing
        /// about the payload. The method bodies only ever call Ok, so the listed 404, 400 and 500
        /// responses cannot come from the bodies themselves.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenResourceDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The service call is awaited first and its result mapped second; the literal false is
            // the same second argument that every single-item lookup here passes.
            var resource = _mapper.Map<GenResourceDTO>(await _resourceService.GetById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(resource));
        }
        
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenResourceDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same id lookup as GetById, but it goes through GetFullById and maps to the
            // ViewGenResourceDTO shape.
            var resource = _mapper.Map<ViewGenResourceDTO>(await _resourceService.GetFullById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(resource));
        }
        
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenResourceBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {   
            // Base variant of the id lookup, mapped to ViewGenResourceBaseDTO.
            var resource = _mapper.Map<ViewGenResourceBaseDTO>(await _resourceService.GetBaseById(id, false));
            // The ! only silences the compiler's nullable warning and has no runtime effect, so
            // whatever the helper builds is still returned with 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(resource!));
        }
        
        /// <summary>
        /// Set lookups use POST so the id list travels in the JSON body, for example [3, 7, 12]; a
        /// body that does not bind as an integer array gets a 400 response under [ApiController].
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenResourceDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody]List<int> ids)
        {
            // The whole list goes to the service in one call, and the returned collection is
            // mapped item by item into List<GenResourceDTO>; the order of the results and the
            // handling of unknown or duplicate ids are left to the service.
            var resources = _mapper.Map<List<GenResourceDTO>>(await _resourceService.GetSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(resources));
        }
        
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenResourceDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody]List<int> ids)
        {
            // Full variant of the set lookup, mapped to a list of ViewGenResourceDTO.
            var resources = _mapper.Map<List<ViewGenResourceDTO>>(
                await _resourceService.GetFullSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(resources));
        }
        
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenResourceBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody]List<int> ids)
        {
            // Base variant of the set lookup, mapped to a list of ViewGenResourceBaseDTO.
            var resources = _mapper.Map<List<ViewGenResourceBaseDTO>>(
                await _resourceService.GetBaseSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(resources));
        }
        
        /// <summary>
        /// Code lookups mirror the id lookups but take the code as a string route segment, so any
        /// text binds and reaches the service unchanged.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenResourceDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // As with the id lookup, the service gets false as its second argument and the result
            // is mapped to GenResourceDTO.
            var resource = _mapper.Map<GenResourceDTO>(await _resourceService.GetByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(resource));
        }
        
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenResourceDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Full variant of the code lookup, mapped to ViewGenResourceDTO.
            var resource = _mapper.Map<ViewGenResourceDTO>(await _resourceService.GetFullByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(resource));
        }
        
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenResourceBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Base variant of the code lookup, mapped to ViewGenResourceBaseDTO.
            var resource = _mapper.Map<ViewGenResourceBaseDTO>(await _resourceService.GetBaseByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(resource));
        }
        
 
        /// <summary>
        /// Unlike the lookups above, the all endpoints declare no 404 response, only 200, 400 and
        /// 500.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenResourceDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // cmmKeyword is passed on untouched and is null when the query string omits it; any
            // filtering it causes happens in the service.
            var resources = _mapper.Map<List<GenResourceDTO>>(
                await _resourceService.GetAll(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(resources));
        }
        
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenResourceDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Full variant of the listing, with the same optional keyword, mapped to a list of
            // ViewGenResourceDTO.
            var resources = _mapper.Map<List<ViewGenResourceDTO>>(
                await _resourceService.GetAllFull(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(resources));
        }
        
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenResourceBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Base variant of the listing, mapped to a list of ViewGenResourceBaseDTO.
            var resources = _mapper.Map<List<ViewGenResourceBaseDTO>>(
                await _resourceService.GetAllBase(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(resources));
        }
    }
}
