/*
 * Exposes option report records over HTTP. Every action does the same two steps: it awaits one
 * call on the injected OptionReportService with the bound route, query or body values, then
 * returns the result, wrapped by ResponseHelper, with a fixed status code. Each read (by id, by a
 * list of ids, by code, or all) comes in three variants, which return the plain record, the "full"
 * view or the "base" view, as the declared response types show. Writes cover single and bulk
 * insert and update, plus setting an active flag by id or by code. The controller holds no state
 * beyond its two injected dependencies, and no action relies on another having run first.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// All action routes sit under this prefix. Literal segments such as "all" and "code" outrank
    /// the "{id}" parameter segment in ASP.NET Core routing. So GET .../all reaches GetAll rather
    /// than GetById, and .../code/full reaches GetByCode with code "full", not GetFullById.
    /// [ApiController] also turns model-binding failures into automatic 400 responses before an
    /// action body runs.
    /// </summary>
    [Route("api/database/option-report")]
    [ApiController]
    public class OptionReportController : ControllerBase
    {
        private readonly ILogger<OptionReportController> _logger;
        /// <summary>
        /// The service every action delegates to. No action in this class reads data or checks
        /// lookups itself, so any such handling happens in this service or outside the action.
        /// </summary>
        private readonly OptionReportService _optionReportService;

        /// <summary>
        /// Both dependencies come from dependency injection. Because the service parameter is the
        /// concrete OptionReportService class, the container must register that class itself or the
        /// controller cannot be built.
        /// </summary>
        public OptionReportController(ILogger<OptionReportController> logger, OptionReportService optionReportService)
        {
            // The guard clauses make construction fail at once with an ArgumentNullException
            // naming the missing parameter, instead of failing later with a null dereference
            // inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _optionReportService = optionReportService ?? throw new ArgumentNullException(nameof(optionReportService));
        }

        /// <summary>
        /// Retrieves an entity by ID
        /// </summary>
        [IdentifierFilter]
        [HttpGet, Route("{id}"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<RepOptionReportObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetById(int id)
        {
            // The id is bound from the route segment; a value that does not parse as an int, such
            // as "abc", gets the automatic 400 before this line runs. The action has no branch for
            // a missing record: whatever the service returns is wrapped and sent with 200.
            var optionReport = await _optionReportService.GetById(id);
            // ResponseHelper builds the success envelope around the data, matching the
            // BaseSuccessApiResponseWithData<RepOptionReportObject> type declared for 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(optionReport));
        }

        /// <summary>
        /// Retrieves an entity by ID
        /// </summary>
        [IdentifierFilter]
        [HttpGet, Route("{id}/full"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepOptionReportObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetFullById(int id)
        {
            // Same id lookup as GetById, but it returns the "full" view shape. The route is the id
            // followed by the literal segment "full".
            var viewRepOptionReport = await _optionReportService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(viewRepOptionReport));
        }

        /// <summary>
        /// Retrieves an entity by ID
        /// </summary>
        [IdentifierFilter]
        [HttpGet, Route("{id}/base"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepOptionReportBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetBaseById(int id)
        {
            // Same id lookup, returning the "base" view shape from the route .../{id}/base.
            var optionReport = await _optionReportService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(optionReport));
        }

        /// <summary>
        /// Retrieves a list of entities by ID(s)
        /// </summary>
        [IdentifierFilter]
        [HttpPost, Route("get-set"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<RepOptionReportObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids come from the JSON body as an array of integers, e.g. [3, 7, 9], so the list
            // is not part of the URL. A body that is not a JSON array of integers fails binding
            // and gets the automatic 400, while an empty array is passed through as an empty list.
            var optionReports = await _optionReportService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(optionReports));
        }

        /// <summary>
        /// Retrieves a list of entities by ID(s)
        /// </summary>
        [IdentifierFilter]
        [HttpPost, Route("get-set/full"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepOptionReportObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same body binding as GetSetByIds, but the service returns the "full" view shape for
            // each id.
            var viewRepOptionReport = await _optionReportService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(viewRepOptionReport));
        }

        /// <summary>
        /// Retrieves a list of entities by ID(s)
        /// </summary>
        [IdentifierFilter]
        [HttpPost, Route("get-set/base"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepOptionReportBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same body binding as GetSetByIds, with the "base" view shape for each id.
            var viewRepOptionReport = await _optionReportService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(viewRepOptionReport));
        }

        /// <summary>
        /// Retrieves an entity by code
        /// </summary>
        [IdentifierFilter]
        [HttpGet, Route("code/{code}"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<RepOptionReportObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetByCode(string code)
        {
            // The code is bound as a raw string from one route segment, so it cannot contain an
            // unencoded "/". A code equal to "full" or "base" still lands here, because
            // "code/{code}" outranks "{id}/full" and "{id}/base".
            var optionReport = await _optionReportService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(optionReport));
        }

        /// <summary>
        /// Retrieves an entity by code
        /// </summary>
        [IdentifierFilter]
        [HttpGet, Route("code/{code}/full"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepOptionReportObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetFullByCode(string code)
        {
            // The code variant of GetFullById, reached as .../code/{code}/full.
            var viewRepOptionReport = await _optionReportService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(viewRepOptionReport));
        }

        /// <summary>
        /// Retrieves an entity by code
        /// </summary>
        [IdentifierFilter]
        [HttpGet, Route("code/{code}/base"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepOptionReportBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetBaseByCode(string code)
        {
            // The code variant of GetBaseById, reached as .../code/{code}/base.
            var viewRepOptionReport = await _optionReportService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(viewRepOptionReport));
        }

        /// <summary>
        /// Retrieves a list of all entities
        /// </summary>
        [IdentifierFilter]
        [HttpGet, Route("all"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<RepOptionReportObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional query-string values, e.g.
            // .../all?spName=abc&foreignValue=5. Any filter left out arrives as null and is
            // forwarded as null, and how the filters narrow the list is decided by the service. A
            // foreignValue that is not an integer fails binding with 400.
            var list = await _optionReportService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(list));
        }

        /// <summary>
        /// Retrieves a list of all entities
        /// </summary>
        [IdentifierFilter]
        [HttpGet, Route("all/full"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepOptionReportObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same optional filters as GetAll, forwarded unchanged, with the "full" view shape for
            // each item.
            var list = await _optionReportService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(list));
        }

        /// <summary>
        /// Retrieves a list of all entities
        /// </summary>
        [IdentifierFilter]
        [HttpGet, Route("all/base"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepOptionReportBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same optional filters as GetAll, forwarded unchanged, with the "base" view shape for
            // each item.
            var list = await _optionReportService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(list));
        }

        /// <summary>
        /// Insert an entity
        /// </summary>
        [IdentifierFilter]
        [HttpPost, Route("insert"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<RepOptionReportObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> Insert([FromBody] RepOptionReportObject optionReport)
        {
            // The body binds to a single RepOptionReportObject. The record the service returns is
            // echoed back, not the request object.
            var insertedOptionReport = await _optionReportService.Insert(optionReport);
            // The 201 is set through StatusCode rather than CreatedAtAction, so no Location header
            // is added. The envelope carries StatusCodeEnum.Created (named unqualified through the
            // static using), so the body status and the HTTP status agree.
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, insertedOptionReport));
        }

        /// <summary>
        /// Insert many entity
        /// </summary>
        [IdentifierFilter]
        [HttpPost, Route("insert/bulk"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<RepOptionReportObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> BulkInsert([FromBody] List<RepOptionReportObject> optionReports)
        {
            // The body must be a JSON array of records. The service's returned list is sent back
            // under the same 201 envelope as a single insert.
            var insertedOptionReports = await _optionReportService.BulkInsert(optionReports);
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, insertedOptionReports));
        }

        /// <summary>
        /// Update an entity
        /// </summary>
        [IdentifierFilter]
        [HttpPut, Route("update"), Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> Update([FromBody] RepOptionReportObject optionReport)
        {
            // The route carries no key, so the record to change is identified only by what the
            // body object contains. The service call returns nothing that the action uses.
            await _optionReportService.Update(optionReport);
            // Returns 204 with an empty body, even though Produces declares JSON.
            return NoContent();
        }

        /// <summary>
        /// Update many entity
        /// </summary>
        [IdentifierFilter]
        [HttpPut, Route("update/bulk"), Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> BulkUpdate([FromBody] List<RepOptionReportObject> optionReports)
        {
            // Same body-only identification as Update, applied to each record in the list; the
            // response is again an empty 204.
            await _optionReportService.BulkUpdate(optionReports);
            return NoContent();
        }

        /// <summary>
        /// Set an entity as active by ID
        /// </summary>
        [IdentifierFilter]
        [HttpPatch, Route("{id}/active/{isActive}"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> SetActiveById(int id, bool isActive)
        {
            // isActive is bound from the route text, e.g. PATCH .../42/active/false. Boolean
            // binding accepts "true" or "false" in any letter case; other text such as "1" fails
            // binding and gets the automatic 400.
            await _optionReportService.SetActiveById(id, isActive);
            // The success envelope carries no data, only the outcome.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Set an entity as active by code
        /// </summary>
        [IdentifierFilter]
        [HttpPatch, Route("code/{code}/active/{isActive}"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> SetActiveByCode(string code, bool isActive)
        {
            // The code variant of SetActiveById, e.g. PATCH .../code/abc/active/true, with the
            // same boolean binding rules.
            await _optionReportService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
