/*
 * Exposes HTTP lookup endpoints that fetch access-fenvovel records through IAccessFenvovelService,
 * map them with AutoMapper into one of three DTO shapes and return them inside a 200 OK built by
 * ResponseHelper.SetSuccessResponseWithData. Records can be requested by a single id, by a posted
 * list of ids, by code, or all at once with an optional keyword. The plain route returns
 * GenAccessFenvovelDTO, the "/full" variant returns ViewGenAccessFenvovelDTO and the "/base"
 * variant returns ViewGenAccessFenvovelBaseDTO. Requests share no state beyond the injected
 * services. The 400, 404 and 500 response types are declared for API metadata only, since no
 * action here returns them directly.
 */
using AutoMapper;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Every action's route is appended to this prefix, so GetFullById answers GET
    /// api/core/access-fenvovel/5/full. Because of [ApiController], a route value that cannot bind,
    /// such as "abc" for an int id, gets an automatic 400 before the action runs.
    /// </summary>
    [Route("api/core/access-fenvovel")]
    [ApiController]
    public class AccessFenvovelController : ControllerBase
    {
        /// <summary>
        /// Kept for the controller's lifetime, but none of the actions shown here writes to it.
        /// </summary>
        private readonly ILogger<AccessFenvovelController> _logger;
        /// <summary>
        /// Used by every action to turn service results into DTOs, so every returned shape needs a
        /// mapping registered in the AutoMapper configuration.
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// The only data source for these endpoints, so all lookup, filtering and not-found
        /// behaviour lives behind this interface.
        /// </summary>
        private readonly IAccessFenvovelService _accessFenvovelService;


        /// <exception cref="ArgumentNullException"></exception>
        public AccessFenvovelController(ILogger<AccessFenvovelController> logger,
            IMapper mapper,
            IAccessFenvovelService accessFenvovelService)
        {
            // Fails at construction when dependency injection supplies null, so the actions can
            // use these fields without null checks.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _accessFenvovelService = accessFenvovelService ?? throw new ArgumentNullException(nameof(accessFenvovelService));
        }

        #region Endpoints

        /// <summary>
        /// PrivateIdentifierFilter decorates every action in this controller, so it runs on every
        /// request routed here.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet, Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenAccessFenvovelDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The service result is mapped without a null check here. AutoMapper maps a null
            // object to null by default, so any not-found response has to come from the service or
            // the filter.
            var dtos = _mapper.Map<GenAccessFenvovelDTO>(await _accessFenvovelService.GetById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData<GenAccessFenvovelDTO>(dtos));
        }

        /// <summary>
        /// Same lookup as GetById, but uses the service's Full query and the
        /// ViewGenAccessFenvovelDTO shape.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet, Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenAccessFenvovelDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The false argument is passed unchanged, as in the other single-record lookups.
            var dtos = _mapper.Map<ViewGenAccessFenvovelDTO>(await _accessFenvovelService.GetFullById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewGenAccessFenvovelDTO>(dtos));
        }

        /// <summary>
        /// Same lookup as GetById, but uses the Base query and the ViewGenAccessFenvovelBaseDTO
        /// shape.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet, Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenAccessFenvovelBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            var dtos = _mapper.Map<ViewGenAccessFenvovelBaseDTO>(await _accessFenvovelService.GetBaseById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewGenAccessFenvovelBaseDTO>(dtos));
        }

        /// <summary>
        /// Uses POST so the id list can travel in the JSON body, for example [3, 7, 9], instead of
        /// the URL.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost, Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenAccessFenvovelDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The list goes to the service as posted, so an empty list and duplicate ids are
            // passed through unchanged. AutoMapper maps a null source collection to an empty list
            // by default.
            var dtos = _mapper.Map<List<GenAccessFenvovelDTO>>(await _accessFenvovelService.GetSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<GenAccessFenvovelDTO>>(dtos));
        }

        /// <summary>
        /// Batch form of GetFullById, taking the same body format as GetSetByIds.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost, Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenAccessFenvovelDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Batch lookups take no second argument, unlike the single-record lookups.
            var dtos = _mapper.Map<List<ViewGenAccessFenvovelDTO>>(await _accessFenvovelService.GetFullSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewGenAccessFenvovelDTO>>(dtos));
        }

        /// <summary>
        /// Batch form of GetBaseById, taking the same body format as GetSetByIds.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost, Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenAccessFenvovelBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            var dtos = _mapper.Map<List<ViewGenAccessFenvovelBaseDTO>>(await _accessFenvovelService.GetBaseSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewGenAccessFenvovelBaseDTO>>(dtos));
        }


        /// <summary>
        /// The code is taken from the URL segment as a string and is neither trimmed nor validated
        /// here before it reaches the service.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet, Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenAccessFenvovelDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // Follows the same mapping and wrapping path as GetById, with the code in place of the
            // id.
            var dtos = _mapper.Map<GenAccessFenvovelDTO>(await _accessFenvovelService.GetByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData<GenAccessFenvovelDTO>(dtos));
        }

        /// <summary>
        /// Full-shape lookup by code, matching GetFullById.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet, Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenAccessFenvovelDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            var dtos = _mapper.Map<ViewGenAccessFenvovelDTO>(await _accessFenvovelService.GetFullByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewGenAccessFenvovelDTO>(dtos));
        }

        /// <summary>
        /// Base-shape lookup by code, matching GetBaseById.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet, Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenAccessFenvovelBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            var dtos = _mapper.Map<ViewGenAccessFenvovelBaseDTO>(await _accessFenvovelService.GetBaseByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewGenAccessFenvovelBaseDTO>(dtos));
        }

        #endregion

        #region Get all
        /// <summary>
        /// No 404 is declared because a list result can simply be empty. A request to
        /// api/core/access-fenvovel/all?cmmKeyword=abc passes "abc", and omitting the parameter
        /// passes null.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet, Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenAccessFenvovelDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // How the keyword filters the records is decided entirely by the service.
            var dtos = _mapper.Map<List<GenAccessFenvovelDTO>>(await _accessFenvovelService.GetAll(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<GenAccessFenvovelDTO>>(dtos));
        }

        /// <summary>
        /// Full-shape variant of GetAll, taking the same optional keyword.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet, Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenAccessFenvovelDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Maps to ViewGenAccessFenvovelDTO, so the mapping configuration must cover the type
            // that GetAllFull returns.
            var dtos = _mapper.Map<List<ViewGenAccessFenvovelDTO>>(await _accessFenvovelService.GetAllFull(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewGenAccessFenvovelDTO>>(dtos));
        }

        /// <summary>
        /// Base-shape variant of GetAll, taking the same optional keyword.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet, Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenAccessFenvovelBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Maps to ViewGenAccessFenvovelBaseDTO using the GetAllBase query.
            var dtos = _mapper.Map<List<ViewGenAccessFenvovelBaseDTO>>(await _accessFenvovelService.GetAllBase(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewGenAccessFenvovelBaseDTO>>(dtos));
        }


        #endregion
    }
}
