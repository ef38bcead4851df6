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
    /// The routes come in triples: a standard form, a "/full" form and a "/base" form. Each form
    /// maps to its own DTO type, so a new lookup should add all three to keep the API uniform.
    /// </summary>
    [Route("api/core/text-default")]
    [ApiController]
    public class TextDefaultController : ControllerBase
    {
        /// <summary>
        /// All three dependencies come from the DI container. The constructor checks them eagerly,
        /// so a missing registration fails when the controller is created, not partway through a
        /// request.
        /// </summary>
        private readonly ILogger<TextDefaultController> _logger;
        private readonly IMapper _mapper;
        private readonly ITextDefaultService _textDefaultService;

        /// <summary>
        /// Initializes a new instance of the <see cref="TextDefaultController"/> class.
        /// </summary>
        /// <param name="logger">The logger instance for logging informations.</param>
        /// <param name="mapper">The mapper.</param>
        /// <param name="textDefaultService">The text default service.</param>
        /// <exception cref="ArgumentNullException">logger</exception>
        /// <exception cref="ArgumentNullException">mapper</exception>
        /// <exception cref="ArgumentNullException">textDefaultService</exception>
        public TextDefaultController(ILogger<TextDefaultController> logger,
            IMapper mapper,
            ITextDefaultService textDefaultService)
        {
            // Throwing on null here means no action method ever needs to guard these fields.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _textDefaultService = textDefaultService ?? throw new ArgumentNullException(nameof(textDefaultService));
        }

        /// <summary>
        /// Get a text default with given identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the text default</param>
        /// <returns>A <see cref="GuiTextDefaultDTO" /> description of the text default.</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GuiTextDefaultDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // Every single-item lookup in this controller passes false as the second argument. The
            // service defines its meaning, so changing it in one action changes behaviour for that
            // route alone.
            var response = await _textDefaultService.GetById(id, false);
            // The entity is never returned directly. It is always mapped to a DTO first, so the
            // JSON body's shape follows the DTO named in the ProducesResponseType attribute. If
            // this map type changes, that attribute must change with it or Swashbuckle will
            // document the wrong schema.
            var textDefaultDTO = _mapper.Map<GuiTextDefaultDTO>(response);
            // Success responses are always wrapped by ResponseHelper rather than returned bare, so
            // callers read the payload from the envelope's data field. The other status codes
            // listed above are not produced here; any such response comes from the service, the
            // filter or other pipeline code.
            return Ok(ResponseHelper.SetSuccessResponseWithData(textDefaultDTO));
        }

        /// <summary>
        /// Get a text default full with given identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the text default</param>
        /// <returns>A <see cref="ViewGuiTextDefaultDTO" /> full description of the text default.</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiTextDefaultDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The full form uses the same false argument as the standard form. Only the service
            // method and the target DTO differ.
            var response = await _textDefaultService.GetFullById(id, false);
            var textDefaultDTO = _mapper.Map<ViewGuiTextDefaultDTO>(response);
            return Ok(ResponseHelper.SetSuccessResponseWithData(textDefaultDTO));
        }

        /// <summary>
        /// Get a text default base with given identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the text default</param>
        /// <returns>A <see cref="ViewGuiTextDefaultBaseDTO" /> base description of the text default.</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiTextDefaultBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The base form likewise differs only in the service method and the target DTO.
            var response = await _textDefaultService.GetBaseById(id, false);
            var textDefaultDTO = _mapper.Map<ViewGuiTextDefaultBaseDTO>(response);
            return Ok(ResponseHelper.SetSuccessResponseWithData(textDefaultDTO));
        }

        /// <summary>
        /// Get the text default set with given identifiers.
        /// </summary>
        /// <param name="ids">The unique identifiers of the gui texts</param>
        /// <returns>A <see cref="List{GuiTextDefaultDTO}" /> set of gui texts.</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GuiTextDefaultDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids list is bound from the JSON body, which is why set lookups use POST rather
            // than GET. The list goes to the service unchanged: duplicates, an empty list or a
            // null body are neither filtered nor rejected in this action.
            var response = await _textDefaultService.GetSetByIds(ids);
            // The list is mapped element by element, so the result keeps whatever count and order
            // the service returns.
            var textDefaultDTO = _mapper.Map<List<GuiTextDefaultDTO>>(response);
            return Ok(ResponseHelper.SetSuccessResponseWithData(textDefaultDTO));
        }

        /// <summary>
        /// Get the text default full set with given identifiers.
        /// </summary>
        /// <param name="ids">The unique identifiers of the gui texts</param>
        /// <returns>A <see cref="List{ViewGuiTextDefaultDTO}" /> full set of gui texts.</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiTextDefaultDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same rules as the standard set lookup: the body list is passed through without any
            // checks.
            var response = await _textDefaultService.GetFullSetByIds(ids);
            var textDefaultDTO = _mapper.Map<List<ViewGuiTextDefaultDTO>>(response);
            return Ok(ResponseHelper.SetSuccessResponseWithData(textDefaultDTO));
        }

        /// <summary>
        /// Get the text default base set with given identifiers.
        /// </summary>
        /// <param name="ids">The unique identifiers of the gui texts</param>
        /// <returns>A <see cref="List{ViewGuiTextDefaultBaseDTO}" /> base set of gui texts.</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiTextDefaultBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same rules as the standard set lookup, but the results map to the base DTO.
            var response = await _textDefaultService.GetBaseSetByIds(ids);
            var textDefaultDTO = _mapper.Map<List<ViewGuiTextDefaultBaseDTO>>(response);
            return Ok(ResponseHelper.SetSuccessResponseWithData(textDefaultDTO));
        }

        /// <summary>
        /// Gets the text default by code.
        /// </summary>
        /// <param name="code">The unique code of the gui text</param>
        /// <returns>A <see cref="GuiTextDefaultDTO" /> description of the text default.</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GuiTextDefaultDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code comes from the URL path segment and is passed on as is. Any trimming, case
            // rules or character limits are left to the service.
            var response = await _textDefaultService.GetByCode(code, false);
            var textDefaultDTO = _mapper.Map<GuiTextDefaultDTO>(response);
            return Ok(ResponseHelper.SetSuccessResponseWithData(textDefaultDTO));
        }

        /// <summary>
        /// Gets the text default full by code.
        /// </summary>
        /// <param name="code">The unique code of the gui text</param>
        /// <returns>A <see cref="ViewGuiTextDefaultDTO" /> full description of the text default.</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiTextDefaultDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Same path-code rules as GetByCode, with the result mapped to the full DTO.
            var response = await _textDefaultService.GetFullByCode(code, false);
            var textDefaultDTO = _mapper.Map<ViewGuiTextDefaultDTO>(response);
            return Ok(ResponseHelper.SetSuccessResponseWithData(textDefaultDTO));
        }

        /// <summary>
        /// Gets the text default base by code.
        /// </summary>
        /// <param name="code">The unique code of the gui text</param>
        /// <returns>A <see cref="ViewGuiTextDefaultBaseDTO" /> base description of the text default.</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiTextDefaultBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Same path-code rules as GetByCode, with the result mapped to the base DTO.
            var response = await _textDefaultService.GetBaseByCode(code, false);
            var textDefaultDTO = _mapper.Map<ViewGuiTextDefaultBaseDTO>(response);
            return Ok(ResponseHelper.SetSuccessResponseWithData(textDefaultDTO));
        }

        /// <summary>
        /// Get all text defaults.
        /// </summary>
        /// <param name="cmmKeyword">The filter value with a query string.</param>
        /// <returns>A <see cref="List{GuiTextDefaultDTO}" /> set of text defaults.</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GuiTextDefaultDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // A missing query parameter reaches the service as null. An empty string is not turned
            // into null here either, so the service alone decides how a null or blank keyword
            // filters the results.
            var response = await _textDefaultService.GetAll(cmmKeyword);
            // An empty result maps to an empty list, so the response is still a 200 success with
            // an empty data array. That is why no 404 is declared for the "all" routes.
            var textDefaultDTO = _mapper.Map<List<GuiTextDefaultDTO>>(response);
            return Ok(ResponseHelper.SetSuccessResponseWithData(textDefaultDTO));
        }

        /// <summary>
        /// Get all text defaults full.
        /// </summary>
        /// <param name="cmmKeyword">The filter value with a query string.</param>
        /// <returns>A <see cref="List{ViewGuiTextDefaultDTO}" /> full set of text defaults.</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiTextDefaultDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // The keyword is handled as in GetAll. Only the service method and the element type of
            // the result differ.
            var response = await _textDefaultService.GetAllFull(cmmKeyword);
            var textDefaultDTO = _mapper.Map<List<ViewGuiTextDefaultDTO>>(response);
            return Ok(ResponseHelper.SetSuccessResponseWithData(textDefaultDTO));
        }

        /// <summary>
        /// Get all text defaults base.
        /// </summary>
        /// <param name="cmmKeyword">The filter value with a query string.</param>
        /// <returns>A <see cref="List{ViewGuiTextDefaultBaseDTO}" /> base set of text defaults.</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiTextDefaultBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // The keyword is handled as in GetAll, with each element mapped to the base DTO.
            var response = await _textDefaultService.GetAllBase(cmmKeyword);
            var textDefaultDTO = _mapper.Map<List<ViewGuiTextDefaultBaseDTO>>(response);
            return Ok(ResponseHelper.SetSuccessResponseWithData(textDefaultDTO));
        }
    }
}
