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
    /// Every action here returns 200 with the success wrapper built by ResponseHelper; the 400, 404
    /// and 500 shapes listed on each action are only declarations for the generated docs, since no
    /// action builds them itself.
    /// </summary>
    [Route("api/core/fee-catalog")]
    [ApiController]
    public class FeeCatalogController : ControllerBase
    {
        #region FIELDS

        private readonly ILogger<FeeCatalogController> _logger;
        private readonly IMapper _mapper;
        private readonly IFeeCatalogService _feeCatalogService;

        #endregion FIELDS

        #region CONSTRUCTOR

        public FeeCatalogController(
            ILogger<FeeCatalogController> logger,
            IMapper mapper,
            IFeeCatalogService feeCatalogService)
        {
            // Each dependency is checked once here so a wiring mistake fails when the controller
            // is built rather than inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _feeCatalogService = feeCatalogService ?? throw new ArgumentNullException(nameof(feeCatalogService));
        }
        #endregion CONSTRUCTOR

        #region GET ENDPOINTS

        /// <summary>
        /// Gets a fee catalog by ID (without joined lookup descriptions)
        /// </summary>
        /// <param name="id">The fee catalog ID</param>
        /// <returns>The fee catalog with the specified ID</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatFeeCatalogDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(
            [FromRoute] int id)
        {
            // The second argument is passed as false on every single-item lookup in this
            // controller; the service decides what it means, so keep the plain, full and base
            // variants passing the same value or their results can diverge for the same id.
            var fee = await _feeCatalogService.GetById(id, false);

            // The entity is mapped to CatFeeCatalogDTO, the plain form, so no joined lookup
            // descriptions reach the caller even if the service loaded them.
            var feeDto = _mapper.Map<CatFeeCatalogDTO>(fee);

            return Ok(ResponseHelper.SetSuccessResponseWithData(feeDto));
        }

        /// <summary>
        /// Gets a fee catalog by ID (with joined lookup descriptions for view display)
        /// </summary>
        /// <param name="id">The fee catalog ID</param>
        /// <returns>The fee catalog with the specified ID including joined lookup fields</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatFeeCatalogDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(
            [FromRoute] int id)
        {
            // GetFullById is the detailed variant; its result is mapped to ViewCatFeeCatalogDTO,
            // which carries the joined lookup descriptions, so the service call and the target DTO
            // must change together.
            var fee = await _feeCatalogService.GetFullById(id, false);

            var feeDto = _mapper.Map<ViewCatFeeCatalogDTO>(fee);

            return Ok(ResponseHelper.SetSuccessResponseWithData(feeDto));
        }

        /// <summary>
        /// Gets a fee catalog by ID (with essential joined lookup fields only)
        /// </summary>
        /// <param name="id">The fee catalog ID</param>
        /// <returns>The fee catalog with the specified ID including essential joined lookup fields</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatFeeCatalogBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(
            [FromRoute] int id)
        {
            // GetBaseById is the summary variant and pairs with ViewCatFeeCatalogBaseDTO; swapping
            // in another service call without changing the map target would map a shape AutoMapper
            // may not have a profile for.
            var fee = await _feeCatalogService.GetBaseById(id, false);

            var feeDto = _mapper.Map<ViewCatFeeCatalogBaseDTO>(fee);

            return Ok(ResponseHelper.SetSuccessResponseWithData(feeDto));
        }

        /// <summary>
        /// Gets a set of fee catalogs by IDs (without joined lookup descriptions)
        /// </summary>
        /// <param name="ids">The list of fee catalog IDs</param>
        /// <returns>The set of fee catalogs with the specified IDs</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatFeeCatalogDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds(
            [FromBody] List<int> ids)
        {
            // The identifier list comes from the request body, so this route is POST even though
            // it only reads; a very long list would not fit a URL. Duplicates, an empty list or
            // ids with no match are passed through unchanged to the service, which decides what
            // comes back.
            var fees = await _feeCatalogService.GetSetByIds(ids);

            // AutoMapper maps the whole collection element by element, so the response list
            // follows the order and count the service returns, not the order of the ids sent.
            var feesDto = _mapper.Map<List<CatFeeCatalogDTO>>(fees);

            return Ok(ResponseHelper.SetSuccessResponseWithData(feesDto));
        }

        /// <summary>
        /// Gets a set of fee catalogs by IDs (with joined lookup descriptions for view display)
        /// </summary>
        /// <param name="ids">The list of fee catalog IDs</param>
        /// <returns>The set of fee catalogs with the specified IDs including joined lookup fields</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatFeeCatalogDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds(
            [FromBody] List<int> ids)
        {
            // Same set lookup as GetSetByIds but through GetFullSetByIds, whose items map to
            // ViewCatFeeCatalogDTO with the joined descriptions.
            var fees = await _feeCatalogService.GetFullSetByIds(ids);

            var feesDto = _mapper.Map<List<ViewCatFeeCatalogDTO>>(fees);

            return Ok(ResponseHelper.SetSuccessResponseWithData(feesDto));
        }

        /// <summary>
        /// Gets a set of fee catalogs by IDs (with essential joined lookup fields only)
        /// </summary>
        /// <param name="ids">The list of fee catalog IDs</param>
        /// <returns>The set of fee catalogs with the specified IDs including essential joined lookup fields</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatFeeCatalogBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds(
            [FromBody] List<int> ids)
        {
            // Summary form of the set lookup; its items map to ViewCatFeeCatalogBaseDTO.
            var fees = await _feeCatalogService.GetBaseSetByIds(ids);

            var feesDto = _mapper.Map<List<ViewCatFeeCatalogBaseDTO>>(fees);

            return Ok(ResponseHelper.SetSuccessResponseWithData(feesDto));
        }

        /// <summary>
        /// Gets a fee catalog by code (without joined lookup descriptions)
        /// </summary>
        /// <param name="code">The fee code</param>
        /// <returns>The fee catalog with the specified code</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatFeeCatalogDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(
            [FromRoute] string code)
        {
            // The code is taken from the route as given, with no trimming or case change here; any
            // normalization or matching rule lives in the service. The false flag matches the id
            // lookups.
            var fee = await _feeCatalogService.GetByCode(code, false);

            var feeDto = _mapper.Map<CatFeeCatalogDTO>(fee);

            return Ok(ResponseHelper.SetSuccessResponseWithData(feeDto));
        }

        /// <summary>
        /// Gets a fee catalog by code (with joined lookup descriptions for view display)
        /// </summary>
        /// <param name="code">The fee code</param>
        /// <returns>The fee catalog with the specified code including joined lookup fields</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatFeeCatalogDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(
            [FromRoute] string code)
        {
            // Detailed form of the code lookup; the route "code/{code}/full" sits beside
            // "{id}/full", and the "code" prefix is what keeps a code from being bound as an id.
            var fee = await _feeCatalogService.GetFullByCode(code, false);

            var feeDto = _mapper.Map<ViewCatFeeCatalogDTO>(fee);

            return Ok(ResponseHelper.SetSuccessResponseWithData(feeDto));
        }

        /// <summary>
        /// Gets a fee catalog by code (with essential joined lookup fields only)
        /// </summary>
        /// <param name="code">The fee code</param>
        /// <returns>The fee catalog with the specified code including essential joined lookup fields</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatFeeCatalogBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(
            [FromRoute] string code)
        {
            // Summary form of the code lookup, mapped to ViewCatFeeCatalogBaseDTO.
            var fee = await _feeCatalogService.GetBaseByCode(code, false);

            var feeDto = _mapper.Map<ViewCatFeeCatalogBaseDTO>(fee);

            return Ok(ResponseHelper.SetSuccessResponseWithData(feeDto));
        }

        /// <summary>
        /// Gets all fee catalogs (without joined lookup descriptions)
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword to filter fees</param>
        /// <returns>The list of all fee catalogs</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatFeeCatalogDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null)
        {
            // A missing cmmKeyword arrives as null and is forwarded as is, so returning every
            // entry versus filtering is decided by the service. Unlike the single lookups, these
            // list routes declare no 404, so no match is expected to come back as an empty list.
            var fees = await _feeCatalogService.GetAll(cmmKeyword);

            var feesDto = _mapper.Map<List<CatFeeCatalogDTO>>(fees);

            return Ok(ResponseHelper.SetSuccessResponseWithData(feesDto));
        }

        /// <summary>
        /// Gets all fee catalogs (with joined lookup descriptions for view display)
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword to filter fees</param>
        /// <returns>The list of all fee catalogs including joined lookup fields</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatFeeCatalogDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null)
        {
            // Detailed list form; the same optional keyword is forwarded and items map to
            // ViewCatFeeCatalogDTO.
            var fees = await _feeCatalogService.GetAllFull(cmmKeyword);

            var feesDto = _mapper.Map<List<ViewCatFeeCatalogDTO>>(fees);

            return Ok(ResponseHelper.SetSuccessResponseWithData(feesDto));
        }

        /// <summary>
        /// Gets all fee catalogs (with essential joined lookup fields only)
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword to filter fees</param>
        /// <returns>The list of all fee catalogs including essential joined lookup fields</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatFeeCatalogBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null)
        {
            // Summary list form; the keyword is forwarded unchanged and items map to
            // ViewCatFeeCatalogBaseDTO.
            var fees = await _feeCatalogService.GetAllBase(cmmKeyword);

            var feesDto = _mapper.Map<List<ViewCatFeeCatalogBaseDTO>>(fees);

            return Ok(ResponseHelper.SetSuccessResponseWithData(feesDto));
        }

        #endregion GET ENDPOINTS
    }
}
