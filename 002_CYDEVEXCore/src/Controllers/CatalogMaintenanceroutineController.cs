/*
 * Exposes read-only HTTP endpoints that fetch maintenance routine catalog entries in three ways:
 * by a single id, by a posted list of ids, or all at once with an optional keyword. Each of these
 * comes in three detail levels. Every action follows the same three steps: await one
 * ICatalogMaintenanceroutineService call, map the result to a DTO type with AutoMapper, and return
 * the value built by ResponseHelper.SetSuccessResponseWithData inside Ok. The controller keeps no
 * state beyond its three injected dependencies, so the actions don't depend on each other and can
 * be called in any order. No action catches exceptions, so failures from the service or the mapper
 * propagate out of the action unhandled here.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// API controller for managing Catalog Maintenanceroutine entities.
    /// Provides endpoints for retrieving maintenance catalogs with configurable detail levels.
    /// </summary>
    [Route("api/core/catalog-maintenanceroutine")]
    [ApiController]
    public class CatalogMaintenanceroutineController : ControllerBase
    {
        private readonly ILogger<CatalogMaintenanceroutineController> _logger;
        /// <summary>
        /// Used by every action to turn service results into response DTOs. The target type named
        /// in each Map call, not the service method, decides which DTO shape the client receives.
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// The only data source. Each action awaits exactly one of its methods, and that method has
        /// the same name as the action.
        /// </summary>
        private readonly ICatalogMaintenanceroutineService _catalogMaintenanceroutineService;

        /// <summary>
        /// Initializes a new instance of the <see cref="CatalogMaintenanceroutineController"/> class.
        /// </summary>
        /// <param name="logger">The logger instance.</param>
        /// <param name="mapper">The AutoMapper instance.</param>
        /// <param name="catalogMaintenanceroutineService">The catalog maintenance routine service.</param>
        public CatalogMaintenanceroutineController(
            ILogger<CatalogMaintenanceroutineController> logger,
            IMapper mapper,
            ICatalogMaintenanceroutineService catalogMaintenanceroutineService)
        {
            // Each dependency is checked as the controller is constructed. A null dependency
            // therefore fails with ArgumentNullException when the controller is created for a
            // request, rather than as a NullReferenceException inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _catalogMaintenanceroutineService = catalogMaintenanceroutineService ?? throw new ArgumentNullException(nameof(catalogMaintenanceroutineService));
        }

        #region GET Single Entity Endpoints

        /// <summary>
        /// GET: api/core/catalog-maintenanceroutine/{id}
        /// Default detail: full
        /// </summary>
        /// <param name="id">Catalog ID</param>
        /// <returns>ViewCatCatalogMaintenanceroutineFullDTO</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogMaintenanceroutineFullDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The single-id lookups pass false as the service's second argument; the set and list
            // lookups take no such argument. The route has no type constraint on {id}, so a
            // non-numeric segment fails int binding, and under ApiController the invalid model
            // state yields an automatic 400 before this body runs.
            var data = await _catalogMaintenanceroutineService.GetById(id, false);
            // This route maps to ViewCatCatalogMaintenanceroutineFullDTO, while the /full route
            // below maps to ViewCatCatalogMaintenanceroutineDTO. The two endpoints therefore
            // return different DTO types, and clients can't treat them as interchangeable.
            var mappedData = _mapper.Map<ViewCatCatalogMaintenanceroutineFullDTO>(data);
            // Whenever the action completes, the status is 200 with the helper's envelope as the
            // body. The 404, 400 and 500 ProducesResponseType attributes only document those
            // responses for API metadata; nothing in this method produces them.
            return Ok(ResponseHelper.SetSuccessResponseWithData(mappedData));
        }

        /// <summary>
        /// GET: api/core/catalog-maintenanceroutine/{id}/full
        /// </summary>
        /// <param name="id">Catalog ID</param>
        /// <returns>ViewCatCatalogMaintenanceroutineDTO</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogMaintenanceroutineDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same pattern as GetById, but it calls the service's full lookup and maps to
            // ViewCatCatalogMaintenanceroutineDTO. The get-set/id/full and all/full routes map to
            // that same type, so a change to its AutoMapper mapping affects all three routes at
            // once.
            var data = await _catalogMaintenanceroutineService.GetFullById(id, false);
            // AutoMapper needs a configured map from the service's return type to this DTO.
            // Without one, Map throws at request time, and since nothing here catches it, the
            // exception leaves the action.
            var mappedData = _mapper.Map<ViewCatCatalogMaintenanceroutineDTO>(data);
            return Ok(ResponseHelper.SetSuccessResponseWithData(mappedData));
        }

        /// <summary>
        /// GET: api/core/catalog-maintenanceroutine/{id}/base
        /// </summary>
        /// <param name="id">Catalog ID</param>
        /// <returns>ViewCatCatalogMaintenanceroutineBaseDTO</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogMaintenanceroutineBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Base variant: it calls the service's base lookup and maps to
            // ViewCatCatalogMaintenanceroutineBaseDTO. The get-set/id/base and all/base routes use
            // the same target type.
            var data = await _catalogMaintenanceroutineService.GetBaseById(id, false);
            var mappedData = _mapper.Map<ViewCatCatalogMaintenanceroutineBaseDTO>(data);
            return Ok(ResponseHelper.SetSuccessResponseWithData(mappedData));
        }

        #endregion

        #region POST Set Endpoints

        /// <summary>
        /// POST: api/core/catalog-maintenanceroutine/get-set/id
        /// Default detail: full
        /// </summary>
        /// <param name="ids">Catalog IDs</param>
        /// <returns>List of ViewCatCatalogMaintenanceroutineFullDTO</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogMaintenanceroutineFullDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids come from the JSON request body, for example [3, 7, 7], and are forwarded
            // unchanged. The service decides how order, duplicates and an empty list are handled.
            var data = await _catalogMaintenanceroutineService.GetSetByIds(ids);
            // Maps to a List of the Full DTO. This matches the single-id default route rather than
            // the /full set route, which maps to the plain DTO.
            var mappedData = _mapper.Map<List<ViewCatCatalogMaintenanceroutineFullDTO>>(data);
            return Ok(ResponseHelper.SetSuccessResponseWithData(mappedData));
        }

        /// <summary>
        /// POST: api/core/catalog-maintenanceroutine/get-set/id/full
        /// </summary>
        /// <param name="ids">Catalog IDs</param>
        /// <returns>List of ViewCatCatalogMaintenanceroutineDTO</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogMaintenanceroutineDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Full set variant: it uses the service's full set lookup and maps each element to
            // ViewCatCatalogMaintenanceroutineDTO, the same element type as GetFullById.
            var data = await _catalogMaintenanceroutineService.GetFullSetByIds(ids);
            var mappedData = _mapper.Map<List<ViewCatCatalogMaintenanceroutineDTO>>(data);
            return Ok(ResponseHelper.SetSuccessResponseWithData(mappedData));
        }

        /// <summary>
        /// POST: api/core/catalog-maintenanceroutine/get-set/id/base
        /// </summary>
        /// <param name="ids">Catalog IDs</param>
        /// <returns>List of ViewCatCatalogMaintenanceroutineBaseDTO</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogMaintenanceroutineBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Base set variant: it uses the service's base set lookup and maps each element to
            // ViewCatCatalogMaintenanceroutineBaseDTO.
            var data = await _catalogMaintenanceroutineService.GetBaseSetByIds(ids);
            var mappedData = _mapper.Map<List<ViewCatCatalogMaintenanceroutineBaseDTO>>(data);
            return Ok(ResponseHelper.SetSuccessResponseWithData(mappedData));
        }

        #endregion

        #region GET All Endpoints

        /// <summary>
        /// GET: api/core/catalog-maintenanceroutine/all
        /// Default detail: full
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword filter</param>
        /// <returns>List of ViewCatCatalogMaintenanceroutineFullDTO</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogMaintenanceroutineFullDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // cmmKeyword is read from the query string, for example all?cmmKeyword=oil, and
            // defaults to null when the parameter is absent. It is passed straight through, so any
            // filtering rules, including what null means, live in the service.
            var data = await _catalogMaintenanceroutineService.GetAll(cmmKeyword);
            // The default list route maps to the Full DTO, mirroring the single-id and set default
            // routes.
            var mappedData = _mapper.Map<List<ViewCatCatalogMaintenanceroutineFullDTO>>(data);
            return Ok(ResponseHelper.SetSuccessResponseWithData(mappedData));
        }

        /// <summary>
        /// GET: api/core/catalog-maintenanceroutine/all/full
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword filter</param>
        /// <returns>List of ViewCatCatalogMaintenanceroutineDTO</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogMaintenanceroutineDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Same keyword handling as GetAll. It calls the service's full list method and maps to
            // the plain ViewCatCatalogMaintenanceroutineDTO.
            var data = await _catalogMaintenanceroutineService.GetAllFull(cmmKeyword);
            var mappedData = _mapper.Map<List<ViewCatCatalogMaintenanceroutineDTO>>(data);
            return Ok(ResponseHelper.SetSuccessResponseWithData(mappedData));
        }

        /// <summary>
        /// GET: api/core/catalog-maintenanceroutine/all/base
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword filter</param>
        /// <returns>List of ViewCatCatalogMaintenanceroutineBaseDTO</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogMaintenanceroutineBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Same keyword handling as GetAll, but with the service's base list method and the
            // Base DTO.
            var data = await _catalogMaintenanceroutineService.GetAllBase(cmmKeyword);
            // Only the 400 and 500 error types are declared for the three all routes. The id-based
            // routes also declare 404.
            var mappedData = _mapper.Map<List<ViewCatCatalogMaintenanceroutineBaseDTO>>(data);
            return Ok(ResponseHelper.SetSuccessResponseWithData(mappedData));
        }

        #endregion
    }
}
