/*
 * Exposes report-technical data over HTTP under api/database/report-technical. Each action passes
 * its route, query or body values to one injected ReportTechnicalService call and wraps the result
 * in a ResponseHelper envelope. Reads come in three shapes for each way of looking records up (id,
 * code, id list, filtered listing): a plain form, a /full form and a /base form, each with its own
 * service method and documented DTO. Writes cover single and bulk insert and update, plus
 * active-flag toggles by id or code. The controller keeps no state besides the service, and no
 * action catches exceptions, so anything the service throws leaves the action unhandled.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// [ApiController] makes the framework reject requests whose route, query or body values fail
    /// to bind, such as a non-numeric {id} or an {isActive} that is not a boolean, with an
    /// automatic 400 before the action runs.
    /// </summary>
    [Route("api/database/report-technical")]
    [ApiController]
    public class ReportTechnicalController(
        ILogger<ReportTechnicalController> logger,
        ReportTechnicalService reportTechnicalService
    ) : ControllerBase
    {
        /// <summary>
        /// Primary-constructor parameters are copied into readonly fields with a null check, so a
        /// null dependency throws ArgumentNullException when the controller is built rather than a
        /// NullReferenceException inside an action.
        /// </summary>
        private readonly ILogger<ReportTechnicalController> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        
        /// <summary>
        /// The concrete service class, not an interface, is injected, so the container must
        /// register ReportTechnicalService itself; every action below delegates to this one
        /// instance.
        /// </summary>
        private readonly ReportTechnicalService _reportTechnicalService = reportTechnicalService ?? throw new ArgumentNullException(nameof(reportTechnicalService));
        

        /// <summary>
        /// Get report-technical by id
        /// </summary>
        /// <param name="id">The report-technical Id</param>
        /// <returns>A ReportTechnical object</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<OrtReportTechnicalObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The id arrives already bound as int from the route, and the controller does no
            // existence check, so the 404 listed above can only come from the service call, not
            // from this method.
            var reportTechnical = await _reportTechnicalService.GetById(id);
            // The return type is object, so the 200 body type in ProducesResponseType only
            // documents the contract; the serialized shape is whatever GetById returns, inside the
            // envelope built by SetSuccessResponseWithData.
            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData(reportTechnical));
        }

        /// <summary>
        /// Get report-technical by id
        /// </summary>
        /// <param name="id">The report-technical Id</param>
        /// <returns>A ReportTechnical object</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtReportTechnicalObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same id lookup as GetById but routed to GetFullById; /full is a literal segment
            // after {id}, so /5/full and /5 resolve to different actions.
            var reportTechnical = await _reportTechnicalService.GetFullById(id);
            // Wrapped the same way as the plain lookup; only the payload, documented as
            // ViewOrtReportTechnicalObject, differs.
            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData(reportTechnical));
        }
        
        /// <summary>
        /// Get report-technical by id
        /// </summary>
        /// <param name="id">The report-technical Id</param>
        /// <returns>A ReportTechnical object</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtReportTechnicalBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The /base variant calls GetBaseById, documented as ViewOrtReportTechnicalBaseObject,
            // the third of the three shapes each lookup offers.
            var reportTechnical = await _reportTechnicalService.GetBaseById(id);
            // All read actions share this wrapping, so a change to the envelope format belongs in
            // ResponseHelper rather than here.
            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData(reportTechnical));
        }

        /// <summary>
        /// Get multiple report-technicals by ids
        /// </summary>
        /// <param name="ids">The list of report-technical Ids</param>
        /// <returns>List of ReportTechnical objects</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<OrtReportTechnicalObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // Ids come from a JSON array body, e.g. [3, 7, 7], which is why this read uses POST;
            // the list is passed through untouched, so duplicates, order and an empty list are
            // handled however the service handles them.
            var reportTechnicals = await _reportTechnicalService.GetSetByIds(ids);
            // The whole list result is wrapped as one data payload, documented as
            // List<OrtReportTechnicalObject>.
            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData(reportTechnicals));
        }

        /// <summary>
        /// Get multiple report-technicals by ids
        /// </summary>
        /// <param name="ids">The list of report-technical Ids</param>
        /// <returns>List of ReportTechnical objects</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtReportTechnicalObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Full-shape batch variant with the same body binding and pass-through as GetSetByIds.
            var reportTechnicals = await _reportTechnicalService.GetFullSetByIds(ids);
            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData(reportTechnicals));
        }
        
        /// <summary>
        /// Get multiple report-technicals by ids
        /// </summary>
        /// <param name="ids">The list of report-technical Ids</param>
        /// <returns>List of ReportTechnical objects</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtReportTechnicalBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Base-shape batch variant; get-set/base is made only of literal segments and is POST,
            // so it never competes with the GET {id} routes.
            var reportTechnicals = await _reportTechnicalService.GetBaseSetByIds(ids);
            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData(reportTechnicals));
        }

        /// <summary>
        /// Get report-technical by code
        /// </summary>
        /// <param name="code">The report-technical Code</param>
        /// <returns>A ReportTechnical object</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<OrtReportTechnicalObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // code is a string route value, so any single segment binds; the literal code/ prefix
            // keeps it apart from {id}, which cannot match the text code.
            var reportTechnical = await _reportTechnicalService.GetByCode(code);
            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData(reportTechnical));
        }

        /// <summary>
        /// Get report-technical by code
        /// </summary>
        /// <param name="code">The report-technical Code</param>
        /// <returns>A ReportTechnical object</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtReportTechnicalObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Full-shape lookup by code, forwarded to GetFullByCode with the code unchanged.
            var reportTechnical = await _reportTechnicalService.GetFullByCode(code);
            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData(reportTechnical));
        }
        
        /// <summary>
        /// Get report-technical by code
        /// </summary>
        /// <param name="code">The report-technical Code</param>
        /// <returns>A ReportTechnical object</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtReportTechnicalBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Base-shape lookup by code, forwarded to GetBaseByCode with the code unchanged.
            var reportTechnical = await _reportTechnicalService.GetBaseByCode(code);
            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData(reportTechnical));
        }

        /// <summary>
        /// Get all report-technicals, optionally filtered by common keyword, procedure name, or foreign value
        /// </summary>
        /// <param name="cmmKeyword">Optional search keyword</param>
        /// <param name="spName">Optional stored procedure name</param>
        /// <param name="foreignValue">Optional reference value</param>
        /// <returns>List of ReportTechnical objects</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<OrtReportTechnicalObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // Each query filter is optional and defaults to null, e.g.
            // /all?spName=x&foreignValue=4 passes (null, "x", 4); how they combine is left to the
            // service, and a non-integer foreignValue fails binding with a 400. The literal all
            // segment outranks the {id} parameter in route matching, so /all never reaches
            // GetById.
            var reportTechnicals = await _reportTechnicalService.GetAll(cmmKeyword, spName, foreignValue);
            // The listings declare no 404, unlike the single-record lookups above.
            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData(reportTechnicals));
        }

        /// <summary>
        /// Get all report-technicals with common keyword
        /// </summary>
        /// <param name="cmmKeyword">Optional search keyword</param>
        /// <returns>List of ReportTechnical objects</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtReportTechnicalObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // Takes the same three optional filters as GetAll and forwards them unchanged to
            // GetAllFull.
            var reportTechnicals = await _reportTechnicalService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData(reportTechnicals));
        }
        
        /// <summary>
        /// Get all report-technicals with common keyword
        /// </summary>
        /// <param name="cmmKeyword">Optional search keyword</param>
        /// <returns>List of ReportTechnical objects</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtReportTechnicalBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // Same three filters again, forwarded unchanged to GetAllBase for the base shape.
            var reportTechnicals = await _reportTechnicalService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData(reportTechnicals));
        }
        
        /// <summary>
        /// Insert a new report-technical
        /// </summary>
        /// <param name="reportTechnical">The report-technical object to insert</param>
        /// <returns>The inserted ReportTechnical object</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<OrtReportTechnicalObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] OrtReportTechnicalObject reportTechnical)
        {
            // The body binds to OrtReportTechnicalObject, the same type as the plain read shape,
            // and the service result rather than the posted object is returned, so the response
            // shows what the service produced.
            var insertedReportTechnical = await _reportTechnicalService.Insert(reportTechnical);
            // The HTTP 201 and the envelope's StatusCodeEnum.Created are set separately, so
            // changing one without the other makes the status line and the body disagree; no
            // Location header is added.
            return StatusCode(201, CYDEVEX.Transverse.Helpers.ResponseHelper.SetResponseWithData(CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, insertedReportTechnical));
        }

        /// <summary>
        /// Bulk insert new report-technicals
        /// </summary>
        /// <param name="reportTechnicals">The report-technical object to insert</param>
        /// <returns>The inserted ReportTechnical objects</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<OrtReportTechnicalObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<OrtReportTechnicalObject> reportTechnicals)
        {
            // The whole list goes to one BulkInsert call, so the service decides whether a failing
            // item stops the rest.
            var insertedReportTechnicals = await _reportTechnicalService.BulkInsert(reportTechnicals);
            // Same 201 status and Created envelope pairing as the single insert, with the list
            // returned by the service as data.
            return StatusCode(201, CYDEVEX.Transverse.Helpers.ResponseHelper.SetResponseWithData(CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, insertedReportTechnicals));
        }
        
        /// <summary>
        /// Update an existing report-technical
        /// </summary>
        /// <param name="reportTechnical">The report-technical object to update</param>
        /// <returns>No content</returns>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] OrtReportTechnicalObject reportTechnical)
        {
            // The route carries no id, so the record to update is identified only from the posted
            // object.
            await _reportTechnicalService.Update(reportTechnical);
            // NoContent sends 204 with an empty body, so no envelope is produced despite the
            // Produces attribute, and callers should not parse a body here.
            return NoContent(); // 204 No Content
        }

        /// <summary>
        /// Bulk update existing report-technicals
        /// </summary>
        /// <param name="reportTechnicals">The report-technical objects to update</param>
        /// <returns>No content</returns>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<OrtReportTechnicalObject> reportTechnicals)
        {
            // The whole list goes to one BulkUpdate call, as with BulkInsert.
            await _reportTechnicalService.BulkUpdate(reportTechnicals);
            // Returns 204 with no body, the same as the single Update.
            return NoContent(); // 204 No Content
        }
        
        /// <summary>
        /// Set the active status of a report-technical by Id
        /// </summary>
        /// <param name="id">The report-technical Id</param>
        /// <param name="isActive">true to activate, false to deactivate</param>
        /// <returns>A success response</returns>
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
            // isActive binds from the route as bool, so /5/active/true or /5/active/FALSE are
            // accepted because parsing ignores case, while any other text fails binding.
            await _reportTechnicalService.SetActiveById(id, isActive);
            // SetSuccessResponse builds an envelope with no data, so the caller learns only that
            // the call succeeded, not the resulting record.
            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponse());
        }
        
        /// <summary>
        /// Set the active status of a report-technical by Code
        /// </summary>
        /// <param name="code">The report-technical Code</param>
        /// <param name="isActive">true to activate, false to deactivate</param>
        /// <returns>A success response</returns>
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
            // Same toggle keyed by code; the literal code/ prefix separates it from
            // /{id}/active/{isActive}, since {id} cannot bind to the text code.
            await _reportTechnicalService.SetActiveByCode(code, isActive);
            // Same data-less success envelope as SetActiveById.
            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponse());
        }
    }
}
