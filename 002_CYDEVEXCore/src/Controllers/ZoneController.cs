/*
 * Serves read-only zone lookups over HTTP under api/core/zone. Each action awaits one IZoneService
 * call and maps the result with AutoMapper into one of three shapes: GenZoneDTO for the plain
 * routes, ViewGenZoneDTO for the "/full" routes and ViewGenZoneBaseDTO for the "/base" routes. It
 * then returns that value inside ResponseHelper's success envelope with status 200. Lookups are
 * keyed by one id, by a set of ids posted in the body, or by code, or they cover all zones with an
 * optional keyword. The controller keeps no state beyond its three injected dependencies, so
 * actions do not depend on call order.
 */
using Microsoft.AspNetCore.Mvc;

using AutoMapper;

using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Literal segments outrank parameters when routes are matched, so GET api/core/zone/all
    /// reaches GetAll rather than GetById with id "all". Likewise, code/full reaches GetByCode with
    /// code "full" rather than GetFullById.
    /// </summary>
    [Route("api/core/zone")]
    [ApiController]
    public class ZoneController : ControllerBase
    {
        private readonly ILogger<ZoneController> _logger;
        /// <summary>
        /// Each action needs a map registered from the service's return type to its DTO type, or
        /// the Map call fails at run time.
        /// </summary>
        private readonly IMapper _mapper;
        private readonly IZoneService _zoneService;

        /// <summary>
        /// Filled by dependency injection; the guards below throw ArgumentNullException, so a null
        /// dependency surfaces when the controller is built and not inside an action.
        /// </summary>
        public ZoneController(ILogger<ZoneController> logger, IMapper mapper, IZoneService zoneService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _zoneService = zoneService ?? throw new ArgumentNullException(nameof(zoneService));
        }

        /// <summary>
        /// PrivateIdentifierFilter is applied to every action of this controller, so each action
        /// goes through that filter as well as the body shown here.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenZoneDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetById(int id)
        {
            // A non-numeric id never reaches this line: binding to int fails and [ApiController]
            // answers 400 on its own, for example GET api/core/zone/abc.
            GenZoneDTO result = _mapper.Map<GenZoneDTO>(
                await _zoneService.GetById(id)
                );
            // The nullable type argument lets a null mapping result be wrapped as data. This
            // method only ever returns Ok; the 404/400/500 entries above only describe responses
            // for API metadata.
            return Ok(ResponseHelper.SetSuccessResponseWithData<GenZoneDTO?>(result));
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenZoneDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetFullById(int id)
        {
            // Same flow as GetById, but it goes through GetFullById and the ViewGenZoneDTO shape,
            // for example GET api/core/zone/5/full.
            ViewGenZoneDTO result = _mapper.Map<ViewGenZoneDTO>(
                await _zoneService.GetFullById(id)
                );
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewGenZoneDTO?>(result));
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenZoneBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetBaseById(int id)
        {
            // Reduced shape through GetBaseById, for example GET api/core/zone/5/base.
            ViewGenZoneBaseDTO result = _mapper.Map<ViewGenZoneBaseDTO>(
                await _zoneService.GetBaseById(id)
                );
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewGenZoneBaseDTO?>(result));
        }

        /// <summary>
        /// POST is used because the id set is read from the request body, for example the JSON
        /// array [3, 7, 12].
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenZoneDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetSetByIds([FromBody] List<Int32> ids)
        {
            // The list goes to the service unchanged, so an empty array arrives there as an empty
            // list. A missing or malformed body is rejected with 400 by [ApiController] before
            // this line runs.
            List<GenZoneDTO> result = _mapper.Map<List<GenZoneDTO>>(
                await _zoneService.GetSetByIds(ids)
                );
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<GenZoneDTO>?>(result));
        }

        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenZoneDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetFullSetByIds([FromBody] List<Int32> ids)
        {
            // Same body format as GetSetByIds; only the service call and the target shape differ.
            List<ViewGenZoneDTO> result = _mapper.Map<List<ViewGenZoneDTO>>(
                await _zoneService.GetFullSetByIds(ids)
                );
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewGenZoneDTO>?>(result));
        }

        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenZoneBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetBaseSetByIds([FromBody] List<Int32> ids)
        {
            // Same body format again, mapped to the reduced base shape.
            List<ViewGenZoneBaseDTO> result = _mapper.Map<List<ViewGenZoneBaseDTO>>(
                await _zoneService.GetBaseSetByIds(ids)
                );
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewGenZoneBaseDTO>?>(result));
        }

        /// <summary>
        /// code is a string route value, so any segment text binds, and unlike the id routes there
        /// is no 400 from type conversion.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenZoneDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetByCode(string code)
        {
            GenZoneDTO result =
                _mapper.Map<GenZoneDTO>(
                await _zoneService.GetByCode(code)
                );
            return Ok(ResponseHelper.SetSuccessResponseWithData<GenZoneDTO?>(result));
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenZoneDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetFullByCode(string code)
        {
            // Same as GetByCode, but it uses the full service call and shape, for example GET
            // api/core/zone/code/abc/full.
            ViewGenZoneDTO result =
                _mapper.Map<ViewGenZoneDTO>(
                await _zoneService.GetFullByCode(code)
                );
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewGenZoneDTO?>(result));
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenZoneBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetBaseByCode(string code)
        {
            // Same as GetByCode, with the base service call and shape.
            ViewGenZoneBaseDTO result =
                _mapper.Map<ViewGenZoneBaseDTO>(
                await _zoneService.GetBaseByCode(code)
                );
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewGenZoneBaseDTO?>(result));
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenZoneDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // cmmKeyword comes from the query string: GET all?cmmKeyword=abc passes "abc", and
            // omitting it passes null. How the keyword narrows the list is decided by
            // IZoneService.GetAll.
            List<GenZoneDTO> result =
                _mapper.Map<List<GenZoneDTO>>(
                await _zoneService.GetAll(cmmKeyword)
                );
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<GenZoneDTO>?>(result));
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenZoneDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Same keyword handling as GetAll, mapped to the full shape.
            List<ViewGenZoneDTO> result =
                _mapper.Map<List<ViewGenZoneDTO>>(
                await _zoneService.GetAllFull(cmmKeyword)
                );
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewGenZoneDTO>?>(result));
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenZoneBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Same keyword handling as GetAll, mapped to the base shape.
            List<ViewGenZoneBaseDTO> result =
                _mapper.Map<List<ViewGenZoneBaseDTO>>(
                await _zoneService.GetAllBase(cmmKeyword)
                );
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewGenZoneBaseDTO>?>(result));
        }
    }
}
