/*
 * Exposes HTTP endpoints under one route prefix that read, insert, update and toggle the active
 * flag of activity-resource-physical records. Each action passes its route, query or body values
 * unchanged to the injected ActivityResourcePhysicalService, awaits the call, and wraps any
 * returned data in the shared response envelope through ResponseHelper. Reads come in three
 * shapes: the plain object, a "full" view and a "base" view. Each shape can be fetched by one id,
 * by a list of ids, or as a whole list. The controller holds no state beyond its two injected
 * dependencies. These methods only ever return 200, 201 or 204, so the 400, 404 and 500 responses
 * they declare must come from the filter, the service or the pipeline.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Because of [ApiController], a request whose route, query or body fails model binding is
    /// answered with an automatic 400 before any action body runs.
    /// </summary>
    [Route("api/database/activity-resource-physical")]
    [ApiController]
    public class ActivityResourcePhysicalController : ControllerBase
    {
        private readonly ILogger<ActivityResourcePhysicalController> _logger;
        /// <summary>
        /// This is the concrete service class, not an interface, so the DI container must register
        /// ActivityResourcePhysicalService itself for this controller to be constructed.
        /// </summary>
        private readonly ActivityResourcePhysicalService _activityResourcePhysicalService;

        /// <summary>
        /// The null guards matter when the controller is built by hand, as in a test, because they
        /// fail at construction instead of at the first request.
        /// </summary>
        public ActivityResourcePhysicalController(
            ILogger<ActivityResourcePhysicalController> logger,
            ActivityResourcePhysicalService activityResourcePhysicalService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _activityResourcePhysicalService = activityResourcePhysicalService ?? throw new ArgumentNullException(nameof(activityResourcePhysicalService));
        }


        /// <summary>
        /// All fourteen actions in this controller carry IdentifierFilter, so a change to that
        /// filter affects every endpoint here at once.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CYDEVEX.Transverse.Models.Objects.ProActivityResourcePhysicalObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The id comes from the route segment. A value that is not an integer, such as "abc",
            // fails binding and gets a 400 without reaching the service.
            var result = await _activityResourcePhysicalService.GetById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CYDEVEX.Transverse.Models.Objects.ViewProActivityResourcePhysicalObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // This has the same flow as GetById, but the service returns the wider
            // ViewProActivityResourcePhysicalObject declared in the 200 response type.
            var result = await _activityResourcePhysicalService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CYDEVEX.Transverse.Models.Objects.ViewProActivityResourcePhysicalBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // This is the narrower "base" view, ViewProActivityResourcePhysicalBaseObject, fetched
            // through the matching service method.
            var result = await _activityResourcePhysicalService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// This read uses POST so the ids can be sent as a JSON array body, for example [3, 7, 12].
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CYDEVEX.Transverse.Models.Objects.ProActivityResourcePhysicalObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The list goes to the service untouched. This controller does not handle duplicates,
            // empty lists or ids that are not found, so their outcome depends on GetSetByIds.
            var result = await _activityResourcePhysicalService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CYDEVEX.Transverse.Models.Objects.ViewProActivityResourcePhysicalObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This is the list form of GetFullById. It returns one full view per record the
            // service resolves from the posted ids.
            var result = await _activityResourcePhysicalService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CYDEVEX.Transverse.Models.Objects.ViewProActivityResourcePhysicalBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This is the list form of GetBaseById, with the same pass-through of the id list as
            // GetSetByIds.
            var result = await _activityResourcePhysicalService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Unlike the by-id reads, no 404 is declared here, so a query that matches nothing is
        /// expected to come back as a 200 with a list.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CYDEVEX.Transverse.Models.Objects.ProActivityResourcePhysicalObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three query parameters are optional and default to null. For example,
            // all?cmmKeyword=x&foreignValue=5 calls the service with ("x", null, 5).
            var result = await _activityResourcePhysicalService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CYDEVEX.Transverse.Models.Objects.ViewProActivityResourcePhysicalObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // This uses the same three optional filters as GetAll, forwarded in the same order,
            // but returns the full view for each record.
            var result = await _activityResourcePhysicalService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CYDEVEX.Transverse.Models.Objects.ViewProActivityResourcePhysicalBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // This uses the same filters again and returns the base view for each record.
            var result = await _activityResourcePhysicalService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }


        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<CYDEVEX.Transverse.Models.Objects.ProActivityResourcePhysicalObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] CYDEVEX.Transverse.Models.Objects.ProActivityResourcePhysicalObject activityResourcePhysical)
        {
            // The whole posted object goes to the service. The response body is whatever Insert
            // returns, not the request object echoed back.
            var result = await _activityResourcePhysicalService.Insert(activityResourcePhysical);
            // The numeric 201 and Created must stay in step with the ProducesResponseType
            // above, or the Swagger description will disagree with what is sent.
            return StatusCode(201, ResponseHelper.SetResponseWithData(CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
        }

        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<CYDEVEX.Transverse.Models.Objects.ProActivityResourcePhysicalObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<CYDEVEX.Transverse.Models.Objects.ProActivityResourcePhysicalObject> activityResourcePhysicals)
        {
            // The whole list is handed to the service in one call. The 201 body holds the list
            // BulkInsert returns.
            var result = await _activityResourcePhysicalService.BulkInsert(activityResourcePhysicals);
            // StatusCode(201, ...) sets the status and body but no Location header, unlike
            // CreatedAtAction.
            return StatusCode(201, ResponseHelper.SetResponseWithData(CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// There is no id in the route. The record to change is identified only by what the body
        /// object carries.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] CYDEVEX.Transverse.Models.Objects.ProActivityResourcePhysicalObject activityResourcePhysical)
        {
            // The service result is not used, and 204 sends no body, so a client must re-read the
            // record to see the stored state.
            await _activityResourcePhysicalService.Update(activityResourcePhysical);
            return NoContent();
        }

        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<CYDEVEX.Transverse.Models.Objects.ProActivityResourcePhysicalObject> activityResourcePhysicals)
        {
            // The list is forwarded whole. Any per-item failure has to surface from BulkUpdate,
            // since nothing here inspects the items.
            await _activityResourcePhysicalService.BulkUpdate(activityResourcePhysicals);
            return NoContent();
        }


        /// <summary>
        /// Both values come from the route, for example 42/active/false. The bool segment must bind
        /// as true or false, or the automatic 400 applies.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // The flag is set by id alone, so the full record never has to be sent, unlike Update.
            await _activityResourcePhysicalService.SetActiveById(id, isActive);
            // The response is a success envelope without data, sent with 200 rather than the 204
            // used by the update endpoints.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

    }
}
