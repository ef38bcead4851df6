/*
 * Serves a JSON HTTP API for type catalog list price records under
 * api/database/type-catalog-list-price. Every action passes its bound input straight to the
 * injected TypeCatalogListPriceService, awaits it, and wraps the result in a ResponseHelper
 * envelope. Reads come in three shapes: the plain object, a "full" view object and a "base" view
 * object. Each shape can be fetched by one id, by a posted list of ids, or as a filtered list of
 * all records. Writes cover single and bulk insert, single and bulk update, and setting the active
 * flag by id. The controller keeps no state of its own between requests beyond its two injected
 * dependencies.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// With ApiController, input that fails model binding, such as a non-numeric id segment or a
    /// missing JSON body, gets an automatic 400 before the action body runs.
    /// </summary>
    [ApiController]
    [Route("api/database/type-catalog-list-price")]
    public class TypeCatalogListPriceController : ControllerBase
    {
        private readonly ILogger<TypeCatalogListPriceController> _logger;
        /// <summary>
        /// The service is injected as the concrete class rather than an interface, so the container
        /// must register TypeCatalogListPriceService itself for this controller to be created.
        /// </summary>
        private readonly TypeCatalogListPriceService _typeCatalogListPriceService;

        /// <summary>
        /// Throws ArgumentNullException if either dependency is null, so a misconfigured container
        /// fails when the controller is built rather than later inside an action.
        /// </summary>
        public TypeCatalogListPriceController(ILogger<TypeCatalogListPriceController> logger, TypeCatalogListPriceService typeCatalogListPriceService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _typeCatalogListPriceService = typeCatalogListPriceService ?? throw new ArgumentNullException(nameof(typeCatalogListPriceService));
        }

        /// <summary>
        /// Returns 200 with the plain record wrapped in a success envelope. The controller does no
        /// null check, so whatever the service returns for an unknown id is what gets wrapped. The
        /// 404 and 500 entries here only describe responses for API documentation.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatTypeCatalogListPriceObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            CatTypeCatalogListPriceObject typeCatalogListPrice = await _typeCatalogListPriceService.GetById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData<CatTypeCatalogListPriceObject>(typeCatalogListPrice));
        }

        /// <summary>
        /// Same flow as GetById on the /full suffix, but returns the full view object for the id.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatTypeCatalogListPriceObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            ViewCatTypeCatalogListPriceObject typeCatalogListPrice = await _typeCatalogListPriceService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatTypeCatalogListPriceObject>(typeCatalogListPrice));
        }

        /// <summary>
        /// Same flow as GetById on the /base suffix, but returns the base view object for the id.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatTypeCatalogListPriceBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            ViewCatTypeCatalogListPriceBaseObject typeCatalogListPrice = await _typeCatalogListPriceService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatTypeCatalogListPriceBaseObject>(typeCatalogListPrice));
        }

        /// <summary>
        /// Uses POST so the id list can travel as a JSON array body, for example [3, 7, 7]. The
        /// list reaches the service unchanged, including an empty list or repeated ids, so handling
        /// them is left to the service.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatTypeCatalogListPriceObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            List<CatTypeCatalogListPriceObject> typeCatalogListPrices = await _typeCatalogListPriceService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<CatTypeCatalogListPriceObject>>(typeCatalogListPrices));
        }

        /// <summary>
        /// Set lookup returning full view objects; the body and the list handling are the same as
        /// in GetSetByIds.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatTypeCatalogListPriceObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            List<ViewCatTypeCatalogListPriceObject> typeCatalogListPrices = await _typeCatalogListPriceService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatTypeCatalogListPriceObject>>(typeCatalogListPrices));
        }

        /// <summary>
        /// Set lookup returning base view objects; the body and the list handling are the same as
        /// in GetSetByIds.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatTypeCatalogListPriceBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            List<ViewCatTypeCatalogListPriceBaseObject> typeCatalogListPrices = await _typeCatalogListPriceService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatTypeCatalogListPriceBaseObject>>(typeCatalogListPrices));
        }

        /// <summary>
        /// All three query filters are optional and are null when omitted. For example, GET
        /// .../all?cmmKeyword=x&amp;foreignValue=3 calls the service with ("x", null, 3). How the
        /// filters combine is decided by the service. Unlike the id lookups, no 404 is declared for
        /// these list actions.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatTypeCatalogListPriceObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            List<CatTypeCatalogListPriceObject> typeCatalogListPrices = await _typeCatalogListPriceService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<CatTypeCatalogListPriceObject>>(typeCatalogListPrices));
        }

        /// <summary>
        /// Filtered listing returning full view objects; the filters pass through exactly as in
        /// GetAll.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatTypeCatalogListPriceObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            List<ViewCatTypeCatalogListPriceObject> typeCatalogListPrices = await _typeCatalogListPriceService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatTypeCatalogListPriceObject>>(typeCatalogListPrices));
        }

        /// <summary>
        /// Filtered listing returning base view objects; the filters pass through exactly as in
        /// GetAll.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatTypeCatalogListPriceBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            List<ViewCatTypeCatalogListPriceBaseObject> typeCatalogListPrices = await _typeCatalogListPriceService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatTypeCatalogListPriceBaseObject>>(typeCatalogListPrices));
        }

        /// <summary>
        /// The response body carries the object the service returns, not the posted one. No
        /// Location header is set because StatusCode is used instead of CreatedAtAction.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<CatTypeCatalogListPriceObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] CatTypeCatalogListPriceObject typeCatalogListPrice)
        {
            CatTypeCatalogListPriceObject result = await _typeCatalogListPriceService.Insert(typeCatalogListPrice);
            // The same StatusCodeEnum.Created member sets both the HTTP status, through the int
            // cast, and the status inside the envelope, so the two stay in agreement.
            return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData<CatTypeCatalogListPriceObject>(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Posts a JSON array of records that the service inserts in one call; the created response
        /// wraps the list the service returns.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<CatTypeCatalogListPriceObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<CatTypeCatalogListPriceObject> typeCatalogListPrices)
        {
            List<CatTypeCatalogListPriceObject> result = await _typeCatalogListPriceService.BulkInsert(typeCatalogListPrices);
            return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData<List<CatTypeCatalogListPriceObject>>(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// No id appears in the route, so the record to change is identified only from the posted
        /// object.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] CatTypeCatalogListPriceObject typeCatalogListPrice)
        {
            await _typeCatalogListPriceService.Update(typeCatalogListPrice);
            // On success the caller receives 204 with no body, so this action sends no success
            // envelope, unlike the read actions.
            return NoContent();
        }

        /// <summary>
        /// Sends the whole posted list to the service in a single call and answers with 204 on
        /// success, like Update.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<CatTypeCatalogListPriceObject> typeCatalogListPrices)
        {
            await _typeCatalogListPriceService.BulkUpdate(typeCatalogListPrices);
            return NoContent();
        }

        /// <summary>
        /// Both values bind from the route. For example, PATCH .../5/active/false calls
        /// SetActiveById(5, false). A segment that is not a valid bool fails binding and is
        /// rejected with 400.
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
            await _typeCatalogListPriceService.SetActiveById(id, isActive);
            // Returns the success envelope without a data payload, since the service call yields
            // nothing to return.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
