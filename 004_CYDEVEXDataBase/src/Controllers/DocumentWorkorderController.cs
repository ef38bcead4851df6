/*
 * Exposes document-workorder records over HTTP under api/database/document-workorder. Each action
 * makes one awaited call to the injected DocumentWorkorderService and returns what comes back.
 * Reads come in three shapes: a single id, a posted list of ids, and an "all" query with optional
 * filters. Each read shape has a default route plus "/full" and "/base" variants, and each variant
 * returns a different view object type. Writes cover single and bulk insert, single and bulk
 * update, and an active-flag toggle by id. Every action carries IdentifierFilter and wraps its
 * result in a ResponseHelper envelope, so response shape and status codes are decided here.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using System.Collections.Generic;
using System.Net.Mime;
using System.Threading.Tasks;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// With ApiController, attribute routing is required. Invalid bound input such as a non-numeric
    /// id fails model validation and gets an automatic 400 before the action body runs, which is
    /// why the actions do no input checks of their own.
    /// </summary>
    [Route("api/database/document-workorder")]
    [ApiController]
    public class DocumentWorkorderController : ControllerBase
    {                
        private readonly ILogger<DocumentWorkorderController> _logger;
        /// <summary>
        /// The service is injected as the concrete DocumentWorkorderService class, not an
        /// interface, so the dependency-injection container must have that exact type registered or
        /// the controller cannot be built.
        /// </summary>
        private readonly DocumentWorkorderService _documentWorkorderService;

        public DocumentWorkorderController(ILogger<DocumentWorkorderController> logger, DocumentWorkorderService documentWorkorderService)
        {
            // Both null guards throw at construction time, so a bad registration fails when the
            // controller is resolved rather than later inside an action.
            _logger = logger ?? throw new System.ArgumentNullException(nameof(logger));
            _documentWorkorderService = documentWorkorderService ?? throw new System.ArgumentNullException(nameof(documentWorkorderService));
        }

        /// <summary>
        /// The "{id}" route has no type constraint, yet GET "all" still reaches GetAll because
        /// routing prefers a literal segment over a parameter. The same holds for "all/full"
        /// against "{id}/full".
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentWorkorderFullObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The default id route returns ViewDocDocumentWorkorderFullObject, while "/full"
            // returns ViewDocDocumentWorkorderObject. Callers should pick the route by the type it
            // declares, not by its name.
            ViewDocDocumentWorkorderFullObject documentWorkorder = await _documentWorkorderService.GetById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentWorkorder));
        }

        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentWorkorderObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The lookup result is wrapped with the same success envelope as GetById; only the
            // service method and the returned view type differ.
            ViewDocDocumentWorkorderObject documentWorkorder = await _documentWorkorderService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentWorkorder));
        }

        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentWorkorderBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The "/base" variant follows the same pattern and returns
            // ViewDocDocumentWorkorderBaseObject.
            ViewDocDocumentWorkorderBaseObject documentWorkorder = await _documentWorkorderService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentWorkorder));
        }

        /// <summary>
        /// The ids are sent in the request body, which is why this read uses POST. Its "get-set"
        /// literal route cannot collide with "{id}" because the HTTP verbs differ.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentWorkorderFullObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The id list reaches the service exactly as deserialized, so duplicates, an empty
            // list or ids in any order are passed through unchanged; this action neither sorts nor
            // dedupes them.
            List<ViewDocDocumentWorkorderFullObject> documentWorkorders = await _documentWorkorderService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentWorkorders));
        }

        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentWorkorderObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same pass-through as GetSetByIds, but the result list holds
            // ViewDocDocumentWorkorderObject items.
            List<ViewDocDocumentWorkorderObject> documentWorkorders = await _documentWorkorderService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentWorkorders));
        }

        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentWorkorderBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same pass-through again, with the result list holding
            // ViewDocDocumentWorkorderBaseObject items.
            List<ViewDocDocumentWorkorderBaseObject> documentWorkorders = await _documentWorkorderService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentWorkorders));
        }

        /// <summary>
        /// All three query parameters are optional and default to null, so a bare GET "all"
        /// forwards three nulls. Unlike the id routes, no 404 is declared here.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentWorkorderFullObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string cmmKeyword = null, [FromQuery] string spName = null, [FromQuery] int? foreignValue = null)
        {
            // The three filters are forwarded positionally in the order cmmKeyword, spName,
            // foreignValue, and GetAllFull and GetAllBase use the same order. A reordered service
            // signature with matching types would compile and silently swap the string filters.
            List<ViewDocDocumentWorkorderFullObject> documentWorkorders = await _documentWorkorderService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentWorkorders));
        }

        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentWorkorderObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string cmmKeyword = null, [FromQuery] string spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same filters and order as GetAll; the result list holds
            // ViewDocDocumentWorkorderObject items.
            List<ViewDocDocumentWorkorderObject> documentWorkorders = await _documentWorkorderService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentWorkorders));
        }

        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentWorkorderBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string cmmKeyword = null, [FromQuery] string spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same filters and order again; the result list holds
            // ViewDocDocumentWorkorderBaseObject items.
            List<ViewDocDocumentWorkorderBaseObject> documentWorkorders = await _documentWorkorderService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(documentWorkorders));
        }

        /// <summary>
        /// Insert builds its envelope with SetResponseWithData and StatusCodeEnum.Created instead
        /// of the success helper the reads use. Its declared 201 body type is
        /// BaseApiResponseWithData rather than BaseSuccessApiResponseWithData.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseApiResponseWithData<ViewDocDocumentWorkorderFullObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] ViewDocDocumentWorkorderFullObject documentWorkorder)
        {
            // The response body carries the object the service returns, not the posted one, so any
            // values the service fills in reach the caller.
            ViewDocDocumentWorkorderFullObject insertedDocumentWorkorder = await _documentWorkorderService.Insert(documentWorkorder);
            // StatusCode sets 201 directly instead of a CreatedAt helper, so the response has no
            // Location header; clients read the new record from the body.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, insertedDocumentWorkorder));
        }

        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<ViewDocDocumentWorkorderFullObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<ViewDocDocumentWorkorderFullObject> documentWorkorders)
        {
            // The bulk variant takes the whole posted list in one service call and returns the
            // service's list under the same Created envelope.
            List<ViewDocDocumentWorkorderFullObject> insertedDocumentWorkorders = await _documentWorkorderService.BulkInsert(documentWorkorders);
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, insertedDocumentWorkorders));
        }

        /// <summary>
        /// Update answers 204 with no body. Callers that need the stored state must fetch it again
        /// through one of the GET routes.
        /// </summary>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] ViewDocDocumentWorkorderFullObject documentWorkorder)
        {            
            // The action reaches the 204 only after this await completes without throwing; nothing
            // from the service call is placed in the response.
            await _documentWorkorderService.Update(documentWorkorder);
            return NoContent();
        }

        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<ViewDocDocumentWorkorderFullObject> documentWorkorders)
        {            
            // The whole list goes to the service in one call, and the 204 is sent only after that
            // call completes.
            await _documentWorkorderService.BulkUpdate(documentWorkorders);
            return NoContent();
        }

        /// <summary>
        /// Both the id and the new flag come from path segments. An isActive segment that cannot
        /// bind to bool fails model validation, so the action is never entered.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch]
        [Route("{id}/active/{isActive}")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            await _documentWorkorderService.SetActiveById(id, isActive);
            // This action returns 200 with a data-less success envelope, unlike Update and
            // BulkUpdate, which return 204 with an empty body.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
