/*
 * Exposes support item documents over HTTP under api/database/support-item-document by handing
 * every action to the injected SupportItemDocumentService and returning what it gives back. Each
 * read comes in three shapes: a plain object, a full view and a base view. Reads can be made by
 * numeric id, by code, by a posted list of ids, or as a list narrowed by optional query filters.
 * Writes cover single and bulk insert and update, plus switching the active flag by id or by code.
 * The controller holds no state beyond its two injected references, and no action catches
 * exceptions, so anything the service throws propagates to the ASP.NET Core pipeline.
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
    /// [ApiController] turns model-binding failures into an automatic 400 before the action body
    /// runs, for example a non-numeric {id}, a non-boolean {isActive} or an empty JSON body on a
    /// [FromBody] parameter.
    /// </summary>
    [Route("api/database/support-item-document")]
    [ApiController]
    public class SupportItemDocumentController : ControllerBase
    {
        private readonly ILogger<SupportItemDocumentController> _logger;
        /// <summary>
        /// The service is injected as its concrete type rather than an interface, so the DI
        /// container must register SupportItemDocumentService itself or this controller cannot be
        /// constructed.
        /// </summary>
        private readonly SupportItemDocumentService _supportItemDocumentService;

        public SupportItemDocumentController(
            ILogger<SupportItemDocumentController> logger,
            SupportItemDocumentService supportItemDocumentService)
        {
            // These null checks make construction fail at once and name the missing parameter,
            // instead of letting a null surface later inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _supportItemDocumentService = supportItemDocumentService ?? throw new ArgumentNullException(nameof(supportItemDocumentService));
        }

        /// <summary>
        /// IdentifierFilter wraps every action in this controller. The ProducesResponseType entries
        /// only describe the possible responses for API metadata; they do not produce those status
        /// codes.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocSupportItemDocumentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetById(int id)
        {
            // The service result goes to ResponseHelper unchanged, and the action adds no null or
            // existence check of its own.
            DocSupportItemDocumentObject data = await _supportItemDocumentService.GetById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// The literal /full and /base suffixes choose the view shape, so GET 5/full returns the
        /// ViewDocSupportItemDocumentObject for id 5 rather than the plain object.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocSupportItemDocumentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetFullById(int id)
        {
            ViewDocSupportItemDocumentObject data = await _supportItemDocumentService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// The base shape uses the same id routing as the two actions above; only the service
        /// method and the returned type differ.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocSupportItemDocumentBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetBaseById(int id)
        {
            ViewDocSupportItemDocumentBaseObject data = await _supportItemDocumentService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// This read uses POST so the ids can travel as a JSON body. For example, [3, 7] binds to
        /// ids = {3, 7}. The list is forwarded as it is, so duplicates or an empty list reach the
        /// service untouched.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocSupportItemDocumentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetSetByIds([FromBody] List<int> ids)
        {
            List<DocSupportItemDocumentObject> data = await _supportItemDocumentService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Same body binding as get-set, but it returns the full view for each requested id.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocSupportItemDocumentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetFullSetByIds([FromBody] List<int> ids)
        {
            List<ViewDocSupportItemDocumentObject> data = await _supportItemDocumentService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Same body binding as get-set, but it returns the base view for each requested id.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocSupportItemDocumentBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            List<ViewDocSupportItemDocumentBaseObject> data = await _supportItemDocumentService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Routing ranks literal segments above parameters, so GET code/full is handled here with
        /// code = "full" and not by GetFullById with id = "code".
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocSupportItemDocumentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetByCode(string code)
        {
            // The code string arrives exactly as it appeared in the URL segment, after URL
            // decoding, with no trimming or case change here.
            DocSupportItemDocumentObject data = await _supportItemDocumentService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// The full-view lookup by code; the routing precedence described for GetByCode applies to
        /// the /full suffix as well.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocSupportItemDocumentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetFullByCode(string code)
        {
            ViewDocSupportItemDocumentObject data = await _supportItemDocumentService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// The base-view lookup by code, mirroring GetBaseById.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocSupportItemDocumentBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetBaseByCode(string code)
        {
            ViewDocSupportItemDocumentBaseObject data = await _supportItemDocumentService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// GET all reaches this action rather than GetById because the literal segment wins over
        /// {id}. Omitted query parameters take their null defaults, so GET all?cmmKeyword=abc calls
        /// the service with ("abc", null, null). How the three filters combine is decided by the
        /// service.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocSupportItemDocumentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetAll([FromQuery] string cmmKeyword = null, [FromQuery] string spName = null, [FromQuery] int? foreignValue = null)
        {
            List<DocSupportItemDocumentObject> data = await _supportItemDocumentService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Accepts the same three optional filters as GetAll, but returns full views.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocSupportItemDocumentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetAllFull([FromQuery] string cmmKeyword = null, [FromQuery] string spName = null, [FromQuery] int? foreignValue = null)
        {
            List<ViewDocSupportItemDocumentObject> data = await _supportItemDocumentService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Accepts the same three optional filters as GetAll, but returns base views.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocSupportItemDocumentBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetAllBase([FromQuery] string cmmKeyword = null, [FromQuery] string spName = null, [FromQuery] int? foreignValue = null)
        {
            List<ViewDocSupportItemDocumentBaseObject> data = await _supportItemDocumentService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Replies 201 through StatusCode with the object returned by the service in the body, so
        /// the client reads the stored record from the response. StatusCode adds no Location
        /// header.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<DocSupportItemDocumentObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> Insert([FromBody] DocSupportItemDocumentObject supportItemDocument)
        {
            DocSupportItemDocumentObject data = await _supportItemDocumentService.Insert(supportItemDocument);
            return StatusCode(201, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, data));
        }

        /// <summary>
        /// The whole list goes to the service in one call, and the 201 body carries the list the
        /// service returns.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<DocSupportItemDocumentObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> BulkInsert([FromBody] List<DocSupportItemDocumentObject> supportItemDocuments)
        {
            List<DocSupportItemDocumentObject> data = await _supportItemDocumentService.BulkInsert(supportItemDocuments);
            return StatusCode(201, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, data));
        }

        /// <summary>
        /// Replies 204 with no body once the service call completes. Nothing from the service is
        /// sent back, so a caller that needs the stored state must read it again.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> Update([FromBody] DocSupportItemDocumentObject supportItemDocument)
        {
            await _supportItemDocumentService.Update(supportItemDocument);
            return NoContent();
        }

        /// <summary>
        /// The whole list goes to the service in one call and the reply is the same empty 204 as
        /// Update.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> BulkUpdate([FromBody] List<DocSupportItemDocumentObject> supportItemDocuments)
        {
            await _supportItemDocumentService.BulkUpdate(supportItemDocuments);
            return NoContent();
        }

        /// <summary>
        /// PATCH 12/active/false binds id = 12 and isActive = false. Unlike Update, this replies
        /// 200 with a success envelope that carries no data.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> SetActiveById(int id, bool isActive)
        {
            await _supportItemDocumentService.SetActiveById(id, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// The code-keyed twin of SetActiveById. Literal-segment precedence keeps code/... routes
        /// from binding to {id}.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> SetActiveByCode(string code, bool isActive)
        {
            await _supportItemDocumentService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
