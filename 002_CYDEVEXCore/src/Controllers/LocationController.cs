/*
 * Serves read-only location lookups under api/core/location, and every action follows the same
 * path: bind an id, a code, a body list of ids or an optional keyword, await one ILocationService
 * call, map the result with AutoMapper into a DTO, and return it as 200 inside the envelope from
 * ResponseHelper.SetSuccessResponseWithData. Each kind of lookup comes in three shapes, plain,
 * full and base, and each shape pairs one service method with its own DTO type. The controller
 * holds no state beyond its injected dependencies. No call order is required, since the actions
 * are independent of one another.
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
    /// Location API endpoints
    /// </summary>
    [Route("api/core/location")]
    [ApiController]
    public class LocationController : ControllerBase
    {
        private readonly ILogger<LocationController> _logger;
        /// <summary>
        /// Converts each service result to its DTO. Every source and destination pair used below
        /// must be registered in an AutoMapper profile, otherwise Map throws when that action runs.
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// Sole data source for every action. Each action makes exactly one awaited call on it and
        /// passes its bound argument through unchanged.
        /// </summary>
        private readonly ILocationService _locationService;

        /// <summary>
        /// Construct a location controller with the specified dependency injection
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="mapper"></param>
        /// <param name="locationService"></param>
        /// <exception cref="ArgumentNullException"></exception>
        public LocationController(ILogger<LocationController> logger,
            IMapper mapper,
            ILocationService locationService)
        {
            // These guards make a missing registration fail when the controller is constructed,
            // naming the parameter, rather than surfacing as a NullReferenceException inside an
            // action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _locationService = locationService ?? throw new ArgumentNullException(nameof(locationService));
        }

        #region GET ID METHODS

        /// <summary>
        /// The 404, 400 and 500 ProducesResponseType entries only describe possible responses for
        /// API documentation, because the method body itself can only return Ok. With
        /// [ApiController], a segment that does not bind to int, such as api/core/location/abc,
        /// gets an automatic 400 before the body runs.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GeoLocationDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // AutoMapper GeoLocationObject => GeoLocationDTO
            GeoLocationDTO locationAPI = _mapper.Map<GeoLocationDTO>(await _locationService.GetById(id));
            // The action does no not-found check of its own. Whatever GetById returns is mapped
            // and sent back with status 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(locationAPI));
        }

        /// <summary>
        /// Same flow as GetById, but the trailing full segment selects GetFullById and the
        /// ViewGeoLocationDTO shape.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGeoLocationDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // AutoMapper ViewGeoLocationObject => ViewGeoLocationDTO
            ViewGeoLocationDTO locationAPI = _mapper.Map<ViewGeoLocationDTO>(await _locationService.GetFullById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData(locationAPI));
        }

        /// <summary>
        /// The trailing base segment selects GetBaseById and the ViewGeoLocationBaseDTO shape.
        /// Apart from that, the flow matches GetById.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGeoLocationBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // AutoMapper ViewGeoLocationBaseObject => ViewGeoLocationBaseDTO
            ViewGeoLocationBaseDTO locationAPI = _mapper.Map<ViewGeoLocationBaseDTO>(await _locationService.GetBaseById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData(locationAPI));
        }

        #endregion

        #region POST ID METHODS

        /// <summary>
        /// The ids arrive as a JSON array in the request body, so a body of [3, 7] binds to a
        /// two-item list. The list is forwarded untouched, which leaves empty lists, duplicates and
        /// unknown ids to GetSetByIds.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GeoLocationDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // AutoMapper List<GeoLocationObject> => List<GeoLocationDTO>
            List<GeoLocationDTO> locationsAPI = _mapper.Map<List<GeoLocationDTO>>(await _locationService.GetSetByIds(ids));
            // Mapping a list source to List<GeoLocationDTO> converts the items one by one. The
            // response therefore holds one DTO per returned object, in the order the service
            // returned them.
            return Ok(ResponseHelper.SetSuccessResponseWithData(locationsAPI));
        }

        /// <summary>
        /// This is the list counterpart of GetFullById. It takes the same JSON array body as
        /// GetSetByIds.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGeoLocationDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // AutoMapper List<ViewGeoLocationObject> => List<ViewGeoLocationDTO>
            List<ViewGeoLocationDTO> locationsAPI = _mapper.Map<List<ViewGeoLocationDTO>>(await _locationService.GetFullSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(locationsAPI));
        }

        /// <summary>
        /// This is the list counterpart of GetBaseById. It also reads its ids from the body.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGeoLocationBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // AutoMapper List<ViewGeoLocationBaseObject> => List<ViewGeoLocationBaseDTO>
            List<ViewGeoLocationBaseDTO> locationsAPI = _mapper.Map<List<ViewGeoLocationBaseDTO>>(await _locationService.GetBaseSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(locationsAPI));
        }

        #endregion

        #region GET CODE METHODS

        /// <summary>
        /// Because routing ranks a literal segment above a parameter, GET
        /// api/core/location/code/full lands here with code set to "full". It does not reach
        /// GetFullById with id "code".
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GeoLocationDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // AutoMapper GeoLocationObject => GeoLocationDTO
            GeoLocationDTO locationAPI = _mapper.Map<GeoLocationDTO>(await _locationService.GetByCode(code));
            // The code string comes straight from the route and is passed on as it is, so any
            // matching rules belong to GetByCode.
            return Ok(ResponseHelper.SetSuccessResponseWithData(locationAPI));
        }

        /// <summary>
        /// The path needs three segments after location, for example code/ABC/full. With those,
        /// code binds to "ABC" and GetFullByCode is called.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGeoLocationDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // AutoMapper ViewGeoLocationObject => ViewGeoLocationDTO
            ViewGeoLocationDTO locationAPI = _mapper.Map<ViewGeoLocationDTO>(await _locationService.GetFullByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(locationAPI));
        }

        /// <summary>
        /// The base shape of the code lookup returns a ViewGeoLocationBaseDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGeoLocationBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // AutoMapper ViewGeoLocationBaseObject => ViewGeoLocationBaseDTO
            ViewGeoLocationBaseDTO locationAPI = _mapper.Map<ViewGeoLocationBaseDTO>(await _locationService.GetBaseByCode(code));
            // As with the id lookups, this action returns 200 for whatever the service produced.
            return Ok(ResponseHelper.SetSuccessResponseWithData(locationAPI));
        }

        #endregion

        #region METHODS WITH QUERIES

        /// <summary>
        /// GET api/core/location/all reaches this action rather than GetById, because the literal
        /// all outranks the {id} parameter. In the same way, all/full and all/base win over
        /// {id}/full and {id}/base.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GeoLocationDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // AutoMapper List<GeoLocationObject> => List<GeoLocationDTO>
            List<GeoLocationDTO> locationsAPI = _mapper.Map<List<GeoLocationDTO>>(await _locationService.GetAll(cmmKeyword));
            // Without a query string, cmmKeyword is null. With ?cmmKeyword=port, the service
            // receives "port", and filtering is left to GetAll.
            return Ok(ResponseHelper.SetSuccessResponseWithData(locationsAPI));
        }

        /// <summary>
        /// This is the full-shape list of all locations, which accepts the same optional cmmKeyword
        /// query parameter.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGeoLocationDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // AutoMapper List<ViewGeoLocationObject> => List<ViewGeoLocationDTO>
            List<ViewGeoLocationDTO> locationsAPI = _mapper.Map<List<ViewGeoLocationDTO>>(await _locationService.GetAllFull(cmmKeyword));
            // The keyword, including null, is forwarded unchanged to GetAllFull.
            return Ok(ResponseHelper.SetSuccessResponseWithData(locationsAPI));
        }

        /// <summary>
        /// This is the base-shape list of all locations, with the same optional keyword.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGeoLocationBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // AutoMapper List<ViewGeoLocationBaseObject> => List<ViewGeoLocationBaseDTO>
            List<ViewGeoLocationBaseDTO> locationsAPI = _mapper.Map<List<ViewGeoLocationBaseDTO>>(await _locationService.GetAllBase(cmmKeyword));
            // As in every action, the mapped list is wrapped by ResponseHelper and returned as a
            // 200 result.
            return Ok(ResponseHelper.SetSuccessResponseWithData(locationsAPI));
        }

        #endregion
    }
}
