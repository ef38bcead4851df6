/*
 * Exposes one record type over HTTP under api/database/pending-document-doc-item-document. Each
 * action hands its bound input straight to the injected service and wraps the result in the shared
 * envelope from ResponseHelper. Reads come in three shapes: the plain object, a "full" view and a
 * "base" view. Each shape can be fetched by one id, by a posted list of ids, or as a filtered
 * list. Writes cover single and bulk insert, single and bulk update, and setting the active flag
 * by id. The controller keeps no state between requests beyond its two injected dependencies, so
 * no call order is imposed here.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Pending Document Document Item Document Controller
    /// </summary>
    [Route("api/database/pending-document-doc-item-document")]
    [ApiController]
    public class PendingDocumentDocItemDocumentController : ControllerBase
    {
        private readonly ILogger<PendingDocumentDocItemDocumentController> _logger;
        /// <summary>
        /// The concrete service class is injected rather than an interface, so the dependency
        /// container must be able to resolve this exact type for the controller to be built.
        /// </summary>
        private readonly PendingDocumentDocItemDocumentService _pendingDocumentDocItemDocumentService;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="pendingDocumentDocItemDocumentService"></param>
        public PendingDocumentDocItemDocumentController(ILogger<PendingDocumentDocItemDocumentController> logger, PendingDocumentDocItemDocumentService pendingDocumentDocItemDocumentService)
        {
            // A null logger throws at construction, naming the parameter in the exception.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // The same guard applies to the service. Every action below uses this field with no
            // further check, so it must be set before any request is handled.
            _pendingDocumentDocItemDocumentService = pendingDocumentDocItemDocumentService ?? throw new ArgumentNullException(nameof(pendingDocumentDocItemDocumentService));
        }

        /// <summary>
        /// Get by id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocPendingDocumentDocItemDocumentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The id is bound from the route segment. Under ApiController, a segment that is not
            // an integer fails binding and yields an automatic 400 before this line runs. Whatever
            // the service returns is passed on unchanged, with no null check here.
            DocPendingDocumentDocItemDocumentObject pendingDocumentDocItemDocument = await _pendingDocumentDocItemDocumentService.GetById(id);
            // Ok always sends 200 with the value inside the success envelope. This action itself
            // produces none of the 404, 400 or 500 responses listed in its attributes.
            return Ok(ResponseHelper.SetSuccessResponseWithData<DocPendingDocumentDocItemDocumentObject>(pendingDocumentDocItemDocument));
        }

        /// <summary>
        /// Get full by id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocPendingDocumentDocItemDocumentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // This follows the same flow as GetById but asks the service for the "full" view. For
            // example, GET .../7/full calls GetFullById(7), and the envelope carries a
            // ViewDocPendingDocumentDocItemDocumentObject instead of the plain object.
            ViewDocPendingDocumentDocItemDocumentObject pendingDocumentDocItemDocument = await _pendingDocumentDocItemDocumentService.GetFullById(id);
            // The type argument names what the envelope carries and should stay aligned with the
            // view requested on the previous line.
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocPendingDocumentDocItemDocumentObject>(pendingDocumentDocItemDocument));
        }

        /// <summary>
        /// Get base by id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocPendingDocumentDocItemDocumentBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The "base" view is the third read shape, selected only by the /base suffix on the
            // route. Id binding and error behaviour are identical to the other two single reads.
            ViewDocPendingDocumentDocItemDocumentBaseObject pendingDocumentDocItemDocument = await _pendingDocumentDocItemDocumentService.GetBaseById(id);
            // All three shapes are wrapped the same way, so clients see one envelope structure and
            // only the data payload differs.
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocPendingDocumentDocItemDocumentBaseObject>(pendingDocumentDocItemDocument));
        }

        /// <summary>
        /// Get set by ids
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocPendingDocumentDocItemDocumentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids arrive as a JSON array in the POST body, which lets a list of any length be
            // sent without packing it into the URL. An empty array binds to an empty list and is
            // forwarded as is. A missing or malformed body fails binding with a 400 under
            // ApiController. Duplicate ids are not removed at this layer.
            List<DocPendingDocumentDocItemDocumentObject> pendingDocumentDocItemDocuments = await _pendingDocumentDocItemDocumentService.GetSetByIds(ids);
            // The service's list is returned as it comes, with no check that its length or order
            // matches the ids that were posted.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<DocPendingDocumentDocItemDocumentObject>>(pendingDocumentDocItemDocuments));
        }

        /// <summary>
        /// Get set by ids
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocPendingDocumentDocItemDocumentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This is the full-view counterpart of GetSetByIds. Posting [3, 9] to get-set/full
            // calls GetFullSetByIds with a two-element list and returns whatever full views the
            // service yields.
            List<ViewDocPendingDocumentDocItemDocumentObject> pendingDocumentDocItemDocuments = await _pendingDocumentDocItemDocumentService.GetFullSetByIds(ids);
            // The envelope type argument matches the full-view list returned above.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocPendingDocumentDocItemDocumentObject>>(pendingDocumentDocItemDocuments));
        }

        /// <summary>
        /// Get set by ids
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocPendingDocumentDocItemDocumentBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This is the base-view counterpart of the two set reads above, with the same body
            // binding and the same lack of de-duplication.
            List<ViewDocPendingDocumentDocItemDocumentBaseObject> pendingDocumentDocItemDocuments = await _pendingDocumentDocItemDocumentService.GetBaseSetByIds(ids);
            // The result is wrapped like the other set reads, so only the element type of the data
            // differs.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocPendingDocumentDocItemDocumentBaseObject>>(pendingDocumentDocItemDocuments));
        }

        /// <summary>
        /// Get all
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <param name="spName"></param>
        /// <param name="foreignValue"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocPendingDocumentDocItemDocumentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three query parameters are optional and are null when absent. GET
            // all?foreignValue=5 therefore calls GetAll(null, null, 5), and how each filter is
            // applied is up to the service. No 404 is declared for the list routes, and the action
            // returns Ok whatever the list holds, so an empty result is still a 200.
            List<DocPendingDocumentDocItemDocumentObject> pendingDocumentDocItemDocuments = await _pendingDocumentDocItemDocumentService.GetAll(cmmKeyword, spName, foreignValue);
            // The list goes back inside the success envelope with no paging or trimming at this
            // layer.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<DocPendingDocumentDocItemDocumentObject>>(pendingDocumentDocItemDocuments));
        }

        /// <summary>
        /// Get all Full
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <param name="spName"></param>
        /// <param name="foreignValue"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocPendingDocumentDocItemDocumentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // The same filter triple is forwarded unchanged, and full views come back instead of
            // plain objects.
            List<ViewDocPendingDocumentDocItemDocumentObject> pendingDocumentDocItemDocuments = await _pendingDocumentDocItemDocumentService.GetAllFull(cmmKeyword, spName, foreignValue);
            // Here the full-view list is wrapped in the same envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocPendingDocumentDocItemDocumentObject>>(pendingDocumentDocItemDocuments));
        }

        /// <summary>
        /// Get all Base
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <param name="spName"></param>
        /// <param name="foreignValue"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocPendingDocumentDocItemDocumentBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // The same filter triple is forwarded unchanged, and base views are returned.
            List<ViewDocPendingDocumentDocItemDocumentBaseObject> pendingDocumentDocItemDocuments = await _pendingDocumentDocItemDocumentService.GetAllBase(cmmKeyword, spName, foreignValue);
            // The base-view list is wrapped like the other list reads.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocPendingDocumentDocItemDocumentBaseObject>>(pendingDocumentDocItemDocuments));
        }

        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="pendingDocumentDocItemDocument"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<DocPendingDocumentDocItemDocumentObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] DocPendingDocumentDocItemDocumentObject pendingDocumentDocItemDocument)
        {
            // The body is bound to one object and passed to the service. The response carries the
            // object the service returns, not the request body, so the client sees whatever the
            // service produced.
            DocPendingDocumentDocItemDocumentObject result = await _pendingDocumentDocItemDocumentService.Insert(pendingDocumentDocItemDocument);
            // The status is set twice, once on the HTTP response and once inside the envelope,
            // both to Created. The two must be changed together or they will disagree.
            return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData<DocPendingDocumentDocItemDocumentObject>(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Insert bulk
        /// </summary>
        /// <param name="pendingDocumentDocItemDocuments"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<DocPendingDocumentDocItemDocumentObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<DocPendingDocumentDocItemDocumentObject> pendingDocumentDocItemDocuments)
        {
            // An empty JSON array binds to an empty list and is still forwarded in a single call.
            // No size limit is applied to the list at this layer.
            List<DocPendingDocumentDocItemDocumentObject> result = await _pendingDocumentDocItemDocumentService.BulkInsert(pendingDocumentDocItemDocuments);
            // As with single insert, the HTTP status and the envelope status are both Created,
            // and the returned list comes from the service rather than the request.
            return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData<List<DocPendingDocumentDocItemDocumentObject>>(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Update
        /// </summary>
        /// <param name="pendingDocumentDocItemDocument"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType((int)StatusCodeEnum.NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] DocPendingDocumentDocItemDocumentObject pendingDocumentDocItemDocument)
        {
            // The service call returns nothing to this action, so a completed call always answers
            // 204. Which record changes is decided only by data inside the posted object, because
            // the route carries no id.
            await _pendingDocumentDocItemDocumentService.Update(pendingDocumentDocItemDocument);
            // NoContent sends 204 with no envelope, unlike the reads. Clients should not expect a
            // JSON body here despite the Produces attribute.
            return NoContent();
        }

        /// <summary>
        /// Update bulk
        /// </summary>
        /// <param name="pendingDocumentDocItemDocuments"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType((int)StatusCodeEnum.NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<DocPendingDocumentDocItemDocumentObject> pendingDocumentDocItemDocuments)
        {
            // The whole list goes to the service in one call, and the action answers only after
            // that call completes.
            await _pendingDocumentDocItemDocumentService.BulkUpdate(pendingDocumentDocItemDocuments);
            // As with single update, a completed call yields 204 with no body and no count of rows
            // changed.
            return NoContent();
        }

        /// <summary>
        /// Set Active By Id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="isActive"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // Both values come from the route. For example, PATCH .../12/active/false calls
            // SetActiveById(12, false), and a final segment that is not a boolean fails binding
            // with a 400.
            await _pendingDocumentDocItemDocumentService.SetActiveById(id, isActive);
            // Unlike update, this returns 200 with a success envelope that carries no data.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
