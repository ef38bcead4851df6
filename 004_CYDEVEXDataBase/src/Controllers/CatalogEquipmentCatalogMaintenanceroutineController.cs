/*
 * Exposes HTTP endpoints for maintenance-routine catalog records and passes every request straight
 * to CatalogEquipmentCatalogMaintenanceroutineService, wrapping the result in an envelope built by
 * ResponseHelper. There are three lookup styles: a single id, a list of ids in the body, or all
 * records with optional filters. Each lookup has three shapes chosen by the route suffix: a plain
 * object, a "full" view and a "base" view. Writes cover single and bulk insert and update, plus an
 * active-flag toggle. The controller keeps no per-request state beyond its two injected references
 * and catches nothing, so any exception from the service leaves the action unhandled here.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Every action route below is relative to this prefix. Attribute routing matches literal
    /// segments such as "all" ahead of the "{id}" parameter, so GET .../all reaches GetAll rather
    /// than GetById with an unparseable id.
    /// </summary>
    [Route("api/database/catalog-equipment-catalog-maintenanceroutine")]
    [ApiController]
    public class CatalogEquipmentCatalogMaintenanceroutineController : ControllerBase
    {
        private readonly ILogger<CatalogEquipmentCatalogMaintenanceroutineController> _logger;
        /// <summary>
        /// The service does all data work; the controller only chooses which service method to call
        /// and how to wrap what it returns.
        /// </summary>
        private readonly CatalogEquipmentCatalogMaintenanceroutineService _catalogEquipmentCatalogMaintenanceroutineService;
        
        public CatalogEquipmentCatalogMaintenanceroutineController(
            ILogger<CatalogEquipmentCatalogMaintenanceroutineController> logger,
            CatalogEquipmentCatalogMaintenanceroutineService catalogEquipmentCatalogMaintenanceroutineService)
        {
            // Both dependencies are checked at construction, so a misconfigured container fails
            // when the controller is created rather than inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _catalogEquipmentCatalogMaintenanceroutineService = catalogEquipmentCatalogMaintenanceroutineService ?? throw new ArgumentNullException(nameof(catalogEquipmentCatalogMaintenanceroutineService));
        }

        /// <summary>
        /// Returns one record as the plain object type. An id that is not an integer, for example
        /// "abc", fails binding and gets a 400 from [ApiController]. The ProducesResponseType lines
        /// only describe the 404/400/500 shapes for API description; they do not produce them.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatCatalogEquipmentCatalogMaintenanceroutineObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // Whatever the service returns, null included, is wrapped unchanged; this action has
            // no not-found branch of its own.
            var getCatalogEquipmentCatalogMaintenanceroutineResponse = await _catalogEquipmentCatalogMaintenanceroutineService.GetById(id);

            // The success envelope carries the service result as its data and is sent with status
            // 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(getCatalogEquipmentCatalogMaintenanceroutineResponse));
        }

        /// <summary>
        /// Same lookup as GetById, but routed to the service's full view. The "/full" literal after
        /// "{id}" selects this action, so GET .../5/full calls GetFullById(5).
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogEquipmentCatalogMaintenanceroutineObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            var getCatalogEquipmentCatalogMaintenanceroutineResponse = await _catalogEquipmentCatalogMaintenanceroutineService.GetFullById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(getCatalogEquipmentCatalogMaintenanceroutineResponse));
        }

        /// <summary>
        /// The "/base" counterpart, returning the service's base view for the same id.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogEquipmentCatalogMaintenanceroutineBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            var getCatalogEquipmentCatalogMaintenanceroutineResponse = await _catalogEquipmentCatalogMaintenanceroutineService.GetBaseById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(getCatalogEquipmentCatalogMaintenanceroutineResponse));
        }

        /// <summary>
        /// Ids arrive as a JSON array in the POST body, for example [3, 7, 12]. They are forwarded
        /// as the List&lt;int&gt; with no de-duplication or length check, and an empty array
        /// reaches the service as is.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatCatalogEquipmentCatalogMaintenanceroutineObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The order of the returned list and what happens to unknown ids are decided by the
            // service; the controller just wraps the list it gets.
            var getCatalogEquipmentCatalogMaintenanceroutinesResponse = await _catalogEquipmentCatalogMaintenanceroutineService.GetSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(getCatalogEquipmentCatalogMaintenanceroutinesResponse));
        }

        /// <summary>
        /// Same body-of-ids lookup as GetSetByIds, answered with the full-view list.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogEquipmentCatalogMaintenanceroutineObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            var getCatalogEquipmentCatalogMaintenanceroutinesResponse = await _catalogEquipmentCatalogMaintenanceroutineService.GetFullSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(getCatalogEquipmentCatalogMaintenanceroutinesResponse));
        }

        /// <summary>
        /// Same body-of-ids lookup, answered with the base-view list.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogEquipmentCatalogMaintenanceroutineBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            var getCatalogEquipmentCatalogMaintenanceroutinesResponse = await _catalogEquipmentCatalogMaintenanceroutineService.GetBaseSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(getCatalogEquipmentCatalogMaintenanceroutinesResponse));
        }

        /// <summary>
        /// Every filter is optional and is null when absent from the query string. Unlike the id
        /// lookups, no 404 is declared for this route.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatCatalogEquipmentCatalogMaintenanceroutineObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // The three values are passed positionally in the same order, so
            // ?cmmKeyword=pump&foreignValue=4 becomes GetAll("pump", null, 4).
            var getCatalogEquipmentCatalogMaintenanceroutinesResponse = await _catalogEquipmentCatalogMaintenanceroutineService.GetAll(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(getCatalogEquipmentCatalogMaintenanceroutinesResponse));
        }

        /// <summary>
        /// Filter handling matches GetAll; only the service method, and so the view shape, differs.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogEquipmentCatalogMaintenanceroutineObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            var getCatalogEquipmentCatalogMaintenanceroutines = await _catalogEquipmentCatalogMaintenanceroutineService.GetAllFull(cmmKeyword, spName, foreignValue);            

            return Ok(ResponseHelper.SetSuccessResponseWithData(getCatalogEquipmentCatalogMaintenanceroutines));
        }

        /// <summary>
        /// Base-view variant of GetAll, with the same three optional filters passed through in
        /// order.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogEquipmentCatalogMaintenanceroutineBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null, 
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            var getCatalogEquipmentCatalogMaintenanceroutines = await _catalogEquipmentCatalogMaintenanceroutineService.GetAllBase(cmmKeyword, spName, foreignValue);            

            return Ok(ResponseHelper.SetSuccessResponseWithData(getCatalogEquipmentCatalogMaintenanceroutines));
        }

        /// <summary>
        /// Creates one record from the JSON body and answers with the Created status instead of
        /// 200.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<CatCatalogEquipmentCatalogMaintenanceroutineObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] CatCatalogEquipmentCatalogMaintenanceroutineObject catalogEquipmentCatalogMaintenanceroutine)
        {
            var insertCatalogEquipmentCatalogMaintenanceroutineResponse = await _catalogEquipmentCatalogMaintenanceroutineService.Insert(catalogEquipmentCatalogMaintenanceroutine);          

            // The enum value is cast to become the HTTP status and is also written into the
            // envelope, so both report the same code. StatusCode(...) sets no Location header, so
            // the envelope data, which holds whatever Insert returned, is the only result the
            // client gets.
            return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, insertCatalogEquipmentCatalogMaintenanceroutineResponse));
        }

        /// <summary>
        /// Bulk form of Insert. The whole list goes to a single service call, so how partial
        /// failures are handled is up to the service.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<CatCatalogEquipmentCatalogMaintenanceroutineObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<CatCatalogEquipmentCatalogMaintenanceroutineObject> catalogEquipmentCatalogMaintenanceroutines)
        {
            var insertCatalogEquipmentCatalogMaintenanceroutinesResponse = await _catalogEquipmentCatalogMaintenanceroutineService.BulkInsert(catalogEquipmentCatalogMaintenanceroutines);           

            // Same Created status and envelope as Insert, with the service's list result as data.
            return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, insertCatalogEquipmentCatalogMaintenanceroutinesResponse));
        }

        /// <summary>
        /// The record to change is identified by the body object itself, not by a route id.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] CatCatalogEquipmentCatalogMaintenanceroutineObject catalogEquipmentCatalogMaintenanceroutine)
        {
            await _catalogEquipmentCatalogMaintenanceroutineService.Update(catalogEquipmentCatalogMaintenanceroutine);

            // Success returns 204 with no body, so nothing from the service call reaches the
            // client.
            return NoContent();
        }

        /// <summary>
        /// The whole list goes to one BulkUpdate call, and success again answers 204 with no body.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<CatCatalogEquipmentCatalogMaintenanceroutineObject> catalogEquipmentCatalogMaintenanceroutines)
        {
            await _catalogEquipmentCatalogMaintenanceroutineService.BulkUpdate(catalogEquipmentCatalogMaintenanceroutines);

            return NoContent();
        }

        /// <summary>
        /// Both values come from the path, and isActive binds from text such as "true" or "false".
        /// So PATCH .../12/active/false calls SetActiveById(12, false), while a value such as "yes"
        /// fails binding with 400.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            await _catalogEquipmentCatalogMaintenanceroutineService.SetActiveById(id, isActive);

            // Unlike Update, this answers 200 with a success envelope that carries no data.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
