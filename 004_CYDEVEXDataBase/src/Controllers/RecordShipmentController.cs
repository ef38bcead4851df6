using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.DataBase.Utility.ActionFilters;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Every action here carries [IdentifierFilter], so whatever that filter enforces applies to
    /// the whole controller. A new action added without it would skip that check, even though the
    /// route prefix alone gives no sign of it.
    /// </summary>
    [Route("api/database/record-shipment")]
    [ApiController]
    public class RecordShipmentController : ControllerBase
    {
        /// <summary>
        /// The logger is held but no action here writes to it. Failures surface through whatever
        /// the service throws and how the pipeline maps that to the 400, 404 and 500 responses
        /// declared on each action.
        /// </summary>
        private readonly ILogger<RecordShipmentController> _logger;
        private readonly RecordShipmentService _recordShipmentService;

        /// <exception cref="ArgumentNullException"></exception>
        public RecordShipmentController(ILogger<RecordShipmentController> logger, RecordShipmentService recordShipmentService)
        {
            // Null checks run at construction, so a dependency injection registration that yields
            // null fails when the controller is built rather than on the first request.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // The service is injected as the concrete RecordShipmentService type, not an
            // interface. The container must therefore register that class under its own type, or
            // resolving this controller fails.
            _recordShipmentService = recordShipmentService ?? throw new ArgumentNullException(nameof(recordShipmentService));
        }

        /// <summary>
        /// Obtains the <see cref="GenRecordShipmentObject"/> records for the specified identifier.
        /// </summary>        
        /// <param name="id">The value that represents the identifier of <see cref="GenRecordShipmentObject"/> record to fetch.</param>
        /// <response code="200">List of <see cref="GenRecordShipmentObject"/> records.</response>
        /// <response code="404">If the <see cref="GenRecordShipmentObject"/> record is not found for the specified identifier.</response>
        /// <response code="400">If the request is wrong.</response> 
        /// <response code="500">If an internal error occurred during processing of the request.</response> 
        /// <returns>List of <see cref="GenRecordShipmentObject"/> records.</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        // Documents
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenRecordShipmentObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // No not-found check is made here, so the declared 404 can only come from the service
            // or from the pipeline. The controller always wraps whatever the service returns in a
            // success response.
            var result = await _recordShipmentService.GetById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtains the complete <see cref="ViewGenRecordShipmentObject"/> records for the specified identifier.
        /// </summary>        
        /// <param name="id">The value that represents the identifier of <see cref="ViewGenRecordShipmentObject"/> record to fetch.</param>
        /// <response code="200">List of <see cref="ViewGenRecordShipmentObject"/> records.</response>
        /// <response code="404">If the <see cref="ViewGenRecordShipmentObject"/> record is not found for the specified identifier.</response>
        /// <response code="400">If the request is wrong.</response> 
        /// <response code="500">If an internal error occurred during processing of the request.</response> 
        /// <returns>List of <see cref="ViewGenRecordShipmentObject"/> records.</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        // Documents
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenRecordShipmentObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // This has the same flow as GetById but returns the full view form, so a 404 here also
            // depends on the service raising it.
            var result = await _recordShipmentService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtains the base <see cref="ViewGenRecordShipmentBaseObject"/> records for the specified identifier.
        /// </summary>        
        /// <param name="id">The value that represents the identifier of <see cref="ViewGenRecordShipmentBaseObject"/> record to fetch.</param>
        /// <response code="200">List of <see cref="ViewGenRecordShipmentBaseObject"/> records.</response>
        /// <response code="404">If the <see cref="ViewGenRecordShipmentBaseObject"/> record is not found for the specified identifier.</response>
        /// <response code="400">If the request is wrong.</response> 
        /// <response code="500">If an internal error occurred during processing of the request.</response> 
        /// <returns>List of <see cref="ViewGenRecordShipmentBaseObject"/> records.</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        // Documents
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenRecordShipmentBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // This has the same flow as GetById but returns the base view form.
            var result = await _recordShipmentService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtains the <see cref="GenRecordShipmentObject"/> records for the specified identifiers.
        /// </summary>        
        /// <param name="ids">The <see cref="List{int}"/> object that represents the list of identifiers of <see cref="GenRecordShipmentObject"/> records to fetch.</param>
        /// <response code="200">List of <see cref="GenRecordShipmentObject"/> records.</response>
        /// <response code="404">If the <see cref="GenRecordShipmentObject"/> records are not found for the specified identifiers.</response>
        /// <response code="400">If the request is wrong.</response> 
        /// <response code="500">If an internal error occurred during processing of the request.</response> 
        /// <returns>List of <see cref="GenRecordShipmentObject"/> records.</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        // Documents
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenRecordShipmentObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The identifiers come from a JSON array in the body, which is why this lookup is a
            // POST and not a GET. A body like [3, 5, 9] asks for three records. Empty lists,
            // duplicates and partial matches are left to the service to handle.
            var records = await _recordShipmentService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(records));
        }

        /// <summary>
        /// Obtains the complete <see cref="ViewGenRecordShipmentObject"/> records for the specified identifiers.
        /// </summary>        
        /// <param name="ids">The <see cref="List{int}"/> object that represents the list of identifiers of <see cref="ViewGenRecordShipmentObject"/> records to fetch.</param>
        /// <response code="200">List of <see cref="ViewGenRecordShipmentObject"/> records.</response>
        /// <response code="404">If the <see cref="ViewGenRecordShipmentObject"/> records are not found for the specified identifiers.</response>
        /// <response code="400">If the request is wrong.</response> 
        /// <response code="500">If an internal error occurred during processing of the request.</response> 
        /// <returns>List of <see cref="ViewGenRecordShipmentObject"/> records.</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        // Documents
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenRecordShipmentObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This has the same body contract as GetSetByIds, returning full view records instead.
            var records = await _recordShipmentService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(records));
        }

        /// <summary>
        /// Obtains the base <see cref="ViewGenRecordShipmentBaseObject"/> records for the specified identifiers.
        /// </summary>        
        /// <param name="ids">The <see cref="List{int}"/> object that represents the list of identifiers of <see cref="ViewGenRecordShipmentBaseObject"/> records to fetch.</param>
        /// <response code="200">List of <see cref="ViewGenRecordShipmentBaseObject"/> records.</response>
        /// <response code="404">If the <see cref="ViewGenRecordShipmentBaseObject"/> records are not found for the specified identifiers.</response>
        /// <response code="400">If the request is wrong.</response> 
        /// <response code="500">If an internal error occurred during processing of the request.</response> 
        /// <returns>List of <see cref="ViewGenRecordShipmentBaseObject"/> records.</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        // Documents
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenRecordShipmentBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This has the same body contract as GetSetByIds, returning base view records instead.
            var records = await _recordShipmentService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(records));
        }

        /// <summary>
        /// Obtains the <see cref="GenRecordShipmentObject"/> records for the specified code.
        /// </summary>        
        /// <param name="code">The value that represents the code of <see cref="GenRecordShipmentObject"/> record to fetch.</param>
        /// <response code="200">List of <see cref="GenRecordShipmentObject"/> records.</response>
        /// <response code="404">If the <see cref="GenRecordShipmentObject"/> record is not found for the specified code.</response>
        /// <response code="400">If the request is wrong.</response> 
        /// <response code="500">If an internal error occurred during processing of the request.</response> 
        /// <returns>List of <see cref="GenRecordShipmentObject"/> records.</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        // Documents
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenRecordShipmentObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code comes straight from the route segment and is passed through untouched, so
            // any trimming or case rules belong to the service.
            var result = await _recordShipmentService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtains the complete <see cref="ViewGenRecordShipmentObject"/> records for the specified code.
        /// </summary>        
        /// <param name="code">The value that represents the code of <see cref="ViewGenRecordShipmentObject"/> record to fetch.</param>
        /// <response code="200">List of <see cref="ViewGenRecordShipmentObject"/> records.</response>
        /// <response code="404">If the <see cref="ViewGenRecordShipmentObject"/> record is not found for the specified code.</response>
        /// <response code="400">If the request is wrong.</response> 
        /// <response code="500">If an internal error occurred during processing of the request.</response> 
        /// <returns>List of <see cref="ViewGenRecordShipmentObject"/> records.</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        // Documents
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenRecordShipmentObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // This looks up by code like GetByCode, but returns the full view form.
            var result = await _recordShipmentService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtains the base <see cref="ViewGenRecordShipmentBaseObject"/> records for the specified code.
        /// </summary>        
        /// <param name="code">The value that represents the code of <see cref="ViewGenRecordShipmentBaseObject"/> record to fetch.</param>
        /// <response code="200">List of <see cref="ViewGenRecordShipmentBaseObject"/> records.</response>
        /// <response code="404">If the <see cref="ViewGenRecordShipmentBaseObject"/> record is not found for the specified code.</response>
        /// <response code="400">If the request is wrong.</response> 
        /// <response code="500">If an internal error occurred during processing of the request.</response> 
        /// <returns>List of <see cref="ViewGenRecordShipmentBaseObject"/> records.</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        // Documents
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenRecordShipmentBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // This looks up by code like GetByCode, but returns the base view form.
            var result = await _recordShipmentService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtains list of <see cref="GenRecordShipmentObject"/> records.
        /// </summary>        
        /// <param name="cmmKeyword">The string that represents the keyword to search on <see cref="GenRecordShipmentObject"/> records.</param>
        /// <param name="spName">The string that represents the stored procedure name to filter the result <see cref="GenRecordShipmentObject"/> records.</param>
        /// <param name="foreignValue">The int value that represents the foreign value to filter the result <see cref="GenRecordShipmentObject"/> records.</param>
        /// <response code="200">List of <see cref="GenRecordShipmentObject"/> records.</response>
        /// <response code="400">If the request is wrong.</response> 
        /// <response code="500">If an internal error occurred during processing of the request.</response> 
        /// <returns>List of <see cref="GenRecordShipmentObject"/> records.</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        // Documents
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenRecordShipmentObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional query values and default to null when absent, so a
            // bare GET .../all passes three nulls. How nulls widen or narrow the result is decided
            // by the service.
            var result = await _recordShipmentService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtains list of <see cref="ViewGenRecordShipmentObject"/> records.
        /// </summary>        
        /// <param name="cmmKeyword">The string that represents the keyword to search on <see cref="ViewGenRecordShipmentObject"/> records.</param>
        /// <param name="spName">The string that represents the stored procedure name to filter the result <see cref="ViewGenRecordShipmentObject"/> records.</param>
        /// <param name="foreignValue">The int value that represents the foreign value to filter the result <see cref="ViewGenRecordShipmentObject"/> records.</param>
        /// <response code="200">List of <see cref="ViewGenRecordShipmentObject"/> records.</response>
        /// <response code="400">If the request is wrong.</response> 
        /// <response code="500">If an internal error occurred during processing of the request.</response> 
        /// <returns>List of <see cref="ViewGenRecordShipmentObject"/> records.</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        // Documents
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenRecordShipmentObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // This takes the same optional filters as GetAll, returning full view records.
            var result = await _recordShipmentService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtains list of base <see cref="ViewGenRecordShipmentBaseObject"/> records.
        /// </summary>        
        /// <param name="cmmKeyword">The string that represents the keyword to search on <see cref="ViewGenRecordShipmentBaseObject"/> records.</param>
        /// <param name="spName">The string that represents the stored procedure name to filter the result <see cref="ViewGenRecordShipmentBaseObject"/> records.</param>
        /// <param name="foreignValue">The int value that represents the foreign value to filter the result <see cref="ViewGenRecordShipmentBaseObject"/> records.</param>
        /// <response code="200">List of <see cref="ViewGenRecordShipmentBaseObject"/> records.</response>
        /// <response code="400">If the request is wrong.</response> 
        /// <response code="500">If an internal error occurred during processing of the request.</response> 
        /// <returns>List of <see cref="ViewGenRecordShipmentBaseObject"/> records.</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        // Documents
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenRecordShipmentBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // This takes the same optional filters as GetAll, returning base view records.
            var result = await _recordShipmentService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Creates a new <see cref="GenRecordShipmentObject"/> record.
        /// </summary>
        /// <param name="recordShipment">The <see cref="GenRecordShipmentObject"/> new record.</param>
        /// <response code="201"><see cref="GenRecordShipmentObject"/> record created successfully.</response>
        /// <response code="400">If the request is wrong.</response> 
        /// <response code="500">If an internal error occurred during processing of the request.</response> 
        /// <returns>Status code of the action.</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        // Documents
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GenRecordShipmentObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] GenRecordShipmentObject recordShipment)
        {
            // This answers 201 with the created record in the body, but it sets no Location
            // header, unlike CreatedAtAction. Clients must read the new identifier from the
            // returned data.
            var result = await _recordShipmentService.Insert(recordShipment);
            // StatusCodeEnum.Created goes inside the body envelope, while the HTTP status is set
            // separately to 201. Changing one without the other leaves the two out of step.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Bulk creates a new list of <see cref="GenRecordShipmentObject"/> record.
        /// </summary>
        /// <param name="recordShipments">The list of <see cref="GenRecordShipmentObject"/> new record.</param>
        /// <response code="201"><see cref="GenRecordShipmentObject"/> record created successfully.</response>
        /// <response code="400">If the request is wrong.</response> 
        /// <response code="500">If an internal error occurred during processing of the request.</response> 
        /// <returns>Status code of the action.</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        // Documents
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<GenRecordShipmentObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<GenRecordShipmentObject> recordShipments)
        {
            // The whole list goes to the service in a single call, so whether a bad item rejects
            // the batch or only itself is decided there. The response returns the service's result
            // list with status 201.
            var result = await _recordShipmentService.BulkInsert(recordShipments);
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Updates the <see cref="GenRecordShipmentObject"/>.
        /// </summary>
        /// <param name="recordShipment">The <see cref="GenRecordShipmentObject"/> record to update.</param>
        /// <response code="204"><see cref="GenRecordShipmentObject"/> record updated successfully.</response>
        /// <response code="404">If the <see cref="GenRecordShipmentObject"/> record is not found for the specified identifier.</response>
        /// <response code="400">If the request is wrong.</response> 
        /// <response code="500">If an internal error occurred during processing of the request.</response> 
        /// <returns>Status code of the action.</returns>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        // Documents
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] GenRecordShipmentObject recordShipment)
        {
            // The service result is discarded and an empty 204 is sent, so callers receive none of
            // the updated data. A missing record can only reach the client as a 404 if the service
            // throws.
            await _recordShipmentService.Update(recordShipment);
            return NoContent();
        }

        /// <summary>
        /// Bulk updates the list of <see cref="GenRecordShipmentObject"/>.
        /// </summary>
        /// <param name="recordShipments">The list of <see cref="GenRecordShipmentObject"/> records to update.</param>
        /// <response code="204"><see cref="GenRecordShipmentObject"/> record updated successfully.</response>
        /// <response code="404">If the <see cref="GenRecordShipmentObject"/> records are not found for the specified identifiers.</response>
        /// <response code="400">If the request is wrong.</response> 
        /// <response code="500">If an internal error occurred during processing of the request.</response> 
        /// <returns>Status code of the action.</returns>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        // Documents
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<GenRecordShipmentObject> recordShipments)
        {
            // This follows the same contract as Update for a list. A 204 means the service call
            // returned without throwing, not that every item changed.
            await _recordShipmentService.BulkUpdate(recordShipments);
            return NoContent();
        }

        /// <summary>
        /// Sets the active status of <see cref="GenRecordShipmentObject"/>.
        /// </summary>
        /// <param name="id">The value that represents the identifier of <see cref="GenRecordShipmentObject"/> record to update.</param>
        /// <param name="isActive">The value that represents the active status of <see cref="GenRecordShipmentObject"/> record.</param>
        /// <response code="200"><see cref="GenRecordShipmentObject"/> record updated successfully.</response>
        /// <response code="404">If the <see cref="GenRecordShipmentObject"/> record is not found for the specified identifier.</response>
        /// <response code="400">If the request is wrong.</response> 
        /// <response code="500">If an internal error occurred during processing of the request.</response> 
        /// <returns>Status code of the action.</returns>
        [IdentifierFilter]
        [HttpPatch]
        [Route("{id}/active/{isActive}")]
        // Documents
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // The id and the active flag both come from the route, so a request such as PATCH
            // .../7/active/false switches record 7 off. The framework binds isActive from the
            // route text, so a segment that is not a boolean such as "yes" fails model binding
            // before the service is called.
            await _recordShipmentService.SetActiveById(id, isActive);
            // This returns 200 with a success envelope rather than the 204 used by the update
            // actions, because the declared response type for this action is
            // BaseSuccessApiResponse.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Sets the active status of <see cref="GenRecordShipmentObject"/>.
        /// </summary>
        /// <param name="code">The value that represents the code of <see cref="GenRecordShipmentObject"/> record to update.</param>
        /// <param name="isActive">The value that represents the active status of <see cref="GenRecordShipmentObject"/> record.</param>
        /// <response code="200"><see cref="GenRecordShipmentObject"/> record updated successfully.</response>
        /// <response code="404">If the <see cref="GenRecordShipmentObject"/> record is not found for the specified code.</response>
        /// <response code="400">If the request is wrong.</response> 
        /// <response code="500">If an internal error occurred during processing of the request.</response> 
        /// <returns>Status code of the action.</returns>
        [IdentifierFilter]
        [HttpPatch]
        [Route("code/{code}/active/{isActive}")]
        // Documents
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // This matches on code rather than identifier, but otherwise mirrors SetActiveById. A
            // code that contains a slash cannot reach this action as one route segment, because
            // the template expects exactly code/{code}/active/{isActive}.
            await _recordShipmentService.SetActiveByCode(code, isActive);
            // This returns 200 with a success envelope, matching SetActiveById.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
