/*
 * Exposes document-dispatch records over HTTP under one base route, and every action hands its
 * input straight to the injected DocumentDispatchService and wraps what comes back. Reads come in
 * three shapes (plain, full and base) for a single id, for an id list and for a filtered list.
 * Writes cover single and bulk insert and update, plus an active-flag toggle. No action catches
 * exceptions, so any failure in the service or its filter leaves the action without producing a
 * response. The action can then return none of the success envelopes built by ResponseHelper.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Every action route below is relative to this prefix, so GetFullById answers GET
    /// api/database/document-dispatch/5/full.
    /// </summary>
    [Route("api/database/document-dispatch")]
    [ApiController]
    public class DocumentDispatchController : ControllerBase
    {
        /// <summary>
        /// Kept from the constructor, which rejects null; no action in this class writes to it.
        /// </summary>
        private readonly ILogger<DocumentDispatchController> _logger;
        /// <summary>
        /// The single collaborator every action delegates to; the controller itself holds no other
        /// state between calls.
        /// </summary>
        private readonly DocumentDispatchService _documentDispatchService;

        /// <summary>
        /// Both dependencies come from dependency injection, and the null checks make a missing one
        /// fail here at construction instead of as a NullReferenceException inside the first
        /// request.
        /// </summary>
        public DocumentDispatchController(ILogger<DocumentDispatchController> logger, DocumentDispatchService documentDispatchService)
        {
            // A null logger throws ArgumentNullException naming the parameter, so the controller
            // instance is never created half-initialised.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // Same guard for the service, which is the only collaborator any action uses.
            _documentDispatchService = documentDispatchService ?? throw new ArgumentNullException(nameof(documentDispatchService));
        }

        #region Read

        /// <summary>
        /// Get entity 
        /// </summary>
        /// <response code="200">Return the result of action</response>
        /// <response code="400">Bad request: Add error message in the return</response>
        [IdentifierFilter, HttpGet, Route("{id}"), Produces("application/json")]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<ViewDocDocumentDispatchFullObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // With [ApiController], a non-numeric id such as "abc" fails model binding and is
            // answered with 400 before this line runs. A numeric id is passed on unchanged, and
            // any exception from the service propagates out of the action.
            var ret = await _documentDispatchService.GetById(id);
            // The service result is wrapped in the shared success envelope and sent with 200. This
            // action has no separate not-found branch, so any 404 listed above has to come from
            // outside this method.
            return Ok(ResponseHelper.SetSuccessResponseWithData(ret));
        }

        /// <summary>
        /// Get entity full
        /// </summary>
        /// <response code="200">Return the result of action</response>
        /// <response code="400">Bad request: Add error message in the return</response>
        [IdentifierFilter, HttpGet, Route("{id}/full"), Produces("application/json")]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<ViewDocDocumentDispatchObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same flow as GetById, but it asks the service for the full shape of the record; only
            // the service call differs.
            var ret = await _documentDispatchService.GetFullById(id);
            // Wraps the full-shape result in the same success envelope with status 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(ret));
        }
        /// <summary>
        /// Get entity base
        /// </summary>
        /// <response code="200">Return the result of action</response>
        /// <response code="400">Bad request: Add error message in the return</response>

        [IdentifierFilter, HttpGet, Route("{id}/base"), Produces("application/json")]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<ViewDocDocumentDispatchBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Base-shape variant of the single-record read; the id binding and exception behaviour
            // are the same as GetById.
            var ret = await _documentDispatchService.GetBaseById(id);
            // Returns the base-shape result in the success envelope with status 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(ret));
        }

        /// <summary>
        /// Get List of Entities by IDs
        /// </summary>
        /// <response code="200">Return the result of action</response>
        /// <response code="400">Bad request: Add error message in the return</response>
        [IdentifierFilter, HttpPost, Route("get-set"), Produces("application/json")]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewDocDocumentDispatchFullObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The id list is read from the JSON request body, so a read by many ids is a POST. A
            // body of [3, 8, 8] reaches the service exactly as sent, duplicates included, because
            // no filtering happens here.
            var ret = await _documentDispatchService.GetSetByIds(ids);
            // Whatever collection the service returns is wrapped as-is, so an empty list still
            // yields 200 with empty data.
            return Ok(ResponseHelper.SetSuccessResponseWithData(ret));
        }

        /// <summary>
        /// Get List of Entities full by IDs
        /// </summary>
        /// <response code="200">Return the result of action</response>
        /// <response code="400">Bad request: Add error message in the return</response>
        [IdentifierFilter, HttpPost, Route("get-set/full"), Produces("application/json")]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewDocDocumentDispatchObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Full-shape counterpart of GetSetByIds; the body list is passed through unchanged.
            var ret = await _documentDispatchService.GetFullSetByIds(ids);
            // Wraps the full-shape list in the success envelope with status 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(ret));
        }
        /// <summary>
        /// Get List of Entities base by IDs
        /// </summary>
        /// <response code="200">Return the result of action</response>
        /// <response code="400">Bad request: Add error message in the return</response>
        [IdentifierFilter, HttpPost, Route("get-set/base"), Produces("application/json")]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewDocDocumentDispatchBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Base-shape counterpart of GetSetByIds, with the same body binding and no checks here
            // on the list's contents.
            var ret = await _documentDispatchService.GetBaseSetByIds(ids);
            // Wraps the base-shape list in the success envelope with status 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(ret));
        }

        /// <summary>
        /// Get List of entities
        /// </summary>
        /// <response code="200">Return the result of action</response>
        /// <response code="400">Bad request: Add error message in the return</response>
        [IdentifierFilter, HttpGet, Route("all"), Produces("application/json")]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewDocDocumentDispatchFullObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // The literal segment "all" is ranked ahead of the "{id}" parameter route by ASP.NET
            // Core routing, so GET .../all reaches this action and not GetById. Each query value
            // is optional and stays null when absent. For example, ?cmmKeyword=x&foreignValue=3
            // passes ("x", null, 3) to the service.
            var ret = await _documentDispatchService.GetAll(cmmKeyword, spName, foreignValue);
            // The filtered list goes back in the success envelope with status 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(ret));
        }

        /// <summary>
        /// Get List of entities full
        /// </summary>
        /// <response code="200">Return the result of action</response>
        /// <response code="400">Bad request: Add error message in the return</response>
        [IdentifierFilter, HttpGet, Route("all/full"), Produces("application/json")]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewDocDocumentDispatchObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same three optional query filters as GetAll, forwarded in the same order to the
            // full-shape listing.
            var ret = await _documentDispatchService.GetAllFull(cmmKeyword, spName, foreignValue);
            // Wraps the full-shape list in the success envelope with status 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(ret));
        }
        /// <summary>
        /// Get List of entities base
        /// </summary>
        /// <response code="200">Return the result of action</response>
        /// <response code="400">Bad request: Add error message in the return</response>
        [IdentifierFilter, HttpGet, Route("all/base"), Produces("application/json")]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewDocDocumentDispatchBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same optional filters again, this time for the base-shape listing; a request with no
            // query string sends three nulls.
            var ret = await _documentDispatchService.GetAllBase(cmmKeyword, spName, foreignValue);
            // Wraps the base-shape list in the success envelope with status 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(ret));
        }
        #endregion

        #region Write

        /// <summary>
        /// Insert entity
        /// </summary>
        /// <response code="201">Return the new resource</response>
        /// <response code="400">Bad request: Add error message in the return</response>
        [IdentifierFilter, HttpPost, Route("insert"), Produces("application/json")]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseApiResponseWithData<ViewDocDocumentDispatchFullObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] ViewDocDocumentDispatchFullObject documentDispatch)
        {
            // The posted object is bound from the JSON body and handed to the service. The value
            // the service returns, not the request object, is what ends up in the response.
            var ret = await _documentDispatchService.Insert(documentDispatch);
            // Status 201 is set directly through StatusCode, with the Created code also recorded
            // inside the envelope. No Location header is added, so a client must read any new
            // identifier from the returned data.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, ret));
        }

        /// <summary>
        /// Insert entities
        /// </summary>
        /// <response code="201">Return the new resources</response>
        /// <response code="400">Bad request: Add error message in the return</response>
        [IdentifierFilter, HttpPost, Route("insert/bulk"), Produces("application/json")]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseApiResponseWithData<List<ViewDocDocumentDispatchFullObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<ViewDocDocumentDispatchFullObject> documentDispatchs)
        {
            // Bulk form of Insert. The whole body list goes to the service in one call, so how
            // partial failures are handled depends entirely on the service.
            var ret = await _documentDispatchService.BulkInsert(documentDispatchs);
            // Returns the service's result for the batch with 201, using the same Created envelope
            // as the single insert.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, ret));
        }

        /// <summary>
        /// Update entity
        /// </summary>
        /// <response code="204">No content: Action with no content in the response body</response>
        /// <response code="400">Bad request: Add error message in the return</response>
        [IdentifierFilter, HttpPut, Route("update"), Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] ViewDocDocumentDispatchFullObject documentDispatch)
        {
            // The record to change is identified from inside the posted body, not from the route.
            // The service call is awaited only for completion or failure, and any value it might
            // return is not used.
            await _documentDispatchService.Update(documentDispatch);
            // Success is a bare 204 with no body, so callers must re-read the record if they need
            // its stored state.
            return NoContent();
        }

        /// <summary>
        /// Update entities
        /// </summary>
        /// <response code="204">No content: Action with no content in the response body</response>
        /// <response code="400">Bad request: Add error message in the return</response>
        [IdentifierFilter, HttpPut, Route("update/bulk"), Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<ViewDocDocumentDispatchFullObject> documentDispatchs)
        {
            // Bulk form of Update; the full body list is passed in one call and nothing is
            // returned to the client apart from the status.
            await _documentDispatchService.BulkUpdate(documentDispatchs);
            // Returns 204 with no body once the whole batch call has completed without throwing.
            return NoContent();
        }

        /// <summary>
        /// Set entity active or not
        /// </summary>
        /// <response code="200">Ok: Action with no content in the response body</response>
        /// <response code="400">Bad request: Add error message in the return</response>
        [IdentifierFilter, HttpPatch, Route("{id}/active/{isActive}"), Produces("application/json")]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // Both values come from the route. PATCH .../7/active/false binds id 7 and isActive
            // false, and a segment that is not a boolean fails binding before this line.
            await _documentDispatchService.SetActiveById(id, isActive);
            // Unlike Update, this replies 200 with a success envelope that carries no data, rather
            // than 204.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion

    }
}
