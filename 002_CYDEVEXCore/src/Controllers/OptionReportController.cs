/*
 * Exposes HTTP endpoints under api/core/option-report that fetch option report records through
 * IOptionReportService, convert them with AutoMapper and wrap them in the shared success envelope
 * from ResponseHelper. Every action follows the same three steps: call one service method, map its
 * result to a DTO type, then return 200 with that DTO as the envelope's data. There are four kinds
 * of lookup: a single id, a set of ids, a code, and all records with an optional keyword. Each
 * kind comes in three shapes: the plain route maps to RepOptionReportDTO, the /full route to
 * ViewRepOptionReportDTO and the /base route to ViewRepOptionReportBaseDTO. The controller keeps
 * no state beyond its injected services, so actions need no call order.
 */
using AutoMapper;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Literal segments such as "all", "code" and "get-set" outrank the "{id}" parameter in ASP.NET
    /// Core routing, so GET .../all reaches GetAll and not GetById. [ApiController] also answers
    /// 400 automatically when binding fails, for example for a non-numeric id such as .../abc,
    /// before the action body runs.
    /// </summary>
    [Route("api/core/option-report")]
    [ApiController]
    public class OptionReportController : ControllerBase
    {
        /// <summary>
        /// These fields are assigned only in the constructor. Being readonly, and checked for null
        /// there, none of them can be null inside an action.
        /// </summary>
        private readonly ILogger<OptionReportController> _logger;
        private readonly IMapper _mapper;
        private readonly IOptionReportService _optionReportService;

        public OptionReportController(
            ILogger<OptionReportController> logger,
            IMapper mapper,
            IOptionReportService optionReportService
            )
        {
            // Throwing here makes a missing dependency fail when the controller is built, instead
            // of as a NullReferenceException in the middle of a request.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _optionReportService = optionReportService ?? throw new ArgumentNullException(nameof(optionReportService));
        }

        /// <summary>
        /// The id comes from the route: GET api/core/option-report/42 calls GetById(42, false) on
        /// the service, and the result is mapped to RepOptionReportDTO. The ProducesResponseType
        /// attributes only describe responses for API documentation. This method itself only
        /// returns 200, so any 404, 400 or 500 is produced outside its body.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<RepOptionReportDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // Service

            var servCall = await _optionReportService.GetById(id, false);

            // Mapping

            var mappedResult = this._mapper.Map<RepOptionReportDTO>(servCall);

            // Return
            return Ok(ResponseHelper.SetSuccessResponseWithData(data: mappedResult));
        }

        /// <summary>
        /// This is the /full form of the id lookup. It calls the service's GetFullById and maps to
        /// ViewRepOptionReportDTO. The service's result type needs an AutoMapper map to that DTO,
        /// or Map throws at runtime.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepOptionReportDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Service

            var servCall = await _optionReportService.GetFullById(id, false);

            // Mapping

            var mappedResult = this._mapper.Map<ViewRepOptionReportDTO>(servCall);

            // Return
            return Ok(ResponseHelper.SetSuccessResponseWithData(data: mappedResult));
        }

        /// <summary>
        /// This is the /base form of the id lookup. It calls GetBaseById and maps to
        /// ViewRepOptionReportBaseDTO. It has the same route shape and the same documented status
        /// codes as the other id lookups.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepOptionReportBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Service

            var servCall = await _optionReportService.GetBaseById(id, false);

            // Mapping

            var mappedResult = this._mapper.Map<ViewRepOptionReportBaseDTO>(servCall);

            // Return
            return Ok(ResponseHelper.SetSuccessResponseWithData(data: mappedResult));
        }

        /// <summary>
        /// The ids arrive as a JSON array in the request body, for example [3, 7, 7]. The list is
        /// handed to the service unchanged, so the handling of duplicates, order and an empty array
        /// such as [] is left to GetSetByIds. With [ApiController], a missing body is rejected with
        /// 400 by default before this method runs.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<RepOptionReportDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // Service

            var servCall = await _optionReportService.GetSetByIds(ids);

            // Mapping

            var mappedResult = this._mapper.Map<List<RepOptionReportDTO>>(servCall);

            // Return
            return Ok(ResponseHelper.SetSuccessResponseWithData(data: mappedResult));
        }

        /// <summary>
        /// This is the /full form of the id-set lookup. It sends the body list unchanged to
        /// GetFullSetByIds and maps the result to List&lt;ViewRepOptionReportDTO&gt;. Unlike the
        /// single lookups, this call passes no second argument.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepOptionReportDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Service

            var servCall = await _optionReportService.GetFullSetByIds(ids);

            // Mapping

            var mappedResult = this._mapper.Map<List<ViewRepOptionReportDTO>>(servCall);

            // Return
            return Ok(ResponseHelper.SetSuccessResponseWithData(data: mappedResult));
        }

        /// <summary>
        /// This is the /base form of the id-set lookup. It sends the body list to GetBaseSetByIds
        /// and maps the result to List&lt;ViewRepOptionReportBaseDTO&gt;, one entry for each item
        /// the service returns.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepOptionReportBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Service

            var servCall = await _optionReportService.GetBaseSetByIds(ids);

            // Mapping

            var mappedResult = this._mapper.Map<List<ViewRepOptionReportBaseDTO>>(servCall);

            // Return
            return Ok(ResponseHelper.SetSuccessResponseWithData(data: mappedResult));
        }

        /// <summary>
        /// The code is bound from the path segment after "code/" as a string, so any segment value
        /// reaches the service. For example, GET .../code/ABC calls GetByCode("ABC", false), and
        /// the result is mapped to RepOptionReportDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<RepOptionReportDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // Service

            var servCall = await _optionReportService.GetByCode(code, false);

            // Mapping

            var mappedResult = this._mapper.Map<RepOptionReportDTO>(servCall);

            // Return
            return Ok(ResponseHelper.SetSuccessResponseWithData(data: mappedResult));
        }

        /// <summary>
        /// This is the /full form of the code lookup. It calls GetFullByCode with the raw path
        /// segment and maps to ViewRepOptionReportDTO. Matching or normalising the code is left to
        /// the service.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepOptionReportDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Service

            var servCall = await _optionReportService.GetFullByCode(code, false);

            // Mapping

            var mappedResult = this._mapper.Map<ViewRepOptionReportDTO>(servCall);

            // Return
            return Ok(ResponseHelper.SetSuccessResponseWithData(data: mappedResult));
        }

        /// <summary>
        /// This is the /base form of the code lookup. It calls GetBaseByCode and maps to
        /// ViewRepOptionReportBaseDTO, following the same three steps as the other actions.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepOptionReportBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Service

            var servCall = await _optionReportService.GetBaseByCode(code, false);

            // Mapping

            var mappedResult = this._mapper.Map<ViewRepOptionReportBaseDTO>(servCall);

            // Return
            return Ok(ResponseHelper.SetSuccessResponseWithData(data: mappedResult));
        }

        /// <summary>
        /// cmmKeyword is an optional query parameter. GET .../all passes null to the service, and
        /// GET .../all?cmmKeyword=x passes "x". Unlike the id and code lookups, no 404 is
        /// documented here, because the response is a list.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<RepOptionReportDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // Service

            var servCall = await _optionReportService.GetAll(cmmKeyword);

            // Mapping

            var mappedResult = this._mapper.Map<List<RepOptionReportDTO>>(servCall);

            // Return
            return Ok(ResponseHelper.SetSuccessResponseWithData(data: mappedResult));
        }

        /// <summary>
        /// This is the /full form of the list lookup. It forwards cmmKeyword, or null when it is
        /// absent, to GetAllFull and maps the result to List&lt;ViewRepOptionReportDTO&gt;.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepOptionReportDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Service

            var servCall = await _optionReportService.GetAllFull(cmmKeyword);

            // Mapping

            var mappedResult = this._mapper.Map<List<ViewRepOptionReportDTO>>(servCall);

            // Return
            return Ok(ResponseHelper.SetSuccessResponseWithData(data: mappedResult));
        }

        /// <summary>
        /// This is the /base form of the list lookup. It forwards cmmKeyword to GetAllBase and maps
        /// the result to List&lt;ViewRepOptionReportBaseDTO&gt; before wrapping it in the success
        /// envelope.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepOptionReportBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Service

            var servCall = await _optionReportService.GetAllBase(cmmKeyword);

            // Mapping

            var mappedResult = this._mapper.Map<List<ViewRepOptionReportBaseDTO>>(servCall);

            // Return
            return Ok(ResponseHelper.SetSuccessResponseWithData(data: mappedResult));
        }
    }
}
