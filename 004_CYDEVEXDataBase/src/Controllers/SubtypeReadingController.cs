/*
 * Exposes HTTP endpoints over subtype-reading records: lookups by numeric id, by string code, by a
 * posted id list and by optional filters, plus insert, update and active-flag changes. Each lookup
 * comes in three shapes: the plain object, a "full" view and a "base" view. Each shape calls its
 * own service method and returns its own result type. Every action passes its bound input straight
 * to the injected SubtypeReadingService and wraps the returned value in a ResponseHelper envelope.
 * Every action also carries IdentifierFilter, which MVC runs before the action body. None of the
 * action bodies produce the declared 404 or 500 responses themselves.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// [ApiController] requires attribute routing and returns an automatic 400 whenever model
    /// binding fails, before the action runs. For example, GET api/database/subtype-reading/abc
    /// cannot bind "abc" to the int id, so GetById is never entered.
    /// </summary>
    [Route("api/database/subtype-reading")]
    [ApiController]
    public class SubtypeReadingController : ControllerBase
    {
        #region PROPERTIES
        private readonly ILogger<SubtypeReadingController> _logger;
        /// <summary>
        /// The constructor asks for this type directly, so the dependency-injection container needs
        /// a registration for exactly this type, not only for some interface it might implement.
        /// </summary>
        private readonly SubtypeReadingService _subtypeReadingService;
        #endregion

        #region CONSTRUCTOR
        public SubtypeReadingController(ILogger<SubtypeReadingController> logger, SubtypeReadingService subtypeReadingService)
        {
            // Both guards make a missing registration fail when the controller is constructed,
            // rather than as a NullReferenceException inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _subtypeReadingService = subtypeReadingService ?? throw new ArgumentNullException(nameof(subtypeReadingService));
        }
        #endregion

        #region READ 
        // GET: api/database/subtype-reading/{id}
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocSubtypeReadingObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // No null check happens here: a null result from the service is wrapped as-is and
            // still returned with status 200.
            DocSubtypeReadingObject? result = await _subtypeReadingService.GetById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        // GET: api/database/subtype-reading/{id}/full
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocSubtypeReadingObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The route and the filter match GetById. Only the service method differs, and with it
            // the returned type.
            ViewDocSubtypeReadingObject? result = await _subtypeReadingService.GetFullById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        // GET: api/database/subtype-reading/{id}/base
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocSubtypeReadingBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The same id lookup as the two actions above, but it returns the "base" view type.
            ViewDocSubtypeReadingBaseObject? result = await _subtypeReadingService.GetBaseById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        // POST: api/database/subtype-reading/get-set
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocSubtypeReadingObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids come from the JSON request body, which is why this read uses POST instead of
            // GET. The list goes to the service unchanged, so empty lists, duplicate ids and ids
            // that match nothing are left to the service. A body that cannot be read as a JSON
            // array of integers is rejected with 400 before this line.
            List<DocSubtypeReadingObject> result = await _subtypeReadingService.GetSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        // POST: api/database/subtype-reading/get-set/full
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocSubtypeReadingObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same body binding as GetSetByIds. The literal "get-set/full" route keeps this action
            // apart from the plain set lookup.
            List<ViewDocSubtypeReadingObject> result = await _subtypeReadingService.GetFullSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        // POST: api/database/subtype-reading/get-set/base
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocSubtypeReadingBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same body binding as the other set lookups, returning the "base" view list.
            List<ViewDocSubtypeReadingBaseObject> result = await _subtypeReadingService.GetBaseSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        // GET: api/database/subtype-reading/code/{code}
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocSubtypeReadingObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code comes from the second path segment after the "code" literal. A request such
            // as GET .../code/A1 therefore has two segments and can never match the single-segment
            // "{id}" template.
            DocSubtypeReadingObject? result = await _subtypeReadingService.GetByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        // GET: api/database/subtype-reading/code/{code}/full
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocSubtypeReadingObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // A code lookup returning the "full" view, with the same unchecked nullable result as
            // GetByCode.
            ViewDocSubtypeReadingObject? result = await _subtypeReadingService.GetFullByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        // GET: api/database/subtype-reading/code/{code}/base
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocSubtypeReadingBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // A code lookup returning the "base" view. A null result is still sent with status
            // 200.
            ViewDocSubtypeReadingBaseObject? result = await _subtypeReadingService.GetBaseByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        // GET: api/database/subtype-reading/all
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocSubtypeReadingObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // GET .../all matches both the literal "all" template and the "{id}" template. Routing
            // prefers the literal segment, so the request reaches this action and does not fail
            // int binding in GetById. Each filter is optional, and an omitted one stays null. For
            // example, ?spName=x calls GetAll(null, "x", null).
            List<DocSubtypeReadingObject> result = await _subtypeReadingService.GetAll(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        // GET: api/database/subtype-reading/all/full
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocSubtypeReadingObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // The same three optional query filters, passed in the same order, returning the
            // "full" view list. "all/full" is a literal route and takes priority over "{id}/full".
            List<ViewDocSubtypeReadingObject> result = await _subtypeReadingService.GetAllFull(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        // GET: api/database/subtype-reading/all/base
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocSubtypeReadingBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // The same filters again, returning the "base" view list.
            List<ViewDocSubtypeReadingBaseObject> result = await _subtypeReadingService.GetAllBase(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }
        #endregion

        #region CREATE 
        // POST: api/database/subtype-reading/insert
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<DocSubtypeReadingObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] DocSubtypeReadingObject subtypeReading)
        {
            // The response body is the object returned by the service, not the posted one. A
            // client needs that returned object to see any values the service sets during insert.
            DocSubtypeReadingObject result = await _subtypeReadingService.Insert(subtypeReading);

            // StatusCode(201, ...) sends no Location header, unlike CreatedAtAction.
            // SetResponseWithData with StatusCodeEnum.Created is used instead of the success
            // helper, so the envelope carries the Created code to match the 201 status.
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }

        // POST: api/database/subtype-reading/insert/bulk
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<DocSubtypeReadingObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<DocSubtypeReadingObject> subtypeReadings)
        {
            // The whole list goes to the service in one call. An empty list or partial failure is
            // handled by the service, not here.
            List<DocSubtypeReadingObject> result = await _subtypeReadingService.BulkInsert(subtypeReadings);

            // The envelope uses the Created code, as in single Insert, and its data is the list
            // the service returned.
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }
        #endregion

        #region UPDATE 
        // PUT: api/database/subtype-reading/update
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] DocSubtypeReadingObject subtypeReading)
        {
            // Nothing is read back from the update, so the caller receives no copy of the stored
            // record.
            await _subtypeReadingService.Update(subtypeReading);

            // Returns 204 with an empty body, unlike the PATCH actions below, which return 200
            // with a success envelope.
            return NoContent();
        }

        // PUT: api/database/subtype-reading/update/bulk
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<DocSubtypeReadingObject> subtypeReadings)
        {
            // The list is forwarded unchanged, and any per-item existence checks belong to the
            // service.
            await _subtypeReadingService.BulkUpdate(subtypeReadings);

            return NoContent();
        }

        // PATCH: api/database/subtype-reading/{id}/active/{isActive}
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
            // isActive is bound from a path segment. "true" and "false" in any letter case bind,
            // and any other text makes [ApiController] return 400 before this line. For example,
            // PATCH .../5/active/FALSE calls SetActiveById(5, false).
            await _subtypeReadingService.SetActiveById(id, isActive);

            // The success envelope carries no data, so the client only learns that the call
            // completed.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        // PATCH: api/database/subtype-reading/code/{code}/active/{isActive}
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
            // The same bool binding rules as SetActiveById apply. The code is forwarded unchanged,
            // including its letter case.
            await _subtypeReadingService.SetActiveByCode(code, isActive);

            return Ok(ResponseHelper.SetSuccessResponse());
        }
        #endregion
    }
}
