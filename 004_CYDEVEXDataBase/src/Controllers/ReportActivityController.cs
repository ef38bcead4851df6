using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// All actions share this prefix. In attribute routing, literal segments take precedence over
    /// parameters. So "all", "code" and "get-set" reach their own actions and are never bound as
    /// {id}, even though {id} has no type constraint.
    /// </summary>
    [Route("api/database/report-activity")]
    [ApiController]
    public class ReportActivityController : ControllerBase
    {
        private readonly ILogger<ReportActivityController> _logger;
        private readonly ReportActivityService _reportActivityService;
        /// <summary>
        /// The service is injected as the concrete ReportActivityService type, so the container
        /// must register that class itself. Registering only an interface would make activation of
        /// this controller fail.
        /// </summary>
        public ReportActivityController(ILogger<ReportActivityController> logger, 
            ReportActivityService reportActivityService)
        {
            // The null guards make a missing dependency fail when the controller is constructed,
            // instead of as a null reference on the first request.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _reportActivityService = reportActivityService ?? throw new ArgumentNullException(nameof(reportActivityService));
        }

        /// <summary>
        /// Get reportActivity by id
        /// </summary>
        /// <param name="id"> Identifier of the reportActivity </param> 
        /// <returns> A reportActivity's object with basic informations </returns>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProReportActivityObject>),StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]

        public async Task<ActionResult<object>> GetById(int id)
        {
            // This action catches nothing, and its only result is 200. Any of the declared 404,
            // 400 or 500 responses must come from outside this method, for example from an
            // exception thrown by the service that propagates up the pipeline.
            var objectResponse = await _reportActivityService.GetById(id);
            // The explicit type argument fixes the wrapped type to ProReportActivityObject. The
            // sibling actions let inference take the type from whatever the service returns.
            return Ok(ResponseHelper .SetSuccessResponseWithData<ProReportActivityObject>(objectResponse));
        }

        /// <summary>
        /// Get full reportActivity by id
        /// </summary>
        /// <param name="id"> Identifier of the reportActivity </param> 
        /// <returns> A reportActivity's object with full informations </returns>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProReportActivityObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]

        public async Task<ActionResult<object>> GetFullById(int id)
        {
            var objectResponse = await _reportActivityService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(objectResponse));
        }

        /// <summary>
        /// Get base reportActivity by id
        /// </summary>
        /// <param name="id"> Identifier of the reportActivity </param> 
        /// <returns> A reportActivity's object with base informations </returns>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProReportActivityBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]

        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            var objectResponse = await _reportActivityService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(objectResponse));
        }

        /// <summary>
        /// Get all reportActivities matching multiple ids 
        /// </summary>
        /// <param name="ids">ids of the required reportActivities </param> 
        /// <returns> A list of reportActivity's object with basic informations </returns>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProReportActivityObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The id list travels in the request body, which is why these set lookups use POST.
            // Under [ApiController], a missing body is rejected with 400 before the action runs.
            // An empty list or repeated ids are passed to the service unchanged.
            var objectsResponse = await _reportActivityService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(objectsResponse));
        }

        /// <summary>
        /// Get all reportActivities matching multiple ids 
        /// </summary>
        /// <param name="ids">ids of the required reportActivities </param> 
        /// <returns> A list of reportActivity's object with full informations </returns>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProReportActivityObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same body rules as get-set: the list is forwarded as received, with no
            // de-duplication or size limit applied here.
            var objectsResponse = await _reportActivityService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(objectsResponse));
        }

        /// <summary>
        /// Get all reportActivities matching multiple ids 
        /// </summary>
        /// <param name="ids">ids of the required reportActivities </param> 
        /// <returns> A list of reportActivity's object with base informations </returns>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProReportActivityBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same body rules as get-set: the list is forwarded as received, with no
            // de-duplication or size limit applied here.
            var objectsResponse = await _reportActivityService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(objectsResponse));
        }

        /// <summary>
        /// Get reportActivity by unique code
        /// </summary>
        /// <param name="code"> code of the reportActivity </param> 
        /// <returns> A reportActivity's object with basic informations </returns>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProReportActivityObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]

        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // {code} matches exactly one path segment, so a code containing a literal '/' cannot
            // be reached through this route.
            var objectResponse = await _reportActivityService.GetByCode(code);
            // The explicit type argument matches GetById, so both lookups wrap the same object
            // type.
            return Ok(ResponseHelper.SetSuccessResponseWithData<ProReportActivityObject>(objectResponse));
        }

        /// <summary>
        /// Get full reportActivity by unique code
        /// </summary>
        /// <param name="code"> code of the reportActivity </param> 
        /// <returns> A reportActivity's object with full informations </returns>
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProReportActivityObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]

        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            var objectResponse = await _reportActivityService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(objectResponse));
        }

        /// <summary>
        /// Get base reportActivity by unique code
        /// </summary>
        /// <param name="code"> code of the reportActivity </param> 
        /// <returns> A reportActivity's object with base informations </returns>
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProReportActivityBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]

        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            var objectResponse = await _reportActivityService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(objectResponse));
        }

        /// <summary>
        /// Get all reportActivitys with basic informations
        /// </summary>
        /// <param name="cmmKeyword">code of the optional cmm keyword to filtering</param>
        /// <param name="spName">Optional parameter for the stored procedure name to used</param>
        /// <param name="foreignValue">The optional row parsed as foreign key</param>
        /// <returns> A list of reportActivity's object with basic informations </returns>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProReportActivityObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]

        public async Task<ActionResult<object>> GetAll([Microsoft.AspNetCore.Mvc.FromQuery] string? cmmKeyword = null, [FromQuery]string? spName=null, [FromQuery]int? foreignValue = null)
        {
            // All three query values are optional and are forwarded as received, including null.
            // No default, trimming or check of spName is applied at this level.
            var objectsResponse = await _reportActivityService.GetAll(cmmKeyword,spName,foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(objectsResponse));
        }

        /// <summary>
        /// Get all reportActivitys with full informations
        /// </summary>
        /// <param name="cmmKeyword">code of the optional cmm keyword to filtering</param>
        /// <param name="spName">Optional parameter for the stored procedure name to used</param>
        /// <param name="foreignValue">The optional row parsed as foreign key</param>
        /// <returns> A list of reportActivity's object with full informations </returns>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProReportActivityObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]

        public async Task<ActionResult<object>> GetAllFull([Microsoft.AspNetCore.Mvc.FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same pass-through of cmmKeyword, spName and foreignValue as GetAll. Only the shape
            // of the returned objects differs.
            var objectsResponse = await _reportActivityService.GetAllFull(cmmKeyword,spName,foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(objectsResponse));
        }

        /// <summary>
        /// Get all base reportActivitys with base informations
        /// </summary>
        /// <param name="cmmKeyword">code of the optional cmm keyword to filtering</param>
        /// <param name="spName">Optional parameter for the stored procedure name to used</param>
        /// <param name="foreignValue">The optional row parsed as foreign key</param>
        /// <returns> A list of reportActivity's object with base informations </returns>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProReportActivityBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]

        public async Task<ActionResult<object>> GetAllBase([Microsoft.AspNetCore.Mvc.FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same pass-through of cmmKeyword, spName and foreignValue as GetAll. Only the shape
            // of the returned objects differs.
            var objectsResponse = await _reportActivityService.GetAllBase(cmmKeyword,spName,foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(objectsResponse));
        }

        /// <summary>
        /// Insert a new reportActivity
        /// </summary>
        /// <param name="reportActivity">Required reportActivity's informations</param>
        /// <returns> The inserted object</returns>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<ProReportActivityObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] ProReportActivityObject reportActivity)
        {
            // The body is forwarded without checks in this method. Model validation errors are
            // turned into a 400 by [ApiController] before this line runs.
            var objectResponse = await _reportActivityService.Insert(reportActivity);
            // StatusCode(201, ...) is used here rather than CreatedAtAction, so the response
            // carries no Location header. The 201 status and the Created enum inside the body are
            // set separately and must be kept in step.
            return StatusCode(201, ResponseHelper.SetResponseWithData(CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, objectResponse));
        }

        /// <summary>
        ///  Insert multiple reportActivitys
        /// </summary>
        /// <param name="reportActivitys">Required reportActivitys's informations</param>
        /// <returns> The inserted object</returns>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<ProReportActivityObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<ProReportActivityObject> reportActivitys)
        {
            // The whole list goes to the service in one call, and an empty list is forwarded as
            // is. Whether a partial failure leaves some rows inserted depends on the service, not
            // on this method.
            var objectsResponse = await _reportActivityService.BulkInsert(reportActivitys);
            // As with Insert, the HTTP status and the Created value in the body are set separately
            // and must match.
            return StatusCode(201, ResponseHelper.SetResponseWithData(CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, objectsResponse));
        }

        /// <summary>
        ///  Update an existing reportActivity
        /// </summary>
        /// <param name="reportActivity">Required reportActivity's informations</param>
        /// <returns> No content</returns>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] ProReportActivityObject reportActivity)
        {
            // The object is sent as received. Which record is updated is decided by the service
            // from the body's contents, since no id appears in the route.
            await _reportActivityService.Update(reportActivity);
            // A 204 has no body, so callers do not get the updated object back and must read it
            // again if they need it.
            return NoContent();
        }

        /// <summary>
        ///  Update multiple existing reportActivitys
        /// </summary>
        /// <param name="reportActivitys">Required reportActivitys's informations</param>
        /// <returns> No content</returns>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<ProReportActivityObject> reportActivitys)
        {
            // The list is forwarded whole. The 204 that follows reports only that the service call
            // did not throw.
            await _reportActivityService.BulkUpdate(reportActivitys);
            return NoContent();
        }

        /// <summary>
        /// Update the activation state of an existing reportActivity by id
        /// </summary>
        /// <param name="id">The id of the target</param>
        /// <param name="isActive">The new activation state</param>
        /// <returns>Success API message</returns>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // Both id and isActive are bound from route segments. isActive accepts "true" or
            // "false" in any letter case. Any other value, or a non-numeric id, fails model
            // binding and is rejected with 400 by [ApiController] before the action runs.
            await _reportActivityService.SetActiveById(id, isActive);
            // Unlike Update, this action returns 200 with a success envelope rather than 204, so
            // clients of the two calls read different responses.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Update the activation state of an existing reportActivity by code
        /// </summary>
        /// <param name="code">The code of the target</param>
        /// <param name="isActive">The new activation state</param>
        /// <returns>Success API message</returns>
        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // The code comes from a single route segment, as in GetByCode, and isActive follows
            // the same binding rules as SetActiveById.
            await _reportActivityService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
