/*
 * Exposes read-only HTTP endpoints for action notifications, each of which awaits one call on the
 * injected service, maps the returned entity or list with AutoMapper and wraps it in the shared
 * success envelope from ResponseHelper. Every lookup comes in three shapes: a plain DTO, a "full"
 * view DTO and a "base" view DTO, chosen by the route suffix and by which service method is
 * called. Records can be fetched by numeric id, by code, by a list of ids posted in the body, or
 * all at once with an optional keyword. The actions themselves only ever return Ok; the 400, 404
 * and 500 types in the attributes describe responses this class does not build itself.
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
    /// Base route for every action below, whose own Route values are appended to it; for example,
    /// GET api/core/action-notification/5/full reaches GetFullById with id 5.
    /// </summary>
    [Route("api/core/action-notification")]
    [ApiController]
    public class ActionNotificationController : ControllerBase
    {
        private readonly ILogger<ActionNotificationController> _logger;
        private readonly IMapper _mapper;
        /// <summary>
        /// Single data source for the controller: each action delegates to exactly one method of
        /// this service and adds no querying or filtering of its own.
        /// </summary>
        private readonly IActionNotificationService _actionNotificationService;
        public ActionNotificationController
        (
            ILogger<ActionNotificationController> logger,
            IMapper mapper,
            IActionNotificationService actionNotificationService
        )
        {
            // The guard clauses make a missing dependency fail when the controller is constructed
            // rather than on the first request that uses it.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _actionNotificationService = actionNotificationService ?? throw new ArgumentNullException(nameof(actionNotificationService));
        }

        /// <summary>
        /// Every action in this class carries this same filter attribute, so a change to the filter
        /// affects all twelve endpoints.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenActionNotificationDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The service result is mapped to the plain DTO; the constant false is passed to the
            // service on every single-record lookup, by id and by code alike.
            var resultDTO = _mapper.Map<GenActionNotificationDTO>(await _actionNotificationService.GetById(id, false));

            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenActionNotificationDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same lookup as GetById, but through the service's full variant and mapped to the
            // wider view DTO, so the route suffix decides both the query and the output shape.
            var resultDTO = _mapper.Map<ViewGenActionNotificationDTO>(await _actionNotificationService.GetFullById(id, false));

            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenActionNotificationBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Base variant: the service's base lookup mapped to the base view DTO, following the
            // same pattern as the plain and full versions.
            var resultDTO = _mapper.Map<ViewGenActionNotificationBaseDTO>(await _actionNotificationService.GetBaseById(id, false));

            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }

        /// <summary>
        /// POST is used for set lookups because the id list travels in the JSON body, e.g. [1, 2,
        /// 3], rather than in the URL.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenActionNotificationDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The mapped list has one DTO per entity the service returns; how missing or duplicate
            // ids in the request affect that list is decided by the service, not here.
            var resultDTO = _mapper.Map<List<GenActionNotificationDTO>>(await _actionNotificationService.GetSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }

        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenActionNotificationDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Full-view counterpart of GetSetByIds, mapping each returned entity to the full view
            // DTO.
            var resultDTO = _mapper.Map<List<ViewGenActionNotificationDTO>>(await _actionNotificationService.GetFullSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }

        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenActionNotificationBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Base-view counterpart of GetSetByIds; no false argument is passed on the set
            // lookups, unlike the single-record ones.
            var resultDTO = _mapper.Map<List<ViewGenActionNotificationBaseDTO>>(await _actionNotificationService.GetBaseSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }

        /// <summary>
        /// The code is taken from the route segment as text, so GET .../code/A1 calls
        /// GetByCode("A1").
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenActionNotificationDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // Mirrors GetById but looks the record up by code, again passing false to the service.
            var resultDTO = _mapper.Map<GenActionNotificationDTO>(await _actionNotificationService.GetByCode(code, false));

            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenActionNotificationDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Full-view lookup by code, mapped to the same DTO type as GetFullById.
            var resultDTO = _mapper.Map<ViewGenActionNotificationDTO>(await _actionNotificationService.GetFullByCode(code, false));

            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenActionNotificationBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Base-view lookup by code, mapped to the same DTO type as GetBaseById.
            var resultDTO = _mapper.Map<ViewGenActionNotificationBaseDTO>(await _actionNotificationService.GetBaseByCode(code, false));

            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }

        /// <summary>
        /// Although "{id}" would also match one segment, ASP.NET Core routing ranks literal
        /// segments above parameters, so GET .../all reaches this action; the list endpoints
        /// declare no 404.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenActionNotificationDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // cmmKeyword comes from the query string, for example ?cmmKeyword=abc, is null when
            // omitted and is passed to the service unchanged.
            var resultDTO = _mapper.Map<List<GenActionNotificationDTO>>(await _actionNotificationService.GetAll(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenActionNotificationDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Full-view list of all records, with the same optional keyword handed through to the
            // service.
            var resultDTO = _mapper.Map<List<ViewGenActionNotificationDTO>>(await _actionNotificationService.GetAllFull(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenActionNotificationBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Base-view list of all records, completing the plain, full and base set for the "all"
            // routes.
            var resultDTO = _mapper.Map<List<ViewGenActionNotificationBaseDTO>>(await _actionNotificationService.GetAllBase(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }
    }
}
