/*
 * Exposes localization records as a JSON HTTP API under api/database/localization. Each action
 * binds its route, query or body values, hands them unchanged to the injected LocalizationService
 * and wraps the awaited result with ResponseHelper into the shared response envelope. Reads have
 * four lookups (single id, a set of ids, a code, or a filtered listing), and each comes in three
 * shapes: the plain object, a /full view and a /base view. Writes return 201 with the inserted
 * data, 204 after updates, or 200 with a data-less success envelope after activation changes.
 * Between requests the controller keeps no state beyond its two injected dependencies.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// With [ApiController], a model-binding failure such as a non-numeric id yields an automatic
    /// 400 by default before the action body runs, and complex or list parameters marked [FromBody]
    /// are read as JSON.
    /// </summary>
    [Route("api/database/localization")]
    [ApiController]
    public class LocalizationController : ControllerBase
    {
        private readonly ILogger<LocalizationController> _logger;
        /// <summary>
        /// This is the concrete service type rather than an interface, so dependency injection must
        /// register LocalizationService itself or the controller cannot be constructed.
        /// </summary>
        private readonly LocalizationService _localizationService;

        public LocalizationController(ILogger<LocalizationController> logger, LocalizationService localizationService)
        {
            // Fails fast at construction if the container supplies null, so the actions never have
            // to null-check these fields.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _localizationService = localizationService ?? throw new ArgumentNullException(nameof(localizationService));
        }

        #region HTTP Get Methods

        /// <summary>
        /// The {id} segment has no route constraint, but literal segments outrank parameters in
        /// routing. GET .../all therefore reaches GetAll instead of trying to bind "all" as an int
        /// here, and .../all/full likewise beats {id}/full.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenLocalizationObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // There is no try/catch. A missing record or a service failure leaves the action as an
            // exception. The 404 and 500 ProducesResponseType entries above only describe
            // responses for API metadata and do not produce them.
            var genLocalization = await _localizationService.GetById(id);

            // Whenever the service returns normally, the reply is 200 with the value wrapped by
            // ResponseHelper. This method never inspects the value itself.
            return Ok(ResponseHelper.SetSuccessResponseWithData(genLocalization));
        }

        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenLocalizationObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same flow as GetById, but the service returns the full view type, so the payload
            // shape differs while the envelope stays the same.
            var viewGenLocalization = await _localizationService.GetFullById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(viewGenLocalization));
        }

        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenLocalizationBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Same flow again, returning the base view type.
            var viewGenLocalizationBase = await _localizationService.GetBaseById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(viewGenLocalizationBase));
        }

        /// <summary>
        /// A read is done with POST so the id list can travel in the JSON body. For example, a body
        /// of [3, 7, 7] becomes a List&lt;int&gt; with three entries.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenLocalizationObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The list is forwarded as-is. Duplicates, an empty list and unknown ids are left to
            // the service to handle.
            var genLocalizations = await _localizationService.GetSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(genLocalizations));
        }

        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenLocalizationObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Set lookup returning full views, with the same forwarding rules as GetSetByIds.
            var viewGenLocalizations = await _localizationService.GetFullSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(viewGenLocalizations));
        }

        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenLocalizationBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Set lookup returning base views, with the same forwarding rules as GetSetByIds.
            var viewGenLocalizationBases = await _localizationService.GetBaseSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(viewGenLocalizationBases));
        }

        /// <summary>
        /// The code comes from a route segment as a string. Because the segment is required, an
        /// empty code never matches this route.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenLocalizationObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is passed to the service without trimming or case changes, so matching
            // rules are the service's.
            var genLocalization = await _localizationService.GetByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(genLocalization));
        }

        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenLocalizationObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Code lookup returning the full view.
            var viewGenLocalization = await _localizationService.GetFullByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(viewGenLocalization));
        }

        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenLocalizationBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Code lookup returning the base view.
            var viewGenLocalizationBase = await _localizationService.GetBaseByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(viewGenLocalizationBase));
        }

        /// <summary>
        /// Unlike the single and set lookups, the listing endpoints declare no 404 response type.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenLocalizationObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional and default to null. For example, GET
            // .../all?cmmKeyword=abc&foreignValue=5 calls GetAll("abc", null, 5). How null filters
            // affect the result is decided by the service.
            var genLocalizations = await _localizationService.GetAll(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(genLocalizations));
        }

        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenLocalizationObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same filters, forwarded in the same order, returning full views.
            var viewGenLocalizations = await _localizationService.GetAllFull(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(viewGenLocalizations));
        }

        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenLocalizationBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same filters, forwarded in the same order, returning base views.
            var viewGenLocalizationBases = await _localizationService.GetAllBase(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(viewGenLocalizationBases));
        }

        #endregion

        #region HTTP Post Methods

        /// <summary>
        /// StatusCode(201, ...) sets no Location header, unlike CreatedAtAction, so clients read
        /// the created record from the response body.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GenLocalizationObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] GenLocalizationObject localization)
        {
            var insertedLocalization = await _localizationService.Insert(localization);

            // The numeric 201 and StatusCodeEnum.Created are given separately; change both
            // together or the HTTP status and the body's code will disagree.
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, insertedLocalization));
        }

        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<GenLocalizationObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<GenLocalizationObject> localizations)
        {
            // The same 201 and StatusCodeEnum.Created pairing as Insert applies here. The list is
            // passed whole, so its order and size are what the service receives.
            var insertedLocalizations = await _localizationService.BulkInsert(localizations);

            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, insertedLocalizations));
        }

        #endregion

        #region HTTP Put Methods

        /// <summary>
        /// The response is 204 with no body, so no ResponseHelper envelope is sent even though
        /// Produces names JSON.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] GenLocalizationObject localization)
        {
            // The service call is awaited only so that it completes or throws before NoContent is
            // returned. Any not-found outcome surfaces as an exception.
            await _localizationService.Update(localization);

            return NoContent();
        }

        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<GenLocalizationObject> localizations)
        {
            // Same contract as Update, applied to the whole list in one service call.
            await _localizationService.BulkUpdate(localizations);

            return NoContent();
        }

        #endregion

        #region HTTP Patch Methods

        /// <summary>
        /// The isActive value is bound from URL text, where "true" and "false" are accepted in any
        /// letter case. PATCH .../5/active/false calls SetActiveById(5, false), while values such
        /// as "1" fail binding and return 400 by default.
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
            await _localizationService.SetActiveById(id, isActive);

            // Unlike Update, success here is 200 with a data-less envelope rather than 204.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // Same as SetActiveById, but the record is located by its code string instead of its
            // numeric id.
            await _localizationService.SetActiveByCode(code, isActive);

            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion
    }
}
