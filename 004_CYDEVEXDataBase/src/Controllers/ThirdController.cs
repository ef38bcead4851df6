/*
 * Exposes HTTP endpoints under api/database/third for one record type, and each action hands its
 * route, query or body values straight to the injected ThirdService and wraps what comes back.
 * Reads come in three shapes (plain, full and base) and four lookups (by id, by a set of ids, by
 * code, or a filtered list); writes cover single and bulk insert and update, plus setting the
 * active flag by id or code. Every action is one awaited service call followed by a fixed success
 * response, so failure statuses come from model binding, the filters or exceptions the actions do
 * not catch. No state is shared between requests beyond the two injected dependencies.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.Transverse.Helpers;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Under [ApiController], a route or body value that fails to bind leaves model state invalid,
    /// and the framework answers 400 before the action body runs, so none of the actions below
    /// check their arguments themselves.
    /// </summary>
    [ApiController]
    [Route("api/database/third")]
    public class ThirdController : ControllerBase
    {
        private readonly ILogger<ThirdController> _logger;
        /// <summary>
        /// The constructor asks for the concrete ThirdService type, not an interface, so the
        /// dependency container must register ThirdService itself or the controller cannot be
        /// built.
        /// </summary>
        private readonly ThirdService _thirdService;

        public ThirdController(ILogger<ThirdController> logger, ThirdService thirdService)
        {
            // Both guards throw during construction, so a missing registration fails when the
            // controller is created instead of on the first service call.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _thirdService = thirdService ?? throw new ArgumentNullException(nameof(thirdService));
        }

        /// <summary>
        /// Retrieves a record by id.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<Transverse.Models.Objects.TerThirdObject>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The id parameter has no route constraint, so a path such as api/database/third/abc
            // still matches this route; binding "abc" to int fails, and [ApiController] returns
            // 400 without calling the service.
            var result = await _thirdService.GetById(id);
            // The declared return type is ActionResult<object>, which carries no schema, so API
            // descriptions take the 200 body type only from the ProducesResponseType attributes
            // above; this line always yields 200 when the service call completes.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Retrieves a full record by id.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<Transverse.Models.Objects.ViewTerThirdObject>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same id lookup as GetById, but the service returns the full view shape declared for
            // this route.
            var result = await _thirdService.GetFullById(id);
            // Wrapped the same way as GetById, so callers see one envelope whatever shape of
            // record is inside.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Retrieves a lightweight record by id.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<Transverse.Models.Objects.ViewTerThirdBaseObject>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Lightweight variant of the id lookup; the route differs only by the literal /base
            // segment.
            var result = await _thirdService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Retrieves multiple records by ids.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.TerThirdObject>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids come from the JSON body because a list does not fit cleanly in a route. An
            // empty body fails binding and gets 400, while an empty array [] binds and is passed
            // on unchanged.
            var result = await _thirdService.GetSetByIds(ids);
            // The result list is wrapped whole; the method neither reorders nor removes duplicates
            // from what the service returns.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Retrieves multiple full records by ids.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.ViewTerThirdObject>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Full-shape variant of the set lookup, with the same body binding rules as
            // GetSetByIds.
            var result = await _thirdService.GetFullSetByIds(ids);
            // Responds with the same success envelope as the other set reads.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Retrieves multiple lightweight records by ids.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.ViewTerThirdBaseObject>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Base-shape variant of the set lookup, with the same body binding rules as
            // GetSetByIds.
            var result = await _thirdService.GetBaseSetByIds(ids);
            // Responds with the same success envelope as the other set reads.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Retrieves a record by code.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<Transverse.Models.Objects.TerThirdObject>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The literal first segment "code" gives this route precedence over "{id}/full", so a
            // GET to code/full lands here with code set to "full", not in GetFullById.
            var result = await _thirdService.GetByCode(code);
            // The code string is passed on as received; an unmatched code is turned into an error
            // only by whatever the service does, since this line always responds 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Retrieves a full record by code.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<Transverse.Models.Objects.ViewTerThirdObject>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Full-shape variant of the code lookup, matched by code/{code}/full.
            var result = await _thirdService.GetFullByCode(code);
            // Same envelope as GetByCode.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Retrieves a lightweight record by code.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<Transverse.Models.Objects.ViewTerThirdBaseObject>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Base-shape variant of the code lookup, matched by code/{code}/base.
            var result = await _thirdService.GetBaseByCode(code);
            // Same envelope as GetByCode.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Retrieves all records with optional filters.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.TerThirdObject>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional query values; any that is omitted arrives as null and
            // is passed on unchanged, so the service decides what a null filter means. The literal
            // "all" segment takes precedence over "{id}", so this route is not read as an id.
            var result = await _thirdService.GetAll(cmmKeyword, spName, foreignValue);
            // The list is wrapped and returned with 200 even when it is empty.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Retrieves all full records with optional filters.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.ViewTerThirdObject>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same optional filters as GetAll, passed in the same order to the full-shape query.
            var result = await _thirdService.GetAllFull(cmmKeyword, spName, foreignValue);
            // Same envelope as GetAll.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Retrieves all lightweight records with optional filters.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.ViewTerThirdBaseObject>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same optional filters as GetAll, passed in the same order to the base-shape query.
            var result = await _thirdService.GetAllBase(cmmKeyword, spName, foreignValue);
            // Same envelope as GetAll.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Inserts a new record.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseApiResponseWithData<Transverse.Models.Objects.TerThirdObject>), 201)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] Transverse.Models.Objects.TerThirdObject third)
        {
            // The record is bound from the JSON body; an empty body or JSON that cannot bind is
            // rejected with 400 before this call.
            var result = await _thirdService.Insert(third);
            // StatusCode(201, ...) sets only the status and body, so no Location header is added;
            // the created record returned by the service travels in the envelope with the Created
            // code.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Inserts a set of records.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseApiResponseWithData<List<Transverse.Models.Objects.TerThirdObject>>), 201)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<Transverse.Models.Objects.TerThirdObject> thirds)
        {
            // The whole list goes to the service in one call, so any splitting or per-item
            // handling is up to the service.
            var result = await _thirdService.BulkInsert(thirds);
            // Responds 201 with the list the service returns, using the same envelope and Created
            // code as Insert.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Updates an existing record.
        /// </summary>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] Transverse.Models.Objects.TerThirdObject third)
        {
            // Nothing from the service is sent back; the awaited call only has to finish without
            // throwing.
            await _thirdService.Update(third);
            // 204 carries no body, so the JSON declared by [Produces] is not used on success.
            return NoContent();
        }

        /// <summary>
        /// Updates a set of existing records.
        /// </summary>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<Transverse.Models.Objects.TerThirdObject> thirds)
        {
            // The list is handed over in one call, as in BulkInsert.
            await _thirdService.BulkUpdate(thirds);
            // Responds 204 with no body, as Update does.
            return NoContent();
        }

        /// <summary>
        /// Sets the active status for a record by id.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch]
        [Route("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // isActive is bound from the route text, which bool parsing accepts
            // case-insensitively, so .../active/true and .../active/False both bind; .../active/1
            // fails to bind and gets 400.
            await _thirdService.SetActiveById(id, isActive);
            // Unlike Update, this answers 200 with a success envelope that has no data field.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Sets the active status for a record by code.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch]
        [Route("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // Code-keyed variant of SetActiveById, with the same bool binding; the literal "code"
            // segment keeps it apart from the {id} route.
            await _thirdService.SetActiveByCode(code, isActive);
            // Returns the same data-less success envelope as SetActiveById.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
