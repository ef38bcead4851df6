using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Controller for managing integration points in the CYDEVEX system.
    /// </summary>
    [Route("api/core/point-integration-table")]
    [ApiController]
    public class PointIntegrationTableController : ControllerBase
    {
        private readonly ILogger<PointIntegrationTableController> _logger;
        private readonly IMapper _mapper;
        private readonly IPointIntegrationTableService _pointIntegrationTableService;

        /// <summary>
        /// Initializes a new instance of the <see cref="PointIntegrationTableController"/> class.
        /// </summary>
        /// <param name="logger">The logger service.</param>
        /// <param name="mapper">The object mapper.</param>
        /// <param name="pointIntegrationTableService">Service for integration points operations.</param>
        /// <exception cref="ArgumentNullException">Thrown when any technical service is null.</exception>
        public PointIntegrationTableController(
            ILogger<PointIntegrationTableController> logger,
            IMapper mapper,
            IPointIntegrationTableService pointIntegrationTableService)
        {
            // Guard clauses fail construction straight away when the container supplies a null
            // dependency, so the actions below can use these fields without null checks.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            // All lookups go to this one service. Each detail level has its own service method and
            // object type, so a new level needs a matching method here, a mapping profile and a
            // route.
            _pointIntegrationTableService = pointIntegrationTableService ?? throw new ArgumentNullException(nameof(pointIntegrationTableService));
        }

        #region Single Retrieval Operations

        /// <summary>
        /// Gets an integration point by unique identifier without relationships.
        /// </summary>
        /// <param name="id">The unique identifier of the integration point.</param>
        /// <returns>The integration point without relationship data.</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SynPointIntegrationTableDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The id is bound from the route as an int, so a segment that is not an integer never
            // reaches this call. The result type is nullable, so any handling of a missing record
            // comes from the service or the filter, not from this action.
            SynPointIntegrationTableObject? integrationPointObject = await _pointIntegrationTableService.GetById(id);
            // The plain object maps to the plain DTO. This pair must have a registered AutoMapper
            // map, or the call throws at runtime rather than at compile time.
            SynPointIntegrationTableDTO integrationPoint = _mapper.Map<SynPointIntegrationTableDTO>(integrationPointObject);
            // Every action wraps its payload in the same success envelope, so callers always read
            // the data from one place whatever the detail level.
            return Ok(ResponseHelper.SetSuccessResponseWithData(integrationPoint));
        }

        /// <summary>
        /// Gets an integration point with its complete relationship information.
        /// </summary>
        /// <param name="id">The unique identifier of the integration point.</param>
        /// <returns>The integration point with all relationship data included.</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSynPointIntegrationTableDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The full level uses the view object type, which carries all relationship data. Keep
            // it paired with the view DTO on the next line and in the declared 200 response type.
            ViewSynPointIntegrationTableObject? integrationPointObject = await _pointIntegrationTableService.GetFullById(id);
            // The object type and the DTO type have to stay in step. Mapping the full view object
            // to the base DTO would drop relationship fields without any error.
            ViewSynPointIntegrationTableDTO integrationPoint = _mapper.Map<ViewSynPointIntegrationTableDTO>(integrationPointObject);
            return Ok(ResponseHelper.SetSuccessResponseWithData(integrationPoint));
        }

        /// <summary>
        /// Gets an integration point with basic relationship information only.
        /// </summary>
        /// <param name="id">The unique identifier of the integration point.</param>
        /// <returns>The integration point with basic relationship data.</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSynPointIntegrationTableBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The base level sits between plain and full and uses its own view object type with
            // only the basic relationships.
            ViewSynPointIntegrationTableBaseObject? integrationPointObject = await _pointIntegrationTableService.GetBaseById(id);
            ViewSynPointIntegrationTableBaseDTO integrationPoint = _mapper.Map<ViewSynPointIntegrationTableBaseDTO>(integrationPointObject);
            return Ok(ResponseHelper.SetSuccessResponseWithData(integrationPoint));
        }

        #endregion

        #region Bulk Retrieval Operations

        /// <summary>
        /// Gets multiple integration points by their IDs without relationships.
        /// </summary>
        /// <param name="ids">List of integration point IDs to retrieve.</param>
        /// <returns>List of integration points without relationship data.</returns>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SynPointIntegrationTableDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids come from the JSON body, which is why these set lookups use POST even though
            // they only read data. A long list of ids would not fit well in a URL.
            var integrationPointObjects = await _pointIntegrationTableService.GetSetByIds(ids);
            // Mapping to List keeps the order the service returns. Whether that order matches the
            // order of the requested ids, and how duplicate or unknown ids are treated, depends on
            // the service.
            var integrationPoints = _mapper.Map<List<SynPointIntegrationTableDTO>>(integrationPointObjects);
            return Ok(ResponseHelper.SetSuccessResponseWithData(integrationPoints));
        }

        /// <summary>
        /// Gets multiple integration points by their IDs with complete relationship information.
        /// </summary>
        /// <param name="ids">List of integration point IDs to retrieve.</param>
        /// <returns>List of integration points with all relationship data included.</returns>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSynPointIntegrationTableDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same body contract as the plain set lookup: a JSON array of integers, returned at
            // the full detail level.
            var integrationPointObjects = await _pointIntegrationTableService.GetFullSetByIds(ids);
            var integrationPoints = _mapper.Map<List<ViewSynPointIntegrationTableDTO>>(integrationPointObjects);
            return Ok(ResponseHelper.SetSuccessResponseWithData(integrationPoints));
        }

        /// <summary>
        /// Gets multiple integration points by their IDs with basic relationship information only.
        /// </summary>
        /// <param name="ids">List of integration point IDs to retrieve.</param>
        /// <returns>List of integration points with basic relationship data.</returns>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSynPointIntegrationTableBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same body contract again, returned at the base detail level. The three set routes
            // differ only by their trailing segment.
            var integrationPointObjects = await _pointIntegrationTableService.GetBaseSetByIds(ids);
            var integrationPoints = _mapper.Map<List<ViewSynPointIntegrationTableBaseDTO>>(integrationPointObjects);
            return Ok(ResponseHelper.SetSuccessResponseWithData(integrationPoints));
        }

        #endregion

        #region Code-Based Retrieval Operations

        /// <summary>
        /// Gets an integration point by unique code without relationships.
        /// </summary>
        /// <param name="code">The unique code of the integration point.</param>
        /// <returns>The integration point without relationship data.</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SynPointIntegrationTableDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is a string route segment, so "code/{code}" and "code/{code}/full" stay
            // distinct only because the code itself cannot contain a slash without encoding.
            SynPointIntegrationTableObject? integrationPointObject = await _pointIntegrationTableService.GetByCode(code);
            SynPointIntegrationTableDTO integrationPoint = _mapper.Map<SynPointIntegrationTableDTO>(integrationPointObject);
            return Ok(ResponseHelper.SetSuccessResponseWithData(integrationPoint));
        }

        /// <summary>
        /// Gets an integration point by unique code with complete relationship information.
        /// </summary>
        /// <param name="code">The unique code of the integration point.</param>
        /// <returns>The integration point with all relationship data included.</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSynPointIntegrationTableDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // This is the full-detail variant of the code lookup. It uses the same view object as
            // the full id lookup, so one mapping serves both.
            ViewSynPointIntegrationTableObject? integrationPointObject = await _pointIntegrationTableService.GetFullByCode(code);
            ViewSynPointIntegrationTableDTO integrationPoint = _mapper.Map<ViewSynPointIntegrationTableDTO>(integrationPointObject);
            return Ok(ResponseHelper.SetSuccessResponseWithData(integrationPoint));
        }

        /// <summary>
        /// Gets an integration point by unique code with basic relationship information only.
        /// </summary>
        /// <param name="code">The unique code of the integration point.</param>
        /// <returns>The integration point with basic relationship data.</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSynPointIntegrationTableBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // This is the base-detail variant of the code lookup. It shares its view object and
            // mapping with the base id lookup.
            ViewSynPointIntegrationTableBaseObject? integrationPointObject = await _pointIntegrationTableService.GetBaseByCode(code);
            ViewSynPointIntegrationTableBaseDTO integrationPoint = _mapper.Map<ViewSynPointIntegrationTableBaseDTO>(integrationPointObject);
            return Ok(ResponseHelper.SetSuccessResponseWithData(integrationPoint));
        }

        #endregion

        #region List Retrieval Operations

        /// <summary>
        /// Gets all integration points optionally filtered by comment keyword without relationships.
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword to filter integration point comments (Cmm field).</param>
        /// <returns>List of integration points without relationship data.</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SynPointIntegrationTableDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // A missing query parameter reaches the service as null. The shown code does not
            // define what the filter does with null or an empty keyword. These list routes declare
            // no 404, because an empty result is still a success.
            var integrationPointObjects = await _pointIntegrationTableService.GetAll(cmmKeyword);
            // An empty list maps to an empty list, so the envelope carries an empty array rather
            // than an error.
            var integrationPoints = _mapper.Map<List<SynPointIntegrationTableDTO>>(integrationPointObjects);
            return Ok(ResponseHelper.SetSuccessResponseWithData(integrationPoints));
        }

        /// <summary>
        /// Gets all integration points optionally filtered by comment keyword with complete relationship information.
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword to filter integration point comments (Cmm field).</param>
        /// <returns>List of integration points with all relationship data included.</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSynPointIntegrationTableDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // The keyword is passed through unchanged. Any matching rules, such as case handling
            // or partial matches, live in the service.
            var integrationPointObjects = await _pointIntegrationTableService.GetAllFull(cmmKeyword);
            var integrationPoints = _mapper.Map<List<ViewSynPointIntegrationTableDTO>>(integrationPointObjects);
            return Ok(ResponseHelper.SetSuccessResponseWithData(integrationPoints));
        }

        /// <summary>
        /// Gets all integration points optionally filtered by comment keyword with basic relationship information only.
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword to filter integration point comments (Cmm field).</param>
        /// <returns>List of integration points with basic relationship data.</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSynPointIntegrationTableBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // This is the base-detail list with the same keyword contract as the other two list
            // routes.
            var integrationPointObjects = await _pointIntegrationTableService.GetAllBase(cmmKeyword);
            var integrationPoints = _mapper.Map<List<ViewSynPointIntegrationTableBaseDTO>>(integrationPointObjects);
            return Ok(ResponseHelper.SetSuccessResponseWithData(integrationPoints));
        }

        #endregion
    }
}
