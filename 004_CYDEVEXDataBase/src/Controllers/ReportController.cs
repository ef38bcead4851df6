using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

using Microsoft.AspNetCore.Mvc;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Every action route below is appended to this prefix, so "{id}/full" resolves to
    /// "api/database/report/{id}/full". Attribute routing ranks literal segments above parameters.
    /// That is why GET "all" reaches GetAll rather than being read as an id by "{id}", and why
    /// "code/..." never collides with "{id}/...". The POST "get-set" routes cannot clash with the
    /// GET "{id}" route because the verbs differ. Renaming a literal segment to something that
    /// could also be read as a parameter would make those matches ambiguous.
    /// </summary>
    [Route("api/database/report")]
    [ApiController]
    public class ReportController : ControllerBase
    {
        #region Attributes
        
        /// <summary>
        /// Supplied by dependency injection. It is kept for the lifetime of this controller
        /// instance, which is one request, because controllers are created per request.
        /// </summary>
        private readonly ILogger<ReportController>   _logger;
        /// <summary>
        /// The concrete ReportService type is injected, not an interface. The container must
        /// therefore register ReportService itself, or activation fails when the first request
        /// reaches this controller. Every action delegates all lookup, validation and persistence
        /// to this service. The action bodies only ever return 200, 201 or 204. Any 400, 404 or 500
        /// listed in the attributes has to come from the framework, from the filters, or from
        /// exceptions raised by the service, not from code in this class.
        /// </summary>
        private readonly ReportService               _reportService;

        #endregion

        #region Constructors
        
        /// <summary>
        /// ApiController means a request whose body or route values fail model binding or
        /// validation gets an automatic 400 before any action runs. It also means complex
        /// parameters such as RepReportObject are bound from the body. The explicit [FromBody] on
        /// the list parameters makes that binding source certain. Each public action is also run
        /// through IdentifierFilter before its body executes.
        /// </summary>
        public ReportController(ILogger<ReportController> logger, ReportService reportService)
        {
            // Null guards turn a broken dependency registration into an immediate
            // ArgumentNullException when the controller is built. Without them, the failure would
            // surface later as a NullReferenceException inside an action.
            _logger         = logger        ?? throw new ArgumentNullException(nameof(logger));
            // Same rule for the service. Every action dereferences it without a check, so it must
            // never be null once construction succeeds.
            _reportService  = reportService ?? throw new ArgumentNullException(nameof(reportService));
        }

        #endregion
         
        /// <summary>
        /// Gets a report by its unique identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the report to retrieve.</param>
        /// <returns>The requested report if found; otherwise, an error response.</returns>
        /// <response code="200">Returns the requested report successfully.</response>
        /// <response code="404">Failed to recover the requested report.</response>
        /// <response code="400">One or more validation errors occurred.</response>
        /// <response code="500">An error occurred while processing the request.</response>
        /// <returns>Response containing the resulting report</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<RepReportObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),                        404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),                        400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),                        500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            //* Getting the requested report
            var result      = await _reportService.GetById(id);

            //* Returning a success response containing the resulting report
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Gets the full details of a report by its unique identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the report to retrieve full details for.</param>
        /// <returns>The requested report with full details if found; otherwise, an error response.</returns>
        /// <response code="200">Returns the report with full details successfully.</response>
        /// <response code="404">Failed to recover the requested report.</response>
        /// <response code="400">One or more validation errors occurred.</response>
        /// <response code="500">An error occurred while processing the request.</response>
        /// <returns>Response containing the resulting report with full details</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepReportObject>),  200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),                            404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),                            400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),                            500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            //* Getting the requested report with full details
            var result      = await _reportService.GetFullById(id);

            //* Returning a success response containing the resulting report with full details
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Gets the base details of a report by its unique identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the report to retrieve base details for.</param>
        /// <returns>The requested report with base details if found; otherwise, an error response.</returns>
        /// <response code="200">Returns the report with base details successfully.</response>
        /// <response code="404">Failed to recover the requested report.</response>
        /// <response code="400">One or more validation errors occurred.</response>
        /// <response code="500">An error occurred while processing the request.</response>
        /// <returns>Response containing the resulting report with base details</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepReportBaseObject>),  200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),                        404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),                        400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),                        500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            //* Getting the requested report with base details
            var result      = await _reportService.GetBaseById(id);

            //* Returning a success response containing the resulting report with base details
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get a set of Report by Ids (validate existence).
        /// </summary>
        /// <param name="ids">Set of Report Ids</param>
        /// <returns>Report object result from query</returns>
        /// <response code="200">Returns the requested report successfully.</response>
        /// <response code="404">Failed to recover the requested report.</response>
        /// <response code="400">One or more validation errors occurred.</response>
        /// <response code="500">An error occurred while processing the request.</response>
        /// <returns>Response containing the resulting reports</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<RepReportObject>>),    200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),                                    404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),                                    400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),                                    500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            //* Getting the requested report
            var result      = await _reportService.GetSetByIds(ids);

            //* Returning a success response containing the resulting report
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get a set of Report by Ids with FULL (validate existence).
        /// </summary>
        /// <param name="ids">Set of Report Ids</param>
        /// <returns>Report object FULL result from query</returns>
        /// <response code="200">Returns the requested report successfully.</response>
        /// <response code="404">Failed to recover the requested report.</response>
        /// <response code="400">One or more validation errors occurred.</response>
        /// <response code="500">An error occurred while processing the request.</response>
        /// <returns>Response containing the resulting reports</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepReportObject>>),    200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),                                     404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),                                     400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),                                     500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            //* Getting the requested report
            var result      = await _reportService.GetFullSetByIds(ids);

            //* Returning a success response containing the resulting report
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get a set of Report by Ids with BASE (validate existence).
        /// </summary>
        /// <param name="ids">Set of Report Ids</param>
        /// <returns>Report object BASE result from query</returns>
        /// <response code="200">Returns the requested report successfully.</response>
        /// <response code="404">Failed to recover the requested report.</response>
        /// <response code="400">One or more validation errors occurred.</response>
        /// <response code="500">An error occurred while processing the request.</response>
        /// <returns>Response containing the resulting reports</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepReportBaseObject>>),    200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),                                     404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),                                     400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),                                     500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            //* Getting the requested report
            var result      = await _reportService.GetBaseSetByIds(ids);

            //* Returning a success response containing the resulting report
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Gets a report by its code.
        /// </summary>
        /// <param name="code">The unique code of the report to retrieve.</param>
        /// <returns>The requested report if found; otherwise, an error response.</returns>
        /// <response code="200">Returns the requested report successfully.</response>
        /// <response code="404">Failed to recover the requested report.</response>
        /// <response code="400">One or more validation errors occurred.</response>
        /// <response code="500">An error occurred while processing the request.</response>
        /// <returns>Response containing the resulting report</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<RepReportObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),                        404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),                        400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),                        500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            //* Getting the requested report
            var result      = await _reportService.GetByCode(code);

            //* Returning a success response containing the resulting report
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Gets the full details of a report by its code.
        /// </summary>
        /// <param name="code">The code of the report to retrieve full details for.</param>
        /// <returns>The requested report with full details if found; otherwise, an error response.</returns>
        /// <response code="200">Returns the report with full details successfully.</response>
        /// <response code="404">Failed to recover the requested report.</response>
        /// <response code="400">One or more validation errors occurred.</response>
        /// <response code="500">An error occurred while processing the request.</response>
        /// <returns>Response containing the resulting report with full details</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepReportObject>),  200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),                            404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),                            400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),                            500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            //* Getting the requested report with full details
            var result      = await _reportService.GetFullByCode(code);

            //* Returning a success response containing the resulting report with full details
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Gets the base details of a report by its code.
        /// </summary>
        /// <param name="code">The code of the report to retrieve base details for.</param>
        /// <returns>The requested report with base details if found; otherwise, an error response.</returns>
        /// <response code="200">Returns the report with base details successfully.</response>
        /// <response code="404">Failed to recover the requested report.</response>
        /// <response code="400">One or more validation errors occurred.</response>
        /// <response code="500">An error occurred while processing the request.</response>
        /// <returns>Response containing the resulting report with base details</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepReportBaseObject>),    200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),                            404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),                            400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),                            500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            //* Getting the requested report with base details
            var result      = await _reportService.GetBaseByCode(code);

            //* Returning a success response containing the resulting report with base details
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Recover the complete Report collection.
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword filter</param>
        /// <param name="spName">Optional name filter</param>
        /// <param name="foreignValue">Optional foreign value filter</param>
        /// <returns>Report object result from query</returns>
        /// <response code="200">Returns the requested report successfully.</response>
        /// <response code="400">One or more validation errors occurred.</response>
        /// <response code="500">An error occurred while processing the request.</response>
        /// <returns>Response containing the resulting reports</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<RepReportObject>>),    200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),                                    400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),                                    500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            //* Getting the requested report
            var result      = await _reportService.GetAll(cmmKeyword, spName, foreignValue);

            //* Returning a success response containing the resulting report
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Recover the complete Report collection with FULL.
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword filter</param>
        /// <param name="spName">Optional name filter</param>
        /// <param name="foreignValue">Optional foreign value filter</param>
        /// <returns>Report object FULL result from query</returns>
        /// <response code="200">Returns the requested report successfully.</response>
        /// <response code="400">One or more validation errors occurred.</response>
        /// <response code="500">An error occurred while processing the request.</response>
        /// <returns>Response containing the resulting reports</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepReportObject>>),    200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),                                    400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),                                    500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            //* Getting the requested report
            var result      = await _reportService.GetAllFull(cmmKeyword, spName, foreignValue);

            //* Returning a success response containing the resulting report
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Recover the complete Report collection with BASE.
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword filter</param>
        /// <param name="spName">Optional name filter</param>
        /// <param name="foreignValue">Optional foreign value filter</param>
        /// <returns>Report object BASE result from query</returns>
        /// <response code="200">Returns the requested report successfully.</response>
        /// <response code="400">One or more validation errors occurred.</response>
        /// <response code="500">An error occurred while processing the request.</response>
        /// <returns>Response containing the resulting reports</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepReportBaseObject>>),    200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),                                    400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),                                    500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            //* Getting the requested report
            var result      = await _reportService.GetAllBase(cmmKeyword, spName, foreignValue);

            //* Returning a success response containing the resulting report
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Inserts a new report into the system.
        /// </summary>
        /// <param name="report">The report to insert.</param>
        /// <returns>Report with unique identifier assigned when successfully inserted; otherwise, an error response.</returns>
        /// <response code="201">Returns the newly inserted report successfully.</response>
        /// <response code="400">One or more validation errors occurred.</response>
        /// <response code="500">An error occurred while processing the request.</response>
        /// <returns>Response containing the resulting report identifier</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<RepReportObject>),     201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),                    400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),                    500)]
        public async Task<ActionResult<object>> Insert([FromBody] RepReportObject report)
        {
            //* Inserting the Report
            var result      = await _reportService.Insert(report);

            //* Returning a CREATED response containing the resulting identifier
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Inserts a new report into the system.
        /// </summary>
        /// <param name="reports">The reports to insert.</param>
        /// <returns>Report with unique identifier assigned when successfully inserted; otherwise, an error response.</returns>
        /// <response code="201">Returns the newly inserted report successfully.</response>
        /// <response code="400">One or more validation errors occurred.</response>
        /// <response code="500">An error occurred while processing the request.</response>
        /// <returns>Response containing the resulting report identifier</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<RepReportObject>>),     201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),                    400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),                    500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<RepReportObject> reports)
        {
            //* Inserting the Report
            var result      = await _reportService.BulkInsert(reports);

            //* Returning a CREATED response containing the resulting identifier
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Updates an existing report in the system.
        /// </summary>
        /// <param name="report">The updated report.</param>
        /// <returns>No content if the report is updated successfully; otherwise, an error response.</returns>
        /// <response code="204">Successfully updated the report.</response>
        /// <response code="400">One or more validation errors occurred.</response>
        /// <response code="500">An error occurred while processing the request.</response>
        /// <response code="404">Failed to update the report (not found).</response>
        /// <returns>Response containing the updated report identifier</returns>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] RepReportObject report)
        {
            //* Updating the resulting report
            await _reportService.Update(report);

            //* Returning a NO CONTENT response
            return NoContent();
        }

        /// <summary>
        /// Updates existing reports in the system.
        /// </summary>
        /// <param name="reports">The set to updated.</param>
        /// <returns>No content if the report is updated successfully; otherwise, an error response.</returns>
        /// <response code="204">Successfully updated the report.</response>
        /// <response code="400">One or more validation errors occurred.</response>
        /// <response code="500">An error occurred while processing the request.</response>
        /// <response code="404">Failed to update the report (not found).</response>
        /// <returns>Response containing the updated report set</returns>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<RepReportObject> reports)
        {
            //* Updating the resulting set
            await _reportService.BulkUpdate(reports);

            //* Returning a NO CONTENT response
            return NoContent();
        }

        /// <summary>
        /// Sets the active status of a report by its unique identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the report to update.</param>
        /// <param name="isActive">The active status of the report (true/false).</param>
        /// <returns>Success response if the operation succeeds; otherwise, an error response.</returns>
        /// <response code="200">Report set succesfully.</response>
        /// <response code="404">Failed to set the Reports active status.</response>
        /// <response code="400">One or more validation errors occurred.</response>
        /// <response code="500">An error occurred while processing the request.</response>
        [IdentifierFilter]
        [HttpPatch]
        [Route("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse),       200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),    404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),    400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),    500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            //* Setting the active state of the resulting report
            await _reportService.SetActiveById(id, isActive);

            //* Returning a success response if the operation success
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Sets the active status of a report by its code.
        /// </summary>
        /// <param name="code">The unique code of the report to update.</param>
        /// <param name="isActive">The active status of the report (true/false).</param>
        /// <returns>Success response if the operation succeeds; otherwise, an error response.</returns>
        /// <response code="200">Report set succesfully.</response>
        /// <response code="404">Failed to set the Reports active status.</response>
        /// <response code="400">One or more validation errors occurred.</response>
        /// <response code="500">An error occurred while processing the request.</response>
        [IdentifierFilter]
        [HttpPatch]
        [Route("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse),       200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),    404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),    400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),    500)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            //* Setting the active state of the resulting report
            await _reportService.SetActiveByCode(code, isActive);

            //* Returning a success response if the operation success
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #region Modified

        /// <summary>
        /// Get a Report search by Id Functionality and ID Object (validate existence).
        /// </summary>
        /// <param name="idFunctionality">Functionality Id</param>
        /// <param name="idObject">Object Id</param>
        /// <returns>Report object result from query</returns>
        /// <response code="200">Returns the requested report successfully.</response>
        /// <response code="404">Failed to recover the requested report.</response>
        /// <response code="400">One or more validation errors occurred.</response>
        /// <response code="500">An error occurred while processing the request.</response>
        /// <returns>Response containing the resulting reports</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("id-functionality/{idFunctionality}/id-object/{idObject}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<RepReportObject>),      200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),                                    404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),                                    400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse),                                    500)]
        public async Task<ActionResult<object>> GetByIdFuctionalityAndIdObject(int idFunctionality, int idObject)
        {
            //* Getting the requested report
            var result      = await _reportService.GetByIdFuctionalityAndIdObject(idFunctionality, idObject);

            //* Returning a success response containing the resulting report
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }
        #endregion 
    }
}
