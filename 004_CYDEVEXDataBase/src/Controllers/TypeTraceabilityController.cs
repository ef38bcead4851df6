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
    /// Provides endpoints for managing equipment type traceability, including retrieval, creation, updating, and status management.
    /// </summary>
    [Route("api/database/type-traceability")]
    [ApiController]
    public class TypeTraceabilityController : ControllerBase
    {
        #region Properties

        /// <summary>
        /// Gets the logger instance for logging information, warnings, and errors in the TypeTraceabilityController.
        /// </summary>
        private readonly ILogger<TypeTraceabilityController> _logger;

        /// <summary>
        /// Gets the TypeTraceabilityService instance for data operations.
        /// </summary>
        private readonly TypeTraceabilityService _typeTraceabilityService;

        #endregion

        #region Contructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TypeTraceabilityController"/> class.
        /// </summary>
        /// <param name="logger">The logger instance.</param>
        /// <param name="typeTraceabilityService">The TypeTraceabilityService instance.</param>
        public TypeTraceabilityController(ILogger<TypeTraceabilityController> logger, TypeTraceabilityService typeTraceabilityService)
        {
            // Both guards fail at construction rather than at the first request. A missing
            // registration then surfaces as an activation error, not as a NullReferenceException
            // inside an endpoint.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // The service is injected as the concrete TypeTraceabilityService type, not an
            // interface. The container must register that exact type for this controller to
            // resolve.
            _typeTraceabilityService = typeTraceabilityService ?? throw new ArgumentNullException(nameof(typeTraceabilityService));
        }

        #endregion

        #region Endpoints

        /// <summary>
        /// Gets an equipment type traceability by Id.
        /// </summary>
        /// <param name="id">The ObjId of the EquTypTrba.</param>
        /// <returns>ActionResult with an EquTypTrbaObject.</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquTypeTraceabilityObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The route template has no int constraint. A segment that is not an int, such as
            // "abc", fails binding on the int parameter and is rejected with 400 by
            // [ApiController]. Literal routes such as "all" take precedence over this parameter
            // segment in ASP.NET Core routing.
            var response = await _typeTraceabilityService.GetById(id);

            // Every read endpoint wraps its result the same way, so clients can rely on one
            // success envelope with the payload under its data member.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Gets the full information of an equipment type traceability by Id.
        /// </summary>
        /// <param name="id">The ObjId of the EquipmentTypeTraceability.</param>
        /// <returns>ActionResult with a ViewEquTypeTraceabilityObject.</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquTypeTraceabilityObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // This uses the same id rules as GetById. Only the projection differs: the full view
            // object with its related information.
            var response = await _typeTraceabilityService.GetFullById(id);

            // The response is wrapped the same way as the plain variant, so only the payload type
            // changes between the plain, full and base routes.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Gets the ID and Description of an equipment type traceability by Id.
        /// </summary>
        /// <param name="id">The ObjId of the EquipmentTypeTraceability.</param>
        /// <returns>ActionResult with a ViewEquTypeTraceabilityBaseObject.</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquTypeTraceabilityBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The id-and-description projection, for lookups where the full record is not needed.
            var response = await _typeTraceabilityService.GetBaseById(id);

            // Same envelope as the other single-record reads.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Gets a list of equipment type traceabilities by a list of Ids.
        /// </summary>
        /// <param name="ids">The ObjIds of the EquTypTrba.</param>
        /// <returns>ActionResult with a list of EquTypTrbaObject.</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquTypeTraceabilityObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The id set travels in the POST body rather than the query string, so a long list is
            // not limited by URL length. The list reaches the service exactly as bound, with
            // duplicates and order as sent.
            var response = await _typeTraceabilityService.GetSetByIds(ids);

            // The list is wrapped in the same envelope as a single record, with the data member
            // holding an array.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Gets a list of full equipment type traceabilities by a list of Ids.
        /// </summary>
        /// <param name="ids">The ObjIds of the EquipmentTypeTraceability.</param>
        /// <returns>ActionResult with a list of ViewEquTypeTraceabilityObject.</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquTypeTraceabilityObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same body-bound id list as GetSetByIds. Only the projection returned by the service
            // differs, here the full view object.
            var response = await _typeTraceabilityService.GetFullSetByIds(ids);

            // The full-view list is wrapped in the same envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Gets a list of equipment type traceabilities by a list of Ids with Id and Description.
        /// </summary>
        /// <param name="ids">The ObjIds of the EquipmentTypeTraceability.</param>
        /// <returns>ActionResult with a list of ViewEquTypeTraceabilityBaseObject.</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquTypeTraceabilityBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same body-bound id list as GetSetByIds, returning the id-and-description view.
            var response = await _typeTraceabilityService.GetBaseSetByIds(ids);

            // The base-view list is wrapped in the same envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Gets an equipment type traceability by Code.
        /// </summary>
        /// <param name="code">The Code of the EquTypTrba.</param>
        /// <returns>ActionResult with an EquTypTrbaObject.</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquTypeTraceabilityObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code arrives as a route segment. A code containing "/" cannot be addressed
            // through this template.
            var response = await _typeTraceabilityService.GetByCode(code);

            // The result is wrapped in the same envelope as the by-id lookup.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Gets the full information of an equipment type traceability by Code.
        /// </summary>
        /// <param name="code">The Code of the EquipmentTypeTraceability.</param>
        /// <returns>ActionResult with a ViewEquTypeTraceabilityObject.</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquTypeTraceabilityObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // This takes the same code routing as GetByCode and returns the full view.
            var response = await _typeTraceabilityService.GetFullByCode(code);

            // Same envelope as the other reads.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Gets the ID and Description of an equipment type traceability by Code.
        /// </summary>
        /// <param name="code">The Code of the EquipmentTypeTraceability.</param>
        /// <returns>ActionResult with a ViewEquTypeTraceabilityBaseObject.</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquTypeTraceabilityBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // This takes the same code routing as GetByCode and returns the id-and-description
            // view.
            var response = await _typeTraceabilityService.GetBaseByCode(code);

            // Same envelope as the other reads.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Gets all equipment type traceabilities with optional filters.
        /// </summary>
        /// <param name="cmmKeyword">Optional CMM keyword filter.</param>
        /// <param name="spName">Optional SP name filter.</param>
        /// <param name="foreignValue">Optional foreign value filter.</param>
        /// <returns>ActionResult with a list of EquTypTrbaObject.</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquTypeTraceabilityObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional query values and default to null. They are passed
            // through as received, so any decision about what null means for filtering rests with
            // the service.
            var response = await _typeTraceabilityService.GetAll(cmmKeyword, spName, foreignValue);

            // The declared responses have no 404 entry. The listing is documented to return 200
            // even when no records match.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Gets all equipment type traceabilities with optional filters including full relationship information.
        /// </summary>
        /// <param name="cmmKeyword">Optional CMM keyword filter.</param>
        /// <param name="spName">Optional SP name filter.</param>
        /// <param name="foreignValue">Optional foreign value filter.</param>
        /// <returns>ActionResult with a list of ViewEquTypeTraceabilityObject.</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquTypeTraceabilityObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // This takes the same optional filters as GetAll, with the full view per record.
            var response = await _typeTraceabilityService.GetAllFull(cmmKeyword, spName, foreignValue);

            // Same envelope as GetAll.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Gets all equipment type traceabilities with optional filters including ID and Description only.
        /// </summary>
        /// <param name="cmmKeyword">Optional CMM keyword filter.</param>
        /// <param name="spName">Optional SP name filter.</param>
        /// <param name="foreignValue">Optional foreign value filter.</param>
        /// <returns>ActionResult with a list of ViewEquTypeTraceabilityBaseObject.</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquTypeTraceabilityBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // This takes the same optional filters as GetAll, with only id and description per
            // record.
            var response = await _typeTraceabilityService.GetAllBase(cmmKeyword, spName, foreignValue);

            // Same envelope as GetAll.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Inserts an equipment type traceability.
        /// </summary>
        /// <param name="typeTraceability">The EquipmentTypeTraceabilityObject instance.</param>
        /// <returns>ActionResult with a created EquipmentTypeTraceabilityObject.</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<EquTypeTraceabilityObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] EquTypeTraceabilityObject typeTraceability)
        {
            // The body is bound as given. Validation of its fields, if any, happens in the service
            // or before this action through [ApiController] model state.
            var response = await _typeTraceabilityService.Insert(typeTraceability);

            // The status code is given twice, once to StatusCode and once inside the body through
            // StatusCodeEnum.Created. Both must change together, or the HTTP status and the
            // status reported in the body will disagree.
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
        }

        /// <summary>
        /// Bulk inserts equipment type traceabilities.
        /// </summary>
        /// <param name="typeTraceabilitys">The list of EquipmentTypeTraceabilityObject instances.</param>
        /// <returns>ActionResult with created EquipmentTypeTraceabilityObject instances.</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<EquTypeTraceabilityObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<EquTypeTraceabilityObject> typeTraceabilitys)
        {
            // The whole list goes to the service in one call, so handling of an empty or partly
            // invalid list is decided there.
            var response = await _typeTraceabilityService.BulkInsert(typeTraceabilitys);

            // This must stay in step with the single Insert: 201 both on the wire and in the body.
            // The body carries whatever the service returned for the whole list, in one response.
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
        }

        /// <summary>
        /// Updates an equipment type traceability.
        /// </summary>
        /// <param name="typeTraceability">The EquipmentTypeTraceabilityObject instance with updated values.</param>
        /// <returns>ActionResult with a No Content response.</returns>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] EquTypeTraceabilityObject typeTraceability)
        {
            // The record to change is identified from inside the body, since the route carries no
            // id.
            await _typeTraceabilityService.Update(typeTraceability);

            // Update returns 204 with no body, so the ResponseHelper envelope is never sent.
            // Callers must not expect a data or success wrapper here, unlike the GET and PATCH
            // endpoints.
            return NoContent();
        }

        /// <summary>
        /// Bulk updates equipment type traceabilities.
        /// </summary>
        /// <param name="typeTraceabilitys">The list of EquipmentTypeTraceabilityObject instances with updated values.</param>
        /// <returns>ActionResult with a No Content response.</returns>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<EquTypeTraceabilityObject> typeTraceabilitys)
        {
            // The whole list goes to the service in one call, so whether a failure part way
            // through leaves earlier rows changed is decided there.
            await _typeTraceabilityService.BulkUpdate(typeTraceabilitys);

            // Same contract as the single Update: 204 and an empty body, whatever the size of the
            // list.
            return NoContent();
        }

        /// <summary>
        /// Sets the active status of an equipment type traceability.
        /// </summary>
        /// <param name="id">The ObjId of the EquipmentTypeTraceability.</param>
        /// <param name="isActive">The new active status value.</param>
        /// <returns>ActionResult with a success response.</returns>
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
            // The route binds isActive from a path segment. With [ApiController], a value that is
            // not a bool, or an id that is not an int, fails model binding and produces a 400
            // before this line runs.
            await _typeTraceabilityService.SetActiveById(id, isActive);

            // The body is the plain success envelope with no data. The changed record is not
            // echoed back, so a caller needing the new state has to read it again.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Sets the active status of an equipment type traceability by Code.
        /// </summary>
        /// <param name="code">The EquipmentTypeTraceability Code.</param>
        /// <param name="isActive">The new active status value.</param>
        /// <returns>ActionResult with a success response.</returns>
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
            // Code routes sit under the literal "code/" prefix. That keeps them from being matched
            // by the "{id}/active/{isActive}" template, which is only reached with an int id.
            await _typeTraceabilityService.SetActiveByCode(code, isActive);

            // Same response shape as SetActiveById, 200 with a data-less success envelope, so
            // clients can treat the two variants alike.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
        #endregion
    }
}
