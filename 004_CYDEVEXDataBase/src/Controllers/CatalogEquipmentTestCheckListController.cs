/*
 * Serves HTTP endpoints for catalog equipment test check list records, and each action passes its
 * bound route, query or body input straight to the matching method of the injected service. Reads
 * come in three shapes: the plain object, a "full" view and a "base" view. Each shape can be
 * fetched by one id, by a set of ids posted in the body, or as a list with optional query filters.
 * Inserts return 201 with a Created envelope, updates return an empty 204, and the active-flag
 * patch returns 200 with a data-less success envelope. Actions share only the two readonly
 * dependencies, so no call order is required, and every action carries IdentifierFilter.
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
    /// Controller for managing CatalogEquipmentTestCheckLists.
    /// </summary>
    /// <seealso cref="ControllerBase" />
    [Route("api/database/catalog-equipment-test-check-list")]
    [ApiController]
    public class CatalogEquipmentTestCheckListController : ControllerBase
    {
        private readonly ILogger<CatalogEquipmentTestCheckListController> _logger;
        /// <summary>
        /// Concrete service type rather than an interface, so dependency injection must register
        /// this exact class or the controller cannot be constructed.
        /// </summary>
        private readonly CatalogEquipmentTestCheckListService _catalogEquipmentTestCheckListService;

        /// <summary>
        /// Both dependencies come from dependency injection when each request creates the
        /// controller.
        /// </summary>
        public CatalogEquipmentTestCheckListController(ILogger<CatalogEquipmentTestCheckListController> logger, CatalogEquipmentTestCheckListService catalogEquipmentTestCheckListService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger)); ;
            // A null argument throws ArgumentNullException here, so no action can run with a
            // missing service.
            _catalogEquipmentTestCheckListService = catalogEquipmentTestCheckListService ?? throw new ArgumentNullException(nameof(catalogEquipmentTestCheckListService));
        }

        /// <summary>
        /// Get by id.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatCatalogEquipmentTestCheckListObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

        public async Task<ActionResult<object>> GetById(int id)
        {
            // With [ApiController], a non-integer id such as "abc" fails model binding and gets an
            // automatic 400 before this line runs.
            var response = await _catalogEquipmentTestCheckListService.GetById(id);

            // The service result is wrapped unchanged in the success envelope. This body only ever
            // produces 200, so the 404, 400 and 500 statuses listed above come from outside the
            // method body.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Gets the full by id.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogEquipmentTestCheckListObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same id binding as GetById, but returns the "full" view type declared in the
            // response attribute.
            var response = await _catalogEquipmentTestCheckListService.GetFullById(id);

            // Result goes out in the same success envelope, so clients tell the shapes apart by
            // route suffix, not by envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Gets the base by id.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogEquipmentTestCheckListBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Returns the "base" view for the id, the third read shape alongside plain and full.
            var response = await _catalogEquipmentTestCheckListService.GetBaseById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Gets the set by ids.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatCatalogEquipmentTestCheckListObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids travel in a POST body rather than the query string. An empty or duplicated
            // list is forwarded as is, and this method does not reject or deduplicate it.
            var response = await _catalogEquipmentTestCheckListService.GetSetByIds(ids);

            // The returned list is wrapped without any reordering or filtering here.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Gets the full set by ids.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogEquipmentTestCheckListObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same body-bound id list as GetSetByIds, asking the service for full views.
            var response = await _catalogEquipmentTestCheckListService.GetFullSetByIds(ids);

            // Envelope matches the other set reads; only the item type differs.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Gets the base set by ids.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogEquipmentTestCheckListBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same body-bound id list, asking the service for base views.
            var response = await _catalogEquipmentTestCheckListService.GetBaseSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get all.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatCatalogEquipmentTestCheckListObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional and default to null, so GET .../all with no query
            // string forwards (null, null, null). The literal "all" segment outranks the "{id}"
            // parameter route, so this request never reaches GetById.
            var response = await _catalogEquipmentTestCheckListService.GetAll(cmmKeyword, spName, foreignValue);

            // No 404 is documented for list reads, and an empty result would still be wrapped as
            // success here.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Gets the all full.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogEquipmentTestCheckListObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same three optional filters, forwarded unchanged, for the full view list.
            var response = await _catalogEquipmentTestCheckListService.GetAllFull(cmmKeyword, spName, foreignValue);

            // Wrapped like GetAll, with full view items.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Gets all base.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogEquipmentTestCheckListBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same three optional filters, forwarded unchanged, for the base view list.
            var response = await _catalogEquipmentTestCheckListService.GetAllBase(cmmKeyword, spName, foreignValue);

            // Wrapped like GetAll, with base view items.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Insert a new.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<CatCatalogEquipmentTestCheckListObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

        public async Task<ActionResult<object>> Insert([FromBody] CatCatalogEquipmentTestCheckListObject catalogEquipmentTestCheckList)
        {
            // The body-bound object goes to the service, and the object it returns is what the
            // client receives.
            var response = await _catalogEquipmentTestCheckListService.Insert(catalogEquipmentTestCheckList);

            // Uses StatusCode with 201 and an envelope marked Created rather than CreatedAtAction,
            // so no Location header is added by this line.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
        }

        /// <summary>
        /// Insert many.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<CatCatalogEquipmentTestCheckListObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

        public async Task<ActionResult<object>> BulkInsert([FromBody] List<CatCatalogEquipmentTestCheckListObject> catalogEquipmentTestCheckLists)
        {
            // The whole list goes to the service in one call rather than one Insert call per item.
            var response = await _catalogEquipmentTestCheckListService.BulkInsert(catalogEquipmentTestCheckLists);

            // Same 201 and Created envelope as Insert, carrying the list the service returned.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
        }

        /// <summary>
        /// Update.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

        public async Task<ActionResult<object>> Update([FromBody] CatCatalogEquipmentTestCheckListObject catalogEquipmentTestCheckList)
        {
            // The service call's result is not used. Only completion matters, and an exception
            // from the service skips the 204 below.
            await _catalogEquipmentTestCheckListService.Update(catalogEquipmentTestCheckList);

            // Empty 204 with no envelope, unlike SetActiveById, which answers 200 with a body.
            return NoContent();
        }

        /// <summary>
        /// Update many.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<CatCatalogEquipmentTestCheckListObject> catalogEquipmentTestCheckLists)
        {
            // The entire list goes to the service in a single call.
            await _catalogEquipmentTestCheckListService.BulkUpdate(catalogEquipmentTestCheckLists);

            // Same empty 204 as single Update.
            return NoContent();
        }

        /// <summary>
        /// Update the IsActive property.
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
            // Both values bind from the route, so PATCH .../5/active/false passes id 5 and
            // isActive false. A segment such as "yes" does not parse as bool and gets the
            // automatic [ApiController] 400.
            await _catalogEquipmentTestCheckListService.SetActiveById(id, isActive);
            // Returns the success envelope with no data, so the client gets no updated record
            // back.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
