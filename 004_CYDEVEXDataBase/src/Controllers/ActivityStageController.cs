using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Activity stage data-base API controller
    /// </summary>
    [Route("api/database/activity-stage")]
    [ApiController]
    public class ActivityStageController : ControllerBase
    {
        /// <summary>
        /// The logger is required by the constructor but no action in this controller writes to it.
        /// </summary>
        private readonly ILogger<ActivityStageController> _logger;
        /// <summary>
        /// The concrete service class is injected rather than an interface, so the container must
        /// register ActivityStageService under its own type for this controller to resolve.
        /// </summary>
        private readonly ActivityStageService _activityStageService;

        /// <summary>
        /// Activity stage data-base API constructor
        /// </summary>
        public ActivityStageController(ILogger<ActivityStageController> logger,
            ActivityStageService activityStageService)
        {
            // A missing logger fails at construction, so the controller is never created
            // half-built.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // The same guard applies to the service, so every action can call it without a null
            // check.
            _activityStageService = activityStageService ?? throw new ArgumentNullException(nameof(activityStageService));
        }

        /// <summary>
        /// Endpoint to get one ActivityStage from its ID
        /// </summary>
        /// <param name="id">ID saved in the database</param>
        /// <returns>ActivityStage</returns>
        /// <response code="200">ActivityStage fetched from its ID</response>
        /// <response code="404">No ActivityStage found with its ID</response>
        /// <response code="400">No ID entered</response>
        /// <response code="500">Unexepected data base error</response>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProActivityStageObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // This method holds no null check between the service call and the response. The
            // documented 404 is therefore not produced by this body, and a null result would be
            // wrapped and sent as a 200.
            ProActivityStageObject activityStage = await _activityStageService.GetById(id);
            // The single read always answers 200 once the service call returns.
            return Ok(ResponseHelper.SetSuccessResponseWithData(activityStage));
        }
        
        /// <summary>
        /// Endpoint to get one ActivityStage from its ID with foreigns values
        /// </summary>
        /// <param name="id">ID saved in the database</param>
        /// <returns>ActivityStage</returns>
        /// <response code="200">ActivityStage fetched from its ID</response>
        /// <response code="404">No ActivityStage found with its ID</response>
        /// <response code="400">No ID entered</response>
        /// <response code="500">Unexepected data base error</response>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProActivityStageObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The "full" form returns the view object with foreign values. It shares the by-id
            // route shape with the plain and base forms and differs only by the last segment.
            ViewProActivityStageObject activityStage = await _activityStageService.GetFullById(id);
            // The same envelope helper is used for all three forms, so only the data type inside
            // changes between them.
            return Ok(ResponseHelper.SetSuccessResponseWithData(activityStage));
        }
        
        /// <summary>
        /// Endpoint to get one ActivityStage from its ID with foreigns values
        /// </summary>
        /// <param name="id">ID saved in the database</param>
        /// <returns>ActivityStage</returns>
        /// <response code="200">ActivityStage fetched from its ID</response>
        /// <response code="404">No ActivityStage found with its ID</response>
        /// <response code="400">No ID entered</response>
        /// <response code="500">Unexepected data base error</response>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProActivityStageBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The "base" form returns the view base object. Its XML summary repeats the wording of
            // the full form, but the declared result type is the base type.
            ViewProActivityStageBaseObject activityStage = await _activityStageService.GetBaseById(id);
            // The result is wrapped the same way as in the other single reads.
            return Ok(ResponseHelper.SetSuccessResponseWithData(activityStage));
        }
        
        /// <summary>
        /// Endpoint to get multiple ActivityStage from a set of ID
        /// </summary>
        /// <param name="ids">List of ID</param>
        /// <returns>List of ActivityStage</returns>
        /// <response code="200">ActivityStage fetched from its ID</response>
        /// <response code="404">No ActivityStage found with its ID</response>
        /// <response code="400">No ID entered</response>
        /// <response code="500">Unexepected data base error</response>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProActivityStageObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids come from the request body, which is why a lookup is a POST on "get-set"
            // rather than a GET. An empty list, duplicates or unknown ids are passed on unchanged,
            // so their handling belongs to the service.
            List<ProActivityStageObject> activityStages = await _activityStageService.GetSetByIds(ids);
            // The list is wrapped as returned, so its order and length follow the service, not the
            // order of the posted ids.
            return Ok(ResponseHelper.SetSuccessResponseWithData(activityStages));
        }
        
        /// <summary>
        /// Endpoint to get multiple ActivityStage from a set of ID, with all foreign values
        /// </summary>
        /// <param name="ids">List of ID</param>
        /// <returns>List of ActivityStage</returns>
        /// <response code="200">ActivityStage fetched from its ID</response>
        /// <response code="404">No ActivityStage found with its ID</response>
        /// <response code="400">No ID entered</response>
        /// <response code="500">Unexepected data base error</response>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProActivityStageObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This is the same body-bound id list as the plain set read, returned in the full view
            // form.
            List<ViewProActivityStageObject> activityStages = await _activityStageService.GetFullSetByIds(ids);
            // The order and length of the result follow the service output.
            return Ok(ResponseHelper.SetSuccessResponseWithData(activityStages));
        }
        
        /// <summary>
        /// Endpoint to get multiple ActivityStage from a set of ID, with all base values
        /// </summary>
        /// <param name="ids">List of ID</param>
        /// <returns>List of ActivityStage</returns>
        /// <response code="200">ActivityStage fetched from its ID</response>
        /// <response code="404">No ActivityStage found with its ID</response>
        /// <response code="400">No ID entered</response>
        /// <response code="500">Unexepected data base error</response>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProActivityStageBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This is the same body-bound id list, returned in the base view form.
            List<ViewProActivityStageBaseObject> activityStages = await _activityStageService.GetBaseSetByIds(ids);
            // The result is wrapped as returned by the service.
            return Ok(ResponseHelper.SetSuccessResponseWithData(activityStages));
        }
        
        /// <summary>
        /// Endpoint to get all ActivityStage
        /// </summary>
        /// <param name="cmmKeyword">Keyword allowing to sort ActivityStage by cmm</param>
        /// <param name="spName">Keyword that will be used to order the list search by name</param>
        /// <param name="foreignValue">Value of the foreign key leading to an ID for precise sorting</param>
        /// <returns>List of ActivityStage</returns>
        /// <response code="200">List of ActivityStage fetched</response>
        /// <response code="400">No ID entered</response>
        /// <response code="500">Unexepected data base error</response>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProActivityStageObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // The three filters are optional query values and default to null; null is passed
            // straight through, so "no filter" has to be understood by the service as null, not as
            // an empty string or zero.
            List<ProActivityStageObject> activityStages = await _activityStageService.GetAll(cmmKeyword, spName, foreignValue);
            // An empty list is still wrapped and returned as 200. The action declares no 404 for
            // the list endpoints.
            return Ok(ResponseHelper.SetSuccessResponseWithData(activityStages));
        }
        
        /// <summary>
        /// Endpoint to get all ActivityStage with foreign values
        /// </summary>
        /// <param name="cmmKeyword">Keyword allowing to sort ActivityStage by cmm</param>
        /// <param name="spName">Keyword that will be used to order the list search by name</param>
        /// <param name="foreignValue">Value of the foreign key leading to an ID for precise sorting</param>
        /// <returns>List of ActivityStage</returns>
        /// <response code="200">List of ActivityStage fetched</response>
        /// <response code="400">No ID entered</response>
        /// <response code="500">Unexepected data base error</response>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProActivityStageObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // The filters are passed through with the same null defaults as the plain list. Only
            // the view type of the result differs.
            List<ViewProActivityStageObject> activityStages = await _activityStageService.GetAllFull(cmmKeyword, spName, foreignValue);
            // An empty result still answers 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(activityStages));
        }
        
        /// <summary>
        /// Endpoint to get all ActivityStage with foreign values in base format
        /// </summary>
        /// <param name="cmmKeyword">Keyword allowing to sort ActivityStage by cmm</param>
        /// <param name="spName">Keyword that will be used to order the list search by name</param>
        /// <param name="foreignValue">Value of the foreign key leading to an ID for precise sorting</param>
        /// <returns>List of ActivityStage</returns>
        /// <response code="200">List of ActivityStage fetched</response>
        /// <response code="400">No ID entered</response>
        /// <response code="500">Unexepected data base error</response>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProActivityStageBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // The filters are passed through with the same null defaults. The result comes back in
            // the base view form.
            List<ViewProActivityStageBaseObject> activityStages = await _activityStageService.GetAllBase(cmmKeyword, spName, foreignValue);
            // An empty result still answers 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(activityStages));
        }
        
        /// <summary>
        /// Endpoint to insert a ActivityStage
        /// </summary>
        /// <param name="activityStage">ActivityStage to insert</param>
        /// <returns>Inserted ActivityStage</returns>
        /// <response code="201">ActivityStage created</response>
        /// <response code="400">Error</response>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<ProActivityStageObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] ProActivityStageObject activityStage)
        {
            // The body is bound to the same object type that is returned. Any generated identifier
            // can only appear in the response through the object the service hands back.
            ProActivityStageObject newActivityStage = await _activityStageService.Insert(activityStage);
            // Creation answers 201 through StatusCode rather than CreatedAtAction, so no Location
            // header is set; the body is built with SetResponseWithData and the explicit 201 code,
            // unlike the read endpoints, which use SetSuccessResponseWithData.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, newActivityStage));
        }
        
        /// <summary>
        /// Endpoint to insert a list of ActivityStages
        /// </summary>
        /// <param name="activityStages">Activity stages to insert</param>
        /// <returns>Inserted activity stages</returns>
        /// <response code="201">Activity stages created</response>
        /// <response code="400">Error</response>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<ProActivityStageObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<ProActivityStageObject> activityStages)
        {
            // The whole list goes to the service in one call, and this method adds no size limit
            // or empty-list check. An empty body list is passed on as is.
            List<ProActivityStageObject> newActivityStages = await _activityStageService.BulkInsert(activityStages);
            // The whole inserted list goes back in one 201 body. This method has no branch for
            // partial success, so a caller gets either this full response or whatever the service
            // raises.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, newActivityStages));
        }
        
        /// <summary>
        /// Endpoint to update a ActivityStage
        /// </summary>
        /// <param name="activityStage">ActivityStage to update</param>
        /// <response code="204">ActivityStage updated</response>
        /// <response code="404">This Identifier does not exist</response>
        /// <response code="400">Error</response>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] ProActivityStageObject activityStage)
        {
            // The service result is not read here. This method has no not-found branch, so the
            // documented 404 can only come from the service call or from the filter, never from
            // this body.
            await _activityStageService.Update(activityStage);
            // A success is 204 with no body, even though the action declares application/json.
            // Clients must not try to parse a response here.
            return NoContent();
        }
        
        /// <summary>
        /// Endpoint to update a list of activity stages
        /// </summary>
        /// <param name="activityStages">Activity stages to update</param>
        /// <response code="204">Activity stages updated</response>
        /// <response code="404">One of the identifier does not exist</response>
        /// <response code="400">Error</response>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<ProActivityStageObject> activityStages)
        {
            // All stages are passed to the service in one call. This method neither loops nor
            // checks each identifier, so what happens when one entry is missing is decided
            // entirely by the service.
            await _activityStageService.BulkUpdate(activityStages);
            // A bulk update answers 204 with no body, the same as a single update. Callers get no
            // count of changed rows.
            return NoContent();
        }
        
        /// <summary>
        /// Endpoint to set the active status of a ActivityStage
        /// </summary>
        /// <param name="id">ID of the ActivityStage</param>
        /// <param name="isActive">Active status</param>
        /// <response code="200">Success</response>
        /// <response code="404">Provided ID is not found in database</response>
        /// <response code="400">Provided ID is not valid</response>
        /// <response code="500">Unexepected data base error</response>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // Both id and isActive are bound from the route segments, so a value in isActive that
            // does not parse as a boolean never reaches this line. The method passes the flag
            // through unchanged and does not check the current state first.
            await _activityStageService.SetActiveById(id, isActive);
            // Unlike the updates, switching the active state answers 200 with a success envelope
            // and no data, not 204.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
