/*
 * Exposes DocumentProjectQuality records over HTTP under api/database/document-project-quality by
 * forwarding each request to one injected DocumentProjectQualityService. Each action binds its
 * input from the route, the query string or the JSON body, awaits exactly one service call, and
 * turns the outcome into a response. Reads return 200 with data wrapped by
 * ResponseHelper.SetSuccessResponseWithData. Inserts return 201 with data wrapped as Created,
 * updates return 204 with no body, and the active-flag toggle returns a bare success envelope.
 * Reads come in three shapes (plain, /full, /base) for each lookup style: by id, by a set of ids,
 * or all records. Every action carries IdentifierFilter, and the controller holds no per-request
 * state beyond its two injected dependencies.
 */
using System;
using System.Threading.Tasks;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;
using Microsoft.Extensions.Logging;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Controller responsible for handling DocumentProjectQuality-related operations.
    /// </summary>
    [Route("api/database/document-project-quality")]
    [ApiController]
    public class DocumentProjectQualityController : ControllerBase
    {
        /// <summary>
        /// Logger for this controller, supplied by dependency injection and checked for null in the
        /// constructor.
        /// </summary>
        private readonly ILogger<DocumentProjectQualityController> _logger;
        /// <summary>
        /// Injected as the concrete service class rather than an interface, so the DI container
        /// must have that exact type registered or the controller cannot be built. Every action
        /// delegates all data work here.
        /// </summary>
        private readonly DocumentProjectQualityService _documentProjectQualityService;

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentProjectQualityController"/> class.
        /// </summary>
        public DocumentProjectQualityController(
            ILogger<DocumentProjectQualityController> logger, 
            DocumentProjectQualityService documentProjectQualityService
        )
        {
            // Failing fast here means a missing registration shows up as an ArgumentNullException
            // when the controller is created, not as a NullReferenceException inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // Same guard for the service. Every action dereferences this field without further
            // checks, so this line is what keeps them from failing on null.
            _documentProjectQualityService = documentProjectQualityService ?? throw new ArgumentNullException(nameof(documentProjectQualityService));
        }
        
        /// <summary>
        /// GET - Gets a DocumentProjectQuality by its identifier.
        /// URI: { GET: {api/database/document-project-quality/{id}} }
        /// </summary>
        /// <param name="id">DocumentProjectQuality's Id</param>
        /// <returns>DocumentProjectQuality</returns>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocDocumentProjectQualityObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The id comes from the route segment. A non-integer segment such as /abc fails model
            // binding, and under [ApiController] that yields an automatic 400 before this line
            // runs. The literal routes "all", "all/full" and "all/base" outrank "{id}", so GET
            // .../all never reaches this action.
            var result = await _documentProjectQualityService.GetById(id);
            // The action itself has only this one exit and adds no existence check. Whatever the
            // service returns is wrapped and sent with 200, and the other statuses declared above
            // are not produced by this method's own code.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// GET - Gets a DocumentProjectQuality with full information by its identifier.
        /// URI: { GET: {api/database/document-project-quality/{id}/full} }
        /// </summary>
        /// <param name="id">DocumentProjectQuality's Id</param>
        /// <returns>DocumentProjectQuality</returns>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentProjectQualityObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same lookup as GetById, but through the service's full variant. The declared success
            // payload is ViewDocDocumentProjectQualityObject instead of the plain
            // DocDocumentProjectQualityObject.
            var result = await _documentProjectQualityService.GetFullById(id);
            // Because the return type is ActionResult<object>, the ProducesResponseType
            // attributes, not the signature, are what describe each variant's payload shape to API
            // description tooling.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// GET - Gets a DocumentProjectQuality with base information by its identifier.
        /// URI: { GET: {api/database/document-project-quality/{id}/base} }
        /// </summary>
        /// <param name="id">DocumentProjectQuality's Id</param>
        /// <returns>DocumentProjectQuality</returns>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentProjectQualityBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Base variant of the single lookup. Its declared payload is
            // ViewDocDocumentProjectQualityBaseObject, and it is reached through the "{id}/base"
            // suffix.
            var result = await _documentProjectQualityService.GetBaseById(id);
            // Wrapped the same way as the other single reads, so clients see one envelope format
            // across the plain, full and base variants.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// POST - Gets a DocumentProjectQuality set by their identifiers.
        /// URI: { POST: {api/database/document-project-quality/get-set} }
        /// </summary>
        /// <param name="ids">DocumentProjectQuality's Ids</param>
        /// <returns>List<DocumentProjectQuality></returns>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocDocumentProjectQualityObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids come from the JSON body as an array, for example [3, 7, 9]. POST is used
            // because a GET with a body isn't conventional. The list is passed to the service
            // unchanged, so this action applies no handling of its own for empty lists, duplicates
            // or ids that don't exist.
            var result = await _documentProjectQualityService.GetSetByIds(ids);
            // The result is returned with 200 whatever list the service produced, so an empty
            // result still comes back as a successful response.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }


        /// <summary>
        /// POST - Gets a DocumentProjectQuality set with full information by their identifiers.
        /// URI: { POST: {api/database/document-project-quality/get-set/full} }
        /// </summary>
        /// <param name="ids">DocumentProjectQuality's Ids</param>
        /// <returns>List<DocumentProjectQuality></returns>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentProjectQualityObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Full-shape counterpart of GetSetByIds, bound from the same kind of JSON integer
            // array and forwarded unchanged.
            var result = await _documentProjectQualityService.GetFullSetByIds(ids);
            // The declared payload is a list of ViewDocDocumentProjectQualityObject, wrapped in
            // the same success envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// POST - Gets a DocumentProjectQuality set with base information by their identifiers.
        /// URI: { POST: {api/database/document-project-quality/get-set/base} }
        /// </summary>
        /// <param name="ids">DocumentProjectQuality's Ids</param>
        /// <returns>List<DocumentProjectQuality></returns>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentProjectQualityBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Base-shape counterpart of GetSetByIds, reached through the "get-set/base" route.
            var result = await _documentProjectQualityService.GetBaseSetByIds(ids);
            // The declared payload is a list of ViewDocDocumentProjectQualityBaseObject, and the
            // response is 200 whatever the list contains.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// GET - Gets all DocumentProjectQuality.
        /// URI: { GET: {api/database/document-project-quality/all} }
        /// </summary>
        /// <returns>List<DocumentProjectQuality></returns>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocDocumentProjectQualityObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional query parameters and default to null when absent. For
            // example, .../all?cmmKeyword=x&foreignValue=5 forwards ("x", null, 5). A non-integer
            // foreignValue fails binding, and [ApiController] then returns 400.
            var result = await _documentProjectQualityService.GetAll(cmmKeyword, spName, foreignValue);
            // 404 is not among the declared statuses for this route. The list is wrapped and
            // returned with 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }


        /// <summary>
        /// GET - Gets all DocumentProjectQuality with full information.
        /// URI: { GET: {api/database/document-project-quality/all/full} }
        /// </summary>
        /// <returns>List<DocumentProjectQuality></returns>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentProjectQualityObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // Full-shape listing. It accepts the same three optional filters as GetAll and
            // forwards them in the same order.
            var result = await _documentProjectQualityService.GetAllFull(cmmKeyword, spName, foreignValue);
            // The declared payload is a list of ViewDocDocumentProjectQualityObject.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// GET - Gets all DocumentProjectQuality with base information.
        /// URI: { GET: {api/database/document-project-quality/all/base} }
        /// </summary>
        /// <returns>List<DocumentProjectQuality></returns>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentProjectQualityBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // Base-shape listing with the same optional filters, forwarded in the same order:
            // cmmKeyword, spName, foreignValue.
            var result = await _documentProjectQualityService.GetAllBase(cmmKeyword, spName, foreignValue);
            // The declared payload is a list of ViewDocDocumentProjectQualityBaseObject, wrapped
            // in the success envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// POST - Inserts a new DocumentProjectQuality into the database.
        /// URI: { POST: {api/database/document-project-quality/insert} }
        /// </summary>
        /// <returns>DocumentProjectQuality</returns>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<DocDocumentProjectQualityObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert(
            [FromBody] DocDocumentProjectQualityObject documentProjectQuality
        )
        {
            // The record is bound from the JSON body and handed to the service as is. The object
            // returned by the service, not the request body, is what goes back to the client.
            var result = await _documentProjectQualityService.Insert(documentProjectQuality);
            // StatusCode(201, body) is used instead of Created(...), so no Location header is set.
            // The envelope carries StatusCodeEnum.Created so its code matches the HTTP status.
            return StatusCode(StatusCodes.Status201Created, 
                ResponseHelper.SetResponseWithData<DocDocumentProjectQualityObject>(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// POST - Inserts a list of new DocumentProjectQuality records into the database.
        /// URI: { POST: {api/database/document-project-quality/insert/bulk} }
        /// </summary>
        /// <returns>DocumentProjectQuality</returns>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<DocDocumentProjectQualityObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert(
            [FromBody] List<DocDocumentProjectQualityObject> documentProjectQualitys
        )
        {
            // The whole list is passed in one call, so any grouping into a single operation or
            // partial success is decided by the service, not here.
            var result = await _documentProjectQualityService.BulkInsert(documentProjectQualitys);
            // Returns 201 with the service's returned list in a Created envelope, again without a
            // Location header.
            return StatusCode(StatusCodes.Status201Created, 
                ResponseHelper.SetResponseWithData<List<DocDocumentProjectQualityObject>>(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// PUT - Updates an existing DocumentProjectQuality.
        /// URI: { PUT: {api/database/document-project-quality/update} }
        /// </summary>
        /// <returns>DocumentProjectQuality</returns>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update(
            [FromBody] DocDocumentProjectQualityObject documentProjectQuality
        )
        {
            // The service's result, if any, is not captured. The identity of the record to update
            // must travel inside the body object, because the route has no id segment.
            await _documentProjectQualityService.Update(documentProjectQuality);
            // 204 means the response has no body, so clients get no updated copy and must read the
            // record again if they need it.
            return NoContent();
        }

        /// <summary>
        /// PUT - Updates a list of existing DocumentProjectQuality records.
        /// URI: { PUT: {api/database/document-project-quality/update/bulk} }
        /// </summary>
        /// <returns>DocumentProjectQuality</returns>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate(
            [FromBody] List<DocDocumentProjectQualityObject> documentProjectQualitys
        )
        {
            // Bulk form of Update. The list goes to the service in a single call, and nothing is
            // returned to the client.
            await _documentProjectQualityService.BulkUpdate(documentProjectQualitys);
            // Returns an empty 204, as Update does.
            return NoContent();
        }

        /// <summary>
        /// PATCH - Activates o deactivates a DocumentProjectQuality.
        /// URI: { PATCH: {api/database/document-project-quality/{id}/active/{isActive}} }
        /// </summary>
        /// <param name="id">DocumentProjectQuality's Id</param>
        /// <param name="isActive">DocumentProjectQuality's IsActive quality</param>
        /// <returns>DocumentProjectQuality</returns>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveById(
            int id,
            bool isActive
        )
        {
            // Both values come from the route. isActive must bind as a bool (for example "true" or
            // "false"), otherwise [ApiController] answers 400. For example, PATCH
            // .../12/active/false forwards (12, false).
            await _documentProjectQualityService.SetActiveById(id, isActive);
            // Unlike the reads, this returns 200 with a success envelope that carries no data.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
