/*
 * Exposes time-response records over HTTP under api/database/time-response, with each action
 * handing its route, query or body values straight to the injected TimeResponseService and
 * wrapping the result through ResponseHelper. Reads come in three result shapes:
 * CntTimeResponseObject, ViewCntTimeResponseObject for the "full" routes and
 * ViewCntTimeResponseBaseObject for the "base" routes. Each shape can be looked up by id, by a
 * posted id list, by code, or as a filtered listing. Writes cover single and bulk insert, single
 * and bulk update, and toggling the active flag by id or by code. The controller keeps no state
 * between requests beyond its two injected dependencies.
 */
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using Microsoft.AspNetCore.Mvc;
using System.Net.Mime;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Every action route is appended to this prefix, so GetById answers GET
    /// api/database/time-response/5. ApiController makes ASP.NET Core reject a request whose bound
    /// arguments fail model validation with a 400 before the action body runs.
    /// </summary>
    [Route("api/database/time-response")]
    [ApiController]
    public class TimeResponseController : ControllerBase
    {
        /// <summary>
        /// Assigned in the constructor but not read by any action in this controller.
        /// </summary>
        private readonly ILogger<TimeResponseController> _logger;
        /// <summary>
        /// The concrete service type is injected rather than an interface, so dependency injection
        /// must register TimeResponseService itself.
        /// </summary>
        private readonly TimeResponseService _timeResponseService;

        /// <summary>
        /// Both dependencies are null-checked here, so a misconfigured container fails when the
        /// controller is constructed, not partway through a request.
        /// </summary>
        public TimeResponseController(ILogger<TimeResponseController> logger, TimeResponseService timeResponseService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _timeResponseService = timeResponseService ?? throw new ArgumentNullException(nameof(timeResponseService));
        }

        /// <summary>
        /// The same filter is applied to every action in this controller. The attribute pairs below
        /// only describe responses for API documentation; these methods return only 200, 201 or
        /// 204, so the 400, 404 and 500 bodies listed are not built in this class.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CntTimeResponseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // Nothing here catches exceptions, so a missing record or a data failure leaves the
            // action as an exception thrown from the service call.
            var response = await _timeResponseService.GetById(id);

            // The explicit type argument fixes the payload shape the helper wraps, matching the
            // 200 response type declared above.
            return Ok(ResponseHelper.SetSuccessResponseWithData<CntTimeResponseObject>(response));
        }

        /// <summary>
        /// The literal segment "full" after the id sends GET 5/full here instead of to GetById.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntTimeResponseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Takes the same id as GetById but asks the service for the view shape of the record.
            var response = await _timeResponseService.GetFullById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCntTimeResponseObject>(response));
        }

        /// <summary>
        /// Mirrors GetFullById but requests the "base" view shape.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntTimeResponseBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            var response = await _timeResponseService.GetBaseById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCntTimeResponseBaseObject>(response));
        }

        /// <summary>
        /// POST is used so the id list can travel in the request body; a GET to get-set would not
        /// reach this action.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CntTimeResponseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The posted list goes to the service unchanged. For a body of [3, 7] the service
            // receives a two-element list, and any duplicates or an empty list are passed through
            // as sent.
            var response = await _timeResponseService.GetSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData<List<CntTimeResponseObject>>(response));
        }

        /// <summary>
        /// Route shape follows the single-id actions: get-set, then /full or /base selects the view
        /// shape for the whole list.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntTimeResponseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Like GetSetByIds, the ids reach the service without filtering or deduplication.
            var response = await _timeResponseService.GetFullSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCntTimeResponseObject>>(response));
        }

        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntTimeResponseBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Returns the base view shape for each requested id.
            var response = await _timeResponseService.GetBaseSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCntTimeResponseBaseObject>>(response));
        }

        /// <summary>
        /// The literal "code" segment keeps these routes apart from the {id} routes. A request such
        /// as code/ABC binds "ABC" to code, while GET ABC alone would fail int binding for GetById.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CntTimeResponseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code string is passed exactly as it arrives from the route, with no trimming or
            // case change here.
            var response = await _timeResponseService.GetByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData<CntTimeResponseObject>(response));
        }

        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntTimeResponseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Code-based counterpart of GetFullById.
            var response = await _timeResponseService.GetFullByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCntTimeResponseObject>(response));
        }

        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntTimeResponseBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Code-based counterpart of GetBaseById.
            var response = await _timeResponseService.GetBaseByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCntTimeResponseBaseObject>(response));
        }

        /// <summary>
        /// ASP.NET Core routing ranks the literal "all" above the {id} parameter, so GET all
        /// reaches this action rather than failing int binding in GetById. No 404 is declared
        /// because a listing has no single record to miss.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CntTimeResponseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Query parameters that are left out arrive as null. For example, ?spName=x calls the
            // service with (null, "x", null), so how each filter is applied is decided in the
            // service.
            var response = await _timeResponseService.GetAll(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData<List<CntTimeResponseObject>>(response));
        }

        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntTimeResponseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Takes the same three optional filters as GetAll and returns them as the full view
            // shape.
            var response = await _timeResponseService.GetAllFull(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCntTimeResponseObject>>(response));
        }

        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntTimeResponseBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Takes the same three optional filters as GetAll and returns them as the base view
            // shape.
            var response = await _timeResponseService.GetAllBase(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCntTimeResponseBaseObject>>(response));
        }

        /// <summary>
        /// Insert uses its own literal route instead of POSTing to the collection root, which keeps
        /// it apart from the get-set POST routes.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseApiResponseWithData<CntTimeResponseObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] CntTimeResponseObject timeResponse)
        {
            // The value the service returns, not the posted object, is what goes back to the
            // caller as the created record.
            var response = await _timeResponseService.Insert(timeResponse);

            // Sets 201 directly instead of using CreatedAtAction, so the response carries no
            // Location header. The Created enum value passed to the helper keeps the body's status
            // in line with the HTTP code.
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
        }

        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<CntTimeResponseObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<CntTimeResponseObject> timeResponses)
        {
            // The whole list is handed to the service in one call; whether items are saved
            // together or one by one is decided there.
            var response = await _timeResponseService.BulkInsert(timeResponses);

            // Responds the same way as Insert, wrapping the list the service returns.
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
        }

        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] CntTimeResponseObject timeResponse)
        {
            // The service result is not captured, so the caller learns about a failed update only
            // through an exception.
            await _timeResponseService.Update(timeResponse);

            // A 204 has no body, so the Produces JSON attribute above never applies on the success
            // path.
            return NoContent();
        }

        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<CntTimeResponseObject> timeResponses)
        {
            // The entire list goes to the service in one call, the same way BulkInsert hands over
            // its list.
            await _timeResponseService.BulkUpdate(timeResponses);

            // Gives the same empty 204 reply as the single Update.
            return NoContent();
        }

        /// <summary>
        /// isActive is bound from the route, so the path must end in true or false. Another value
        /// such as "yes" fails binding and is rejected with a 400 before the service is called.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch]
        [Route("{id}/active/{isActive}")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // One PATCH covers both activation and deactivation; the flag is forwarded to the
            // service unchanged.
            await _timeResponseService.SetActiveById(id, isActive);

            // Unlike Update, success here returns 200 with a data-less success body rather than
            // 204.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Code-keyed twin of SetActiveById, with the same true or false rule for the last route
        /// segment.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch]
        [Route("code/{code}/active/{isActive}")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // The code is forwarded from the route as given, just as in GetByCode.
            await _timeResponseService.SetActiveByCode(code, isActive);

            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
