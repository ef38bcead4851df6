/*
 * Serves read-only HTTP lookups of setting attribute records under api/core/setting-attributes.
 * Every action follows the same three steps: await one ISettingAttributesService call, map the
 * returned object or list to its DTO with AutoMapper, and return 200 with that DTO inside the
 * ResponseHelper success envelope. Records are reached four ways (route id, route code, a POSTed
 * id list, or all with an optional cmmKeyword), each in three shapes: the plain Gen object, the
 * full View object and the Base View object. Actions share only the injected dependencies and keep
 * no per-request state, so they can be called in any order.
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
    /// Literal segments outrank parameters in attribute routing, so GET .../all reaches GetAll
    /// rather than GetById with id "all", and .../all/full reaches GetAllFull rather than
    /// GetFullById; code/x has two segments, so it never matches "{id}".
    /// </summary>
    [Route("api/core/setting-attributes")]
    [ApiController]
    public class SettingAttributesController : ControllerBase
    {
        private readonly ILogger<SettingAttributesController> _logger;
        /// <summary>
        /// Each action maps a service type to a DTO type, so a mapping for every one of those six
        /// pairs (single or list) must be configured, or Map throws at request time.
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// The only data source: each action awaits exactly one call on it and does no filtering,
        /// checking or paging of its own.
        /// </summary>
        private readonly ISettingAttributesService _settingAttributesService;

        public SettingAttributesController(
            ILogger<SettingAttributesController> logger,
            IMapper mapper,
            ISettingAttributesService settingAttributesService
        )
        {
            // The guards make direct construction with a missing dependency fail at once, naming
            // the parameter, instead of failing later inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _settingAttributesService =
                settingAttributesService ?? throw new ArgumentNullException(nameof(settingAttributesService));
        }

        /// <summary>
        /// The route segment has no int constraint, so a request such as .../abc still matches
        /// here. Binding then fails and, under [ApiController], the invalid model state is answered
        /// with an automatic 400 before this body runs.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(200, Type = typeof(BaseSuccessApiResponseWithData<GenSettingAttributesDTO>))]
        [ProducesResponseType(404, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(400, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(500, Type = typeof(BaseBadRequestApiResponse))]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // Retrieve Data from DB
            GenSettingAttributesObject results = await _settingAttributesService.GetById(id, false);

            // Map result to DTO
            GenSettingAttributesDTO resultsDTO = _mapper.Map<GenSettingAttributesDTO>(results);

            // No branch here returns 404 or 400, so the error codes listed on this action can only
            // arise outside the body, from binding, the filter or an exception thrown by the
            // service. Whatever the mapping yields is wrapped and returned as 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData<GenSettingAttributesDTO>(resultsDTO));
        }


        /// <summary>
        /// Same flow as GetById but through GetFullById, returning the View shape; .../5/full
        /// reaches here because "full" is a second literal segment.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(200, Type = typeof(BaseSuccessApiResponseWithData<ViewGenSettingAttributesDTO>))]
        [ProducesResponseType(404, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(400, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(500, Type = typeof(BaseBadRequestApiResponse))]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Retrieve Data from DB
            ViewGenSettingAttributesObject results = await _settingAttributesService.GetFullById(id, false);

            // Map result to DTO
            ViewGenSettingAttributesDTO resultsDTO = _mapper.Map<ViewGenSettingAttributesDTO>(results);

            // As in GetById, whatever the mapping yields is wrapped and sent with 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewGenSettingAttributesDTO>(resultsDTO));
        }

        /// <summary>
        /// Base counterpart of GetFullById. The same fixed false second argument is forwarded
        /// unchanged, and its meaning lies with the service.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(200, Type = typeof(BaseSuccessApiResponseWithData<ViewGenSettingAttributesBaseDTO>))]
        [ProducesResponseType(404, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(400, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(500, Type = typeof(BaseBadRequestApiResponse))]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Retrieve Data from DB
            ViewGenSettingAttributesBaseObject results = await _settingAttributesService.GetBaseById(id, false);

            // Map result to DTO
            ViewGenSettingAttributesBaseDTO resultsDTO = _mapper.Map<ViewGenSettingAttributesBaseDTO>(results);

            // The Base DTO is wrapped exactly like the other single-record results, so clients
            // read every shape from the same envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewGenSettingAttributesBaseDTO>(resultsDTO));
        }

        /// <summary>
        /// The action only reads, yet it is bound to POST so the id list comes from a JSON request
        /// body such as [3, 7, 12]. The list is forwarded exactly as bound, so order, duplicates
        /// and an empty list are left entirely to the service.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(200, Type = typeof(BaseSuccessApiResponseWithData<List<GenSettingAttributesDTO>>))]
        [ProducesResponseType(404, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(400, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(500, Type = typeof(BaseBadRequestApiResponse))]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // Retrieve Data from DB
            List<GenSettingAttributesObject> results = await _settingAttributesService.GetSetByIds(ids);

            // Map result to DTO
            List<GenSettingAttributesDTO> resultsDTO = _mapper.Map<List<GenSettingAttributesDTO>>(results);

            // The list is mapped element by element, so the response holds one DTO per object the
            // service returned. That count can differ from the number of ids sent.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<GenSettingAttributesDTO>>(resultsDTO));
        }

        /// <summary>
        /// Full-shape variant of GetSetByIds. It takes the same body format and passes it through
        /// just as unchecked.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(200, Type = typeof(BaseSuccessApiResponseWithData<List<ViewGenSettingAttributesDTO>>))]
        [ProducesResponseType(404, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(400, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(500, Type = typeof(BaseBadRequestApiResponse))]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Retrieve Data from DB
            List<ViewGenSettingAttributesObject> results = await _settingAttributesService.GetFullSetByIds(ids);

            // Map result to DTO
            List<ViewGenSettingAttributesDTO> resultsDTO = _mapper.Map<List<ViewGenSettingAttributesDTO>>(results);

            // Unlike the single-record actions, no false flag is passed to the set lookups, so any
            // option it controls is left at the service's behavior for these calls.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewGenSettingAttributesDTO>>(resultsDTO));
        }

        /// <summary>
        /// Base-shape variant of the id-set lookup. Only the service method and the element types
        /// differ from the two actions above.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(200, Type = typeof(BaseSuccessApiResponseWithData<List<ViewGenSettingAttributesBaseDTO>>))]
        [ProducesResponseType(404, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(400, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(500, Type = typeof(BaseBadRequestApiResponse))]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Retrieve Data from DB
            List<ViewGenSettingAttributesBaseObject> results =
                await _settingAttributesService.GetBaseSetByIds(ids);

            // Map result to DTO
            List<ViewGenSettingAttributesBaseDTO> resultsDTO =
                _mapper.Map<List<ViewGenSettingAttributesBaseDTO>>(results);

            // An empty service result becomes an empty list inside a 200 envelope; no branch here
            // turns it into 404.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewGenSettingAttributesBaseDTO>>(resultsDTO));
        }

        /// <summary>
        /// The code is taken from the route as a string with no constraint or trimming. For
        /// example, .../code/ABC-1 passes "ABC-1" to GetByCode together with the same fixed false
        /// argument as the id lookups.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(200, Type = typeof(BaseSuccessApiResponseWithData<GenSettingAttributesDTO>))]
        [ProducesResponseType(404, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(400, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(500, Type = typeof(BaseBadRequestApiResponse))]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // Retrieve Data from DB
            GenSettingAttributesObject results = await _settingAttributesService.GetByCode(code, false);

            // Map result to DTO
            GenSettingAttributesDTO resultsDTO = _mapper.Map<GenSettingAttributesDTO>(results);

            // Returned the same way as GetById, so clients cannot tell from the envelope whether a
            // record was found by id or by code.
            return Ok(ResponseHelper.SetSuccessResponseWithData<GenSettingAttributesDTO>(resultsDTO));
        }


        /// <summary>
        /// Full-shape lookup by code. "full" is a literal third segment, so it never collides with
        /// GetByCode.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(200, Type = typeof(BaseSuccessApiResponseWithData<ViewGenSettingAttributesDTO>))]
        [ProducesResponseType(404, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(400, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(500, Type = typeof(BaseBadRequestApiResponse))]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Retrieve Data from DB
            ViewGenSettingAttributesObject results = await _settingAttributesService.GetFullByCode(code, false);

            // Map result to DTO
            ViewGenSettingAttributesDTO resultsDTO = _mapper.Map<ViewGenSettingAttributesDTO>(results);

            // Shape and status match GetFullById, differing only in the lookup key.
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewGenSettingAttributesDTO>(resultsDTO));
        }

        /// <summary>
        /// Base-shape lookup by code, the last of the three code routes.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(200, Type = typeof(BaseSuccessApiResponseWithData<ViewGenSettingAttributesBaseDTO>))]
        [ProducesResponseType(404, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(400, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(500, Type = typeof(BaseBadRequestApiResponse))]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Retrieve Data from DB
            ViewGenSettingAttributesBaseObject results = await _settingAttributesService.GetBaseByCode(code, false);

            // Map result to DTO
            ViewGenSettingAttributesBaseDTO resultsDTO = _mapper.Map<ViewGenSettingAttributesBaseDTO>(results);

            // Wrapped in the same envelope as every other single-record result.
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewGenSettingAttributesBaseDTO>(resultsDTO));
        }

        /// <summary>
        /// cmmKeyword is optional: it is null when the query string omits it, for example .../all,
        /// and "x" for .../all?cmmKeyword=x. It is forwarded unchanged, so how null or empty text
        /// is treated is up to the service. Unlike the lookups, no 404 is listed here.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(200, Type = typeof(BaseSuccessApiResponseWithData<List<GenSettingAttributesDTO>>))]
        [ProducesResponseType(400, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(500, Type = typeof(BaseBadRequestApiResponse))]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // Retrieve Data from DB
            List<GenSettingAttributesObject> results = await _settingAttributesService.GetAll(cmmKeyword);

            // Map result to DTO
            List<GenSettingAttributesDTO> resultsDTO = _mapper.Map<List<GenSettingAttributesDTO>>(results);

            // The whole service result is mapped and returned in a single response, with no paging
            // at this layer.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<GenSettingAttributesDTO>>(resultsDTO));
        }

        /// <summary>
        /// Full-shape variant of GetAll, taking the same optional keyword and forwarding it in the
        /// same way.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(200, Type = typeof(BaseSuccessApiResponseWithData<List<ViewGenSettingAttributesDTO>>))]
        [ProducesResponseType(400, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(500, Type = typeof(BaseBadRequestApiResponse))]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Retrieve Data from DB
            List<ViewGenSettingAttributesObject> results = await _settingAttributesService.GetAllFull(cmmKeyword);

            // Map result to DTO
            List<ViewGenSettingAttributesDTO> resultsDTO = _mapper.Map<List<ViewGenSettingAttributesDTO>>(results);

            // Mapped as a list, so each View object becomes one View DTO in the same order the
            // service returned them.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewGenSettingAttributesDTO>>(resultsDTO));
        }

        /// <summary>
        /// Base-shape variant of GetAll. Together with GetAll and GetAllFull it completes the three
        /// shapes for the unfiltered or keyword listing.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(200, Type = typeof(BaseSuccessApiResponseWithData<List<ViewGenSettingAttributesBaseDTO>>))]
        [ProducesResponseType(400, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(500, Type = typeof(BaseBadRequestApiResponse))]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Retrieve Data from DB
            List<ViewGenSettingAttributesBaseObject> results = await _settingAttributesService.GetAllBase(cmmKeyword);

            // Map result to DTO
            List<ViewGenSettingAttributesBaseDTO> resultsDTO = _mapper.Map<List<ViewGenSettingAttributesBaseDTO>>(results);

            // Same success envelope as the other list actions, holding Base DTOs.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewGenSettingAttributesBaseDTO>>(resultsDTO));
        }
    }
}
