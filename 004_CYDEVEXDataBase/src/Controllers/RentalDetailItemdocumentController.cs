using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// API endpoints for RentalDetailItemdocument operations
    /// </summary>
    [Route("api/database/rental-detail-itemdocument")]
    [ApiController]
    public class RentalDetailItemdocumentController : ControllerBase
    {
        /// <summary>
        /// The logger is stored and checked for null but never written to by these actions.
        /// Failures leave through exceptions and whatever handler sits above the controller.
        /// </summary>
        private readonly ILogger<RentalDetailItemdocumentController> _logger;
        /// <summary>
        /// The concrete service class is injected, not an interface, so that exact type must be
        /// registered in the container or the controller cannot be built.
        /// </summary>
        private readonly RentalDetailItemdocumentService _rentalDetailItemdocumentService;

        /// <summary>
        /// Constructor of <see cref="RentalDetailItemdocumentController"/>
        /// </summary>
        /// <param name="logger"><see cref="ILogger{TCategoryName}"/></param>
        /// <param name="rentalDetailItemdocumentService"><see cref="RentalDetailItemdocumentService"/></param>
        public RentalDetailItemdocumentController(ILogger<RentalDetailItemdocumentController> logger,
            RentalDetailItemdocumentService rentalDetailItemdocumentService)
        {
            // Failing here turns a missing registration into an error when the controller is
            // built, instead of a NullReferenceException inside the first request.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // Every action calls this service without further null checks, so this guard is the
            // only place its presence is enforced.
            _rentalDetailItemdocumentService = rentalDetailItemdocumentService ?? throw new ArgumentNullException(nameof(rentalDetailItemdocumentService));
        }

        /// <summary>
        /// Get RentalDetailItemdocument by Id (Technical endpoint)
        /// </summary>
        /// <param name="id">RentalDetailItemdocument Identifier</param>
        /// <returns>RentalDetailItemdocument with technical data</returns>
        /// <response code="200">Success Response</response>
        /// <response code="404">RentalDetailItemdocument not found</response>
        /// <response code="400">Bad Request</response>
        /// <response code="500">General server error</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<AlqRentalDetailItemdocumentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The route segment "{id}" has no int constraint. A non-numeric id fails model
            // binding, and [ApiController] turns that into a 400 before this line runs. The
            // literal routes "all" and "get-set" outrank this parameter route, so GET "all" never
            // binds here as an id.
            AlqRentalDetailItemdocumentObject result = await _rentalDetailItemdocumentService.GetById(id);

            // The result is wrapped as is, with no null check. A 404 can only come from the
            // service throwing or from IdentifierFilter ending the request early, never from this
            // method.
            return Ok((ResponseHelper.SetSuccessResponseWithData(result)));
        }

        /// <summary>
        /// Get RentalDetailItemdocument by Id (Full endpoint)
        /// </summary>
        /// <param name="id">RentalDetailItemdocument Identifier</param>
        /// <returns>RentalDetailItemdocument with full data</returns>
        /// <response code="200">Success Response</response>
        /// <response code="404">RentalDetailItemdocument not found</response>
        /// <response code="400">Bad Request</response>
        /// <response code="500">General server error</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewAlqRentalDetailItemdocumentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same flow as GetById, but the service returns the full view object. The route
            // "{id}/full" does not clash with "{id}" because the extra literal segment must match.
            ViewAlqRentalDetailItemdocumentObject result = await _rentalDetailItemdocumentService.GetFullById(id);

            return Ok((ResponseHelper.SetSuccessResponseWithData(result)));
        }

        /// <summary>
        /// Get RentalDetailItemdocument by Id (Base endpoint)
        /// </summary>
        /// <param name="id">RentalDetailItemdocument Identifier</param>
        /// <returns>RentalDetailItemdocument with base data</returns>
        /// <response code="200">Success Response</response>
        /// <response code="404">RentalDetailItemdocument not found</response>
        /// <response code="400">Bad Request</response>
        /// <response code="500">General server error</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewAlqRentalDetailItemdocumentBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Same flow as GetById, but returns the base view object, the reduced projection.
            ViewAlqRentalDetailItemdocumentBaseObject result = await _rentalDetailItemdocumentService.GetBaseById(id);

            return Ok((ResponseHelper.SetSuccessResponseWithData(result)));
        }

        /// <summary>
        /// Get a set of RentalDetailItemdocuments by their Ids (Technical endpoint)
        /// </summary>
        /// <param name="ids">List of RentalDetailItemdocument Identifiers</param>
        /// <returns>List of RentalDetailItemdocuments</returns>
        /// <response code="200">Success Response</response>
        /// <response code="404">No RentalDetailItemdocuments found</response>
        /// <response code="400">Bad Request</response>
        /// <response code="500">General server error</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<AlqRentalDetailItemdocumentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids arrive in the request body, which is why this read uses POST rather than
            // GET. The list is passed on without removing duplicates, capping its length or
            // rejecting an empty array. Whether missing ids are skipped or give the documented 404
            // is up to the service.
            List<AlqRentalDetailItemdocumentObject> result = await _rentalDetailItemdocumentService.GetSetByIds(ids);

            return Ok((ResponseHelper.SetSuccessResponseWithData(result)));
        }

        /// <summary>
        /// Get a set of RentalDetailItemdocuments by their Ids (Full endpoint)
        /// </summary>
        /// <param name="ids">List of RentalDetailItemdocument Identifiers</param>
        /// <returns>List of RentalDetailItemdocuments with full data</returns>
        /// <response code="200">Success Response</response>
        /// <response code="404">No RentalDetailItemdocuments found</response>
        /// <response code="400">Bad Request</response>
        /// <response code="500">General server error</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewAlqRentalDetailItemdocumentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same contract as the technical set above, but each item is the full view object.
            List<ViewAlqRentalDetailItemdocumentObject> result = await _rentalDetailItemdocumentService.GetFullSetByIds(ids);

            return Ok((ResponseHelper.SetSuccessResponseWithData(result)));
        }

        /// <summary>
        /// Get a set of RentalDetailItemdocuments by their Ids (Base endpoint)
        /// </summary>
        /// <param name="ids">List of RentalDetailItemdocument Identifiers</param>
        /// <returns>List of RentalDetailItemdocuments with base data</returns>
        /// <response code="200">Success Response</response>
        /// <response code="404">No RentalDetailItemdocuments found</response>
        /// <response code="400">Bad Request</response>
        /// <response code="500">General server error</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewAlqRentalDetailItemdocumentBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same contract as the technical set above, but each item is the base view object.
            List<ViewAlqRentalDetailItemdocumentBaseObject> result = await _rentalDetailItemdocumentService.GetBaseSetByIds(ids);

            return Ok((ResponseHelper.SetSuccessResponseWithData(result)));
        }

        /// <summary>
        /// Get all RentalDetailItemdocuments
        /// </summary>
        /// <param name="cmmKeyword">Common keyword for results and pagination filter</param>
        /// <returns>List of RentalDetailItemdocuments</returns>
        /// <response code="200">Success Response</response>
        /// <response code="400">Bad Request</response>
        /// <response code="500">General server error</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<AlqRentalDetailItemdocumentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // The three query values are forwarded untouched, with no check here that spName and
            // foreignValue come together or that cmmKeyword is non-empty. How they combine, and
            // what an empty or unknown spName does, is decided by the service. All three default
            // to null, so a bare GET passes three nulls.
            List<AlqRentalDetailItemdocumentObject> result = await _rentalDetailItemdocumentService.GetAll(cmmKeyword, spName, foreignValue);

            return Ok((ResponseHelper.SetSuccessResponseWithData(result)));
        }

        /// <summary>
        /// Get all RentalDetailItemdocuments
        /// </summary>
        /// <param name="cmmKeyword">Common keyword for results and pagination filter</param>
        /// <returns>List of RentalDetailItemdocuments with full data</returns>
        /// <response code="200">Success Response</response>
        /// <response code="400">Bad Request</response>
        /// <response code="500">General server error</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewAlqRentalDetailItemdocumentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // Same filter forwarding as GetAll, returning full view objects.
            List<ViewAlqRentalDetailItemdocumentObject> result = await _rentalDetailItemdocumentService.GetAllFull(cmmKeyword, spName, foreignValue);

            return Ok((ResponseHelper.SetSuccessResponseWithData(result)));
        }

        /// <summary>
        /// Get all RentalDetailItemdocuments
        /// </summary>
        /// <param name="cmmKeyword">Common keyword for results and pagination filter</param>
        /// <returns>List of RentalDetailItemdocuments with base data</returns>
        /// <response code="200">Success Response</response>
        /// <response code="400">Bad Request</response>
        /// <response code="500">General server error</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewAlqRentalDetailItemdocumentBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // Same filter forwarding as GetAll, returning base view objects.
            List<ViewAlqRentalDetailItemdocumentBaseObject> result = await _rentalDetailItemdocumentService.GetAllBase(cmmKeyword, spName, foreignValue);

            return Ok((ResponseHelper.SetSuccessResponseWithData(result)));
        }

        /// <summary>
        /// Insert a new RentalDetailItemdocument
        /// </summary>
        /// <param name="rentalDetailItemdocument">RentalDetailItemdocument to insert</param>
        /// <returns>Inserted RentalDetailItemdocument</returns>
        /// <response code="201">RentalDetailItemdocument Created Successfully</response>
        /// <response code="400">Bad Request</response>
        /// <response code="500">General server error</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<AlqRentalDetailItemdocumentObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] AlqRentalDetailItemdocumentObject rentalDetailItemdocument)
        {
            // The posted object goes to the service as bound. The controller does not clear or
            // check an identifier the client may have filled in.
            AlqRentalDetailItemdocumentObject result = await _rentalDetailItemdocumentService.Insert(rentalDetailItemdocument);

            // StatusCode(201) is used instead of CreatedAtAction, so the response carries no
            // Location header. Clients must read the new record, including any generated
            // identifier, from the body. The wrapper is the general SetResponseWithData with an
            // explicit Created code, not the success helper used by the GET endpoints.
            return StatusCode(201, (ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result)));
        }

        /// <summary>
        /// Bulk insert of RentalDetailItemdocuments
        /// </summary>
        /// <param name="rentalDetailItemdocuments">List of RentalDetailItemdocuments to insert</param>
        /// <returns>List of Inserted RentalDetailItemdocuments</returns>
        /// <response code="201">RentalDetailItemdocuments Created Successfully</response>
        /// <response code="400">Bad Request</response>
        /// <response code="500">General server error</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<AlqRentalDetailItemdocumentObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<AlqRentalDetailItemdocumentObject> rentalDetailItemdocuments)
        {
            // The list is forwarded in one call rather than item by item, so any batching is the
            // service's choice.
            List<AlqRentalDetailItemdocumentObject> result = await _rentalDetailItemdocumentService.BulkInsert(rentalDetailItemdocuments);

            // The body holds whatever list the service returns. Nothing here promises it matches
            // the input in count or order, or that the batch is all-or-nothing. Those rules belong
            // to the service, and an empty input list is passed straight through.
            return StatusCode(201, (ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result)));
        }

        /// <summary>
        /// Full update of a RentalDetailItemdocument
        /// </summary>
        /// <param name="rentalDetailItemdocument">RentalDetailItemdocument to update</param>
        /// <returns>No Content response</returns>
        /// <response code="204">RentalDetailItemdocument Updated Successfully</response>
        /// <response code="404">RentalDetailItemdocument not found</response>
        /// <response code="400">Bad Request</response>
        /// <response code="500">General server error</response>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] AlqRentalDetailItemdocumentObject rentalDetailItemdocument)
        {
            // The service is awaited only for completion; nothing it returns is sent back. The
            // reply is 204 with an empty body even though the action declares application/json.
            // Callers that need the stored state must fetch it again.
            await _rentalDetailItemdocumentService.Update(rentalDetailItemdocument);

            return NoContent();
        }

        /// <summary>
        /// Bulk update of RentalDetailItemdocuments
        /// </summary>
        /// <param name="rentalDetailItemdocuments">List of RentalDetailItemdocuments to update</param>
        /// <returns>No Content response</returns>
        /// <response code="204">RentalDetailItemdocuments Updated Successfully</response>
        /// <response code="404">No RentalDetailItemdocuments found</response>
        /// <response code="400">Bad Request</response>
        /// <response code="500">General server error</response>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<AlqRentalDetailItemdocumentObject> rentalDetailItemdocuments)
        {
            // A failure for any item surfaces only as an exception from the service. The 204 below
            // means the whole call returned without throwing, not that each item was checked here.
            await _rentalDetailItemdocumentService.BulkUpdate(rentalDetailItemdocuments);

            return NoContent();
        }

        /// <summary>
        /// Set IsActive status for a RentalDetailItemdocument
        /// </summary>
        /// <param name="id">RentalDetailItemdocument Id</param>
        /// <param name="isActive">IsActive status</param>
        /// <returns>Success response</returns>
        /// <response code="200">RentalDetailItemdocument status updated successfully</response>
        /// <response code="404">RentalDetailItemdocument not found</response>
        /// <response code="400">Bad Request</response>
        /// <response code="500">General server error</response>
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
            // isActive is bound from the route. Only values that parse as bool, such as "true" or
            // "false" in any case, reach this line; anything else becomes a 400 from model
            // binding. Setting the flag to the value it already has is still sent to the service.
            await _rentalDetailItemdocumentService.SetActiveById(id, isActive);

            // Unlike Update, this returns 200 with a success envelope and no data, so clients must
            // not treat the two write styles alike.
            return Ok((ResponseHelper.SetSuccessResponse()));
        }
    }
}
