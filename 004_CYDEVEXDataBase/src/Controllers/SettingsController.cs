/*
 * Serves settings records over HTTP as a thin layer over SettingsService. Each action binds its
 * route, query or body values, awaits exactly one service call with them, and wraps the result in
 * a ResponseHelper envelope. Every read (by id, by a set of ids, by code, or all with filters)
 * comes in three result shapes, chosen by no suffix, a /full suffix or a /base suffix, and each
 * shape maps to its own service method. No action catches exceptions, so any failure raised by the
 * service propagates out of the action unchanged.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Every action template is appended to this prefix, e.g. GET api/database/settings/5/full.
    /// With [ApiController], a value that fails model binding, such as a non-numeric id or a
    /// non-boolean isActive, gets an automatic 400 before the action body runs. Literal segments
    /// outrank parameters in route matching, so GET all goes to GetAll rather than GetById.
    /// </summary>
    [Route("api/database/settings")]
    [ApiController]
    public class SettingsController(
        ILogger<SettingsController> logger,
        SettingsService settingsService) : ControllerBase
    {
        /// <summary>
        /// Both fields reject a null dependency with ArgumentNullException when the controller is
        /// constructed, so a missing dependency fails there and not in the middle of a request.
        /// </summary>
        private readonly ILogger<SettingsController> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        /// <summary>
        /// This is the only collaborator the actions call apart from the static ResponseHelper.
        /// Each action forwards its bound inputs to it unchanged.
        /// </summary>
        private readonly SettingsService _settingsService = settingsService ?? throw new ArgumentNullException(nameof(settingsService));

        #region _____________________________ Gets Methods _____________________________

        /// <summary>
        /// The id comes from the route. The template has no int constraint, so a segment like "abc"
        /// still matches this route. It then fails binding and is answered with 400 without
        /// reaching the service.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<Transverse.Models.Objects.GenSettingsObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The declared 404 is not produced here. Whatever the service returns is wrapped and
            // sent with status 200, so a not-found case can only surface as something thrown by
            // the service.
            var response = await _settingsService.GetById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData<Transverse.Models.Objects.GenSettingsObject>(response));
        }

        /// <summary>
        /// Takes the same id lookup as GetById but returns the view shape from a separate service
        /// method. The literal /full segment is what routes a request here instead of to GetById.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<Transverse.Models.Objects.ViewGenSettingsObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // As in GetById, the service result is wrapped and returned with 200 with no check of
            // its value.
            var response = await _settingsService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData<Transverse.Models.Objects.ViewGenSettingsObject>(response));
        }

        /// <summary>
        /// Third shape of the id lookup, selected by the literal /base segment. It calls its own
        /// service method rather than reshaping another action's result.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<Transverse.Models.Objects.ViewGenSettingsBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The result is wrapped with the base view type and sent with status 200.
            var response = await _settingsService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData<Transverse.Models.Objects.ViewGenSettingsBaseObject>(response));
        }

        /// <summary>
        /// This is a read despite using POST. The ids arrive in the request body as a JSON array,
        /// e.g. [3, 7], so any number of them fit in one call. The list is not deduplicated or
        /// checked for emptiness here.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.GenSettingsObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The bound list is passed to the service as is, and the returned list is wrapped
            // under the same List type declared for the 200 response.
            var response = await _settingsService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<Transverse.Models.Objects.GenSettingsObject>>(response));
        }

        /// <summary>
        /// Same body format as GetSetByIds, e.g. [3, 7], but returns the full view shape through
        /// GetFullSetByIds.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.ViewGenSettingsObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            var response = await _settingsService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<Transverse.Models.Objects.ViewGenSettingsObject>>(response));
        }

        /// <summary>
        /// Same body format as GetSetByIds, but returns the base view shape through
        /// GetBaseSetByIds.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.ViewGenSettingsBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            var response = await _settingsService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<Transverse.Models.Objects.ViewGenSettingsBaseObject>>(response));
        }

        /// <summary>
        /// The first segment "code" is a literal and outranks the {id} parameter, so GET code/full
        /// reaches this action with code "full", not GetFullById. The code string is passed on
        /// without trimming or a null check here.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<Transverse.Models.Objects.GenSettingsObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // As with the id lookups, the result goes out with 200 whatever its value.
            var response = await _settingsService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData<Transverse.Models.Objects.GenSettingsObject>(response));
        }

        /// <summary>
        /// Matches three segments, code/{value}/full, so it never competes with the two-segment
        /// code/{code} route.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<Transverse.Models.Objects.ViewGenSettingsObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // The result is wrapped with the full view type and sent with status 200.
            var response = await _settingsService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData<Transverse.Models.Objects.ViewGenSettingsObject>(response));
        }

        /// <summary>
        /// Base-shape lookup by code, routed by the trailing literal /base.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<Transverse.Models.Objects.ViewGenSettingsBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // The result is wrapped with the base view type and sent with status 200.
            var response = await _settingsService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData<Transverse.Models.Objects.ViewGenSettingsBaseObject>(response));
        }

        /// <summary>
        /// All three filters are optional query parameters, e.g. all?spName=x&amp;foreignValue=4.
        /// An omitted filter arrives as null. A foreignValue that is not an integer fails binding
        /// and gets a 400. No 404 is declared, since a list result is always wrapped and returned.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.GenSettingsObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // The filters are forwarded in the order cmmKeyword, spName, foreignValue. What a null
            // filter means is decided by the service, not here.
            var response = await _settingsService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<Transverse.Models.Objects.GenSettingsObject>>(response));
        }

        /// <summary>
        /// Same filters and null defaults as GetAll, but returns full view objects from GetAllFull.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.ViewGenSettingsObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // The list is wrapped with the full view type and sent with status 200.
            var response = await _settingsService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<Transverse.Models.Objects.ViewGenSettingsObject>>(response));
        }

        /// <summary>
        /// Same filters as GetAll, but returns base view objects from GetAllBase.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.ViewGenSettingsBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // The list is wrapped with the base view type and sent with status 200.
            var response = await _settingsService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<Transverse.Models.Objects.ViewGenSettingsBaseObject>>(response));
        }
        #endregion

        #region _____________________________ Insert Methods _____________________________

        /// <summary>
        /// The new record comes from the JSON body. The reply uses StatusCode rather than
        /// CreatedAtAction, so it carries status 201 and the envelope but no Location header.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<Transverse.Models.Objects.GenSettingsObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] Transverse.Models.Objects.GenSettingsObject settings)
        {
            // The object returned by the service is what gets echoed back, not the request body,
            // so any values the service sets appear in the reply.
            var response = await _settingsService.Insert(settings);
            return StatusCode(
                StatusCodes.Status201Created,
                ResponseHelper.SetResponseWithData<Transverse.Models.Objects.GenSettingsObject>(StatusCodeEnum.Created, response));
        }

        /// <summary>
        /// The whole list goes to the service in a single BulkInsert call. The reply is a 201
        /// envelope holding the list the service returns.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<Transverse.Models.Objects.GenSettingsObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<Transverse.Models.Objects.GenSettingsObject> settingss)
        {
            var response = await _settingsService.BulkInsert(settingss);
            return StatusCode(
                StatusCodes.Status201Created,
                ResponseHelper.SetResponseWithData<List<Transverse.Models.Objects.GenSettingsObject>>(StatusCodeEnum.Created, response));
        }
        #endregion

        #region _____________________________ Update Methods _____________________________

        /// <summary>
        /// There is no id in the route, so the record to change is identified only by the contents
        /// of the body object. Success is a bare 204 with no body.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update(
            [FromBody] Transverse.Models.Objects.GenSettingsObject settings)
        {
            // Not throwing is the only success signal. The service's outcome is not inspected
            // before NoContent is returned.
            await _settingsService.Update(settings);
            return NoContent();
        }

        /// <summary>
        /// Sends the whole list to the service in one BulkUpdate call. Like Update, it answers 204
        /// with no body when the call completes without an exception.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate(
            [FromBody] List<Transverse.Models.Objects.GenSettingsObject> settingss)
        {
            await _settingsService.BulkUpdate(settingss);
            return NoContent();
        }
        #endregion

        #region _____________________________ Patch Methods _____________________________

        /// <summary>
        /// Both values come from the route, e.g. PATCH api/database/settings/5/active/false.
        /// isActive binds from "true" or "false", and anything else, such as "yes", fails binding
        /// and returns 400.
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
            await _settingsService.SetActiveById(id, isActive);
            // The reply is a success envelope without data, so the caller gets no copy of the
            // updated record.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Same as SetActiveById, but keyed by code, e.g. PATCH
        /// api/database/settings/code/abc/active/true.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // The code and flag are forwarded unchanged. The reply is the same data-free success
            // envelope.
            await _settingsService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion
    }
}
