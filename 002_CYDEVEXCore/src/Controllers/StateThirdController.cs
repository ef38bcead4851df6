/*
 * Read-only HTTP API over state-third records, looked up by one id, by a set of ids, by code, or
 * as a whole list with an optional keyword. Each action awaits one call on the injected service,
 * maps the result with AutoMapper into one of three shapes (plain, full view, or base view), wraps
 * it with ResponseHelper.SetSuccessResponseWithData and returns it as 200 OK. The only state is
 * the three dependencies held in readonly fields. The 400, 404 and 500 types listed in the
 * attributes are not produced by any line of these action bodies.
 */
using AutoMapper;
using AutoMapper.Internal;
using FluentValidation;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Every action route is appended to this prefix, so GET api/core/state-third/5/full reaches
    /// GetFullById with id 5. Because of [ApiController], a body or route value that fails model
    /// binding gets an automatic 400 before the action body runs.
    /// </summary>
    [Route("api/core/state-third")]
    [ApiController]
    public class StateThirdController(ILogger<StateThirdController> logger, IMapper mapper, IStateThirdService stateThirdService) : ControllerBase
    {
        /// <summary>
        /// The primary-constructor parameters are copied into fields with null checks, so a null
        /// dependency makes construction throw ArgumentNullException instead of failing later
        /// inside an action.
        /// </summary>
        private readonly ILogger<StateThirdController> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        /// <summary>
        /// Turns the service's results into the DTO types named in each action's
        /// ProducesResponseType attribute.
        /// </summary>
        private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        /// <summary>
        /// The only data source for every action here; the controller adds no filtering or caching
        /// of its own.
        /// </summary>
        private readonly IStateThirdService _stateThirdService = stateThirdService ?? throw new ArgumentNullException(nameof(stateThirdService));

        /// <summary>
        /// Every action in this controller carries PrivateIdentifierFilter, so any new action
        /// should keep it to be handled the same way.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TerStateThirdDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // id comes from the route segment; a segment that is not an integer fails binding and
            // never reaches the service.
            TerStateThirdDTO terStateThirdDTO = _mapper.Map<TerStateThirdDTO>(await _stateThirdService.GetById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData(terStateThirdDTO));
        }

        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerStateThirdDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same lookup as GetById, but it calls GetFullById and maps to ViewTerStateThirdDTO,
            // the full view shape.
            ViewTerStateThirdDTO viewTerStateThirdDTO = _mapper.Map<ViewTerStateThirdDTO>(await _stateThirdService.GetFullById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData(viewTerStateThirdDTO));
        }

        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerStateThirdBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Base-view variant, which pairs GetBaseById with ViewTerStateThirdBaseDTO.
            ViewTerStateThirdBaseDTO viewTerStateThirdBaseDTO = _mapper.Map<ViewTerStateThirdBaseDTO>(await _stateThirdService.GetBaseById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData(viewTerStateThirdBaseDTO));
        }

        /// <summary>
        /// POST is used here even though nothing is changed, because the id list travels in the
        /// request body rather than the URL.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TerStateThirdDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // A body such as [3, 7, 9] is passed as is to GetSetByIds, and list mapping converts
            // each returned element into a TerStateThirdDTO in the order the service returns them.
            List<TerStateThirdDTO> items = _mapper.Map<List<TerStateThirdDTO>>(await _stateThirdService.GetSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(items));
        }

        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerStateThirdDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Full-view set lookup; the ids body is handled the same way as in GetSetByIds.
            List<ViewTerStateThirdDTO> items = _mapper.Map<List<ViewTerStateThirdDTO>>(await _stateThirdService.GetFullSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(items));
        }

        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerStateThirdBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Base-view set lookup, pairing GetBaseSetByIds with a list of
            // ViewTerStateThirdBaseDTO.
            List<ViewTerStateThirdBaseDTO> items = _mapper.Map<List<ViewTerStateThirdBaseDTO>>(await _stateThirdService.GetBaseSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(items));
        }

        /// <summary>
        /// The literal "code" first segment outranks the {id} parameter in route precedence. So GET
        /// api/core/state-third/code/full binds here with code "full" rather than reaching
        /// GetFullById.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TerStateThirdDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // code is passed to the service exactly as bound from the route; no trimming or case
            // change happens here.
            TerStateThirdDTO terStateThirdDTO = _mapper.Map<TerStateThirdDTO>(await _stateThirdService.GetByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(terStateThirdDTO));
        }

        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerStateThirdDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Full-view lookup by code, mapped to ViewTerStateThirdDTO.
            ViewTerStateThirdDTO viewTerStateThirdDTO = _mapper.Map<ViewTerStateThirdDTO>(await _stateThirdService.GetFullByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(viewTerStateThirdDTO));
        }

        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerStateThirdBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Base-view lookup by code, mapped to ViewTerStateThirdBaseDTO.
            ViewTerStateThirdBaseDTO viewTerStateThirdBaseDTO = _mapper.Map<ViewTerStateThirdBaseDTO>(await _stateThirdService.GetBaseByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(viewTerStateThirdBaseDTO));
        }

        /// <summary>
        /// The literal "all" segment outranks {id}, so GET api/core/state-third/all comes here
        /// instead of failing to bind "all" as an integer id.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TerStateThirdDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {

            // cmmKeyword comes from the query string, for example ?cmmKeyword=abc. When it is
            // omitted, null is passed to GetAll, and any filtering is left to the service.
            List<TerStateThirdDTO> items = _mapper.Map<List<TerStateThirdDTO>>(await _stateThirdService.GetAll(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(items));
        }

        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerStateThirdDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Same keyword handling as GetAll, but it calls GetAllFull and returns the full view
            // shape.
            List<ViewTerStateThirdDTO> items = _mapper.Map<List<ViewTerStateThirdDTO>>(await _stateThirdService.GetAllFull(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(items));
        }

        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerStateThirdBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {

            // Base-view listing; cmmKeyword is again passed to the service unchanged, including
            // null.
            List<ViewTerStateThirdBaseDTO> items = _mapper.Map<List<ViewTerStateThirdBaseDTO>>(await _stateThirdService.GetAllBase(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(items));
        }
    }
}
