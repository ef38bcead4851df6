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
    /// Literal segments such as "all", "code" and "get-set" take precedence over the "{id}"
    /// parameter in attribute routing. "all" therefore always reaches GetAll and never GetById,
    /// even though "{id}" has no type constraint.
    /// </summary>
    [Route("api/core/center-cost")]
    [ApiController]
    public class CenterCostController : ControllerBase
    {
        #region Constructor & Injection
        private readonly ILogger<CenterCostController> _logger;
        private readonly IMapper _mapper;
        private readonly ICenterCostService _centerCostService;
        /// <summary>
        /// Each dependency is checked eagerly. A missing registration then fails when the
        /// controller is created, not partway through a request on first use of the field.
        /// </summary>
        public CenterCostController(ILogger<CenterCostController> logger, IMapper mapper, ICenterCostService centerCostService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _centerCostService = centerCostService ?? throw new ArgumentNullException(nameof(centerCostService));
        }
        #endregion




        #region Endpoints




        #region GET

        #region By ID
        /// <summary>
        /// Retrieve a cost center by its unique hashed identifier.
        /// </summary>
        /// <param name="id">The hashed ID of the cost center to retrieve.</param>
        /// <returns>The cost center data corresponding to the specified hashed ID.</returns>
        /// <remarks>
        /// Sample request:
        /// 
        ///     GET api/core/center-cost/{id}
        /// 
        /// </remarks>
        /// <response code="200">Cost center successfully retrieved.</response>
        /// <response code="400">Invalid input data or request.</response>
        /// <response code="404">Cost center not found.</response>
        /// <response code="500">An unexpected error occurred during the process.</response>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocCenterCostDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {

            // The value handed to the service is the bound int. The route template has no ":int"
            // constraint, so a non-numeric segment still reaches this action; model binding then
            // fails, and with [ApiController] the automatic model-state check answers 400 before
            // this body runs.
            DocCenterCostDTO centerCostDTO = _mapper.Map<DocCenterCostDTO>(await _centerCostService.GetById(id));
            // Every action returns ActionResult<object>, so the response schema comes only from
            // the ProducesResponseType attributes, not from the return type.
            return Ok(ResponseHelper.SetSuccessResponseWithData(centerCostDTO));
        }
        #endregion By ID

        #region Full By ID
        /// <summary>
        /// Retrieve a cost center by its unique hashed identifier.
        /// </summary>
        /// <param name="id">The hashed ID of the cost center to retrieve.</param>
        /// <returns>The cost center data corresponding to the specified hashed ID.</returns>
        /// <remarks>
        /// Sample request:
        /// 
        ///     GET api/core/center-cost/{id}/full
        /// 
        /// </remarks>
        /// <response code="200">Cost center successfully retrieved.</response>
        /// <response code="400">Invalid input data or request.</response>
        /// <response code="404">Cost center not found.</response>
        /// <response code="500">An unexpected error occurred during the process.</response>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocCenterCostDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {


            // Only the service call and the destination DTO differ between this variant and
            // GetById. The ProducesResponseType type must name the same DTO, or the generated
            // OpenAPI schema will describe a shape the endpoint does not return.
            ViewDocCenterCostDTO centerCostDTO = _mapper.Map<ViewDocCenterCostDTO>(await _centerCostService.GetFullById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData(centerCostDTO));
        }
        #endregion Full By ID

        #region Base By ID
        /// <summary>
        /// Retrieve a cost center by its unique hashed identifier.
        /// </summary>
        /// <param name="id">The hashed ID of the cost center to retrieve.</param>
        /// <returns>The cost center data corresponding to the specified hashed ID.</returns>
        /// <remarks>
        /// Sample request:
        /// 
        ///     GET api/core/center-cost/{id}/base
        /// 
        /// </remarks>
        /// <response code="200">Cost center successfully retrieved.</response>
        /// <response code="400">Invalid input data or request.</response>
        /// <response code="404">Cost center not found.</response>
        /// <response code="500">An unexpected error occurred during the process.</response>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocCenterCostBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {


            // This variant returns the base-detail DTO. It shares the route prefix "{id}" with the
            // two other by-id actions, so only the trailing "/base" literal selects it.
            ViewDocCenterCostBaseDTO centerCostDTO = _mapper.Map<ViewDocCenterCostBaseDTO>(await _centerCostService.GetBaseById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData(centerCostDTO));
        }
        #endregion Base By ID

        #region By Set of IDs
        /// <summary>
        /// Retrieves a collection of cost center based on a list of hashed IDs.
        /// </summary>
        /// <param name="ids">A list of hashed IDs representing the cost centers to be retrieved.</param>
        /// <returns>A response containing a collection of cost center data or an error if any of the provided IDs are invalid 
        /// or if the retrieval process fails.</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocCenterCostDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // [FromBody] with [ApiController] rejects an absent or malformed JSON body with 400
            // before the action runs. An empty array "[]" is valid and reaches the service as an
            // empty list. Duplicate ids are passed on unchanged, and the order and duplicates of
            // the result are whatever the service returns.
            List<DocCenterCostDTO> centerCostDTOs = _mapper.Map<List<DocCenterCostDTO>>(await _centerCostService.GetSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(centerCostDTOs));
        }
        #endregion By Set of IDs

        #region Full By Set of IDs
        /// <summary>
        /// Retrieves entities with full details based on the provided set of IDs.
        /// </summary>
        /// <param name="ids">List of hashed IDs.</param>
        /// <returns>A response object containing entities with full details.</returns>
        /// <remarks>
        /// Sample request:
        /// 
        ///     POST api/core/center-cost/get-set/id/full
        /// 
        /// </remarks>
        /// <response code="200">Entities with full details successfully retrieved.</response>
        /// <response code="400">Invalid input data or request.</response>
        /// <response code="404">One or more entities not found.</response>
        /// <response code="500">An unexpected error occurred during the process.</response>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocCenterCostDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same body rules as GetSetByIds: an empty list is forwarded, and a null body is
            // rejected with 400 by [ApiController] before reaching here.
            List<ViewDocCenterCostDTO> centerCostDTOs = _mapper.Map<List<ViewDocCenterCostDTO>>(await _centerCostService.GetFullSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(centerCostDTOs));
        }
        #endregion Full By Set of IDs

        #region Base By Set of IDs
        /// <summary>
        /// Retrieves entities with base details based on the provided set of IDs.
        /// </summary>
        /// <param name="ids">List of hashed IDs.</param>
        /// <returns>A response object containing entities with basic details.</returns>
        /// <remarks>
        /// Sample request:
        /// 
        ///     POST api/core/center-cost/get-set/id/base
        /// 
        /// </remarks>
        /// <response code="200">Entities with base details successfully retrieved.</response>
        /// <response code="400">Invalid input data or request.</response>
        /// <response code="404">One or more entities not found.</response>
        /// <response code="500">An unexpected error occurred during the process.</response>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocCenterCostBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same body rules as GetSetByIds. The mapping targets the base DTO list, matching the
            // 200 response type declared above.
            List<ViewDocCenterCostBaseDTO> centerCostDTOs = _mapper.Map<List<ViewDocCenterCostBaseDTO>>(await _centerCostService.GetBaseSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(centerCostDTOs));
        }
        #endregion Base By Set of IDs

        #region By Code
        /// <summary>
        /// Retrieves the cost center by its unique code.
        /// </summary>
        /// <param name="code">The unique code of the cost center to be retrieved.</param>
        /// <returns>A successful response containing the cost center information.</returns>
        /// <remarks>
        /// Sample request:
        /// 
        ///     GET api/core/center-cost/code/{code}
        /// 
        /// </remarks>
        /// <response code="200">The cost center was found and retrieved successfully.</response>
        /// <response code="400">The provided code is invalid or the request could not be processed.</response>
        /// <response code="404">The cost center with the specified code was not found.</response>
        /// <response code="500">An unexpected error occurred during the process.</response>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocCenterCostDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code arrives as a single route segment and is passed on exactly as routing
            // decodes it. A code containing "/" cannot match this template, and trimming or case
            // handling is left to the service.
            DocCenterCostDTO centerCostDTO = _mapper.Map<DocCenterCostDTO>(await _centerCostService.GetByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(centerCostDTO));
        }
        #endregion By Code

        #region Full By Code
        /// <summary>
        /// Retrieves the cost center by its unique code.
        /// </summary>
        /// <param name="code">The unique code of the cost center to be retrieved.</param>
        /// <returns>A successful response containing the cost center information.</returns>
        /// <remarks>
        /// Sample request:
        /// 
        ///     GET api/core/center-cost/code/{code}/full
        /// 
        /// </remarks>
        /// <response code="200">The cost center was found and retrieved successfully.</response>
        /// <response code="400">The provided code is invalid or the request could not be processed.</response>
        /// <response code="404">The cost center with the specified code was not found.</response>
        /// <response code="500">An unexpected error occurred during the process.</response>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocCenterCostDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // The code is forwarded unchanged, exactly as in GetByCode. Only the service method
            // and the destination DTO select the full-detail shape.
            ViewDocCenterCostDTO centerCostDTO = _mapper.Map<ViewDocCenterCostDTO>(await _centerCostService.GetFullByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(centerCostDTO));
        }
        #endregion Full By Code

        #region Base By Code
        /// <summary>
        /// Retrieves the cost center by its unique code.
        /// </summary>
        /// <param name="code">The unique code of the cost center to be retrieved.</param>
        /// <returns>A successful response containing the cost center information.</returns>
        /// <remarks>
        /// Sample request:
        /// 
        ///     GET api/core/center-cost/code/{code}/base
        /// 
        /// </remarks>
        /// <response code="200">The cost center was found and retrieved successfully.</response>
        /// <response code="400">The provided code is invalid or the request could not be processed.</response>
        /// <response code="404">The cost center with the specified code was not found.</response>
        /// <response code="500">An unexpected error occurred during the process.</response>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocCenterCostBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // The code is forwarded unchanged, exactly as in GetByCode. The base DTO is the
            // declared 200 payload.
            ViewDocCenterCostBaseDTO centerCostDTO = _mapper.Map<ViewDocCenterCostBaseDTO>(await _centerCostService.GetBaseByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(centerCostDTO));
        }
        #endregion Base By Code

        #region Get All
        /// <summary>
        /// Retrieves all cost center with optional filtering by cmmKeyword.
        /// </summary>
        /// <param name="cmmKeyword">Keyword to search in the cost center.</param>
        /// <returns>A list of filtered cost center without full details.</returns>
        /// <remarks>
        /// Sample request:
        /// 
        ///     Get api/core/center-cost/all?cmmKeyword=Paris
        /// 
        /// This returns the entities containing "Paris" in the keyword.
        /// </remarks>
        /// <response code="200">Successfully retrieved entities.</response>
        /// <response code="400">Invalid input data or request could not be processed.</response>
        /// <response code="500">An unexpected error occurred during the process.</response>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocCenterCostDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // When the query string has no cmmKeyword, the parameter is null and the service
            // receives null. An empty "cmmKeyword=" is also bound as null by default in MVC model
            // binding, so the service cannot tell the two apart.
            List<DocCenterCostDTO> costCenterDTOs = _mapper.Map<List<DocCenterCostDTO>>(await _centerCostService.GetAll(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(costCenterDTOs));
        }
        #endregion Get All

        #region Get All Full Details
        /// <summary>
        /// Retrieves all full cost center with optional filtering by cmmKeyword.
        /// </summary>
        /// <param name="cmmKeyword">Keyword to search in the cost center.</param>
        /// <returns>A list of filtered cost center with full details.</returns>
        /// <remarks>
        /// Sample request:
        /// 
        ///     Get api/core/center-cost/all/full?cmmKeyword=Paris
        /// 
        /// This returns the entities containing "Paris" in the keyword.
        /// </remarks>
        /// <response code="200">Successfully retrieved entities.</response>
        /// <response code="400">Invalid input data or request could not be processed.</response>
        /// <response code="500">An unexpected error occurred during the process.</response>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocCenterCostDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // A null keyword is forwarded exactly as in GetAll. This action declares no 404
            // because an empty match is returned as an empty list.
            List<ViewDocCenterCostDTO> centerCostDTOs = _mapper.Map<List<ViewDocCenterCostDTO>>(await _centerCostService.GetAllFull(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(centerCostDTOs));
        }
        #endregion Get All Full Details

        #region Get All Base Details
        /// <summary>
        /// Retrieves all base cost center with optional filtering by cmmKeyword.
        /// </summary>
        /// <param name="cmmKeyword">Keyword to search in the cost center.</param>
        /// <returns>A list of filtered cost center with base details.</returns>
        /// <remarks>
        /// Sample request:
        /// 
        ///     Get api/core/center-cost/all/base?cmmKeyword=Paris
        /// 
        /// This returns the entities containing "Paris" in the keyword.
        /// </remarks>
        /// <response code="200">Successfully retrieved entities.</response>
        /// <response code="400">Invalid input data or request could not be processed.</response>
        /// <response code="500">An unexpected error occurred during the process.</response>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocCenterCostBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // A null keyword is forwarded exactly as in GetAll. An empty match yields an empty
            // list inside a success response.
            List<ViewDocCenterCostBaseDTO> centerCostDTOs = _mapper.Map<List<ViewDocCenterCostBaseDTO>>(await _centerCostService.GetAllBase(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(centerCostDTOs));
        }
        #endregion Get All Base Details


        #endregion GET



        #endregion Endpoints
    }
}
