/*
 * Serves read-only HTTP endpoints for localization records under api/core/localization. Each
 * action passes its input (an id, a list of ids, a code, or an optional keyword) to the injected
 * localization service and awaits the result. It then maps that result with AutoMapper into one of
 * three DTO shapes: plain, full view or base view. Finally it wraps the DTO with ResponseHelper
 * and returns it with status 200. The controller holds no state apart from the three dependencies
 * set in the constructor. No action here builds the declared 404, 400 or 500 responses itself.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using AutoMapper;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Core.Services.DAL.Interfaces;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// ApiController makes model-binding failures return 400 automatically before an action runs.
    /// Examples are a non-integer id in the path or a POST body that is not a JSON array of
    /// integers.
    /// </summary>
    [Route("api/core/localization")]
    [ApiController]
    public class LocalizationController: ControllerBase
    {
        private readonly ILogger<LocalizationController> _logger;
        private readonly IMapper _mapper;
        private readonly ILocalizationService _localizationService;
        /// <summary>
        /// Each dependency is checked as the instance is built, so a null fails at construction
        /// with ArgumentNullException rather than as a null dereference inside an action later.
        /// </summary>
        public LocalizationController(ILogger<LocalizationController> logger, IMapper mapper, ILocalizationService localizationService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));;
            _localizationService = localizationService ?? throw new ArgumentNullException(nameof(localizationService));;
        }

        //GETS

        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenLocalizationDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The action does no check for a missing record; whatever the service returns is
            // mapped and wrapped as a 200 success. Because the return type is
            // ActionResult<object>, the ProducesResponseType attributes are the only declaration
            // of the payload shape.
            GenLocalizationDTO dto = _mapper.Map<GenLocalizationDTO>(await _localizationService.GetById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenLocalizationDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same flow as GetById, but it calls GetFullById and maps into the full view DTO. The
            // /full suffix is a separate literal route, so GET .../5/full binds id = 5 here, not
            // in GetById.
            ViewGenLocalizationDTO dto = _mapper.Map<ViewGenLocalizationDTO>(await _localizationService.GetFullById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenLocalizationBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Base variant of the lookup by id: it calls GetBaseById and maps into the base view
            // DTO under the /base suffix.
            ViewGenLocalizationBaseDTO dto = _mapper.Map<ViewGenLocalizationBaseDTO>(await _localizationService.GetBaseById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// POST is used for this read so that the id set can travel as a JSON body. The literal
        /// path get-set/id does not conflict with the GET {id} routes because both the verb and the
        /// segments differ.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenLocalizationDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody]List<int> ids)
        {
            // The list goes to the service unchanged, including an empty list or duplicate ids.
            // Order and deduplication are not handled here, and the mapped list is returned as a
            // whole.
            List<GenLocalizationDTO> dto =_mapper.Map<List<GenLocalizationDTO>>(await _localizationService.GetSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenLocalizationDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody]List<int> ids)
        {
            // Set lookup that returns full view DTOs, with the same body rules as GetSetByIds.
            List<ViewGenLocalizationDTO> dto =_mapper.Map<List<ViewGenLocalizationDTO>>(await _localizationService.GetFullSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenLocalizationBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody]List<int> ids)
        {
            // Set lookup that returns base view DTOs, with the same body rules as GetSetByIds.
            List<ViewGenLocalizationBaseDTO> dto =_mapper.Map<List<ViewGenLocalizationBaseDTO>>(await _localizationService.GetBaseSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// The literal code segment keeps string lookups apart from the integer id routes. For
        /// example, GET .../code/abc binds code = "abc" here, while GET .../abc would fail int
        /// binding on the {id} route.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenLocalizationDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is taken from the path as bound, with no trimming or case change here, and
            // is passed straight to the service.
            GenLocalizationDTO dto = _mapper.Map<GenLocalizationDTO>(await _localizationService.GetByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenLocalizationDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Full view by code: it calls GetFullByCode and maps into the same DTO type as
            // GetFullById.
            ViewGenLocalizationDTO dto = _mapper.Map<ViewGenLocalizationDTO>(await _localizationService.GetFullByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenLocalizationBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Base view by code: it calls GetBaseByCode and maps into the same DTO type as
            // GetBaseById.
            ViewGenLocalizationBaseDTO dto = _mapper.Map<ViewGenLocalizationBaseDTO>(await _localizationService.GetBaseByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Routing gives the literal all segment precedence over the {id} parameter, so GET .../all
        /// reaches this action instead of failing int binding in GetById. No 404 is declared for
        /// the list endpoints.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenLocalizationDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery]string? cmmKeyword = null)
        {
            // The keyword is null when the query string omits it and is passed through as is. For
            // example, GET .../all?cmmKeyword=x gives the service "x", while GET .../all gives it
            // null.
            List<GenLocalizationDTO> dto = _mapper.Map<List<GenLocalizationDTO>>(await _localizationService.GetAll(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenLocalizationDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery]string? cmmKeyword = null)
        {
            // Full view list with the same optional keyword handling as GetAll.
            List<ViewGenLocalizationDTO> dto = _mapper.Map<List<ViewGenLocalizationDTO>>(await _localizationService.GetAllFull(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenLocalizationBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery]string? cmmKeyword = null)
        {
            // Base view list with the same optional keyword handling as GetAll.
            List<ViewGenLocalizationBaseDTO> dto = _mapper.Map<List<ViewGenLocalizationBaseDTO>>(await _localizationService.GetAllBase(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }
    }
}
