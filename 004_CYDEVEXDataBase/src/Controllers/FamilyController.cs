/*
 * Exposes family records over HTTP under api/database/family, with each action handing its route,
 * query or body values straight to the injected FamilyService and wrapping the result for the
 * response. Reads come in three shapes (plain, full and base), each reachable by numeric id, by
 * code, by a posted list of ids, or as a filtered list of all records. Writes cover single and
 * bulk insert, single and bulk update, and switching the active flag by id or by code. The
 * controller keeps no state of its own beyond the logger and the service.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// With ApiController, a route or body value that fails to bind, such as id=abc, is answered
    /// with 400 before the action runs. Literal segments also take precedence over parameters, so
    /// GET .../all reaches GetAll rather than GetById.
    /// </summary>
    [Route("api/database/family")]
    [ApiController]
    public class FamilyController : ControllerBase
    {
        /// <summary>
        /// Injected but not used by any action here.
        /// </summary>
        private readonly ILogger<FamilyController> _logger;
        /// <summary>
        /// This is the concrete service type, so the DI container must register FamilyService
        /// itself; an interface registration would not satisfy this parameter.
        /// </summary>
        private readonly FamilyService _familyService;

        /// <summary>
        /// The null checks make a badly wired construction fail at once, rather than with a
        /// NullReferenceException on the first request.
        /// </summary>
        public FamilyController(ILogger<FamilyController> logger, FamilyService familyService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _familyService = familyService ?? throw new ArgumentNullException(nameof(familyService));
        }

        /// <summary>
        /// Every action carries IdentifierFilter, so the filter runs around each endpoint in this
        /// controller.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenFamilyObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // No branch here handles a missing record; the service result is wrapped as is, so any
            // 404 listed above has to come from the service or the filter. The
            // ProducesResponseType attributes only describe the API.
            var obj = await _familyService.GetById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData<GenFamilyObject>(data: obj));
        }

        /// <summary>
        /// Same as GetById, but the payload is declared as ViewGenFamilyObject; only the service
        /// call and the wrapper's type argument differ.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenFamilyObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            var obj = await _familyService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewGenFamilyObject>(data: obj));
        }

        /// <summary>
        /// Base variant of the id lookup, declared with ViewGenFamilyBaseObject as its payload.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenFamilyBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            var obj = await _familyService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewGenFamilyBaseObject>(data: obj));
        }

        /// <summary>
        /// This is a POST only so the id list can travel in the body. A JSON array such as [3, 7]
        /// binds to a two-element list, and [] reaches the service as an empty list; order and
        /// duplicates are passed on untouched.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenFamilyObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // Whatever list the service returns becomes the data field, so its length need not
            // match the number of ids sent.
            var objs = await _familyService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<GenFamilyObject>>(data: objs));
        }

        /// <summary>
        /// Full-shape counterpart of GetSetByIds, with the same body binding.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenFamilyObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            var objs = await _familyService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewGenFamilyObject>>(data: objs));
        }

        /// <summary>
        /// Base-shape counterpart of GetSetByIds, with the same body binding.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenFamilyBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            var objs = await _familyService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewGenFamilyBaseObject>>(data: objs));
        }

        /// <summary>
        /// The literal code segment outranks the {id} parameter. GET code/full therefore lands here
        /// with code = "full", not in GetFullById.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenFamilyObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code string is passed on as given, with no trimming or case change at this
            // layer.
            var obj = await _familyService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData<GenFamilyObject>(data: obj));
        }

        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenFamilyObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            var obj = await _familyService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewGenFamilyObject>(data: obj));
        }

        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenFamilyBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            var obj = await _familyService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewGenFamilyBaseObject>(data: obj));
        }

        /// <summary>
        /// This endpoint declares no 404 response. All three query parameters are optional, so an
        /// omitted one arrives as null. For example, ?spName=x calls the service with (null, "x",
        /// null).
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenFamilyObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // The three filters are forwarded in a fixed order, and their meaning is decided by
            // the service.
            var objs = await _familyService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<GenFamilyObject>>(data: objs));
        }

        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenFamilyObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            var objs = await _familyService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewGenFamilyObject>>(data: objs));
        }

        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenFamilyBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            var objs = await _familyService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewGenFamilyBaseObject>>(data: objs));
        }

        /// <summary>
        /// Created from the wrapper's status enum matches the 201 set through StatusCode. No
        /// Location header is added, so callers read the stored record, as returned by the service,
        /// from the body.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GenFamilyObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] GenFamilyObject family)
        {
            var obj = await _familyService.Insert(input: family);
            // The enum is fully qualified because only its parent namespace is imported.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, data: obj));
        }

        /// <summary>
        /// The whole list is bound from one JSON array and passed to the service in a single call.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<GenFamilyObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<GenFamilyObject> familys)
        {
            var objs = await _familyService.BulkInsert(input: familys);
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, data: objs));
        }

        /// <summary>
        /// A successful update returns 204 with an empty body. Clients get no updated object back,
        /// unlike Insert.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] GenFamilyObject family)
        {
            // The service result, if any, is not read; completion of the awaited call is all that
            // decides success.
            await _familyService.Update(input: family);
            return NoContent();
        }

        /// <summary>
        /// Bulk counterpart of Update: the list goes to the service in one call, and an empty 204
        /// is returned.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<GenFamilyObject> familys)
        {
            await _familyService.BulkUpdate(input: familys);
            return NoContent();
        }

        /// <summary>
        /// isActive binds from the path as a bool, so "true" or "false" in any letter case work,
        /// and a value such as 1 fails binding with 400. Unlike the update endpoints, this one
        /// answers 200 with a success body and no data.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // Only the service call decides whether the flag changes; no result from it reaches
            // the response.
            await _familyService.SetActiveById(id, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Code-based twin of SetActiveById, with the same bool binding on isActive.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // As with GetByCode, the code is passed through unchanged, and success is reported
            // once the awaited call completes.
            await _familyService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }
       }
}
