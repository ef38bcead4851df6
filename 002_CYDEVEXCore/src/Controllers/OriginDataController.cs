/*
 * Serves read-only lookups of origin data records over HTTP, under the route api/core/origin-data.
 * Every action does the same two steps: it awaits one call on the injected origin data service,
 * then AutoMapper turns the result into one of three DTO shapes (plain, full view or base view),
 * which ResponseHelper wraps in the shared success envelope inside an Ok result. There are four
 * kinds of lookup: by a single id, by a posted list of ids, by code, and all records with an
 * optional keyword. Each kind comes in all three shapes, and every action carries
 * PrivateIdentifierFilter.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{

    /// <summary>
    /// Literal route segments take precedence over parameters. So GET api/core/origin-data/all
    /// reaches GetAll, not GetById with id "all", and all/full reaches GetAllFull rather than
    /// GetFullById.
    /// </summary>
    [Route("api/core/origin-data")]
    [ApiController]
    public class OriginDataController : ControllerBase
    {
        private readonly ILogger<OriginDataController> _logger;
        private readonly IMapper _mapper;
        /// <summary>
        /// Every action reads through this one service. The controller never touches storage
        /// directly; it only shapes what the service returns.
        /// </summary>
        private readonly IOriginDataService _originDataService;

        public OriginDataController(ILogger<OriginDataController> logger, IMapper mapper
            , IOriginDataService originDataService)
        {
            // The null guards make a missing registration fail when the controller is constructed,
            // rather than with a NullReferenceException partway through a request.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _originDataService = originDataService ?? throw new ArgumentNullException(nameof(originDataService));
        }

        /// <summary>
        /// The ProducesResponseType attributes only document the possible responses for API
        /// description tools. The method body itself only ever returns 200. A non-numeric id such
        /// as "abc" fails int binding, and ApiController answers 400 before the method runs.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<RepOriginDataDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The service call is awaited first and its entity is mapped afterwards. The literal
            // false is passed on every single-record lookup by id and by code in this controller.
            var data = _mapper.Map<RepOriginDataDTO>(await _originDataService.GetById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// This action has the same lookup shape as GetById but calls GetFullById and maps to
        /// ViewRepOriginDataDTO, the "full" view.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepOriginDataDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            var data = _mapper.Map<ViewRepOriginDataDTO>(await _originDataService.GetFullById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// This is the "base" variant of the id lookup. It calls GetBaseById and maps to
        /// ViewRepOriginDataBaseDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepOriginDataBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            var data = _mapper.Map<ViewRepOriginDataBaseDTO>(await _originDataService.GetBaseById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// POST is used so the id list can travel in the request body. The body must be a JSON
        /// array of integers, for example [3, 7, 9]; anything else fails binding and is answered
        /// with 400 by ApiController.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<RepOriginDataDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The list is handed to the service exactly as received, with no deduplication or
            // emptiness check here. The mapped list follows whatever order and count the service
            // returns.
            var data = _mapper.Map<List<RepOriginDataDTO>>(await _originDataService.GetSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// This is the set lookup in the full shape, so each returned item is mapped to
        /// ViewRepOriginDataDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepOriginDataDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            var data = _mapper.Map<List<ViewRepOriginDataDTO>>(await _originDataService.GetFullSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// This is the set lookup in the base shape, so each returned item is mapped to
        /// ViewRepOriginDataBaseDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepOriginDataBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            var data = _mapper.Map<List<ViewRepOriginDataBaseDTO>>(await _originDataService.GetBaseSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// The literal first segment "code" makes these routes win over the {id} routes. For
        /// example, GET code/full binds code = "full" to GetByCode rather than calling GetFullById
        /// with id "code".
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<RepOriginDataDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code string from the route is passed through unchanged; any trimming or case
            // handling is left to the service.
            var data = _mapper.Map<RepOriginDataDTO>(await _originDataService.GetByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepOriginDataDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // This is the code lookup in the full shape, mapped to ViewRepOriginDataDTO.
            var data = _mapper.Map<ViewRepOriginDataDTO>(await _originDataService.GetFullByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepOriginDataBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // This is the code lookup in the base shape, mapped to ViewRepOriginDataBaseDTO.
            var data = _mapper.Map<ViewRepOriginDataBaseDTO>(await _originDataService.GetBaseByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Unlike the id and code endpoints, the "all" endpoints declare no 404 response, since
        /// they list records rather than fetching one by key.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<RepOriginDataDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // cmmKeyword comes from the query string, for example all?cmmKeyword=abc. When it is
            // omitted, null is passed to the service.
            var data = _mapper.Map<List<RepOriginDataDTO>>(await _originDataService.GetAll(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepOriginDataDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // This is the same listing as GetAll in the full shape. The optional keyword is passed
            // the same way.
            var data = _mapper.Map<List<ViewRepOriginDataDTO>>(await _originDataService.GetAllFull(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepOriginDataBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // This is the same listing as GetAll in the base shape. Again the keyword is forwarded
            // unchanged and may be null.
            var data = _mapper.Map<List<ViewRepOriginDataBaseDTO>>(await _originDataService.GetAllBase(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

    }

}
