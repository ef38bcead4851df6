using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Group of endpoints to execute a method on the executors entity
    /// </summary>
    [Route("api/database/executors")]
    [ApiController]
    public class ExecutorsController : ControllerBase
    {
        /// <summary>
        /// Only the controller's declared type is used for logging; no method shown here writes to
        /// it, so it is kept for filters or future calls that need it.
        /// </summary>
        private readonly ILogger<ExecutorsController> _logger;
        private readonly ExecutorsService             _executorsService;

        /// <summary>
        /// Constructor method of the ExecutorsController class
        /// </summary>
        /// <param name="logger">logger</param>
        /// <param name="executorsService">Executors service</param>
        public ExecutorsController(ILogger<ExecutorsController> logger, ExecutorsService executorsService)
        {
            // Failing fast here turns a missing DI registration into a clear construction error
            // instead of a null reference on the first request.
            _logger           = logger ?? throw new ArgumentNullException(nameof(logger));
            // The concrete ExecutorsService is injected, not an interface, so the container must
            // register this exact class or construction throws.
            _executorsService = executorsService ?? throw new ArgumentNullException(nameof(executorsService));
        }

        #region GETs

        /// <summary>
        /// Gets the entity by id
        /// </summary>
        /// <param name="id">Identifier</param>
        /// <returns>ProExecutorsObject</returns>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProExecutorsObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // No null check follows this call, so a missing record must be reported by the service
            // or a filter for the declared 404 to be returned; otherwise Ok wraps a null as a 200.
            ProExecutorsObject executorsObject = await _executorsService.GetById(id);

            // Every successful read is wrapped by ResponseHelper so clients always receive the
            // BaseSuccessApiResponseWithData envelope rather than the bare object.
            return Ok(ResponseHelper.SetSuccessResponseWithData(executorsObject));
        }

        /// <summary>
        /// Gets the complete entity by id
        /// </summary>
        /// <param name="id">Identifier</param>
        /// <returns>ViewProExecutorsObject</returns>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProExecutorsObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The full view is a different shape from the plain record, so changing which service
            // call is used here changes the documented 200 schema.
            ViewProExecutorsObject executorsObject = await _executorsService.GetFullById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(executorsObject));
        }

        /// <summary>
        /// Gets the base entity by id
        /// </summary>
        /// <param name="id">Identifier</param>
        /// <returns>ViewProExecutorsBaseObject</returns>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProExecutorsBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The base view is the summary shape; it must stay in step with the
            // ViewProExecutorsBaseObject type named in the response attribute.
            ViewProExecutorsBaseObject executorsObject = await _executorsService.GetBaseById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(executorsObject));
        }

        /// <summary>
        /// Gets a set of entities using their identifiers
        /// </summary>
        /// <param name="ids">A list of identifiers</param>
        /// <returns>List<ProExecutorsObject></returns>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProExecutorsObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The id list arrives in the body of a POST so that long sets do not hit URL length
            // limits; an empty or null list is passed straight to the service, which decides the
            // result.
            List<ProExecutorsObject> executorsObjects = await _executorsService.GetSetByIds(ids);

            // The list is returned as the service built it; this action neither reorders nor
            // removes duplicates, so ids [3, 3, 1] yield whatever the service gives for that
            // input.
            return Ok(ResponseHelper.SetSuccessResponseWithData(executorsObjects));
        }

        /// <summary>
        /// Gets a set of complete entities using their identifiers
        /// </summary>
        /// <param name="ids">A list of identifiers</param>
        /// <returns>List<ViewProExecutorsObject></returns>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProExecutorsObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same set lookup as GetSetByIds but returning full views; the two must accept
            // identical id lists so clients can switch between them.
            List<ViewProExecutorsObject> executorsObjects = await _executorsService.GetFullSetByIds(ids);

            // The envelope carries a list even when only one id was sent.
            return Ok(ResponseHelper.SetSuccessResponseWithData(executorsObjects));
        }

        /// <summary>
        /// Gets a set of base entities using their identifiers
        /// </summary>
        /// <param name="ids">A list of identifiers</param>
        /// <returns>List<ViewProExecutorsBaseObject></returns>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProExecutorsBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Summary records for the set; the body binding and validation rules match the other
            // two set endpoints.
            List<ViewProExecutorsBaseObject> executorsObjects = await _executorsService.GetBaseSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(executorsObjects));
        }

        /// <summary>
        /// Gets the entity by his unique code
        /// </summary>
        /// <param name="code">Executors code</param>
        /// <returns>ProExecutorsObject</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProExecutorsObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is taken from the route as a string with no trimming or case change here,
            // so any matching rule lives in the service.
            ProExecutorsObject executorsObject = await _executorsService.GetByCode(code);

            // A lookup by code returns one record, which relies on codes being unique as the
            // summary states.
            return Ok(ResponseHelper.SetSuccessResponseWithData(executorsObject));
        }

        /// <summary>
        /// Gets the complete entity by his unique code
        /// </summary>
        /// <param name="code">Executors code</param>
        /// <returns>ViewProExecutorsObject</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProExecutorsObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // The full view by code mirrors GetFullById, so both routes must return the same shape
            // for the same record.
            ViewProExecutorsObject executorsObject = await _executorsService.GetFullByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(executorsObject));
        }

        /// <summary>
        /// Gets the base entity by his unique code
        /// </summary>
        /// <param name="code">Executors code</param>
        /// <returns>ViewProExecutorsBaseObject</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProExecutorsBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Route order matters only by template: "code/{code}/base" is more specific than
            // "{id}/base", so a numeric code still reaches this action and not the id one.
            ViewProExecutorsBaseObject executorsObject = await _executorsService.GetBaseByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(executorsObject));
        }

        /// <summary>
        /// Gets all entities according with the filters
        /// </summary>
        /// <param name="cmmKeyword">Filter data by field keyWord</param>
        /// <param name="spName">Filter data by field name</param>
        /// <param name="foreignValue">Filter data by foreign value</param>
        /// <returns>List<ProExecutorsObject></returns>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProExecutorsObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Each filter is optional and defaults to null, so calling with no query string passes
            // three nulls and the service decides whether that means no filtering.
            List<ProExecutorsObject> executorsObject = await _executorsService.GetAll(cmmKeyword, spName, foreignValue);

            // No 404 is declared for the list endpoints, so an empty result is still a 200 with an
            // empty list.
            return Ok(ResponseHelper.SetSuccessResponseWithData(executorsObject));
        }

        /// <summary>
        /// Gets all complete entities according with the filters
        /// </summary>
        /// <param name="cmmKeyword">Filter data by field keyWord</param>
        /// <param name="spName">Filter data by field name</param>
        /// <param name="foreignValue">Filter data by foreign value</param>
        /// <returns>List<ViewProExecutorsObject></returns>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProExecutorsObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // foreignValue binds as a nullable int, so a non-numeric value fails model binding and
            // the ApiController attribute returns 400 before this call.
            List<ViewProExecutorsObject> executorsObject = await _executorsService.GetAllFull(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(executorsObject));
        }

        /// <summary>
        /// Gets all base entities according with the filters
        /// </summary>
        /// <param name="cmmKeyword">Filter data by field keyWord</param>
        /// <param name="spName">Filter data by field name</param>
        /// <param name="foreignValue">Filter data by foreign value</param>
        /// <returns>List<ViewProExecutorsBaseObject></returns>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProExecutorsBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // The three GetAll variants share the same filter parameters; keep them aligned when
            // adding a filter.
            List<ViewProExecutorsBaseObject> executorsObject = await _executorsService.GetAllBase(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(executorsObject));
        }
        #endregion

        #region POSTs

        /// <summary>
        /// Inserts a new entity
        /// </summary>
        /// <remarks>
        /// headers = { "username": "smart_user", "origen_ip": "127.0.0.0.1"}
        /// </remarks>
        /// <param name="executors">ProExecutorsObject</param>
        /// <returns>ProExecutorsObject</returns>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<ProExecutorsObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] ProExecutorsObject executors)
        {
            // The record returned by the service, not the one posted, is echoed back so the client
            // receives any values the service sets during insertion.
            ProExecutorsObject executorsObject = await _executorsService.Insert(executors);

            // A 201 is returned with the Created status in the envelope, while no Location header
            // is set.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, executorsObject));
        }

        /// <summary>
        /// Inserts a group of new entities
        /// </summary>
        /// <remarks>
        /// headers = { "username": "smart_user", "origen_ip": "127.0.0.0.1"}
        /// </remarks>
        /// <param name="executorss">List<ProExecutorsObject></param>
        /// <returns>List<ProExecutorsObject></returns>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<ProExecutorsObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<ProExecutorsObject> executorss)
        {
            // The whole list is handed to the service at once; whether a failure in one item stops
            // the rest depends on the service.
            List<ProExecutorsObject> executorsObjects = await _executorsService.BulkInsert(executorss);

            // The response list comes from the service, so its order and size follow the service's
            // result rather than the request.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, executorsObjects));
        }
        #endregion

        #region PUTs

        /// <summary>
        /// Updates default executors information
        /// </summary>
        /// <remarks>
        /// headers = { "username": "smart_user", "origen_ip": "127.0.0.0.1"}
        /// </remarks>
        /// <param name="executors">ProExecutorsObject</param>
        /// <returns>No data</returns>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] ProExecutorsObject executors)
        {
            // The record to change is identified by data inside the body, since the route carries
            // no id.
            await _executorsService.Update(executors);

            // A 204 carries no body, so the client must fetch the record again to see the stored
            // values.
            return NoContent();
        }

        /// <summary>
        /// Update a group of executorss
        /// </summary>
        /// <remarks>
        /// headers = { "username": "smart_user", "origen_ip": "127.0.0.0.1"}
        /// </remarks>
        /// <param name="executorss">List<ProExecutorsObject></param>
        /// <returns>No data</returns>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<ProExecutorsObject> executorss)
        {
            // All updates are delegated in one call; a 404 for any missing record depends on the
            // service raising it.
            await _executorsService.BulkUpdate(executorss);

            // Success returns no content, matching the single update.
            return NoContent();
        }
        #endregion

        #region PATCHs

        /// <summary>
        /// Toggle the entity isActive property
        /// </summary>
        /// <remarks>
        /// headers = { "username": "smart_user", "origen_ip": "127.0.0.0.1"}
        /// </remarks>
        /// <param name="id">Entity identifier</param>
        /// <param name="isActive">boolean</param>
        /// <returns>No data</returns>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // isActive is bound from the route, so only values that parse as a bool reach this
            // call and anything else is a 400.
            await _executorsService.SetActiveById(id, isActive);

            // Unlike the updates, this action answers 200 with a success envelope and no data, as
            // its ProducesResponseType attribute declares.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Toggle the isActive of the entities that contain the specified code
        /// </summary>
        /// <remarks>
        /// headers = { "username": "smart_user", "origen_ip": "127.0.0.0.1"}
        /// </remarks>
        /// <param name="code">Entities code</param>
        /// <param name="isActive">boolean</param>
        /// <returns>No data</returns>
        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // The summary says this acts on every entity containing the code, so one call may
            // switch several records.
            await _executorsService.SetActiveByCode(code, isActive);

            // The response does not report how many records were changed.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
        #endregion
    }
}
