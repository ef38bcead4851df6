/*
 * Exposes license parameter records over HTTP under api/database/license-parameter, with each
 * action binding its route, query or body values, awaiting one call on the injected service and
 * wrapping the outcome in a response. Reads come in three shapes (one record by id, a set by a
 * posted id list, and all records with optional filters), and each shape has a plain, a full and a
 * base variant that differ only in the service method called and the object type returned. Inserts
 * return 201 with the created data, updates return 204 with no body, and the active toggle returns
 * 200 with a success envelope that carries no data. The controller keeps no state beyond its two
 * injected readonly fields, and every action carries IdentifierFilter. The action bodies only ever
 * produce their success status; the 400, 404 and 500 shapes in the attributes are not built in
 * this file.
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
    /// License parameter controller.
    /// </summary>
    [Route("api/database/license-parameter")]
    [ApiController]
    public class LicenseParameterController : ControllerBase
    {
        private readonly ILogger<LicenseParameterController> _logger;
        /// <summary>
        /// The concrete service class is injected rather than an interface, so the dependency
        /// injection container must register LicenseParameterService itself for this controller to
        /// be constructed; every action goes through this one instance.
        /// </summary>
        private readonly LicenseParameterService _licenseParameterService;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="logger">Logger</param>
        /// <param name="licenseParameterService">License parameter services class</param>
        /// <exception cref="ArgumentNullException"></exception>
        public LicenseParameterController(ILogger<LicenseParameterController> logger, LicenseParameterService licenseParameterService)
        {
            // Failing in the constructor means a missing registration surfaces when the controller
            // is created, not later as a NullReferenceException inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _licenseParameterService = licenseParameterService ?? throw new ArgumentNullException(nameof(licenseParameterService));
        }

        /// <summary>
        /// Get licenseParameter.
        /// </summary>
        /// <param name="id">Identifier base object</param>
        /// <returns>Generic single response</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<LicLicenseParameterObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            LicLicenseParameterObject licenseParameter;
            // The id is already an int when the body runs; a route segment that cannot parse as an
            // int fails model binding, and [ApiController] answers that with an automatic 400
            // before this line is reached.
            licenseParameter = await _licenseParameterService.GetById(id);
            // Whatever the service returns is wrapped as the envelope's data without inspection,
            // so clients always read the record from inside the envelope, never as a bare object.
            var payload = ResponseHelper.SetSuccessResponseWithData(licenseParameter);
            return Ok(payload);
        }

        /// <summary>
        /// Get licenseParameter full.
        /// </summary>
        /// <param name="id">Identifier base object</param>
        /// <returns>Generic single response</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewLicLicenseParameterObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            ViewLicLicenseParameterObject licenseParameter;
            // Same flow as GetById; only the service method and the ViewLicLicenseParameterObject
            // type differ, selected by the "/full" suffix on the route.
            licenseParameter = await _licenseParameterService.GetFullById(id);
            var payload = ResponseHelper.SetSuccessResponseWithData(licenseParameter);
            return Ok(payload);
        }

        /// <summary>
        /// Get licenseParameter base.
        /// </summary>
        /// <param name="id">Identifier base object</param>
        /// <returns>Generic single response</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewLicLicenseParameterBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            ViewLicLicenseParameterBaseObject licenseParameter;
            // Same flow again, with the "/base" suffix choosing GetBaseById and the
            // ViewLicLicenseParameterBaseObject type.
            licenseParameter = await _licenseParameterService.GetBaseById(id);
            var payload = ResponseHelper.SetSuccessResponseWithData(licenseParameter);
            return Ok(payload);
        }

        /// <summary>
        /// Get licenseParameter set.
        /// </summary>
        /// <param name="ids">Identifiers</param>
        /// <returns>Generic list response</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<LicLicenseParameterObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            List<LicLicenseParameterObject> licenseParameters;
            // The id list arrives as a JSON array in the request body, which is why this read uses
            // POST; its order, duplicates or emptiness reach the service unchanged, as this action
            // neither filters nor checks it.
            licenseParameters = await _licenseParameterService.GetSetByIds(ids);
            var payload = ResponseHelper.SetSuccessResponseWithData(licenseParameters);
            return Ok(payload);
        }

        /// <summary>
        /// Get licenseParameter set full.
        /// </summary>
        /// <param name="ids">Identifiers</param>
        /// <returns>Generic list response</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewLicLicenseParameterObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            List<ViewLicLicenseParameterObject> licenseParameters;
            // Same pass-through as GetSetByIds, calling GetFullSetByIds and returning the full
            // view type for each id.
            licenseParameters = await _licenseParameterService.GetFullSetByIds(ids);
            var payload = ResponseHelper.SetSuccessResponseWithData(licenseParameters);
            return Ok(payload);
        }

        /// <summary>
        /// Get licenseParameter set base.
        /// </summary>
        /// <param name="ids">Identifiers</param>
        /// <returns>Generic list response</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewLicLicenseParameterBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            List<ViewLicLicenseParameterBaseObject> licenseParameters;
            // Same pass-through as GetSetByIds, calling GetBaseSetByIds and returning the base
            // view type.
            licenseParameters = await _licenseParameterService.GetBaseSetByIds(ids);
            var payload = ResponseHelper.SetSuccessResponseWithData(licenseParameters);
            return Ok(payload);
        }

        /// <summary>
        /// Get licenseParameters.
        /// </summary>
        /// <param name="cmmKeyword">Optional filter</param>
        /// <param name="spName">Optional filter</param>
        /// <param name="foreignValue">Optional filter</param>
        /// <returns>Generic list response</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<LicLicenseParameterObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            List<LicLicenseParameterObject> licenseParameters;
            // Attribute routing ranks the literal segment "all" above the "{id}" parameter, so GET
            // .../all lands here rather than in GetById. An omitted query parameter stays null and
            // all three go to the service in this order: cmmKeyword, spName, foreignValue. For
            // example, ?foreignValue=7 alone passes (null, null, 7), while a non-numeric
            // foreignValue fails binding and gets an automatic 400.
            licenseParameters = await _licenseParameterService.GetAll(cmmKeyword, spName, foreignValue);
            var payload = ResponseHelper.SetSuccessResponseWithData(licenseParameters);
            return Ok(payload);
        }

        /// <summary>
        /// Get licenseParameters full.
        /// </summary>
        /// <param name="cmmKeyword">Optional filter</param>
        /// <param name="spName">Optional filter</param>
        /// <param name="foreignValue">Optional filter</param>
        /// <returns>Generic list response</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewLicLicenseParameterObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            List<ViewLicLicenseParameterObject> licenseParameters;
            // Same filters and same order as GetAll, only routed to GetAllFull and returning the
            // full view type.
            licenseParameters = await _licenseParameterService.GetAllFull(cmmKeyword, spName, foreignValue);
            var payload = ResponseHelper.SetSuccessResponseWithData(licenseParameters);
            return Ok(payload);
        }

        /// <summary>
        /// Get licenseParameters base.
        /// </summary>
        /// <param name="cmmKeyword">Optional filter</param>
        /// <param name="spName">Optional filter</param>
        /// <param name="foreignValue">Optional filter</param>
        /// <returns>Generic list response</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewLicLicenseParameterBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            List<ViewLicLicenseParameterBaseObject> licenseParameters;
            // Same filters and same order as GetAll, only routed to GetAllBase and returning the
            // base view type.
            licenseParameters = await _licenseParameterService.GetAllBase(cmmKeyword, spName, foreignValue);
            var payload = ResponseHelper.SetSuccessResponseWithData(licenseParameters);
            return Ok(payload);
        }

        /// <summary>
        /// Insert base object
        /// </summary>
        /// <param name="licenseParameter">New licenseParameter</param>
        /// <returns>BaseApiResponse object with data as Base base object</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<LicLicenseParameterObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] LicLicenseParameterObject licenseParameter)
        {
            LicLicenseParameterObject result;
            // The object the service hands back, not the request body, becomes the payload data.
            result = await _licenseParameterService.Insert(licenseParameter);
            // The Created enum value goes into the envelope while the literal 201 below sets the
            // HTTP status; the two are independent, so changing one means changing the other to
            // keep them in step.
            var payload = ResponseHelper.SetResponseWithData(CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result);
            // StatusCode(201, payload) is used instead of Created(...), so the response carries no
            // Location header pointing at the new record.
            return StatusCode(201, payload);
        }

        /// <summary>
        /// Insert bulk base object
        /// </summary>
        /// <param name="licenseParameters">New licenseParameters</param>
        /// <returns>BaseApiResponse with a list of Base base object</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<LicLicenseParameterObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<LicLicenseParameterObject> licenseParameters)
        {
            List<LicLicenseParameterObject> result;
            // The list the service returns after the bulk insert becomes the payload data; the
            // request list is handed over as received, with no per-item check here.
            result = await _licenseParameterService.BulkInsert(licenseParameters);
            var payload = ResponseHelper.SetResponseWithData(CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result);
            return StatusCode(201, payload);
        }

        /// <summary>
        /// Update base object
        /// </summary>
        /// <param name="licenseParameter">licenseParameter</param>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] LicLicenseParameterObject licenseParameter)
        {
            // No id appears in the route; the record to change is identified only by the body
            // object. The call is awaited first, so an exception from the service leaves the
            // action before NoContent is reached and no 204 is sent.
            await _licenseParameterService.Update(licenseParameter);
            // 204 carries no body, so unlike the read and insert actions, callers get no envelope
            // on a successful update.
            return NoContent();
        }

        /// <summary>
        /// Update bulk base object
        /// </summary>
        /// <param name="licenseParameters">licenseParameters</param>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<LicLicenseParameterObject> licenseParameters)
        {
            // The whole list goes to the service in one call and is awaited before replying; the
            // controller does not split it or report results per item.
            await _licenseParameterService.BulkUpdate(licenseParameters);
            return NoContent();
        }

        /// <summary>
        /// Set active licenseParameter
        /// </summary>
        /// <param name="id">Identifier base object</param>
        /// <param name="isActive">New active state</param>
        /// <returns>Ok Http response if operation was successful</returns>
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
            // Both values come from the route: id must parse as an int and isActive as a bool such
            // as "true" or "false", otherwise binding fails and [ApiController] returns 400 before
            // this call.
            await _licenseParameterService.SetActiveById(id, isActive);
            // Nothing is returned by the service, so the success envelope is sent without data,
            // with a 200 rather than the 204 the update actions use.
            var payload = ResponseHelper.SetSuccessResponse();
            return Ok(payload);
        }
    }
}
