/*
 * Exposes HTTP endpoints for document project branch records, and each action makes one call to
 * DocumentProjectBranchService and returns its result. Reads come in three shapes (plain, full and
 * base) and take a single route id, a posted list of ids, or optional query filters. Writes cover
 * single and bulk insert and update, plus a PATCH that sets the active flag. Every action carries
 * IdentifierFilter, and results are wrapped in the ResponseHelper envelope except for the 204
 * updates. The only state is the two injected dependencies, and no action body returns the 404,
 * 400 or 500 responses that the attributes declare.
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
    /// Every action path is relative to this prefix, so GET
    /// api/database/document-project-branch/5/full reaches GetFullById with id 5.
    /// </summary>
    [Route("api/database/document-project-branch")]
    [ApiController]
    public class DocumentProjectBranchController : ControllerBase
    {
        private readonly ILogger<DocumentProjectBranchController> _logger;
        private readonly DocumentProjectBranchService _documentProjectBranchService;
        /// <summary>
        /// Both dependencies are checked at construction, so a missing registration throws
        /// ArgumentNullException when the controller is resolved rather than later inside an
        /// action.
        /// </summary>
        public DocumentProjectBranchController(ILogger<DocumentProjectBranchController> logger, DocumentProjectBranchService documentProjectBranchService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _documentProjectBranchService = documentProjectBranchService ?? throw new ArgumentNullException(nameof(documentProjectBranchService));
        }

        /// <summary>
        /// The id comes from the route. A segment that is not an integer fails model binding, and
        /// ApiController answers with 400 before the body runs.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocDocumentProjectBranchObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // There is no null check here, so whatever the service returns is sent under a 200
            // status.
            var data = await _documentProjectBranchService.GetById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// This differs from GetById only in the service method called and the view type declared,
        /// and the same holds for the base variant below.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentProjectBranchObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            var data = await _documentProjectBranchService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentProjectBranchBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            var data = await _documentProjectBranchService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// POST is used so the id list can travel in the body. A body that is not a JSON array of
        /// integers fails binding and gets an automatic 400. Empty or duplicate ids are passed
        /// through unchanged.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocDocumentProjectBranchObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            var data = await _documentProjectBranchService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// This is the batch form of GetFullById. The posted ids are handed to the service as
        /// given.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentProjectBranchObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            var data = await _documentProjectBranchService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// This is the batch form of GetBaseById, and its binding rules match get-set.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentProjectBranchBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            var data = await _documentProjectBranchService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }


        /// <summary>
        /// All three query filters are optional and default to null, and they are forwarded in the
        /// same order. For example, GET .../all?foreignValue=3 calls GetAll(null, null, 3).
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocDocumentProjectBranchObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // This controller gives the filters no meaning of its own; any combination, including
            // all null, reaches the service as is.
            var data = await _documentProjectBranchService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// This takes the same filters as GetAll and returns the full view type.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentProjectBranchObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            var data = await _documentProjectBranchService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// This takes the same filters as GetAll and returns the base view type.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentProjectBranchBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            var data = await _documentProjectBranchService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// The response is built with SetResponseWithData and given an explicit Created code so
        /// that the envelope code matches the 201 HTTP status. Ok would send 200 instead.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<DocDocumentProjectBranchObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] DocDocumentProjectBranchObject documentProjectBranch)
        {
            // Whatever the service returns becomes the data of the created envelope. Per the
            // declared response type, that is a DocDocumentProjectBranchObject.
            var result = await _documentProjectBranchService.Insert(documentProjectBranch);
            return StatusCode(
                StatusCodes.Status201Created,
                ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, result)
            );
        }

        /// <summary>
        /// This follows the same 201 pattern as Insert, with the whole posted list handed to the
        /// service in one call.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<DocDocumentProjectBranchObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<DocDocumentProjectBranchObject> documentProjectBranchs)
        {
            var result = await _documentProjectBranchService.BulkInsert(documentProjectBranchs);
            return StatusCode(
                StatusCodes.Status201Created,
                ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, result)
            );
        }

        /// <summary>
        /// The record to change is identified only by the body object, since the route carries no
        /// id.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] DocDocumentProjectBranchObject documentProjectBranch)
        {
            await _documentProjectBranchService.Update(documentProjectBranch);
            // NoContent sends an empty 204, unlike every other action here, which sends an
            // envelope.
            return NoContent();
        }


        /// <summary>
        /// The full list goes to the service in one call, so how partial failures are handled is
        /// decided there.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<DocDocumentProjectBranchObject> documentProjectBranchs)
        {
            // Again, the 204 reply is sent only if the service call completes without throwing.
            await _documentProjectBranchService.BulkUpdate(documentProjectBranchs);
            return NoContent();
        }

        /// <summary>
        /// Both values come from the route; isActive binds from text such as true or false, and
        /// other text gets a 400. For example, PATCH .../7/active/false calls SetActiveById(7,
        /// false).
        /// </summary>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            await _documentProjectBranchService.SetActiveById(id, isActive);
            // The success envelope here carries no data, so callers learn only that the call
            // completed.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
