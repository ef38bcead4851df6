/*
 * Exposes schedule-project records over HTTP under the api/database/schedule-project prefix as a
 * thin layer over ScheduleProjectService. Each action reads its input from the request: an id, a
 * code, query filters or a JSON body. It awaits one matching service method, then either wraps the
 * result with ResponseHelper or returns an empty status. Reads come in three shapes (plain, "full"
 * and "base"), chosen by route suffix and backed by separate service methods and documented
 * response types. The controller keeps no state beyond its two injected dependencies and catches
 * no exceptions.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// [ApiController] makes ASP.NET Core infer binding sources and answer 400 when model binding
    /// or validation fails, before the action body runs. The class route is the prefix for every
    /// relative template below, so "{id}" resolves to api/database/schedule-project/{id}.
    /// </summary>
    [ApiController]
    [Route("api/database/schedule-project")]
    public class ScheduleProjectController : ControllerBase
    {
        private readonly ILogger<ScheduleProjectController> _logger;

        /// <summary>
        /// The concrete service class is requested rather than an interface, so dependency
        /// injection must register ScheduleProjectService itself or the controller cannot be
        /// constructed.
        /// </summary>
        private readonly ScheduleProjectService _scheduleProjectService;

        public ScheduleProjectController(
            ILogger<ScheduleProjectController> logger,
            ScheduleProjectService scheduleProjectService
        )
        {
            // Both guards throw ArgumentNullException during construction, so every action can use
            // the fields without its own null checks.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _scheduleProjectService =
                scheduleProjectService
                ?? throw new ArgumentNullException(nameof(scheduleProjectService));
        }

        #region GetById

        /// <summary>
        /// "{id}" has no type constraint, so a non-numeric segment still matches this route and
        /// then fails int binding, which [ApiController] reports as 400. Literal templates such as
        /// "all" take routing precedence over this parameter segment, so GET .../all does not land
        /// here.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProScheduleProjectObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // Nothing here tests for a missing record. Whatever the service returns is passed to
            // ResponseHelper and sent with status 200.
            var result = await _scheduleProjectService.GetById(id);

            // Ok() fixes the status at 200, and the JSON body is whatever ResponseHelper builds
            // around the result.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        #endregion

        #region GetFullById

        /// <summary>
        /// Same lookup as GetById, but through the "full" service method and documented as
        /// ViewProScheduleProjectObject. The literal "/full" suffix keeps this route distinct from
        /// "{id}".
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProScheduleProjectObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Only the service call differs from GetById; the wrapping and status are the same.
            var result = await _scheduleProjectService.GetFullById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        #endregion

        #region GetBaseById

        /// <summary>
        /// Third shape of the single-record read, documented as ViewProScheduleProjectBaseObject.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProScheduleProjectBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            var result = await _scheduleProjectService.GetBaseById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        #endregion

        #region GetSetByIds

        /// <summary>
        /// Uses POST instead of GET because the id list travels in the JSON body, e.g. [3, 7, 12].
        /// "get-set" cannot be mistaken for an id here because the "{id}" template is only bound to
        /// GET.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProScheduleProjectObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The list reaches the service unchanged. Duplicates, ordering and an empty array []
            // are neither removed nor rejected here, so their effect on the result is decided by
            // GetSetByIds.
            var result = await _scheduleProjectService.GetSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        #endregion

        #region GetFullSetByIds

        /// <summary>
        /// Same body format as GetSetByIds, with the "full" result shape.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProScheduleProjectObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            var result = await _scheduleProjectService.GetFullSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        #endregion

        #region GetBaseSetByIds

        /// <summary>
        /// Same body format as GetSetByIds, with the "base" result shape.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProScheduleProjectBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            var result = await _scheduleProjectService.GetBaseSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        #endregion

        #region GetByCode

        /// <summary>
        /// {code} is bound as a string from the segment after the literal "code/", so a purely
        /// numeric code still reaches GetByCode as text rather than being taken for an id.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProScheduleProjectObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // As with the id lookups, there is no null or not-found check here; the service result
            // is wrapped as is.
            var result = await _scheduleProjectService.GetByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        #endregion

        #region GetFullByCode

        /// <summary>
        /// The "full" shape of the code lookup; the extra literal segment separates it from
        /// GetByCode.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProScheduleProjectObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            var result = await _scheduleProjectService.GetFullByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        #endregion

        #region GetBaseByCode

        /// <summary>
        /// The "base" shape of the code lookup.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProScheduleProjectBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            var result = await _scheduleProjectService.GetBaseByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        #endregion

        #region GetAll

        /// <summary>
        /// The three query parameters are optional and default to null when absent from the query
        /// string, so GET .../all with no query is valid.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProScheduleProjectObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Filters are forwarded in the order cmmKeyword, spName, foreignValue, so a bare
            // request passes three nulls. foreignValue must parse as an int, e.g. ?foreignValue=4;
            // a value like ?foreignValue=x fails binding and gets 400.
            var result = await _scheduleProjectService.GetAll(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        #endregion

        #region GetAllFull

        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProScheduleProjectObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same three filters, in the same order, as GetAll.
            var result = await _scheduleProjectService.GetAllFull(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        #endregion

        #region GetAllBase

        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProScheduleProjectBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same three filters, in the same order, as GetAll, with the "base" result shape.
            var result = await _scheduleProjectService.GetAllBase(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        #endregion

        #region Insert

        /// <summary>
        /// The success response is documented as BaseApiResponseWithData rather than the success
        /// wrapper the reads use, in line with SetResponseWithData below.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<ProScheduleProjectObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] ProScheduleProjectObject scheduleProject)
        {
            // The bound body object goes straight to the service, and whatever it returns is sent
            // back as the created record.
            var result = await _scheduleProjectService.Insert(scheduleProject);

            // StatusCode(201, ...) sends Created without a Location header, unlike
            // CreatedAtAction. ResponseHelper also receives ResponseCode.StatusCodeEnum.Created.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, result));
        }

        #endregion

        #region InsertBulk

        /// <summary>
        /// The URL comes from the Route attribute, not the method name, so BulkInsert is reached at
        /// insert/bulk.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<ProScheduleProjectObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<ProScheduleProjectObject> scheduleProjects)
        {
            // The whole list is handed over in one call; how the records are saved is decided by
            // BulkInsert.
            var result = await _scheduleProjectService.BulkInsert(scheduleProjects);

            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, result));
        }

        #endregion

        #region Update

        /// <summary>
        /// No id appears in the route, so the record to change must be identified from the body
        /// object the service receives.
        /// </summary>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] ProScheduleProjectObject scheduleProject)
        {
            // Any return value of the service call is unused here. Once the call completes without
            // throwing, the action answers 204.
            await _scheduleProjectService.Update(scheduleProject);

            // NoContent sends no body, so the Produces JSON attribute does not affect the success
            // case.
            return NoContent();
        }

        #endregion

        #region UpdateBulk

        /// <summary>
        /// Bulk form of Update: a JSON array of records and the same 204 on success.
        /// </summary>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<ProScheduleProjectObject> scheduleProjects)
        {
            // The whole list goes to the service in one call; empty or duplicate entries are not
            // filtered here.
            await _scheduleProjectService.BulkUpdate(scheduleProjects);

            return NoContent();
        }

        #endregion

        #region ActiveById

        /// <summary>
        /// Both values bind from the route and no body is read. {isActive} must parse as bool, e.g.
        /// .../5/active/false, otherwise binding fails with 400.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch]
        [Route("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // Only the id and the flag are forwarded; the action does not read or return the
            // record.
            await _scheduleProjectService.SetActiveById(id, isActive);

            // Unlike the reads, this success response carries no data.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion

        #region ActiveByCode

        /// <summary>
        /// Code-keyed twin of SetActiveById. The literal "code/" prefix keeps it apart from
        /// "{id}/active/{isActive}".
        /// </summary>
        [IdentifierFilter]
        [HttpPatch]
        [Route("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // code and isActive are forwarded unchanged; a code that matches nothing is not
            // detected here.
            await _scheduleProjectService.SetActiveByCode(code, isActive);

            // Same empty success envelope and status 200 as SetActiveById.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion
    }
}
