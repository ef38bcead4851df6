/*
 * Exposes reason-cancellation records over HTTP by handing each route's arguments, unchanged, to a
 * single injected service and wrapping whatever it returns in a response object. Reads come in
 * three shapes (plain, full and base), each reachable by id, by a list of ids, by code, or as an
 * unfiltered-or-filtered whole list. Writes cover single and bulk insert, single and bulk update,
 * and toggling the active flag by id or by code. Every action awaits the service before building a
 * reply, so any exception from the service ends the request without a success status being sent.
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
    /// Every method route below is appended to this prefix, e.g. GetFullById answers GET
    /// api/database/reason-cancellation/7/full; [ApiController] also makes binding failures on
    /// route, query or body values come back as 400 by default before the action body runs.
    /// </summary>
    [Route("api/database/reason-cancellation")]
    [ApiController]
    public class ReasonCancellationController : ControllerBase
    {
        /// <summary>
        /// Stored alongside the service for the lifetime of this controller instance, which ASP.NET
        /// Core creates per request by default.
        /// </summary>
        private readonly ILogger<ReasonCancellationController> _logger;
        /// <summary>
        /// Requested as the concrete class rather than an interface, so the dependency-injection
        /// container must be able to resolve that exact type for this controller to be built.
        /// </summary>
        private readonly ReasonCancellationService _reasonCancellationService;

        /// <summary>
        /// Both dependencies are supplied by dependency injection; the null guards make
        /// construction fail immediately instead of letting a later action throw a
        /// NullReferenceException.
        /// </summary>
        public ReasonCancellationController(ILogger<ReasonCancellationController> logger, ReasonCancellationService reasonCancellationService)
        {
            // Throwing here names the missing argument, which points straight at the registration
            // problem.
            this._logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // Same guard as above; every action relies on this field being non-null.
            this._reasonCancellationService = reasonCancellationService ?? throw new ArgumentNullException(nameof(reasonCancellationService));
        }
        #region GET
        #region GET BY ID
        /// <summary>
        /// Gets a Reason cancellation by id.
        /// </summary>
        /// <param name="id">The id identifier.</param>
        /// <returns></returns>
        [IdentifierFilter, HttpGet("{id}"), Produces("application/json")]
        [ProducesResponseType(200, Type = typeof(BaseSuccessApiResponseWithData<OrtReasonCancellationObject>))]
        [ProducesResponseType(404, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(400, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(500, Type = typeof(BaseBadRequestApiResponse))]
        public async Task<ActionResult<Object>> GetById(int id)
        {
            // The literal route "all" wins over "{id}" under ASP.NET Core's preference for literal
            // segments, so GET .../all reaches GetAll, while GET .../abc matches here but fails to
            // bind to int.
            var reasonCancellation = await this._reasonCancellationService.GetById(id);
            // The method body only ever returns 200; the 404, 400 and 500 entries in the
            // attributes describe responses produced outside this body, such as by filters or by
            // whatever handles an exception thrown from the awaited service call.
            return this.Ok(ResponseHelper.SetSuccessResponseWithData(reasonCancellation));
        }

        /// <summary>
        /// Gets a Reason cancellation with full data by id.
        /// </summary>
        /// <param name="id">The id identifier.</param>
        /// <returns></returns>
        [IdentifierFilter, HttpGet("{id}/full"), Produces("application/json")]
        [ProducesResponseType(200, Type = typeof(BaseSuccessApiResponseWithData<ViewOrtReasonCancellationObject>))]
        [ProducesResponseType(404, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(400, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(500, Type = typeof(BaseBadRequestApiResponse))]
        public async Task<ActionResult<Object>> GetFullById(int id)
        {
            // The "/full" suffix selects a second service call with the same id; the richer view
            // object type is what changes, not the lookup key.
            var reasonCancellation = await this._reasonCancellationService.GetFullById(id);
            return this.Ok(ResponseHelper.SetSuccessResponseWithData(reasonCancellation));
        }

        /// <summary>
        /// Gets a Reason cancellation with base data by id.
        /// </summary>
        /// <param name="id">The id identifier.</param>
        /// <returns></returns>
        [IdentifierFilter, HttpGet("{id}/base"), Produces("application/json")]
        [ProducesResponseType(200, Type = typeof(BaseSuccessApiResponseWithData<ViewOrtReasonCancellationBaseObject>))]
        [ProducesResponseType(404, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(400, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(500, Type = typeof(BaseBadRequestApiResponse))]
        public async Task<ActionResult<Object>> GetBaseById(int id)
        {
            // Mirrors GetFullById but asks the service for the base view; all three id routes
            // share one {id} segment and differ only by the trailing literal.
            var reasonCancellation = await this._reasonCancellationService.GetBaseById(id);
            return this.Ok(ResponseHelper.SetSuccessResponseWithData(reasonCancellation));
        }
        #endregion

        #region GET BY IDS
        /// <summary>
        /// Gets a list of Reason cancellations by ids.
        /// </summary>
        /// <param name="ids">The ids.</param>
        /// <returns></returns>
        [IdentifierFilter, HttpPost, Route("get-set"), Produces("application/json")]
        [ProducesResponseType(200, Type = typeof(BaseSuccessApiResponseWithData<List<OrtReasonCancellationObject>>))]
        [ProducesResponseType(404, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(400, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(500, Type = typeof(BaseBadRequestApiResponse))]
        public async Task<ActionResult<Object>> GetSetByIds([FromBody] List<int> ids)
        {
            // POST with a JSON array body, e.g. [3, 5, 8], instead of GET, because the id list
            // travels in the request body; duplicates and an empty array are passed on to the
            // service as sent.
            var reasonCancellations = await this._reasonCancellationService.GetSetByIds(ids);
            return this.Ok(ResponseHelper.SetSuccessResponseWithData(reasonCancellations));
        }

        /// <summary>
        /// Gets a list of Reason cancellations with full data by ids.
        /// </summary>
        /// <param name="ids">The ids.</param>
        /// <returns></returns>
        [IdentifierFilter, HttpPost, Route("get-set/full"), Produces("application/json")]
        [ProducesResponseType(200, Type = typeof(BaseSuccessApiResponseWithData<List<ViewOrtReasonCancellationObject>>))]
        [ProducesResponseType(404, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(400, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(500, Type = typeof(BaseBadRequestApiResponse))]
        public async Task<ActionResult<Object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same body shape as GetSetByIds; only the service method and thus the element type of
            // the returned list differ.
            var reasonCancellations = await this._reasonCancellationService.GetFullSetByIds(ids);
            return this.Ok(ResponseHelper.SetSuccessResponseWithData(reasonCancellations));
        }

        /// <summary>
        /// Gets a list of Reason cancellations with basic data by ids.
        /// </summary>
        /// <param name="ids">The ids.</param>
        /// <returns></returns>
        [IdentifierFilter, HttpPost, Route("get-set/base"), Produces("application/json")]
        [ProducesResponseType(200, Type = typeof(BaseSuccessApiResponseWithData<List<ViewOrtReasonCancellationBaseObject>>))]
        [ProducesResponseType(404, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(400, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(500, Type = typeof(BaseBadRequestApiResponse))]
        public async Task<ActionResult<Object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Third variant of the id-list lookup; the "get-set/base" literal keeps it separate
            // from the other two POST routes and from "insert".
            var reasonCancellations = await this._reasonCancellationService.GetBaseSetByIds(ids);
            return this.Ok(ResponseHelper.SetSuccessResponseWithData(reasonCancellations));
        }
        #endregion

        #region GET BY CODE
        /// <summary>
        /// Gets a Reason cancellation by code.
        /// </summary>
        /// <param name="code">The code.</param>
        /// <returns></returns>
        [IdentifierFilter, HttpGet("code/{code}"), Produces("application/json")]
        [ProducesResponseType(200, Type = typeof(BaseSuccessApiResponseWithData<OrtReasonCancellationObject>))]
        [ProducesResponseType(404, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(400, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(500, Type = typeof(BaseBadRequestApiResponse))]
        public async Task<ActionResult<Object>> GetByCode(string code)
        {
            // The code arrives as a URL segment after the literal "code/", so it can never collide
            // with the numeric {id} routes, which have one segment fewer; it is passed to the
            // service without trimming or case change.
            var reasonCancellation = await this._reasonCancellationService.GetByCode(code);
            return this.Ok(ResponseHelper.SetSuccessResponseWithData(reasonCancellation));
        }

        /// <summary>
        /// Gets a Reason cancellation with full data by code.
        /// </summary>
        /// <param name="code">The code.</param>
        /// <returns></returns>
        [IdentifierFilter, HttpGet("code/{code}/full"), Produces("application/json")]
        [ProducesResponseType(200, Type = typeof(BaseSuccessApiResponseWithData<ViewOrtReasonCancellationObject>))]
        [ProducesResponseType(404, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(400, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(500, Type = typeof(BaseBadRequestApiResponse))]
        public async Task<ActionResult<Object>> GetFullByCode(string code)
        {
            // Same code lookup returning the full view shape; a code containing a slash would not
            // match this template, because {code} spans a single segment.
            var reasonCancellation = await this._reasonCancellationService.GetFullByCode(code);
            return this.Ok(ResponseHelper.SetSuccessResponseWithData(reasonCancellation));
        }

        /// <summary>
        /// Gets a Reason cancellation with base data by code.
        /// </summary>
        /// <param name="code">The code.</param>
        /// <returns></returns>
        [IdentifierFilter, HttpGet("code/{code}/base"), Produces("application/json")]
        [ProducesResponseType(200, Type = typeof(BaseSuccessApiResponseWithData<ViewOrtReasonCancellationBaseObject>))]
        [ProducesResponseType(404, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(400, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(500, Type = typeof(BaseBadRequestApiResponse))]
        public async Task<ActionResult<Object>> GetBaseByCode(string code)
        {
            // Base-view variant of the code lookup; the three code routes differ only by their
            // trailing literal.
            var reasonCancellation = await this._reasonCancellationService.GetBaseByCode(code);
            return this.Ok(ResponseHelper.SetSuccessResponseWithData(reasonCancellation));
        }
        #endregion

        #region GET ALL
        /// <summary>
        /// Gets all Reason cancellations.
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <param name="spName"></param>
        /// <param name="foreignValue"></param>
        /// <returns></returns>
        [IdentifierFilter, HttpGet("all"), Produces("application/json")]
        [ProducesResponseType(200, Type = typeof(BaseSuccessApiResponseWithData<List<OrtReasonCancellationObject>>))]
        [ProducesResponseType(400, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(500, Type = typeof(BaseBadRequestApiResponse))]
        public async Task<ActionResult<Object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional query-string values and arrive as null when omitted,
            // so GET .../all with no query forwards (null, null, null) and the service alone
            // decides what that means; foreignValue must parse as an int, or binding fails.
            var reasonCancellations = await this._reasonCancellationService.GetAll(cmmKeyword, spName, foreignValue);
            return this.Ok(ResponseHelper.SetSuccessResponseWithData(reasonCancellations));
        }

        /// <summary>
        /// Gets all Reason cancellations with full data.
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <param name="spName"></param>
        /// <param name="foreignValue"></param>
        /// <returns></returns>
        [IdentifierFilter, HttpGet("all/full"), Produces("application/json")]
        [ProducesResponseType(200, Type = typeof(BaseSuccessApiResponseWithData<List<ViewOrtReasonCancellationObject>>))]
        [ProducesResponseType(400, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(500, Type = typeof(BaseBadRequestApiResponse))]
        public async Task<ActionResult<Object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Takes the same optional filters as GetAll and forwards them in the same order; only
            // the view shape of each list element differs.
            var reasonCancellations = await this._reasonCancellationService.GetAllFull(cmmKeyword, spName, foreignValue);
            return this.Ok(ResponseHelper.SetSuccessResponseWithData(reasonCancellations));
        }

        /// <summary>
        /// Gets all Reason cancellations with base data.
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <param name="spName"></param>
        /// <param name="foreignValue"></param>
        /// <returns></returns>
        [IdentifierFilter, HttpGet("all/base"), Produces("application/json")]
        [ProducesResponseType(200, Type = typeof(BaseSuccessApiResponseWithData<List<ViewOrtReasonCancellationBaseObject>>))]
        [ProducesResponseType(400, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(500, Type = typeof(BaseBadRequestApiResponse))]
        public async Task<ActionResult<Object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Base-view counterpart of GetAll; callers pick the shape by URL suffix while the
            // filter handling stays identical across the three.
            var reasonCancellations = await this._reasonCancellationService.GetAllBase(cmmKeyword, spName, foreignValue);
            return this.Ok(ResponseHelper.SetSuccessResponseWithData(reasonCancellations));
        }
        #endregion
        #endregion
        #region INSERT
        /// <summary>
        /// Inserts the specified Reason cancellation.
        /// </summary>
        /// <param name="reasonCancellation">The reason cancellation.</param>
        /// <returns></returns>
        [IdentifierFilter, HttpPost, Route("insert"), Produces("application/json")]
        [ProducesResponseType(201, Type = typeof(BaseApiResponseWithData<OrtReasonCancellationObject>))]
        [ProducesResponseType(400, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(500, Type = typeof(BaseBadRequestApiResponse))]
        public async Task<ActionResult<Object>> Insert([FromBody] OrtReasonCancellationObject reasonCancellation)
        {
            // The posted object is passed straight to the service, and the returned object, not
            // the request body, is what the caller receives.
            var createdReasonCancellation = await this._reasonCancellationService.Insert(reasonCancellation);
            // StatusCode(201, ...) sets the HTTP status, while the Created enum value only goes
            // into the response payload, so both must be changed together to keep the body and the
            // status line consistent.
            return this.StatusCode(201, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, createdReasonCancellation));
        }

        /// <summary>
        /// Inserts a list of Reason cancellations in bulk.
        /// </summary>
        /// <param name="reasonCancellations">The reason cancellations.</param>
        /// <returns></returns>
        [IdentifierFilter, HttpPost, Route("insert/bulk"), Produces("application/json")]
        [ProducesResponseType(201, Type = typeof(BaseApiResponseWithData<List<OrtReasonCancellationObject>>))]
        [ProducesResponseType(400, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(500, Type = typeof(BaseBadRequestApiResponse))]
        public async Task<ActionResult<Object>> BulkInsert([FromBody] List<OrtReasonCancellationObject> reasonCancellations)
        {
            // The whole list is handed to the service in one call, and the list it returns is sent
            // back with the same 201 and Created pairing as the single insert.
            var createdReasonCancellations = await this._reasonCancellationService.BulkInsert(reasonCancellations);
            return this.StatusCode(201, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, createdReasonCancellations));
        }
        #endregion
        #region UPDATE
        /// <summary>
        /// Updates the specified Reason cancellation.
        /// </summary>
        /// <param name="reasonCancellation">The reason cancellation.</param>
        /// <returns></returns>
        [IdentifierFilter, HttpPut, Route("update"), Produces("application/json")]
        [ProducesResponseType(204, Type = typeof(void))]
        [ProducesResponseType(404, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(400, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(500, Type = typeof(BaseBadRequestApiResponse))]
        public async Task<ActionResult<Object>> Update([FromBody] OrtReasonCancellationObject reasonCancellation)
        {
            // Awaiting before answering means a failing update propagates as an exception, so the
            // 204 below is sent only after the service call completes.
            await this._reasonCancellationService.Update(reasonCancellation);
            // NoContent sends 204 with an empty body, so nothing the service produced reaches the
            // caller.
            return this.NoContent();
        }

        /// <summary>
        /// Updates a list of Reason cancellations in bulk.
        /// </summary>
        /// <param name="reasonCancellations">The reason cancellations.</param>
        /// <returns></returns>
        [IdentifierFilter, HttpPut, Route("update/bulk"), Produces("application/json")]
        [ProducesResponseType(204, Type = typeof(void))]
        [ProducesResponseType(404, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(400, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(500, Type = typeof(BaseBadRequestApiResponse))]
        public async Task<ActionResult<Object>> BulkUpdate([FromBody] List<OrtReasonCancellationObject> reasonCancellations)
        {
            // The entire list goes to the service in a single call; the controller itself neither
            // splits the list nor reports per-item results, so success is all-or-nothing from the
            // caller's view.
            await this._reasonCancellationService.BulkUpdate(reasonCancellations);
            return this.NoContent();
        }
        #endregion
        #region SET ACTIVE
        /// <summary>
        /// Sets Reason cancellation as active or inactive by id.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="isActive">If set to <c>true</c> [is active].</param>
        /// <returns></returns>
        [IdentifierFilter, HttpPatch, Route("{id}/active/{isActive}"), Produces("application/json")]
        [ProducesResponseType(200, Type = typeof(BaseSuccessApiResponse))]
        [ProducesResponseType(404, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(400, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(500, Type = typeof(BaseBadRequestApiResponse))]
        public async Task<ActionResult<Object>> SetActiveById(int id, bool isActive)
        {
            // isActive is bound from the route as a bool, so .../5/active/true and
            // .../5/active/false bind, while a value such as "yes" fails binding; the reply
            // carries a success wrapper without data.
            await this._reasonCancellationService.SetActiveById(id, isActive);
            return this.Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Sets Reason cancellation as active or inactive by code.
        /// </summary>
        /// <param name="code">The code.</param>
        /// <param name="isActive">If set to <c>true</c> [is active].</param>
        /// <returns></returns>
        [IdentifierFilter, HttpPatch, Route("code/{code}/active/{isActive}"), Produces("application/json")]
        [ProducesResponseType(200, Type = typeof(BaseSuccessApiResponse))]
        [ProducesResponseType(404, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(400, Type = typeof(BaseBadRequestApiResponse))]
        [ProducesResponseType(500, Type = typeof(BaseBadRequestApiResponse))]
        public async Task<ActionResult<Object>> SetActiveByCode(string code, bool isActive)
        {
            // Code-based twin of SetActiveById; the extra "code/" literal keeps this PATCH route
            // apart from the id-based one, and the code string is forwarded exactly as it appeared
            // in the URL.
            await this._reasonCancellationService.SetActiveByCode(code, isActive);
            return this.Ok(ResponseHelper.SetSuccessResponse());
        }
        #endregion
    }
}
