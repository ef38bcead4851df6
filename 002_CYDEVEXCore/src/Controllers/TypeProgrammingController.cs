using AutoMapper;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{
    #region TypeProgramming
    /// <summary>
    /// API controller for managing TypeProgramming operations.
    /// </summary>
    [Route("api/core/type-programming")]
    [ApiController]
    public class TypeProgrammingController : ControllerBase
    {
        #region Fields
        /// <summary>
        /// Logger instance for logging within the controller.
        /// </summary>
        private readonly ILogger<TypeProgrammingController> _logger;
        /// <summary>
        /// The mapper instance used for mapping between DTOs and models.
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// The TypeProgramming service instance used for managing TypeProgramming records.
        /// </summary>
        private readonly ITypeProgrammingService _typeProgrammingService;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor for the TypeProgrammingController class.
        /// </summary>
        /// <param name="logger">The logger instance.</param>
        /// <param name="mapper">The mapper instance.</param>
        /// <param name="typeProgrammingService">The TypeProgramming service instance.</param>
        public TypeProgrammingController(
            ILogger<TypeProgrammingController> logger,
            IMapper mapper,
            ITypeProgrammingService typeProgrammingService
        )
        {
            // Each dependency is checked here so that a wiring mistake fails when the controller
            // is built, not later as a NullReferenceException inside an action.
            this._logger = logger ?? throw new ArgumentNullException(nameof(logger));
            this._mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            this._typeProgrammingService = typeProgrammingService ?? throw new ArgumentNullException(nameof(typeProgrammingService));
        }
        #endregion

        #region GetMethods
        /// <summary>
        /// Endpoint to get a TypeProgramming by ID.
        /// </summary>
        /// <param name="id">The identifier of the TypeProgramming.</param>
        /// <returns>An ActionResult containing the response with the TypeProgramming data or a BadRequest response.</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<OrtTypeProgrammingDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetById(int id)
        {
            // This action only ever returns Ok. The 404, 400 and 500 responses declared above must
            // come from outside this body, for example from an exception thrown by the service
            // call being turned into a response elsewhere in the pipeline.
            OrtTypeProgrammingObject typeProgramming = await this._typeProgrammingService.GetById(id, false);
            // The service object is mapped to a DTO so that the response shape is set by the
            // AutoMapper profile for OrtTypeProgrammingDTO rather than by the service model.
            OrtTypeProgrammingDTO typeProgrammingDTO = this._mapper.Map<OrtTypeProgrammingDTO>(typeProgramming);
            return Ok(ResponseHelper.SetSuccessResponseWithData(typeProgrammingDTO));
        }
        /// <summary>
        /// Endpoint to get a TypeProgramming with full information by ID.
        /// </summary>
        /// <param name="id">The identifier of the TypeProgramming.</param>
        /// <returns>An ActionResult containing the response with the TypeProgramming data or a BadRequest response.</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtTypeProgrammingDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetFullById(int id)
        {
            // Same flow as GetById but through the full view model. The second argument is passed
            // as false, as in every single-record lookup in this controller; the list and keyword
            // calls take no such flag.
            ViewOrtTypeProgrammingObject typeProgramming = await this._typeProgrammingService.GetFullById(id, false);
            // The full view DTO must have an AutoMapper map from ViewOrtTypeProgrammingObject, or
            // this call throws at runtime.
            ViewOrtTypeProgrammingDTO typeProgrammingDTO = this._mapper.Map<ViewOrtTypeProgrammingDTO>(typeProgramming);
            return Ok(ResponseHelper.SetSuccessResponseWithData(typeProgrammingDTO));
        }
        /// <summary>
        /// Endpoint to get a TypeProgramming with basic information by ID.
        /// </summary>
        /// <param name="id">The identifier of the TypeProgramming.</param>
        /// <returns>An ActionResult containing the response with the TypeProgramming data or a BadRequest response.</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtTypeProgrammingBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetBaseById(int id)
        {
            // Base variant of the lookup. It uses the same false flag, so the three id endpoints
            // differ only in which view the service builds.
            ViewOrtTypeProgrammingBaseObject typeProgramming = await this._typeProgrammingService.GetBaseById(id, false);
            ViewOrtTypeProgrammingBaseDTO typeProgrammingDTO = this._mapper.Map<ViewOrtTypeProgrammingBaseDTO>(typeProgramming);
            return Ok(ResponseHelper.SetSuccessResponseWithData(typeProgrammingDTO));
        }
        /// <summary>
        /// Endpoint to get multiple TypeProgramming entities by list of Ids
        /// </summary>
        /// <param name="ids">List of identifiers for the TypeProgramming operations.</param>
        /// <returns>A list containing the identified TypeProgramming</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<OrtTypeProgrammingDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetSetByIds([FromBody] List<int> ids)
        {
            // The id list is bound from the JSON body (for example [3, 7, 12]), which is why this
            // lookup is a POST even though it only reads data. The list is passed on unchanged, so
            // how empty lists, duplicates or unknown ids are treated is up to the service.
            List<OrtTypeProgrammingObject> typeProgramming = await this._typeProgrammingService.GetSetByIds(ids);
            // AutoMapper maps a list item by item in order, so the DTO list follows whatever order
            // the service returns.
            List<OrtTypeProgrammingDTO> typeProgrammingDTO = this._mapper.Map<List<OrtTypeProgrammingDTO>>(typeProgramming);
            return Ok(ResponseHelper.SetSuccessResponseWithData(typeProgrammingDTO));
        }
        /// <summary>
        /// Endpoint to get multiple TypeProgramming entities full information by list of Ids
        /// </summary>
        /// <param name="ids">List of identifiers for the TypeProgramming operations.</param>
        /// <returns>A list containing the identified TypeProgramming</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtTypeProgrammingDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Full-detail counterpart of GetSetByIds. It takes the same body and hands the ids to
            // the service unchanged.
            List<ViewOrtTypeProgrammingObject> typeProgramming = await this._typeProgrammingService.GetFullSetByIds(ids);
            List<ViewOrtTypeProgrammingDTO> typeProgrammingDTO = this._mapper.Map<List<ViewOrtTypeProgrammingDTO>>(typeProgramming);
            return Ok(ResponseHelper.SetSuccessResponseWithData(typeProgrammingDTO));
        }
        /// <summary>
        /// Endpoint to get multiple TypeProgramming entities basic information by list of Ids
        /// </summary>
        /// <param name="ids">List of identifiers for the TypeProgramming operations.</param>
        /// <returns>A list containing the identified TypeProgramming</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtTypeProgrammingBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Basic-detail counterpart of GetSetByIds. It takes the same body and hands the ids to
            // the service unchanged.
            List<ViewOrtTypeProgrammingBaseObject> typeProgramming = await this._typeProgrammingService.GetBaseSetByIds(ids);
            List<ViewOrtTypeProgrammingBaseDTO> typeProgrammingDTO = this._mapper.Map<List<ViewOrtTypeProgrammingBaseDTO>>(typeProgramming);
            return Ok(ResponseHelper.SetSuccessResponseWithData(typeProgrammingDTO));
        }
        /// <summary>
        /// Endpoint to get a TypeProgramming by code.
        /// </summary>
        /// <param name="code">The identifier code of the TypeProgramming.</param>
        /// <returns>An ActionResult containing the response with the TypeProgramming data or a BadRequest response.</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<OrtTypeProgrammingDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetByCode(string code)
        {
            // The code comes from the route segment after "code/". Because the literal prefix
            // keeps these routes apart from "{id}", a numeric-looking code is still treated as a
            // code here.
            OrtTypeProgrammingObject typeProgramming = await this._typeProgrammingService.GetByCode(code, false);
            OrtTypeProgrammingDTO typeProgrammingDTO = this._mapper.Map<OrtTypeProgrammingDTO>(typeProgramming);
            return Ok(ResponseHelper.SetSuccessResponseWithData(typeProgrammingDTO));
        }
        /// <summary>
        /// Endpoint to get a TypeProgramming with full information by code.
        /// </summary>
        /// <param name="code">The identifier code of the TypeProgramming.</param>
        /// <returns>An ActionResult containing the response with the TypeProgramming data or a BadRequest response.</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtTypeProgrammingDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetFullByCode(string code)
        {
            // Full-detail lookup by code, passing the same false flag as the other single-record
            // lookups.
            ViewOrtTypeProgrammingObject typeProgramming = await this._typeProgrammingService.GetFullByCode(code, false);
            ViewOrtTypeProgrammingDTO typeProgrammingDTO = this._mapper.Map<ViewOrtTypeProgrammingDTO>(typeProgramming);
            return Ok(ResponseHelper.SetSuccessResponseWithData(typeProgrammingDTO));
        }
        /// <summary>
        /// Endpoint to get a TypeProgramming with basic information by code.
        /// </summary>
        /// <param name="code">The identifier code of the TypeProgramming.</param>
        /// <returns>An ActionResult containing the response with the TypeProgramming data or a BadRequest response.</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtTypeProgrammingBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetBaseByCode(string code)
        {
            // Basic-detail lookup by code, passing the same false flag as the other single-record
            // lookups.
            ViewOrtTypeProgrammingBaseObject typeProgramming = await this._typeProgrammingService.GetBaseByCode(code, false);
            ViewOrtTypeProgrammingBaseDTO typeProgrammingDTO = this._mapper.Map<ViewOrtTypeProgrammingBaseDTO>(typeProgramming);
            return Ok(ResponseHelper.SetSuccessResponseWithData(typeProgrammingDTO));
        }
        /// <summary>
        /// Endpoint to get all TypeProgramming.
        /// </summary>
        /// <returns>An ActionResult containing the list of TypeProgramming or an error response.</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<OrtTypeProgrammingDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetAll([FromQuery] string cmmKeyword = null)
        {
            // The cmmKeyword value is forwarded as-is and is null when the query string omits it.
            // Any filtering, including what null or an empty string means, happens in the service.
            // No 404 is declared for this route.
            List<OrtTypeProgrammingObject> typeProgramming = await this._typeProgrammingService.GetAll(cmmKeyword);
            List<OrtTypeProgrammingDTO> typeProgrammingDTO = this._mapper.Map<List<OrtTypeProgrammingDTO>>(typeProgramming);
            return Ok(ResponseHelper.SetSuccessResponseWithData(typeProgrammingDTO));
        }
        /// <summary>
        /// Endpoint to get all TypeProgramming with full information.
        /// </summary>
        /// <returns>An ActionResult containing the list of TypeProgramming or an error response.</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtTypeProgrammingDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetAllFull([FromQuery] string cmmKeyword = null)
        {
            // Full-detail listing. It takes the same optional keyword as GetAll and forwards it
            // the same way.
            List<ViewOrtTypeProgrammingObject> typeProgramming = await this._typeProgrammingService.GetAllFull(cmmKeyword);
            List<ViewOrtTypeProgrammingDTO> typeProgrammingDTO = this._mapper.Map<List<ViewOrtTypeProgrammingDTO>>(typeProgramming);
            return Ok(ResponseHelper.SetSuccessResponseWithData(typeProgrammingDTO));
        }
        /// <summary>
        /// Endpoint to get all TypeProgramming with basic information.
        /// </summary>
        /// <returns>An ActionResult containing the list of TypeProgramming or an error response.</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtTypeProgrammingBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetAllBase([FromQuery] string cmmKeyword = null)
        {
            // Basic-detail listing. It takes the same optional keyword as GetAll and forwards it
            // the same way.
            List<ViewOrtTypeProgrammingBaseObject> typeProgramming = await this._typeProgrammingService.GetAllBase(cmmKeyword);
            List<ViewOrtTypeProgrammingBaseDTO> typeProgrammingDTO = this._mapper.Map<List<ViewOrtTypeProgrammingBaseDTO>>(typeProgramming);
            return Ok(ResponseHelper.SetSuccessResponseWithData(typeProgrammingDTO));
        }
        #endregion
    }
    #endregion
}
