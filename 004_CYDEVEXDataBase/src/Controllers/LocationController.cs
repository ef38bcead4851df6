/*
 * Serves location records over HTTP under api/database/location. Each action passes its route,
 * query or body values straight to the injected LocationService and wraps the result through
 * ResponseHelper. Reads come in three shapes (plain, full and base) for four kinds of lookup: one
 * id, a list of ids posted in the body, a code, and a whole list narrowed by optional query
 * values. Inserts answer 201 with the created data, updates answer 204 with no body, and
 * active-state toggles by id or code answer 200. The controller keeps no state beyond its two
 * injected dependencies.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Method routes are appended to this prefix, so GetFullById answers GET
    /// api/database/location/7/full. In ASP.NET Core routing, literal segments such as code and all
    /// outrank the {id} parameter, so GET .../code/AB1 and GET .../all reach the code and list
    /// actions instead of trying to bind "code" or "all" to id.
    /// </summary>
    [Route("api/database/location")]
    [ApiController]
    public class LocationController : ControllerBase
    {
        #region Constructor & Attributes

        private readonly ILogger<LocationController> _logger;
        /// <summary>
        /// The concrete LocationService type is injected, not an interface, so the DI container
        /// must register that class itself before this controller can be built. Every action
        /// forwards its data work to it.
        /// </summary>
        private readonly LocationService _locationService;

        /// <summary>
        /// Constructor of the LocationController class
        /// </summary>
        /// <param name="logger"></param>
        /// <exception cref="ArgumentNullException"></exception>
        public LocationController(ILogger<LocationController> logger, LocationService locationService)
        {
            // A null logger throws ArgumentNullException when the controller is constructed,
            // rather than leaving a null field behind.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // The same guard applies to the service. Every action dereferences this field, so
            // without the guard a null would only surface as a NullReferenceException on the first
            // request.
            _locationService = locationService ?? throw new ArgumentNullException(nameof(locationService));
        }
        #endregion

        #region Methods v1.1

        /// <summary>
        /// Get the location by id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GeoLocationObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // id comes from the route. A non-numeric segment fails int binding, and
            // [ApiController] then answers 400 before this body runs. There is no not-found branch
            // here: this method only produces the 200 path, even though 404 is listed above.
            var data = await _locationService.GetById(id);

            // Ok sets status 200 and sends the helper's envelope as the body, so the data sits
            // inside it rather than being returned bare. The return type is object, so the
            // compiler does not check that the envelope matches the ProducesResponseType
            // declaration.
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get the full location by id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGeoLocationObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same flow as GetById, but it calls the full lookup. The attributes advertise
            // ViewGeoLocationObject as the payload.
            var data = await _locationService.GetFullById(id);

            // The result goes back unchecked inside the same success envelope as the other reads.
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get the base location by id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGeoLocationBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Same flow as GetById, but for the base lookup, with ViewGeoLocationBaseObject
            // advertised as the payload.
            var data = await _locationService.GetBaseById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get a list of locations by a list of ids
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GeoLocationObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // ids is read from the JSON body, which is why this read is a POST. A body of [3, 8]
            // reaches the service as a two-element list. An empty array [] reaches it as an empty
            // list, and duplicate ids such as [3, 3] are passed on unchanged, since nothing is
            // checked or removed here.
            var data = await _locationService.GetSetByIds(ids);

            // The service's result is wrapped for a 200 response. Its order and length are
            // whatever the service returns.
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get a list of full locations by a list of ids
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGeoLocationObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same as GetSetByIds but using the full lookup. The id list from the body is
            // forwarded untouched.
            var data = await _locationService.GetFullSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get a list of base locations by a list of ids
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGeoLocationBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same as GetSetByIds but using the base lookup.
            var data = await _locationService.GetBaseSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get a location by its code
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GeoLocationObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // code is taken from the route segment as a raw string. It is not trimmed, case-folded
            // or validated here, so .../code/ab1 and .../code/AB1 pass different values to the
            // service.
            var data = await _locationService.GetByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get a full location by its code
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGeoLocationObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Full variant of GetByCode. The raw code string is forwarded as is.
            var data = await _locationService.GetFullByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get a base location by its code
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGeoLocationBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Base variant of GetByCode, again with no handling of the code before the call.
            var data = await _locationService.GetBaseByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get all the locations
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <param name="spName"></param>
        /// <param name="foreignValue"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GeoLocationObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three query values are optional, default to null and are forwarded unchanged and
            // independently. For example, ?cmmKeyword=x&foreignValue=3 calls the service with
            // ("x", null, 3), and a request with no query passes three nulls. A non-integer
            // foreignValue fails binding and gets an automatic 400. No 404 is declared for this
            // list route.
            var data = await _locationService.GetAll(cmmKeyword, spName, foreignValue);

            // The list is returned in a 200 envelope exactly as the service produced it.
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get all the full locations
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <param name="spName"></param>
        /// <param name="foreignValue"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGeoLocationObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same optional query values and null defaults as GetAll, forwarded to the full list
            // lookup.
            var data = await _locationService.GetAllFull(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }
        /// <summary>
        /// Get all the base locations
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <param name="spName"></param>
        /// <param name="foreignValue"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGeoLocationBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same optional query values as GetAll, forwarded to the base list lookup.
            var data = await _locationService.GetAllBase(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Insert a new location
        /// </summary>
        /// <param name="location"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GeoLocationObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] GeoLocationObject location)
        {
            // location is bound from the JSON body. What goes back to the caller is the object the
            // service returns, not the one posted.
            var createdLocation = await _locationService.Insert(location);

            // StatusCode(201, ...) sets the status but, unlike CreatedAtAction, adds no Location
            // header. The envelope is built with StatusCodeEnum.Created through
            // SetResponseWithData, not the success helper the reads use.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, createdLocation));
        }


        /// <summary>
        /// Insert multiple locations in bulk
        /// </summary>
        /// <param name="locations"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<GeoLocationObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<GeoLocationObject> locations)
        {
            // The whole posted list goes to the service in a single call, with no per-item loop or
            // validation in this method.
            var createdLocation = await _locationService.BulkInsert(locations);

            // Despite the singular name, this variable holds the service's result for the whole
            // list. It is returned under the same 201 envelope as Insert.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, createdLocation));
        }

        /// <summary>
        /// Update an existing location
        /// </summary>
        /// <param name="location"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] GeoLocationObject location)
        {
            // Nothing from the service call is captured. A caller that needs the stored state must
            // read it again, for example through GetById.
            await _locationService.Update(location);

            // NoContent gives 204 with an empty body, which is why the first ProducesResponseType
            // above lists no response type.
            return NoContent();
        }

        /// <summary>
        /// Update multiple existing locations
        /// </summary>
        /// <param name="locations"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<GeoLocationObject> locations)
        {
            // The entire list is handed to the service in one call, with the same lack of checks
            // as BulkInsert.
            await _locationService.BulkUpdate(locations);

            // Like Update, this answers 204 with no body, so the caller gets no per-item result.
            return NoContent();
        }

        /// <summary>
        /// Set the active state of a location
        /// </summary>
        /// <param name="id"></param>
        /// <param name="isActive"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPatch]
        [Route("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // Both values come from the path: PATCH api/database/location/12/active/false calls
            // the service with (12, false). isActive binds from the text true or false,
            // case-insensitively, and any other text fails binding and yields 400.
            await _locationService.SetActiveById(id, isActive);

            // SetSuccessResponse carries no data, unlike the reads. The new active state is not
            // echoed back, so the caller only learns that the call completed.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Set the active state of a location by its code
        /// </summary>
        /// <param name="code"></param>
        /// <param name="isActive"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPatch]
        [Route("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // Same as SetActiveById but keyed by the raw code string. PATCH
            // .../code/AB1/active/true reaches here because the literal code segment outranks {id}
            // in route matching.
            await _locationService.SetActiveByCode(code, isActive);

            // Returns the same data-less 200 envelope as SetActiveById.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
        #endregion
    }
}
