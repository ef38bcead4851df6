/*
 * Exposes item documents over HTTP as a thin controller: each action takes its id, code, id list,
 * filter values or body, passes them unchanged to the injected ItemDocumentService and wraps the
 * result through ResponseHelper. The readers return each record in one of three shapes: the plain
 * DocItemDocumentObject, a "full" ViewDocItemDocumentObject and a "base"
 * ViewDocItemDocumentBaseObject. They fetch one record by id or code, a set by a list of ids, or
 * all records matching optional filters. The writers insert, update or toggle the active flag. No
 * state is shared between requests beyond the two injected dependencies, and calls need no
 * particular order.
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
    /// Every action route is appended to this prefix, so GetById answers GET
    /// api/database/item-document/5. Literal segments take precedence over parameters, so GET
    /// .../all reaches GetAll rather than GetById, and GET .../code/full reaches GetByCode with
    /// code "full" rather than GetFullById.
    /// </summary>
    [Route("api/database/item-document")]
    [ApiController]
    public class ItemDocumentController : ControllerBase
    {
        #region Properties
        private readonly ILogger<ItemDocumentController> _logger;

        /// <summary>
        /// Held as the concrete ItemDocumentService type, so the dependency container must register
        /// that class itself for this controller to be constructed.
        /// </summary>
        private readonly ItemDocumentService _itemDocumentService;
        #endregion

        #region Constructor
        /// <summary>
        /// Both dependencies are checked here, so an instance that exists always has non-null
        /// fields and the actions never check them again.
        /// </summary>
        public ItemDocumentController(ILogger<ItemDocumentController> logger, ItemDocumentService itemDocumentService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _itemDocumentService = itemDocumentService ?? throw new ArgumentNullException(nameof(itemDocumentService));
        }
        #endregion

        #region Reader
        /// <summary>
        /// Every action carries this filter and the response-type attributes below. Those
        /// attributes only describe responses for API metadata. The action bodies build only the
        /// 200, 201 or 204 success result, so any declared 400, 404 or 500 must be produced outside
        /// these bodies.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocItemDocumentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            DocItemDocumentObject itemDocument = await _itemDocumentService.GetById(id);
            // The service result is wrapped as is, in the envelope the 200 attribute names. This
            // body has no not-found branch of its own.
            return Ok(ResponseHelper.SetSuccessResponseWithData(itemDocument));
        }

        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocItemDocumentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            ViewDocItemDocumentObject itemDocument = await _itemDocumentService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(itemDocument));
        }

        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocItemDocumentBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            ViewDocItemDocumentBaseObject itemDocument = await _itemDocumentService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(itemDocument));
        }

        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocItemDocumentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            List<DocItemDocumentObject> itemDocuments = await _itemDocumentService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(itemDocuments));
        }

        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocItemDocumentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            List<ViewDocItemDocumentObject> itemDocuments = await _itemDocumentService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(itemDocuments));
        }

        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocItemDocumentBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            List<ViewDocItemDocumentBaseObject> itemDocuments = await _itemDocumentService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(itemDocuments));
        }

        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocItemDocumentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            DocItemDocumentObject itemDocument = await _itemDocumentService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(itemDocument));
        }

        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocItemDocumentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            ViewDocItemDocumentObject itemDocument = await _itemDocumentService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(itemDocument));
        }

        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocItemDocumentBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            ViewDocItemDocumentBaseObject itemDocument = await _itemDocumentService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(itemDocument));
        }

        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocItemDocumentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            List<DocItemDocumentObject> itemDocuments = await _itemDocumentService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(itemDocuments));
        }

        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocItemDocumentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            List<ViewDocItemDocumentObject> itemDocuments = await _itemDocumentService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(itemDocuments));
        }

        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocItemDocumentBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            List<ViewDocItemDocumentBaseObject> itemDocuments = await _itemDocumentService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(itemDocuments));
        }
        #endregion

        #region Writer
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<DocItemDocumentObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] DocItemDocumentObject itemDocument)
        {
            DocItemDocumentObject newItemDocument = await _itemDocumentService.Insert(itemDocument);
            // The 201 response carries the object the service returns, not the request body. Any
            // values the service or store fills in reach the caller through this object.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, newItemDocument));
        }

        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<DocItemDocumentObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<DocItemDocumentObject> itemDocuments)
        {
            List<DocItemDocumentObject> newItemDocuments = await _itemDocumentService.BulkInsert(itemDocuments);
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, newItemDocuments));
        }

        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] DocItemDocumentObject itemDocument)
        {
            await _itemDocumentService.Update(itemDocument);
            // NoContent writes no payload, so the Produces attribute above has nothing to format
            // for the success case.
            return NoContent();
        }

        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<DocItemDocumentObject> itemDocuments)
        {
            await _itemDocumentService.BulkUpdate(itemDocuments);
            return NoContent();
        }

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
            await _itemDocumentService.SetActiveById(id, isActive);
            // Unlike Update, this action answers 200 with a success envelope that carries no data.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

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
            await _itemDocumentService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }
        #endregion
    }
}
