/*
 * Exposes the reason-state records over HTTP under api/database/reasonstate, passing each request
 * straight to ReasonstateService and wrapping what it returns through ResponseHelper. Reads come
 * in three shapes (plain DocReasonstateObject, "full" ViewDocReasonstateObject and "base"
 * ViewDocReasonstateBaseObject) and are looked up by id, by code, by a list of ids, or as a
 * filtered listing. Writes cover single and bulk insert, single and bulk update, and switching the
 * active flag by id or by code. The controller keeps no state beyond its two injected
 * dependencies, so actions can be called in any order, and every action carries IdentifierFilter,
 * which runs around the action before the service is reached.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using System.Collections.Generic;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.DataBase.Utility.ActionFilters;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Each action's route is appended to this prefix, so GetFullById answers GET
    /// api/database/reasonstate/5/full with id = 5.
    /// </summary>
    [Route("api/database/reasonstate")]
    [ApiController]
    public class ReasonstateController : ControllerBase
    {
        /// <summary>
        /// Injected through the constructor and only stored; no action writes to it.
        /// </summary>
        private readonly ILogger<ReasonstateController> _logger;
        /// <summary>
        /// The single collaborator that does the data work; each action makes one awaited call to
        /// it and then shapes the HTTP reply.
        /// </summary>
        private readonly ReasonstateService _reasonstateService;
        public ReasonstateController(ILogger<ReasonstateController> logger, ReasonstateService reasonstateService)
        {
            // The null checks make a broken dependency registration fail when the controller is
            // constructed instead of on the first request.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _reasonstateService = reasonstateService ?? throw new ArgumentNullException(nameof(reasonstateService));
        }
        /// <summary>
        /// The {id} segment has no route constraint, so a non-numeric value such as "abc" fails int
        /// model binding and [ApiController] answers 400 before this body runs. The 404, 400 and
        /// 500 types listed below are API-description metadata only, because this method itself
        /// only builds a 200 reply.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocReasonstateObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The service result goes into the success wrapper as returned, with no null check
            // here, so any not-found handling has to come from the service or the filter.
            var data = await _reasonstateService.GetById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Same lookup as GetById, but it asks the service for the "full" view shape on the
        /// {id}/full path.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocReasonstateObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            var data = await _reasonstateService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Same lookup again, this time returning the reduced "base" view shape.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocReasonstateBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            var data = await _reasonstateService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// POST carries the id list in the JSON body, for example [1, 2, 3], because a GET here has
        /// no body to bind. The controller passes the list on unchanged, so empty lists, duplicate
        /// ids and ids that match nothing are up to the service.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocReasonstateObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            var data = await _reasonstateService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Batch counterpart of GetFullById. It takes the same body format as get-set and returns a
        /// list of full view objects.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocReasonstateObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            var data = await _reasonstateService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Batch counterpart of GetBaseById, returning the base view shape for every requested id.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocReasonstateBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            var data = await _reasonstateService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// The literal "code" segment keeps this route apart from {id}, so GET
        /// api/database/reasonstate/code/ABC binds code = "ABC". The string is forwarded as
        /// received, with no trimming or case change.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocReasonstateObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            var data = await _reasonstateService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Full-view variant of GetByCode on code/{code}/full.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocReasonstateObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Forwards the raw code string and wraps the service result, exactly as GetByCode
            // does.
            var data = await _reasonstateService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }
        /// <summary>
        /// Base-view variant of GetByCode on code/{code}/base.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocReasonstateBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            var data = await _reasonstateService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// ASP.NET Core routing ranks a literal segment above a parameter, so GET
        /// api/database/reasonstate/all lands here and not in GetById. Every filter is optional and
        /// stays null when it is omitted: ?cmmKeyword=x&amp;foreignValue=3 reaches the service as
        /// ("x", null, 3).
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocReasonstateObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            var data = await _reasonstateService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }
        /// <summary>
        /// Takes the same three optional query filters as GetAll but returns full view objects.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocReasonstateObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            var data = await _reasonstateService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Takes the same three optional query filters as GetAll but returns base view objects.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocReasonstateBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            var data = await _reasonstateService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Answers with a 201 status and puts whatever the service returns from the insert in the
        /// body. StatusCode is used here instead of CreatedAtAction, so no Location header is set.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<DocReasonstateObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] DocReasonstateObject reasonstate)
        {
            // The awaited result is the value the client receives in the Created wrapper, so its
            // shape is decided by the service.
            var sequenceInsert = await _reasonstateService.Insert(reasonstate);
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, sequenceInsert));
        }
        /// <summary>
        /// Bulk form of Insert. The whole list goes to the service in a single call, and the result
        /// comes back under the same 201 Created wrapper.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<DocReasonstateObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<DocReasonstateObject> reasonstates)
        {
            var sequenceInsert = await _reasonstateService.BulkInsert(reasonstates);
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, sequenceInsert));
        }

        /// <summary>
        /// The body must be a full DocReasonstateObject, and the service decides which record it
        /// targets. On success the reply is an empty 204.
        /// </summary>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] DocReasonstateObject reasonstate)
        {
            // Nothing returned by the service is read, so the client gets no echo of the updated
            // record.
            await _reasonstateService.Update(reasonstate);
            return NoContent();
        }

        /// <summary>
        /// Bulk form of Update. The list goes through in a single service call and the reply is 204
        /// with no body.
        /// </summary>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<DocReasonstateObject> reasonstates)
        {
            await _reasonstateService.BulkUpdate(reasonstates);
            return NoContent();
        }

        /// <summary>
        /// Both values come from the path: PATCH .../7/active/false binds id = 7 and isActive =
        /// false. A segment that does not parse as a bool gets a 400 from model binding.
        /// </summary>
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
            // The service does the change, and the client receives a success envelope with no
            // data.
            await _reasonstateService.SetActiveById(id, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }
        /// <summary>
        /// Works like SetActiveById but selects the record by the code string, as in PATCH
        /// .../code/ABC/active/true.
        /// </summary>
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
            await _reasonstateService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
