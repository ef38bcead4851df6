/*
 * Exposes HTTP endpoints for strategy priority records under one route prefix. Each action
 * forwards its bound route, query or body values to a single injected StrategyPriorityService call
 * and wraps what comes back. Reads come in three shapes (plain, full and base) for each lookup
 * kind: a single id, a posted id list, a code, and filtered listings. Writes cover single and bulk
 * insert and update, plus active-flag toggles by id or code. Reads and toggles answer 200 with a
 * ResponseHelper success envelope, inserts answer 201 with a Created envelope, and updates answer
 * 204 with no body, while the controller keeps no per-request state beyond its two injected
 * dependencies.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers
{
    #region ---------- Usings des API -------------
    using Route = Microsoft.AspNetCore.Mvc.RouteAttribute;
    using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;
    using Microsoft.AspNetCore.Routing;
    #endregion

    /// <summary>
    /// Because of [ApiController], invalid model state is answered with an automatic 400 before the
    /// action body runs, for example an id segment that is not an integer or a missing JSON body.
    /// Literal route segments outrank parameters in matching, so GET .../all reaches GetAll rather
    /// than GetById with id "all".
    /// </summary>
    [RouteAttribute("api/database/strategy-priority")]
    [ApiController]
    public class StrategyPriorityController : ControllerBase
    {
        #region ---------- Variables d'instance -------------

        /// <summary>
        /// Held for the lifetime of the controller instance alongside the service; no action in
        /// this class writes to it.
        /// </summary>
        private readonly ILogger<StrategyPriorityController> _logger;
        /// <summary>
        /// Injected as the concrete service class, so the container must be able to resolve
        /// StrategyPriorityService itself. Every action below delegates all of its data work to
        /// this one field.
        /// </summary>
        private readonly StrategyPriorityService _strategyPriorityService;
        
        #endregion

        #region ---------- Constructeurs -------------

        /// <summary>
        /// Both dependencies come from dependency injection, and the guards below run on every
        /// construction of the controller.
        /// </summary>
        public StrategyPriorityController(ILogger<StrategyPriorityController> logger, StrategyPriorityService strategyPriorityService)
        {
            // Failing here means a missing logger surfaces when the controller is created rather
            // than as a null reference later.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // Same guard for the service, which every action dereferences without further checks.
            _strategyPriorityService = strategyPriorityService ?? throw new ArgumentNullException(nameof(strategyPriorityService));
        }

        #endregion

        #region ---------- Methodes d'instance "GET" -------------

        /// <summary>
        /// Controller Get by Id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType<BaseSuccessApiResponseWithData<DocStrategyPriorityObject>>(200)]
        [ProducesResponseType<BaseBadRequestApiResponse>(404)]
        [ProducesResponseType<BaseBadRequestApiResponse>(400)]
        [ProducesResponseType<BaseBadRequestApiResponse>(500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // id comes from the route segment, and a non-numeric segment never reaches this call
            // because binding fails first. Whatever the service returns, including null, is passed
            // straight to the envelope.
            DocStrategyPriorityObject result = await _strategyPriorityService.GetById(id);
            // The body itself only ever yields 200; the 404, 400 and 500 shapes declared in the
            // attributes are not produced in this method.
            return Ok(ResponseHelper.SetSuccessResponseWithData<DocStrategyPriorityObject>(result));
        }

        /// <summary>
        /// Controller GetFull by Id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType<BaseSuccessApiResponseWithData<ViewDocStrategyPriorityObject>>(200)]
        [ProducesResponseType<BaseBadRequestApiResponse>(404)]
        [ProducesResponseType<BaseBadRequestApiResponse>(400)]
        [ProducesResponseType<BaseBadRequestApiResponse>(500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same id lookup as GetById, but the service returns the ViewDocStrategyPriorityObject
            // shape. The /full suffix gives this route an extra literal segment, so it cannot
            // clash with {id}.
            ViewDocStrategyPriorityObject result = await _strategyPriorityService.GetFullById(id);
            // Wrapped with the same success helper, typed to the full view so the documented 200
            // schema matches.
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocStrategyPriorityObject>(result));
        }

        /// <summary>
        /// Controller GetBase by Id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType<BaseSuccessApiResponseWithData<ViewDocStrategyPriorityBaseObject>>(200)]
        [ProducesResponseType<BaseBadRequestApiResponse>(404)]
        [ProducesResponseType<BaseBadRequestApiResponse>(400)]
        [ProducesResponseType<BaseBadRequestApiResponse>(500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Same id lookup returning the ViewDocStrategyPriorityBaseObject shape, reached
            // through the /base suffix.
            ViewDocStrategyPriorityBaseObject result = await _strategyPriorityService.GetBaseById(id);
            // Success envelope typed to the base view; any failure status must come from outside
            // this method body.
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocStrategyPriorityBaseObject>(result));
        }

        /// <summary>
        /// Controller GetSet by Ids
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType<BaseSuccessApiResponseWithData<List<DocStrategyPriorityObject>>>(200)]
        [ProducesResponseType<BaseBadRequestApiResponse>(404)]
        [ProducesResponseType<BaseBadRequestApiResponse>(400)]
        [ProducesResponseType<BaseBadRequestApiResponse>(500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // Ids arrive as a JSON array in a POST body, for example [3, 7, 7], and the list is
            // forwarded unchanged, so duplicates and ordering are left to the service. An absent
            // body is rejected with 400 by [ApiController] binding, while an empty array [] still
            // reaches the service.
            List<DocStrategyPriorityObject> result = await _strategyPriorityService.GetSetByIds(ids);
            // The returned list is wrapped as is; nothing here checks that its count matches the
            // number of ids sent.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<DocStrategyPriorityObject>>(result));
        }

        /// <summary>
        /// Controller GetFullSet by Ids
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType<BaseSuccessApiResponseWithData<List<ViewDocStrategyPriorityObject>>>(200)]
        [ProducesResponseType<BaseBadRequestApiResponse>(404)]
        [ProducesResponseType<BaseBadRequestApiResponse>(400)]
        [ProducesResponseType<BaseBadRequestApiResponse>(500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same posted id list as GetSetByIds, answered with full views.
            List<ViewDocStrategyPriorityObject> result = await _strategyPriorityService.GetFullSetByIds(ids);
            // Wrapped unchanged, with no per-id check in this method.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocStrategyPriorityObject>>(result));
        }

        /// <summary>
        /// Controller GetBaseSet by Ids
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType<BaseSuccessApiResponseWithData<List<ViewDocStrategyPriorityBaseObject>>>(200)]
        [ProducesResponseType<BaseBadRequestApiResponse>(404)]
        [ProducesResponseType<BaseBadRequestApiResponse>(400)]
        [ProducesResponseType<BaseBadRequestApiResponse>(500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same posted id list, answered with base views through the get-set/base route.
            List<ViewDocStrategyPriorityBaseObject> result = await _strategyPriorityService.GetBaseSetByIds(ids);
            // List wrapped unchanged in the success envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocStrategyPriorityBaseObject>>(result));
        }

        /// <summary>
        /// Controller Get by Code
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType<BaseSuccessApiResponseWithData<DocStrategyPriorityObject>>(200)]
        [ProducesResponseType<BaseBadRequestApiResponse>(404)]
        [ProducesResponseType<BaseBadRequestApiResponse>(400)]
        [ProducesResponseType<BaseBadRequestApiResponse>(500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // code is taken from the segment after code/, so these routes have a different segment
            // count from the numeric {id} routes and cannot collide with them. The string is
            // passed on without trimming or case changes.
            DocStrategyPriorityObject result = await _strategyPriorityService.GetByCode(code);
            // Same 200-only envelope as the id lookups.
            return Ok(ResponseHelper.SetSuccessResponseWithData<DocStrategyPriorityObject>(result));
        }

        /// <summary>
        /// Controller GetFull by Code
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType<BaseSuccessApiResponseWithData<ViewDocStrategyPriorityObject>>(200)]
        [ProducesResponseType<BaseBadRequestApiResponse>(404)]
        [ProducesResponseType<BaseBadRequestApiResponse>(400)]
        [ProducesResponseType<BaseBadRequestApiResponse>(500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Code lookup returning the full view shape.
            ViewDocStrategyPriorityObject result = await _strategyPriorityService.GetFullByCode(code);
            // Full view wrapped in the success envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocStrategyPriorityObject>(result));
        }

        /// <summary>
        /// Controller GetBase by Code
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType<BaseSuccessApiResponseWithData<ViewDocStrategyPriorityBaseObject>>(200)]
        [ProducesResponseType<BaseBadRequestApiResponse>(404)]
        [ProducesResponseType<BaseBadRequestApiResponse>(400)]
        [ProducesResponseType<BaseBadRequestApiResponse>(500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Code lookup returning the base view shape.
            ViewDocStrategyPriorityBaseObject result = await _strategyPriorityService.GetBaseByCode(code);
            // Base view wrapped in the success envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocStrategyPriorityBaseObject>(result));
        }

        /// <summary>
        /// Controller GetAll
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <param name="spName"></param>
        /// <param name="foreignValue"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType<BaseSuccessApiResponseWithData<List<DocStrategyPriorityObject>>>(200)]
        [ProducesResponseType<BaseBadRequestApiResponse>(400)]
        [ProducesResponseType<BaseBadRequestApiResponse>(500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null ,[FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional query values that are null when absent; for example,
            // GET all?spName=x passes (null, "x", null). How null filters are treated is decided
            // by the service. A foreignValue that is not an integer fails binding and returns 400.
            List<DocStrategyPriorityObject> result = await _strategyPriorityService.GetAll(cmmKeyword, spName, foreignValue);
            // No 404 is declared for this route, and the result list is wrapped as returned, even
            // when it is empty.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<DocStrategyPriorityObject>>(result));
        }

        /// <summary>
        /// Controller GetAllFull
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <param name="spName"></param>
        /// <param name="foreignValue"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType<BaseSuccessApiResponseWithData<List<ViewDocStrategyPriorityObject>>>(200)]
        [ProducesResponseType<BaseBadRequestApiResponse>(400)]
        [ProducesResponseType<BaseBadRequestApiResponse>(500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same optional filters as GetAll, passed in the same order, returning full views.
            List<ViewDocStrategyPriorityObject> result = await _strategyPriorityService.GetAllFull(cmmKeyword, spName, foreignValue);
            // Full view list wrapped as returned.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocStrategyPriorityObject>>(result));
        }

        /// <summary>
        /// Controller GetAllBase
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <param name="spName"></param>
        /// <param name="foreignValue"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType<BaseSuccessApiResponseWithData<List<ViewDocStrategyPriorityBaseObject>>>(200)]
        [ProducesResponseType<BaseBadRequestApiResponse>(400)]
        [ProducesResponseType<BaseBadRequestApiResponse>(500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same optional filters, returning base views.
            List<ViewDocStrategyPriorityBaseObject> result = await _strategyPriorityService.GetAllBase(cmmKeyword, spName, foreignValue);
            // Base view list wrapped as returned.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocStrategyPriorityBaseObject>>(result));
        }

        #endregion

        #region ---------- Methodes d'instance "POST" -------------

        /// <summary>
        /// Controller Insert
        /// </summary>
        /// <param name="strategyPriority"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType<BaseApiResponseWithData<DocStrategyPriorityObject>>(201)]
        [ProducesResponseType<BaseBadRequestApiResponse>(400)]
        [ProducesResponseType<BaseBadRequestApiResponse>(500)]
        public async Task<ActionResult<object>> Insert([FromBody] DocStrategyPriorityObject strategyPriority)
        {
            // The posted object is handed to the service, and the object the service returns, not
            // the one posted, is what the client receives.
            DocStrategyPriorityObject result = await _strategyPriorityService.Insert(strategyPriority);

            // StatusCode(201, ...) sets the status without a Location header. The envelope is
            // built with SetResponseWithData and StatusCodeEnum.Created instead of the success
            // helper used by the reads.
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Controller BulkInsert
        /// </summary>
        /// <param name="strategyPrioritys"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType<BaseApiResponseWithData<List<DocStrategyPriorityObject>>>(201)]
        [ProducesResponseType<BaseBadRequestApiResponse>(400)]
        [ProducesResponseType<BaseBadRequestApiResponse>(500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<DocStrategyPriorityObject> strategyPrioritys)
        {
            // The whole posted list goes to the service in one call, so any splitting, ordering or
            // partial-failure handling is up to the service.
            List<DocStrategyPriorityObject> result = await _strategyPriorityService.BulkInsert(strategyPrioritys);

            // Same 201 envelope as Insert, carrying the list the service returned.
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }

        #endregion

        #region ---------- Methodes d'instance "PUT" -------------

        /// <summary>
        /// Controller Update
        /// </summary>
        /// <param name="strategyPriority"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType<BaseBadRequestApiResponse>(404)]
        [ProducesResponseType<BaseBadRequestApiResponse>(400)]
        [ProducesResponseType<BaseBadRequestApiResponse>(500)]
        public async Task<ActionResult<object>> Update([FromBody] DocStrategyPriorityObject strategyPriority)
        {
            // Any value the service call produces is not captured; the client learns only whether
            // the call completed.
            await _strategyPriorityService.Update(strategyPriority);

            // 204 carries no body, so a caller that needs the stored state must read it back with
            // one of the GET routes.
            return NoContent();
        }

        /// <summary>
        /// Controller BulkUpdate
        /// </summary>
        /// <param name="strategyPrioritys"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType<BaseBadRequestApiResponse>(404)]
        [ProducesResponseType<BaseBadRequestApiResponse>(400)]
        [ProducesResponseType<BaseBadRequestApiResponse>(500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<DocStrategyPriorityObject> strategyPrioritys)
        {
            // The full list goes to the service in a single call, matching BulkInsert.
            await _strategyPriorityService.BulkUpdate(strategyPrioritys);

            // Same empty 204 as Update, whatever the size of the list.
            return NoContent();
        }

        #endregion

        #region ---------- Methodes d'instance "PATCH" -------------

        /// <summary>
        /// Controller Activate/Desactivate by Id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="isActive"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType<BaseSuccessApiResponse>(200)]
        [ProducesResponseType<BaseBadRequestApiResponse>(404)]
        [ProducesResponseType<BaseBadRequestApiResponse>(400)]
        [ProducesResponseType<BaseBadRequestApiResponse>(500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // isActive is bound from route text, as in .../5/active/true or .../5/active/false. A
            // segment such as yes fails bool binding and yields 400 before this call.
            await _strategyPriorityService.SetActiveById(id, isActive);
            // Answers 200 with an envelope that carries no data, unlike the 204 of the PUT
            // actions.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Controller Activate/Desactivate by Code
        /// </summary>
        /// <param name="code"></param>
        /// <param name="isActive"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType<BaseSuccessApiResponse>(200)]
        [ProducesResponseType<BaseBadRequestApiResponse>(404)]
        [ProducesResponseType<BaseBadRequestApiResponse>(400)]
        [ProducesResponseType<BaseBadRequestApiResponse>(500)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // Same toggle as SetActiveById, keyed by the code segment, which is passed through
            // unchanged.
            await _strategyPriorityService.SetActiveByCode(code, isActive);
            // Same data-less success envelope as SetActiveById.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion
    }
}
