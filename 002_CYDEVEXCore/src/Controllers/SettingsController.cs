/*
 * Exposes read-only HTTP endpoints for settings records, looked up by numeric id, by a list of
 * ids, by code, or as a full listing with an optional keyword. Each action follows the same three
 * steps: ask the injected settings service for the data, map the result with AutoMapper into a DTO
 * shape, and wrap that DTO with ResponseHelper inside a 200 response. Every lookup comes in three
 * shapes: plain (GenSettingsDTO), "full" (ViewGenSettingsDTO) and "base" (ViewGenSettingsBaseDTO).
 * The controller holds no state beyond its three injected dependencies, so the actions do not
 * depend on one another or on call order.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Literal route segments such as "all" and "code" take precedence over the "{id}" parameter.
    /// For example, GET api/core/settings/all goes to GetAll, not GetById, and GET
    /// api/core/settings/all/full goes to GetAllFull, not GetFullById.
    /// </summary>
    [Route("api/core/settings")]
    [ApiController]
    public class SettingsController : ControllerBase
    {
        private readonly ILogger<SettingsController> _logger;
        private readonly IMapper _mapper;
        private readonly ISettingsService _settingsService;

        /// <summary>
        /// Each null check throws at construction, so a missing dependency fails when the
        /// controller is created rather than later inside an action.
        /// </summary>
        public SettingsController(ILogger<SettingsController> logger, IMapper mapper, ISettingsService settingsService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _settingsService = settingsService ?? throw new ArgumentNullException(nameof(settingsService));
        }

        // GET api/core/settings/{id}
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenSettingsDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // A non-numeric segment such as "abc" cannot bind to the int id. With [ApiController],
            // that invalid model state produces an automatic 400 before this line runs.
            var objectResult = await _settingsService.GetById(id);
            // The Map type argument must match the type in the 200 ProducesResponseType attribute
            // above; if only one of them changes, the documented response shape becomes wrong. The
            // action body itself only ever returns Ok, so the 404, 400 and 500 entries are
            // metadata and are not produced by these lines.
            var dtoResult = _mapper.Map<GenSettingsDTO>(objectResult);

            // ResponseHelper wraps the DTO in the success envelope, and Ok sends it with status
            // 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtoResult));
        }

        // GET api/core/settings/{id}/full
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSettingsDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same flow as GetById, but the service call and the map target are the "full"
            // variant.
            var objectResult = await _settingsService.GetFullById(id);
            var dtoResult = _mapper.Map<ViewGenSettingsDTO>(objectResult);

            return Ok(ResponseHelper.SetSuccessResponseWithData(dtoResult));
        }

        // GET api/core/settings/{id}/base
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSettingsBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Same flow as GetById, but the service call and the map target are the "base"
            // variant.
            var objectResult = await _settingsService.GetBaseById(id);
            var dtoResult = _mapper.Map<ViewGenSettingsBaseDTO>(objectResult);

            return Ok(ResponseHelper.SetSuccessResponseWithData(dtoResult));
        }

        // POST api/core/settings/get-set/id
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenSettingsDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids are bound from a JSON array body, for example [3, 7]. The list is passed to
            // the service unchanged, with no check here for empty or duplicate ids.
            var objectResult = await _settingsService.GetSetByIds(ids);
            // The result is mapped as a list, so each element the service returns becomes one
            // GenSettingsDTO, in the service's order.
            var dtoResult = _mapper.Map<List<GenSettingsDTO>>(objectResult);

            return Ok(ResponseHelper.SetSuccessResponseWithData(dtoResult));
        }

        // POST api/core/settings/get-set/id/full
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSettingsDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same body-bound id list as GetSetByIds; only the service call and the list element
            // type differ.
            var objectResult = await _settingsService.GetFullSetByIds(ids);
            var dtoResult = _mapper.Map<List<ViewGenSettingsDTO>>(objectResult);

            return Ok(ResponseHelper.SetSuccessResponseWithData(dtoResult));
        }

        // POST api/core/settings/get-set/id/base
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSettingsBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same body-bound id list as GetSetByIds, using the base service call and
            // ViewGenSettingsBaseDTO elements.
            var objectResult = await _settingsService.GetBaseSetByIds(ids);
            var dtoResult = _mapper.Map<List<ViewGenSettingsBaseDTO>>(objectResult);

            return Ok(ResponseHelper.SetSuccessResponseWithData(dtoResult));
        }

        // GET api/core/settings/code/{code}
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenSettingsDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code comes from the second route segment, for example "ABC" from GET
            // api/core/settings/code/ABC. It is passed to the service as given, with no trimming
            // or case change here.
            var objectResult = await _settingsService.GetByCode(code);
            var dtoResult = _mapper.Map<GenSettingsDTO>(objectResult);

            return Ok(ResponseHelper.SetSuccessResponseWithData(dtoResult));
        }

        // GET api/core/settings/code/{code}/full
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSettingsDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Same flow as GetByCode, using the full service call and ViewGenSettingsDTO.
            var objectResult = await _settingsService.GetFullByCode(code);
            var dtoResult = _mapper.Map<ViewGenSettingsDTO>(objectResult);

            return Ok(ResponseHelper.SetSuccessResponseWithData(dtoResult));
        }

        // GET api/core/settings/code/{code}/base
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSettingsBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Same flow as GetByCode, using the base service call and ViewGenSettingsBaseDTO.
            var objectResult = await _settingsService.GetBaseByCode(code);
            var dtoResult = _mapper.Map<ViewGenSettingsBaseDTO>(objectResult);

            return Ok(ResponseHelper.SetSuccessResponseWithData(dtoResult));
        }

        // GET api/core/settings/all
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenSettingsDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // cmmKeyword is read from the query string. For ?cmmKeyword=abc it is "abc"; when the
            // parameter is absent it stays null. Either value goes to the service unchanged, which
            // decides how to apply it.
            var objectResult = await _settingsService.GetAll(cmmKeyword);
            var dtoResult = _mapper.Map<List<GenSettingsDTO>>(objectResult);

            return Ok(ResponseHelper.SetSuccessResponseWithData(dtoResult));
        }

        // GET api/core/settings/all/full
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSettingsDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Same optional keyword handling as GetAll, with the full service call and
            // ViewGenSettingsDTO list elements.
            var objectResult = await _settingsService.GetAllFull(cmmKeyword);
            var dtoResult = _mapper.Map<List<ViewGenSettingsDTO>>(objectResult);

            return Ok(ResponseHelper.SetSuccessResponseWithData(dtoResult));
        }

        // GET api/core/settings/all/base
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSettingsBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Same optional keyword handling as GetAll, with the base service call and
            // ViewGenSettingsBaseDTO list elements.
            var objectResult = await _settingsService.GetAllBase(cmmKeyword);
            var dtoResult = _mapper.Map<List<ViewGenSettingsBaseDTO>>(objectResult);

            return Ok(ResponseHelper.SetSuccessResponseWithData(dtoResult));
        }
    }
}
