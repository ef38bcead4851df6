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
    /// Controlador del catalogo de actividades
    /// </summary>
    [Route("api/core/catalog-activity")]
    [ApiController]
    public class CatalogActivityController : ControllerBase
    {
        #region PROPERTIES AND CONSTRUCTORS
        private readonly ILogger<CatalogActivityController> _logger;
        private readonly IMapper _mapper;
        private readonly ICatalogActivityService _catalogActivityService;
        public CatalogActivityController(
            ILogger<CatalogActivityController> logger,
            IMapper mapper,
            ICatalogActivityService catalogActivityService
        )
        {
            // Each dependency is checked here so a missing registration fails when the controller
            // is built, not later inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _catalogActivityService = catalogActivityService ?? throw new ArgumentNullException(nameof(catalogActivityService));
        }

        #endregion

        #region VIEW
        /// <summary>
        /// Devuelve una actividad del catalogo de actividades que se identifica con el id
        /// </summary>
        /// <returns>Un objeto que contiene la actividad encontrada</returns>
        /// <response code="200">Indica que la actividad existe y es devuelta</response>
        /// <response code="404">Indica que la actividad no fue encontrado</response>
        /// <response code="400">Indica que la solicitud es incorrecta o no es procesable</response>
        /// <response code="500">Indica que ocurrio un error en el servidor mientras se procesaba la peticion</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogActivityFullDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<Object>> GetById(
            int id
        )
        {
            // The plain "{id}" route uses the Full object and Full DTO, while "{id}/full" uses the
            // unsuffixed types. Keep the service call, the mapping target and the 200
            // ProducesResponseType on the same type, or the Swagger schema will not match the
            // body.
            ViewCatCatalogActivityFullObject foundActivity = await _catalogActivityService.GetById(id);
            // The service result is passed to the mapper unchecked. Any not-found handling has to
            // happen before this line, in the service or in the filter.
            var activityResult = _mapper.Map<ViewCatCatalogActivityFullDTO>(foundActivity);

            // Every lookup is wrapped in the same success envelope, so clients read the payload
            // from the same place whatever the detail level.
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatCatalogActivityFullDTO>(activityResult));
        }
        /// <summary>
        /// Devuelve una actividad del catalogo de actividades que se identifica con el id incluyendo el valor de uso del catalogo
        /// </summary>
        /// <returns>Un objeto que contiene la actividad encontrada</returns>
        /// <response code="200">Indica que la actividad existe y es devuelta</response>
        /// <response code="404">Indica que la actividad no fue encontrado</response>
        /// <response code="400">Indica que la solicitud es incorrecta o no es procesable</response>
        /// <response code="500">Indica que ocurrio un error en el servidor mientras se procesaba la peticion</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogActivityDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<Object>> GetFullById(
            int id
        )
        {
            // This route returns the unsuffixed object and DTO, not the Full ones. Its 200
            // ProducesResponseType already names ViewCatCatalogActivityDTO and must keep matching
            // this mapping.
            ViewCatCatalogActivityObject foundActivity = await _catalogActivityService.GetFullById(id);
            // This map needs a mapper configuration from ViewCatCatalogActivityObject to
            // ViewCatCatalogActivityDTO. Changing either type means updating that profile.
            var activityResult = _mapper.Map<ViewCatCatalogActivityDTO>(foundActivity);

            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatCatalogActivityDTO>(activityResult));
        }
        /// <summary>
        /// Devuelve una actividad del catalogo de actividades que se identifica con el id incluyendo el valor de uso del catalogo con solo la información base
        /// </summary>
        /// <returns>Un objeto que contiene la actividad encontrada</returns>
        /// <response code="200">Indica que la actividad existe y es devuelta</response>
        /// <response code="404">Indica que la actividad no fue encontrado</response>
        /// <response code="400">Indica que la solicitud es incorrecta o no es procesable</response>
        /// <response code="500">Indica que ocurrio un error en el servidor mientras se procesaba la peticion</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogActivityBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<Object>> GetBaseById(
            int id
        )
        {
            // The base level has its own service call and its own DTO, so trimming fields here
            // does not affect the full or standard responses.
            ViewCatCatalogActivityBaseObject foundActivity = await _catalogActivityService.GetBaseById(id);
            var activityResult = _mapper.Map<ViewCatCatalogActivityBaseDTO>(foundActivity);

            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatCatalogActivityBaseDTO>(activityResult));
        }
        /// <summary>
        /// Devuelve una lista de actividades del catalogo de actividades que se identifica con el id
        /// </summary>
        /// <returns>Un objeto que contiene la lista de las actividades encontrados</returns>
        /// <response code="200">Indica que la lista de actividades existe y es devuelta</response>
        /// <response code="404">Indica que la lista de actividades no fue encontrado</response>
        /// <response code="400">Indica que la solicitud es incorrecta o no es procesable</response>
        /// <response code="500">Indica que ocurrio un error en el servidor mientras se procesaba la peticion</response>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogActivityFullDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<Object>> GetSetByIds(
            [FromBody] List<int> ids
        )
        {
            // The ids list comes from the request body, which is why the set lookups use POST
            // rather than GET. Empty lists, duplicate ids and ids with no match are passed on as
            // received; this method does not filter or dedupe them.
            List<ViewCatCatalogActivityFullObject> foundActivity = await _catalogActivityService.GetSetByIds(ids);
            // AutoMapper maps the list element by element in the order the service returned it.
            // Any link between the result order and the requested ids depends only on the service.
            var activityResult = _mapper.Map<List<ViewCatCatalogActivityFullDTO>>(foundActivity);

            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatCatalogActivityFullDTO>>(activityResult));
        }
        /// <summary>
        /// Devuelve una lista de actividades del catalogo de actividades que se identifica con el id incluyendo el valor de uso del catalogo
        /// </summary>
        /// <returns>Un objeto que contiene la lista de las actividades encontradas</returns>
        /// <response code="200">Indica que la lista de actividades existe y es devuelta</response>
        /// <response code="404">Indica que la lista de actividades no fue encontrado</response>
        /// <response code="400">Indica que la solicitud es incorrecta o no es procesable</response>
        /// <response code="500">Indica que ocurrio un error en el servidor mientras se procesaba la peticion</response>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogActivityDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<Object>> GetFullSetByIds(
            [FromBody] List<int> ids
        )
        {
            // This is the set version of "{id}/full" and uses the same unsuffixed object and DTO
            // pair, so the two should change together.
            List<ViewCatCatalogActivityObject> foundActivity = await _catalogActivityService.GetFullSetByIds(ids);
            var activityResult = _mapper.Map<List<ViewCatCatalogActivityDTO>>(foundActivity);

            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatCatalogActivityDTO>>(activityResult));
        }
        /// <summary>
        /// Devuelve una lista de actividades del catalogo de actividades que se identifica con el id incluyendo el valor de uso del catalogo con solo la información base
        /// </summary>
        /// <returns>Un objeto que contiene la lista de las actividades encontradas</returns>
        /// <response code="200">Indica que la lista de actividades existe y es devuelta</response>
        /// <response code="404">Indica que la lista de actividades no fue encontrado</response>
        /// <response code="400">Indica que la solicitud es incorrecta o no es procesable</response>
        /// <response code="500">Indica que ocurrio un error en el servidor mientras se procesaba la peticion</response>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogActivityBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<Object>> GetBaseSetByIds(
            [FromBody] List<int> ids
        )
        {
            // This is the set version of "{id}/base". It maps to the base DTO, and its output
            // order is the order the service returned.
            List<ViewCatCatalogActivityBaseObject> foundActivity = await _catalogActivityService.GetBaseSetByIds(ids);
            var activityResult = _mapper.Map<List<ViewCatCatalogActivityBaseDTO>>(foundActivity);

            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatCatalogActivityBaseDTO>>(activityResult));
        }
        /// <summary>
        /// Devuelve una lista con las actividades del catalogo
        /// </summary>
        /// <returns>Un objeto que contiene las actividades</returns>
        /// <response code="200">Indica que la lista de actividades existe y es devuelta</response>
        /// <response code="400">Indica que la solicitud es incorrecta o no es procesable</response>
        /// <response code="500">Indica que ocurrio un error en el servidor mientras se procesaba la peticion</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogActivityFullDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<Object>> GetAll(
            [FromQuery] string? cmmKeyword = null
        )
        {
            // cmmKeyword is optional and defaults to null when the query string omits it. Null or
            // empty is forwarded unchanged, so what an absent keyword matches is decided by the
            // service.
            List<ViewCatCatalogActivityFullObject> foundActivities = await _catalogActivityService.GetAll(cmmKeyword);
            // Like the plain "{id}" route, "all" returns the Full DTO list. Its 200
            // ProducesResponseType must keep naming that type.
            var activitiesResult = _mapper.Map<List<ViewCatCatalogActivityFullDTO>>(foundActivities);

            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatCatalogActivityFullDTO>>(activitiesResult));
        }
        /// <summary>
        /// Devuelve una lista de actividades del catalogo de actividades incluyendo el valor de uso del catalogo
        /// </summary>
        /// <returns>Un objeto que contiene la lista de las actividades encontradas</returns>
        /// <response code="200">Indica que la lista de actividades existe y es devuelta</response>
        /// <response code="400">Indica que la solicitud es incorrecta o no es procesable</response>
        /// <response code="500">Indica que ocurrio un error en el servidor mientras se procesaba la peticion</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogActivityDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<Object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null
        )
        {
            // The keyword is forwarded exactly as received, so "all/full" and "all" filter by the
            // same rule and differ only in the detail level of each item.
            List<ViewCatCatalogActivityObject> foundActivity = await _catalogActivityService.GetAllFull(cmmKeyword);
            var activityResult = _mapper.Map<List<ViewCatCatalogActivityDTO>>(foundActivity);

            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatCatalogActivityDTO>>(activityResult));
        }
        /// <summary>
        /// Devuelve una lista de actividades del catalogo de actividades incluyendo el valor de uso del catalogo con solo la información base
        /// </summary>
        /// <returns>Un objeto que contiene la lista de las actividades encontradas</returns>
        /// <response code="200">Indica que la lista de actividades existe y es devuelta</response>
        /// <response code="400">Indica que la solicitud es incorrecta o no es procesable</response>
        /// <response code="500">Indica que ocurrio un error en el servidor mientras se procesaba la peticion</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogActivityBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<Object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null
        )
        {
            // The base listing takes the same optional keyword as the other "all" routes. Only the
            // object and DTO types differ.
            List<ViewCatCatalogActivityBaseObject> foundActivity = await _catalogActivityService.GetAllBase(cmmKeyword);
            var activityResult = _mapper.Map<List<ViewCatCatalogActivityBaseDTO>>(foundActivity);

            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatCatalogActivityBaseDTO>>(activityResult));
        }
        #endregion
    }
}
