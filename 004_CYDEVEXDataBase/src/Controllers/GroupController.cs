/*
 * Exposes group records over HTTP under api/database/group. Each action makes a single awaited
 * call on the injected GroupService and wraps the result with ResponseHelper before returning it.
 * Reads come in three shapes: plain SegGroupObject, ViewSegGroupObject at /full and
 * ViewSegGroupBaseObject at /base. Each shape can be reached by numeric id, by code, as a posted
 * id list, or as a filtered listing. Writes insert, update or toggle the active flag, singly or in
 * bulk. The controller keeps no state beyond its two injected dependencies, and every action
 * carries IdentifierFilter.
 */
namespace CYDEVEX.DataBase.Controllers
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using global::CYDEVEX.DataBase.Services.Implementations;
    using global::CYDEVEX.DataBase.Utility.ActionFilters;
    using global::CYDEVEX.Transverse.Helpers;
    using global::CYDEVEX.Transverse.Models.Objects;
    using global::CYDEVEX.Transverse.Models.Response.BaseApi;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Mvc;

    /// <summary>
    /// Because of [ApiController], complex parameters are bound from the body and every action
    /// needs a route template. The ProducesResponseType lists on the actions only describe
    /// responses for API metadata. They do not themselves produce those status codes.
    /// </summary>
    [Route("api/database/group")]
    [ApiController]
    public class GroupController : ControllerBase
    {
        private readonly Microsoft.Extensions.Logging.ILogger<GroupController> _logger;
        /// <summary>
        /// Does all lookups and writes. The actions here add only the HTTP status and the response
        /// envelope around what it returns.
        /// </summary>
        private readonly GroupService _groupObjService;

        /// <summary>
        /// Both dependencies come from the container. A null for either stops construction at once
        /// with an ArgumentNullException naming that parameter, instead of failing later inside an
        /// action.
        /// </summary>
        public GroupController(Microsoft.Extensions.Logging.ILogger<GroupController> logger, GroupService groupObjService)
        {
            _logger = logger ?? throw new System.ArgumentNullException(nameof(logger));
            _groupObjService = groupObjService ?? throw new System.ArgumentNullException(nameof(groupObjService));
        }

        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SegGroupObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The int id is bound from the route segment, so a segment that is not an integer
            // fails model binding. Literal routes outrank the {id} parameter in ASP.NET Core
            // routing, so GET .../group/all reaches GetAll, not this action.
            SegGroupObject group = await _groupObjService.GetById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(group));
        }

        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegGroupObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // A request for GET .../group/code/full matches this template with id = "code" and
            // also code/{code} with code = "full". The literal first segment gives code/{code}
            // higher precedence, so the request goes to GetByCode.
            ViewSegGroupObject obj = await _groupObjService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(obj));
        }

        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegGroupBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Same flow as GetById, differing only in the projection the service returns. If the
            // service's return type changes, the 200 type declared above must change with it.
            ViewSegGroupBaseObject obj = await _groupObjService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(obj));
        }

        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegGroupObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids arrive as a JSON array in the request body, for example [3, 7, 12]. The list
            // the service returns is passed back as is, with no reordering, filtering or
            // deduplication in this action.
            List<SegGroupObject> groups = await _groupObjService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(groups));
        }

        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegGroupObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same body format as GetSetByIds, but the service is asked for the full view of each
            // group.
            List<ViewSegGroupObject> obj = await _groupObjService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(obj));
        }

        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegGroupBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same body format as GetSetByIds, but the service is asked for the base view of each
            // group.
            List<ViewSegGroupBaseObject> obj = await _groupObjService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(obj));
        }

        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SegGroupObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is taken from the route as a raw string, and any segment text matches. This
            // action does no checking of its own on the value before handing it to the service.
            SegGroupObject group = await _groupObjService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(group));
        }

        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegGroupObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Same binding as GetByCode, returning the full view. Note that a code literally equal
            // to "full" is unreachable through code/{code} with this suffix, because that path has
            // one more segment.
            ViewSegGroupObject obj = await _groupObjService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(obj));
        }

        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegGroupBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Same binding as GetByCode, returning the base view.
            ViewSegGroupBaseObject obj = await _groupObjService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(obj));
        }

        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegGroupObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three query parameters are optional and are forwarded unchanged, nulls included.
            // For example, GET .../all with no query string calls the service with (null, null,
            // null). Unlike the single lookups, no 404 is declared for listings.
            List<SegGroupObject> groups = await _groupObjService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(groups));
        }

        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegGroupObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same three optional filters as GetAll, passed through in the same order, for the
            // full view.
            List<ViewSegGroupObject> obj = await _groupObjService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(obj));
        }

        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegGroupBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same three optional filters as GetAll, passed through in the same order, for the
            // base view.
            List<ViewSegGroupBaseObject> obj = await _groupObjService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(obj));
        }

        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<SegGroupObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] SegGroupObject groupObj)
        {
            // Returns 201 through StatusCode with the envelope in the body, and no Location header
            // is added. The body holds the object the service returns, not the posted groupObj, so
            // whatever values the service sets are what the client sees.
            SegGroupObject group = await _groupObjService.Insert(groupObj);
            return StatusCode(
                StatusCodes.Status201Created,
                ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, group)
            );
        }

        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<SegGroupObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<SegGroupObject> groupObjs)
        {
            // The whole list goes to the service in one call. One 201 envelope wraps the list the
            // service returns.
            List<SegGroupObject> groups = await _groupObjService.BulkInsert(groupObjs);
            return StatusCode(
                StatusCodes.Status201Created,
                ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, groups)
            );
        }

        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] SegGroupObject groupObj)
        {
            // Answers 204 with an empty body, so the caller gets nothing of the stored record
            // back. To see the result, the caller must read the group again.
            await _groupObjService.Update(groupObj);
            return NoContent();
        }

        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<SegGroupObject> groupObjs)
        {
            // As with Update, a single 204 covers the whole list. This action reports no per-item
            // outcome.
            await _groupObjService.BulkUpdate(groupObjs);
            return NoContent();
        }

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
            // isActive is bound from the path as a bool, so .../5/active/true and
            // .../5/active/false are accepted and other text fails binding. Unlike Update, this
            // answers 200 with a success envelope that carries no data.
            await _groupObjService.SetActiveById(id, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }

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
            // Code-based twin of SetActiveById with the same bool binding for isActive. The path
            // has four segments, so it cannot collide with the three-segment
            // {id}/active/{isActive} template.
            await _groupObjService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
