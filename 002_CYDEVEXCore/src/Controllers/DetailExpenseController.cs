/*
 * Exposes read-only HTTP endpoints under api/core/detail-expense that look up detail expense
 * records and return them in one of three shapes: the plain GasDetailExpenseDTO, the full
 * ViewGasDetailExpenseDTO, or the base ViewGasDetailExpenseBaseDTO. Every action follows the same
 * path: it awaits one IDetailExpenseService call, maps the result with AutoMapper into the named
 * DTO type, wraps it with ResponseHelper.SetSuccessResponseWithData and returns 200 OK. Lookups
 * come in four kinds: by a single id, by a list of ids posted in the body, by code, and all
 * records with an optional keyword. The controller keeps no per-request state; its only fields are
 * the three injected dependencies, which every request reads.
 */
namespace CYDEVEX.Core.Controllers
{
    using Microsoft.AspNetCore.Mvc;
    using CYDEVEX.Core.Services.DAL.Interfaces;
    using CYDEVEX.Core.Utility.ActionFilters;
    using CYDEVEX.Transverse.Helpers;
    using CYDEVEX.Transverse.Models.DTOs;
    using CYDEVEX.Transverse.Models.Objects;
    using CYDEVEX.Transverse.Models.Response.BaseApi;
    using System.ComponentModel.DataAnnotations;
    using AutoMapper;

    /// <summary>
    /// Detail Expense Controller
    /// </summary>
    [Route("api/core/detail-expense")]
    [ApiController]
    public class DetailExpenseController : ControllerBase
    {
        private readonly ILogger<DetailExpenseController> _logger;
        /// <summary>
        /// Turns service results into response DTOs. Each action names its target type explicitly,
        /// so if no map exists for a source and target pair, the error appears only when that
        /// action runs.
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// Supplies all data. The controller adds no filtering, paging or validation of its own on
        /// top of what this service returns.
        /// </summary>
        private readonly IDetailExpenseService _detailExpenseService;

        /// <summary>
        /// Detail Expense Controller
        /// </summary>
        /// <param name="logger">Logger</param>
        /// <param name="mapper">Mapper</param>
        /// <param name="detailExpenseService">Detail Expense Service</param>
        public DetailExpenseController(ILogger<DetailExpenseController> logger, IMapper mapper, IDetailExpenseService detailExpenseService)
        {
            // These guard clauses make a broken dependency injection setup fail when the
            // controller is built. Without them, the failure would be a NullReferenceException
            // inside whichever action first used the missing dependency.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _detailExpenseService = detailExpenseService ?? throw new ArgumentNullException(nameof(detailExpenseService));
        }

        /// <summary>
        /// Get By Id
        /// </summary>
        /// <param name="id">Identifier</param>
        /// <returns>
        /// <br/> BaseSuccessApiResponseWithData<GasDetailExpenseDTO>
        /// <br/> BaseBadRequestApiResponse
        /// </returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GasDetailExpenseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The service call is awaited before mapping, so the mapper gets the finished value
            // rather than a Task. This body only ever returns Ok, so the 404, 400 and 500 types
            // declared above come from outside it. The id segment has no route constraint but
            // binds to int, so a request such as GET .../abc fails binding, and [ApiController]
            // answers 400 before this line runs.
            GasDetailExpenseDTO _dto = _mapper.Map<GasDetailExpenseDTO>(await _detailExpenseService.GetById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData(_dto));
        }

        /// <summary>
        /// Get Full By Id
        /// </summary>
        /// <param name="id">Identifier</param>
        /// <returns>
        /// <br/> BaseSuccessApiResponseWithData<ViewGasDetailExpenseDTO>
        /// <br/> BaseBadRequestApiResponse
        /// </returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGasDetailExpenseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // This follows the same flow as GetById but asks the service for the full variant and
            // maps to ViewGasDetailExpenseDTO. The literal /full segment after {id} keeps this
            // route apart from the plain id route.
            ViewGasDetailExpenseDTO dto = _mapper.Map<ViewGasDetailExpenseDTO>(await _detailExpenseService.GetFullById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }
        
        /// <summary>
        /// Get Base By Id
        /// </summary>
        /// <param name="id">Identifier</param>
        /// <returns>
        /// <br/> BaseSuccessApiResponseWithData<ViewGasDetailExpenseBaseDTO>
        /// <br/> BaseBadRequestApiResponse
        /// </returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGasDetailExpenseBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // This is the base counterpart of GetFullById. Only the service method and the target
            // DTO differ, so the two variants can be changed independently.
            ViewGasDetailExpenseBaseDTO dto = _mapper.Map<ViewGasDetailExpenseBaseDTO>(await _detailExpenseService.GetBaseById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Get Set By Ids
        /// </summary>
        /// <param name="ids">List of Identifiers</param>
        /// <returns>
        /// <br/> BaseSuccessApiResponseWithData<List<GasDetailExpenseDTO>>
        /// <br/> BaseBadRequestApiResponse
        /// </returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GasDetailExpenseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids arrive as a JSON array in the request body, for example [3, 7, 12], which is
            // why this lookup is a POST rather than a GET. The list goes to the service exactly as
            // sent, so duplicates and an empty list are handled however the service handles them.
            // The mapped list keeps the order of the service's result, not the order of the
            // request.
            List<GasDetailExpenseDTO> dtos = _mapper.Map<List<GasDetailExpenseDTO>>(await _detailExpenseService.GetSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }

        /// <summary>
        /// Get Full Set By Ids
        /// </summary>
        /// <param name="ids">List of Identifiers</param>
        /// <returns>
        /// <br/> BaseSuccessApiResponseWithData<List<ViewGasDetailExpenseDTO>>
        /// <br/> BaseBadRequestApiResponse
        /// </returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGasDetailExpenseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This is the full-shape counterpart of GetSetByIds. The route adds /full under the
            // same get-set/id prefix, and the ids are bound from the body and passed on unchanged
            // in the same way.
            List<ViewGasDetailExpenseDTO> dtos = _mapper.Map<List<ViewGasDetailExpenseDTO>>(await _detailExpenseService.GetFullSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }

        /// <summary>
        /// Get Base Set By Ids
        /// </summary>
        /// <param name="ids">List of Identifiers</param>
        /// <returns>
        /// <br/> BaseSuccessApiResponseWithData<List<ViewGasDetailExpenseBaseDTO>>
        /// <br/> BaseBadRequestApiResponse
        /// </returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGasDetailExpenseBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This is the base-shape counterpart of GetSetByIds, using the get-set/id/base route
            // and ViewGasDetailExpenseBaseDTO as the mapping target.
            List<ViewGasDetailExpenseBaseDTO> dtos = _mapper.Map<List<ViewGasDetailExpenseBaseDTO>>(await _detailExpenseService.GetBaseSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }

        /// <summary>
        /// Get By Code
        /// </summary>
        /// <param name="code">Code</param>
        /// <returns>
        /// <br/> BaseSuccessApiResponseWithData<GasDetailExpenseDTO>
        /// <br/> BaseBadRequestApiResponse
        /// </returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GasDetailExpenseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is a string route segment, so any text binds and reaches the service
            // unchanged, unlike the int id routes. The literal code/ prefix keeps GET .../code/X
            // from matching the {id} route, where X would fail int binding.
            GasDetailExpenseDTO _dto = _mapper.Map<GasDetailExpenseDTO>(await _detailExpenseService.GetByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(_dto));
        }

        /// <summary>
        /// Get Full By Code
        /// </summary>
        /// <param name="code">Code</param>
        /// <returns>
        /// <br/> BaseSuccessApiResponseWithData<ViewGasDetailExpenseDTO>
        /// <br/> BaseBadRequestApiResponse
        /// </returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGasDetailExpenseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // This is the full variant of GetByCode. The literal /full after {code} separates it
            // from the plain code route.
            ViewGasDetailExpenseDTO dto = _mapper.Map<ViewGasDetailExpenseDTO>(await _detailExpenseService.GetFullByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Get Base By Code
        /// </summary>
        /// <param name="code">Code</param>
        /// <returns>
        /// <br/> BaseSuccessApiResponseWithData<ViewGasDetailExpenseBaseDTO>
        /// <br/> BaseBadRequestApiResponse
        /// </returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGasDetailExpenseBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // This is the base variant of GetByCode. It maps the service result to
            // ViewGasDetailExpenseBaseDTO.
            ViewGasDetailExpenseBaseDTO dto = _mapper.Map<ViewGasDetailExpenseBaseDTO>(await _detailExpenseService.GetBaseByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Get All
        /// </summary>
        /// <param name="cmmKeyword">Keyword for Cmm</param>
        /// <returns>
        /// <br/> BaseSuccessApiResponseWithData<List<GasDetailExpenseDTO>>
        /// <br/> BaseBadRequestApiResponse
        /// </returns>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GasDetailExpenseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // ASP.NET Core routing ranks the literal all segment above the {id} parameter, so GET
            // .../all reaches this action rather than GetById. cmmKeyword comes from the query
            // string, for example ?cmmKeyword=abc, and is null when absent. It is passed to the
            // service untouched, so the service decides what a null or empty keyword returns.
            // Unlike the single-record lookups, no 404 response is declared for this route.
            List<GasDetailExpenseDTO> dtos = _mapper.Map<List<GasDetailExpenseDTO>>(await _detailExpenseService.GetAll(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }

        /// <summary>
        /// Get All Full
        /// </summary>
        /// <param name="cmmKeyword">Keyword for Cmm</param>
        /// <returns>
        /// <br/> BaseSuccessApiResponseWithData<List<ViewGasDetailExpenseDTO>>
        /// <br/> BaseBadRequestApiResponse
        /// </returns>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGasDetailExpenseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // This is the full-shape list of all records. The keyword is passed through the same
            // way as in GetAll, and the results are mapped to ViewGasDetailExpenseDTO.
            List<ViewGasDetailExpenseDTO> dtos = _mapper.Map<List<ViewGasDetailExpenseDTO>>(await _detailExpenseService.GetAllFull(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }

        /// <summary>
        /// Get All Base
        /// </summary>
        /// <param name="cmmKeyword">Keyword for Cmm</param>
        /// <returns>
        /// <br/> BaseSuccessApiResponseWithData<List<ViewGasDetailExpenseBaseDTO>>
        /// <br/> BaseBadRequestApiResponse
        /// </returns>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGasDetailExpenseBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // This is the base-shape list of all records. The keyword is passed through the same
            // way as in GetAll, and the results are mapped to ViewGasDetailExpenseBaseDTO.
            List<ViewGasDetailExpenseBaseDTO> dtos = _mapper.Map<List<ViewGasDetailExpenseBaseDTO>>(await _detailExpenseService.GetAllBase(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }
    }
}
