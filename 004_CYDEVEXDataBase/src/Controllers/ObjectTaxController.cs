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
    /// Every route here is relative to this prefix. Literal segments such as "all", "get-set",
    /// "insert" and "code" are preferred by routing over the "{id}" parameter, so "all" reaches
    /// GetAll rather than GetById.
    /// </summary>
    [Route("api/database/object-tax")]
    [ApiController]
    public class ObjectTaxController : ControllerBase
    {
        private readonly ILogger<ObjectTaxController> _logger;

        /// <summary>
        /// The concrete ObjectTaxService type is injected, not an interface, so the container must
        /// register this exact type for the controller to be activated.
        /// </summary>
        private readonly ObjectTaxService _objectTaxService;

        /// <summary>
        /// Both dependencies are checked here, so a missing registration fails when the controller
        /// is constructed rather than partway through a request.
        /// </summary>
        public ObjectTaxController(ILogger<ObjectTaxController> logger, ObjectTaxService objectTaxService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _objectTaxService = objectTaxService ?? throw new ArgumentNullException(nameof(objectTaxService));
        }

        //!-- GET --///

        /// <summary>
        /// Retrieves an object tax by its ID.
        /// </summary>
        /// <param name="id">The ID of the object tax to retrieve.</param>
        /// <returns>
        /// An <see cref="ActionResult{T}"/> containing the object tax if found.
        /// Returns 404 if the object tax is not found, or 400 if an error occurs.
        /// </returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TaxObjectTaxObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The action has no try/catch and no not-found branch. The 404, 400 and 500 responses
            // declared above must therefore come from the service, the filter or the pipeline, and
            // this line only shapes the success path.
            var response = await _objectTaxService.GetById(id);
            // The payload is wrapped in the shared success envelope. The declared 200 type is
            // BaseSuccessApiResponseWithData<TaxObjectTaxObject>, and it stays accurate only while
            // the service returns that type, because the method's declared return type is object.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Retrieves the full object tax by its ID.
        /// </summary>
        /// <param name="id">The ID of the object tax to retrieve.</param>
        /// <returns>
        /// An <see cref="ActionResult{T}"/> containing the full object tax if found.
        /// Returns 404 if the object tax is not found, or 400 if an error occurs.
        /// </returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTaxObjectTaxObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // This is the "full" view, declared as ViewTaxObjectTaxObject, as opposed to the plain
            // and "base" views. Only the service decides which shape is returned, so keep the
            // ProducesResponseType above in step with it.
            var response = await _objectTaxService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Retrieves the base object tax by its ID.
        /// </summary>
        /// <param name="id">The ID of the object tax to retrieve.</param>
        /// <returns>
        /// An <see cref="ActionResult{T}"/> containing the base object tax if found.
        /// Returns 404 if the object tax is not found, or 400 if an error occurs.
        /// </returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTaxObjectTaxBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // This is the "base" view, declared as ViewTaxObjectTaxBaseObject. The id route has a
            // literal "/base" suffix, so it does not clash with "{id}/full".
            var response = await _objectTaxService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Retrieves a set of object taxes by their IDs.
        /// </summary>
        /// <param name="ids">The IDs of the object taxes to retrieve.</param>
        /// <returns>
        /// An <see cref="ActionResult{T}"/> containing the set of object taxes if found.
        /// Returns 400 if an error occurs.
        /// </returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TaxObjectTaxObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // POST is used only so that the id list can travel in the body. The request reads data
            // and changes nothing here. Whether an empty list, duplicate ids or unknown ids yield
            // an empty set, a partial set or an error is left to the service.
            var response = await _objectTaxService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Retrieves a set of full object taxes by their IDs.
        /// </summary>
        /// <param name="ids">The IDs of the object taxes to retrieve.</param>
        /// <returns>
        /// An <see cref="ActionResult{T}"/> containing the set of full object taxes if found.
        /// Returns 400 if an error occurs.
        /// </returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTaxObjectTaxObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same contract as get-set, but items are returned in the full view shape.
            var response = await _objectTaxService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Retrieves a set of base object taxes by their IDs.
        /// </summary>
        /// <param name="ids">The IDs of the object taxes to retrieve.</param>
        /// <returns>
        /// An <see cref="ActionResult{T}"/> containing the set of base object taxes if found.
        /// Returns 400 if an error occurs.
        /// </returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTaxObjectTaxBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same contract as get-set, but items are returned in the base view shape.
            var response = await _objectTaxService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Retrieves an object tax by its code.
        /// </summary>
        /// <param name="code">The code of the object tax to retrieve.</param>
        /// <returns>
        /// An <see cref="ActionResult{T}"/> containing the object tax if found.
        /// Returns 404 if the object tax is not found, or 400 if an error occurs.
        /// </returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TaxObjectTaxObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code arrives as a raw path segment and is passed through untouched. Any
            // trimming, case handling or empty check happens in the service or filter.
            var response = await _objectTaxService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Retrieves the full object tax by its code.
        /// </summary>
        /// <param name="code">The code of the object tax to retrieve.</param>
        /// <returns>
        /// An <see cref="ActionResult{T}"/> containing the full object tax if found.
        /// Returns 404 if the object tax is not found, or 400 if an error occurs.
        /// </returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTaxObjectTaxObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // This is the full view by code. The "code/" literal prefix keeps these routes apart
            // from the numeric "{id}" routes.
            var response = await _objectTaxService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Retrieves the base object tax by its code.
        /// </summary>
        /// <param name="code">The code of the object tax to retrieve.</param>
        /// <returns>
        /// An <see cref="ActionResult{T}"/> containing the base object tax if found.
        /// Returns 404 if the object tax is not found, or 400 if an error occurs.
        /// </returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTaxObjectTaxBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // This is the base view by code. The value is passed through unchanged, as in
            // GetByCode.
            var response = await _objectTaxService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Retrieves all object taxes based on optional filters.
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword filter.</param>
        /// <param name="spName">Optional name filter.</param>
        /// <param name="foreignValue">Optional filter by foreign value.</param>
        /// <returns>
        /// An <see cref="ActionResult{T}"/> containing the list of object taxes.
        /// Returns 400 if an error occurs.
        /// </returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TaxObjectTaxObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Each filter defaults to null when its query key is absent, and nulls are forwarded
            // as-is. Whether null means "no filter" is decided by the service, and an empty result
            // is still a 200.
            var response = await _objectTaxService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Retrieves all full object taxes based on optional filters.
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword filter.</param>
        /// <param name="spName">Optional name filter.</param>
        /// <param name="foreignValue">Optional filter by foreign value.</param>
        /// <returns>
        /// An <see cref="ActionResult{T}"/> containing the list of full object taxes.
        /// Returns 400 if an error occurs.
        /// </returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTaxObjectTaxObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // The filter parameters match GetAll exactly. Change all three "all" actions together
            // so that the views filter the same way.
            var response = await _objectTaxService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Retrieves all base object taxes based on optional filters.
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword filter.</param>
        /// <param name="spName">Optional name filter.</param>
        /// <param name="foreignValue">Optional filter by foreign value.</param>
        /// <returns>
        /// An <see cref="ActionResult{T}"/> containing the list of base object taxes.
        /// Returns 400 if an error occurs.
        /// </returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTaxObjectTaxBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // This is the base-view variant of GetAll, with identical filter forwarding.
            var response = await _objectTaxService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        //!-- POST --///

        /// <summary>
        /// Inserts a new object tax.
        /// </summary>
        /// <param name="objectTax">The object tax to insert.</param>
        /// <returns>
        /// An <see cref="ActionResult{T}"/> containing the inserted object tax.
        /// Returns 201 if the object tax is successfully inserted, or 400 if an error occurs.
        /// </returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<TaxObjectTaxObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] TaxObjectTaxObject objectTax)
        {
            // The body has already passed [ApiController] model validation. The service result is
            // returned as the created record, so any values the service assigns, such as an
            // identifier, reach the caller.
            var response = await _objectTaxService.Insert(objectTax);
            // The 201 is set twice, once as the HTTP status and once as StatusCodeEnum.Created
            // inside the envelope. Both must change together, or the body will disagree with the
            // response status.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
        }

        /// <summary>
        /// Inserts a list of new object taxes in bulk.
        /// </summary>
        /// <param name="objectTaxs">The list of object taxes to insert.</param>
        /// <returns>
        /// An <see cref="ActionResult{T}"/> containing the list of inserted object taxes.
        /// Returns 201 if the object taxes are successfully inserted, or 400 if an error occurs.
        /// </returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<TaxObjectTaxObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<TaxObjectTaxObject> objectTaxs)
        {
            // The whole list goes to the service in one call. Whether a single bad item rejects
            // the batch or only itself is left to the service. A null or empty body is not checked
            // here.
            var response = await _objectTaxService.BulkInsert(objectTaxs);
            // The bulk insert reuses the same dual 201 status, with the list of created records as
            // data.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
        }

        //!-- PUT --///

        /// <summary>
        /// Updates an object tax.
        /// </summary>
        /// <param name="objectTax">The object tax to update.</param>
        /// <returns>
        /// An <see cref="ActionResult{T}"/> with no content.
        /// Returns 204 if the object tax is successfully updated, or 400 if an error occurs.
        /// </returns>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] TaxObjectTaxObject objectTax)
        {
            // The result of Update is not used. Success is signalled only by the absence of an
            // exception, and not-found or validation failures must surface as exceptions from the
            // service.
            await _objectTaxService.Update(objectTax);
            // A 204 carries no body, unlike the PATCH actions, which return a 200 with the success
            // envelope. Clients must not expect the updated record back.
            return NoContent();

        }
        /// <summary>
        /// Updates a list of object taxes in bulk.
        /// </summary>
        /// <param name="objectTaxs">The list of object taxes to update.</param>
        /// <returns>
        /// An <see cref="ActionResult{T}"/> with no content.
        /// Returns 204 if the object taxes are successfully updated, or 400 if an error occurs.
        /// </returns>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<TaxObjectTaxObject> objectTaxs)
        {
            // Bulk update forwards the full list in one call and, like Update, reports success
            // only through the absence of an exception.
            await _objectTaxService.BulkUpdate(objectTaxs);
            return NoContent();
        }
        //!-- PATCH --///

        /// <summary>
        /// Sets the active state of an object tax by its ID.
        /// </summary>
        /// <param name="id">The ID of the object tax to update.</param>
        /// <param name="isActive">The active state to set.</param>
        /// <returns>
        /// An <see cref="ActionResult{T}"/> containing a success response.
        /// Returns 404 if the object tax is not found, or 400 if an error occurs.
        /// </returns>
        [IdentifierFilter]
        [HttpPatch]
        [Route("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // isActive is bound from the path, so only values that parse as a boolean, such as
            // "true" or "false", reach this call. Other values end in a 400 before the action
            // runs.
            await _objectTaxService.SetActiveById(id, isActive);
            // This returns a 200 with the data-less success envelope, declared as
            // BaseSuccessApiResponse, rather than a 204 as in the PUT actions.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Sets the active state of an object tax by its code.
        /// </summary>
        /// <param name="code">The code of the object tax to update.</param>
        /// <param name="isActive">The active state to set.</param>
        /// <returns>
        /// An <see cref="ActionResult{T}"/> containing a success response.
        /// Returns 404 if the object tax is not found, or 400 if an error occurs.
        /// </returns>
        [IdentifierFilter]
        [HttpPatch]
        [Route("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // This is the by-code counterpart of SetActiveById. The code is forwarded unchanged,
            // and a missing record must be reported by the service.
            await _objectTaxService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
