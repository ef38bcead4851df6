/*
 * Exposes read-only HTTP endpoints for works under api/core/work. Each action fetches works from
 * IWorkService by numeric id, by code, by a list of ids, or by an optional keyword. It then maps
 * the result with AutoMapper into one of three shapes (DisWorkDTO, the "full" ViewDisWorkDTO, or
 * the "base" ViewDisWorkBaseDTO) and returns it in a ResponseHelper success envelope inside a 200
 * OK. Every action carries PrivateIdentifierFilter, so that filter runs around each action body.
 * No action catches exceptions, so failures from the service or the mapper propagate out of the
 * action unchanged.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// Every action route below is appended to this prefix, so GetFullById answers GET
/// api/core/work/5/full. Because ApiController is applied, every action must use attribute routing.
/// </summary>
[Route("api/core/work")]
[ApiController]
public class WorkController : ControllerBase
{
        #region Attributes

        /// <summary>
        /// Injected logger; no action in this class writes to it.
        /// </summary>
        private readonly ILogger<WorkController> _logger;
        /// <summary>
        /// Converts the entities returned by the service into the DTO shape each endpoint declares.
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// Data source for every action; each endpoint calls exactly one of its methods.
        /// </summary>
        private readonly IWorkService _workService;

        #endregion

        #region Constructor

        /// <summary>
        /// WorkController constructor
        /// </summary>
        /// <param name="logger">Logger service</param>
        /// <param name="mapper">Mapper service</param>
        /// <param name="workService">Work service</param>
        public WorkController(ILogger<WorkController> logger, IMapper mapper, IWorkService workService)
        {
            // These guards make a missing registration fail when the controller is built, not as a
            // NullReferenceException inside an action. That guarantee is why the later
            // null-forgiving operators on the fields only silence compiler warnings.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _workService = workService ?? throw new ArgumentNullException(nameof(workService));
        }

        #endregion


        #region Methods

        /// <summary>
        /// Get an work by id.
        /// </summary>
        /// <param name="id">Identifier of the work</param>
        /// <returns>The json object</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DisWorkDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The id comes from the route segment. A request like api/core/work/abc never reaches
            // this line, because model binding cannot turn abc into an int, and ApiController then
            // returns a 400. Every single-item lookup in this class passes false as the service's
            // second argument.
            DisWorkDTO @object = _mapper!.Map<DisWorkDTO>(await _workService!.GetById(id, false));
            // The return type is object, so whatever the envelope helper builds is serialized
            // as-is in the 200 body.
            return Ok(ResponseHelper.SetSuccessResponseWithData<DisWorkDTO>(@object));
        }

        /// <summary>
        /// Get a full work by Id.
        /// </summary>
        /// <param name="id">Identifier of the object to recover</param>
        /// <returns>The json object</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisWorkDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // This is the same lookup as GetById, but it calls the service's full variant and maps
            // to ViewDisWorkDTO. The route's literal "full" segment keeps it distinct from the
            // plain {id} route.
            ViewDisWorkDTO @object = _mapper!.Map<ViewDisWorkDTO>(await _workService!.GetFullById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDisWorkDTO>(@object));
        }

        /// <summary>
        /// Get a base work by Id.
        /// </summary>
        /// <param name="id">Identifier of the object to recover</param>
        /// <returns>The json object</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisWorkBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // This is the base variant of the id lookup; it maps to ViewDisWorkBaseDTO and passes
            // the same false flag.
            ViewDisWorkBaseDTO @object = _mapper!.Map<ViewDisWorkBaseDTO>(await _workService!.GetBaseById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDisWorkBaseDTO>(@object));
        }

        /// <summary>
        /// Get list of works by ids
        /// </summary>
        /// <param name="ids">List Ids identifier</param>
        /// <returns>The list of works</returns>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DisWorkDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids arrive as a JSON array in the request body, which is why this endpoint uses
            // POST. For example, POST api/core/work/get-set/id with body [3,7] passes a
            // two-element list to GetSetByIds. Unlike the single lookups, no flag argument is
            // passed here. Map<List<...>> maps each element in turn.
            List<DisWorkDTO> result = _mapper!.Map<List<DisWorkDTO>>(await _workService!.GetSetByIds(ids));
            // The list result is wrapped in the same success envelope as the single-item actions.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<DisWorkDTO>>(result));
        }

        /// <summary>
        /// Get list of full works by ids
        /// </summary>
        /// <param name="ids">List Ids identifier</param>
        /// <returns>The list of works</returns>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisWorkDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // The body handling is the same as GetSetByIds, but the service's full set query is
            // called and each item becomes a ViewDisWorkDTO.
            List<ViewDisWorkDTO> result = _mapper!.Map<List<ViewDisWorkDTO>>(await _workService!.GetFullSetByIds(ids));
            // The full DTO list goes into the same envelope type used by every other action.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDisWorkDTO>>(result));
        }

        /// <summary>
        /// Get list of base works by ids
        /// </summary>
        /// <param name="ids">List Ids identifier</param>
        /// <returns>The list of works</returns>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisWorkBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This is the base variant of the set query: the ids from the body go to
            // GetBaseSetByIds, and each element maps to ViewDisWorkBaseDTO.
            List<ViewDisWorkBaseDTO> result = _mapper!.Map<List<ViewDisWorkBaseDTO>>(await _workService!.GetBaseSetByIds(ids));
            // The base DTO list is returned in the same success envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDisWorkBaseDTO>>(result));
        }

        //OUTILS ############################################################################

        /// <summary>
        /// Get an work by code.
        /// </summary>
        /// <param name="code">Code of the work</param>
        /// <returns>The json object</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DisWorkDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is read from the route segment after the literal "code", so GET
            // api/core/work/code/ABC passes "ABC". Because routing ranks a literal segment above a
            // parameter, this route does not collide with {id}/full or {id}/base.
            DisWorkDTO @object = _mapper!.Map<DisWorkDTO>(await _workService!.GetByCode(code, false));
            // The mapped DTO is returned in the single-item success envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData<DisWorkDTO>(@object));
        }

        /// <summary>
        /// Get a full work by code.
        /// </summary>
        /// <param name="code">Identifier of the object to recover</param>
        /// <returns>The json object</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisWorkDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // This is the code-based counterpart of GetFullById and passes the same false second
            // argument.
            ViewDisWorkDTO @object = _mapper!.Map<ViewDisWorkDTO>(await _workService!.GetFullByCode(code, false));
            // The full DTO is returned in the same envelope shape as GetFullById.
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDisWorkDTO>(@object));
        }

        /// <summary>
        /// Get a base work by code.
        /// </summary>
        /// <param name="code">Identifier of the object to recover</param>
        /// <returns>The json object</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisWorkBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // This is the code-based counterpart of GetBaseById and maps to ViewDisWorkBaseDTO.
            ViewDisWorkBaseDTO @object = _mapper!.Map<ViewDisWorkBaseDTO>(await _workService!.GetBaseByCode(code, false));
            // The base DTO is returned in the same envelope shape as GetBaseById.
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDisWorkBaseDTO>(@object));
        }

        /// <summary>
        /// Get all registered works
        /// </summary>
        /// <param name="cmmKeyword">Code keyword of all registered works</param>
        /// <list type="bullet">
        /// <item><term>{keyword}</term></item>
        /// </list>
        /// <returns>The list of works</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DisWorkDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // cmmKeyword is an optional query-string value; when it is absent it stays null and is
            // forwarded unchanged. For example, api/core/work/all?cmmKeyword=x passes "x". The
            // literal "all" segment takes precedence over the {id} template, so this request is
            // not treated as an id.
            List<DisWorkDTO> result = _mapper!.Map<List<DisWorkDTO>>(await _workService!.GetAll(cmmKeyword));
            // Unlike the lookup endpoints, this action declares no 404 response type; the result
            // list is wrapped as returned.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<DisWorkDTO>>(result));
        }

        /// <summary>
        /// Get all registered full works
        /// </summary>
        /// <param name="cmmKeyword">Code keyword of all registered works</param>
        /// <list type="bullet">
        /// <item><term>{keyword}</term></item>
        /// </list>
        /// <returns>The list of works</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisWorkDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // The keyword handling is the same as GetAll, but the service's full listing is used
            // and each element maps to ViewDisWorkDTO.
            List<ViewDisWorkDTO> result = _mapper!.Map<List<ViewDisWorkDTO>>(await _workService!.GetAllFull(cmmKeyword));
            // The full DTO list is returned in the same list envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDisWorkDTO>>(result));
        }

        /// <summary>
        /// Get all registered base works
        /// </summary>
        /// <param name="cmmKeyword">Code keyword of all registered works</param>
        /// <list type="bullet">
        /// <item><term>{keyword}</term></item>
        /// </list>
        /// <returns>The list of works</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisWorkBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // This is the base listing, filtered by the same optional keyword, with each element
            // mapped to ViewDisWorkBaseDTO.
            List<ViewDisWorkBaseDTO> result = _mapper!.Map<List<ViewDisWorkBaseDTO>>(await _workService!.GetAllBase(cmmKeyword));
            // The last of the list endpoints; it returns its base DTO list in the same success
            // envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDisWorkBaseDTO>>(result));
        }

        #endregion
}
