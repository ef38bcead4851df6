using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using Microsoft.AspNetCore.Mvc;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Controlador para la base de datos del catalogo de precio de listas
    /// </summary>
    [Route("api/database/catalog-list-price")]
    [ApiController]
    public class CatalogListPriceController : ControllerBase
    {
        #region Global Properties

        /// <summary>
        /// Proporciona métodos de logger
        /// </summary>
        private readonly ILogger<CatalogListPriceController> _logger;

        /// <summary>
        /// Servicio para el framework del catalogo de precio de listas
        /// </summary>
        private readonly CatalogListPriceService _catalogListPriceService;

        #endregion

        #region Constructor

        /// <summary>
        /// Inicializa la instancia de <see cref="CatalogListPriceController"/>.
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="catalogListPriceService"></param>
        public CatalogListPriceController(ILogger<CatalogListPriceController> logger,
            CatalogListPriceService catalogListPriceService)
        {
            // Failing here, when the controller is built, surfaces a missing registration at the
            // first request that builds the controller rather than as a null reference inside an
            // action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // The concrete service class is injected rather than an interface, so the container
            // must have this exact type registered.
            _catalogListPriceService = catalogListPriceService ?? throw new ArgumentNullException(nameof(catalogListPriceService));
        }

        #endregion

        #region Get Method

        /// <summary>
        /// Servicio obtener una instancia de catalogo de precio de listas de la entidad CAT_CATALOG_LIST_PRICE usando el Id.
        /// </summary>
        /// <returns>Instancia de catalogo de precio de listas BaseRequestType.</returns>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatCatalogListPriceObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // No null or missing-id check is done here. Whatever the service returns is wrapped as
            // it is, so the declared 404 has to come from the service or the filter, not from this
            // action.
            CatCatalogListPriceObject catalogListPrice = await _catalogListPriceService.GetById(id);
            // The entity is wrapped in the standard success envelope instead of being returned
            // bare. Clients read the data from inside that envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(catalogListPrice));
        }

        /// <summary>
        /// Servicio obtener una instancia del catalogo de precio de listas de la entidad CAT_CATALOG_LIST_PRICE con todos los datos usando el Id.
        /// </summary>
        /// <returns>Instancia del catalogo de precio de listas BaseRequestType.</returns>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogListPriceObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // This uses the same lookup pattern as GetById but returns the full view object. Any
            // not-found handling rests on the service in the same way.
            ViewCatCatalogListPriceObject catalogListPrice = await _catalogListPriceService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(catalogListPrice));
        }

        /// <summary>
        /// Servicio obtener una instancia del catalogo de precio de listas de la entidad VIEW_CAT_CATALOG_LIST_PRICE_BASE usando el Id.
        /// </summary>
        /// <returns>Instancia del catalogo de precio de listas BaseRequestType.</returns>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogListPriceBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // This is the base-view counterpart of the single lookup. It follows the same rules as
            // the other by-id reads.
            ViewCatCatalogListPriceBaseObject catalogListPrice = await _catalogListPriceService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(catalogListPrice));
        }

        /// <summary>
        /// Servicio obtener instancias del catalogo de precio de listas de la entidad CAT_CATALOG_LIST_PRICE usando un Ids.
        /// </summary>
        /// <returns>Un conjunto de instancias del catalogo de precio de listas BaseRequestType.</returns>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatCatalogListPriceObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The list of ids is sent in the request body, which is why this read uses POST and
            // not GET. Request bodies on GET are poorly supported by clients and proxies. Empty,
            // duplicate or unknown ids are passed to the service unchanged, and this action does
            // not filter them.
            List<CatCatalogListPriceObject> catalogListPrices = await _catalogListPriceService.GetSetByIds(ids);
            // The result is returned as a list inside the success envelope. The service decides
            // its order and length, so callers should not assume one element per requested id.
            return Ok(ResponseHelper.SetSuccessResponseWithData(catalogListPrices));
        }

        /// <summary>
        /// Servicio obtener instancias del catalogo de precio de listas de la entidad CAT_CATALOG_LIST_PRICE con todos los datos usando un Ids.
        /// </summary>
        /// <returns>Un conjunto de instancias del catalogo de precio de listas BaseRequestType.</returns>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogListPriceObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This is the full-view variant of the set lookup. It uses POST for the same reason:
            // it carries the id list in the body.
            List<ViewCatCatalogListPriceObject> catalogListPrices = await _catalogListPriceService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(catalogListPrices));
        }

        /// <summary>
        /// Servicio obtener instancias del catalogo de precio de listas de la entidad VIEW_CAT_CATALOG_LIST_PRICE_BASE usando un Ids.
        /// </summary>
        /// <returns>Un conjunto de instancias del catalogo de precio de listas BaseRequestType.</returns>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogListPriceBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This is the base-view variant of the set lookup. It takes the same body shape and
            // passes the ids through in the same way.
            List<ViewCatCatalogListPriceBaseObject> catalogListPrices = await _catalogListPriceService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(catalogListPrices));
        }

        /// <summary>
        /// Servicio obtener todas las instancias del catalogo de precio de listas de la entidad CAT_CATALOG_LIST_PRICE.
        /// </summary>
        /// <param name="cmmKeyword">Palabra clave de búsqueda.</param>
        /// <param name="spName">Nombre del procedimiento almacenado. Incluir con esquema, por ejemplo: 'schema.sp_name'.</param>
        /// <param name="foreignValue">Valor de la clave foranea del procedimiento almacenado.</param>
        /// <returns>Una lista de instancias del catalogo de precio de listas BaseRequestType.</returns>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatCatalogListPriceObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional query values. Null means not supplied, and each is
            // forwarded to the service as received, with no validation in this action.
            List<CatCatalogListPriceObject> catalogListPrices =
                await _catalogListPriceService.GetAll(cmmKeyword, spName, foreignValue);
            // An empty match is still returned with 200, as an empty list inside the envelope.
            // This action has no not-found branch, and none is declared.
            return Ok(ResponseHelper.SetSuccessResponseWithData(catalogListPrices));
        }

        /// <summary>
        /// Servicio obtener todas las instancias del catalogo de precio de listas de la entidad CAT_CATALOG_LIST_PRICE con todos los datos.
        /// </summary>
        /// <param name="cmmKeyword">Palabra clave de búsqueda.</param>
        /// <param name="spName">Nombre del procedimiento almacenado. Incluir con esquema, por ejemplo: 'schema.sp_name'.</param>
        /// <param name="foreignValue">Valor de la clave foranea del procedimiento almacenado.</param>
        /// <returns>Una lista de instancias del catalogo de precio de listas BaseRequestType.</returns>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogListPriceObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // This forwards the same optional filters as GetAll, but the service returns the full
            // view objects.
            List<ViewCatCatalogListPriceObject> catalogListPrices =
                await _catalogListPriceService.GetAllFull(cmmKeyword, spName, foreignValue);
            // As in GetAll, an empty result comes back as an empty list inside the success
            // envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(catalogListPrices));
        }

        /// <summary>
        /// Servicio obtener todas las instancias del catalogo de precio de listas de la VIEW_CAT_CATALOG_LIST_PRICE_BASE.
        /// </summary>
        /// <param name="cmmKeyword">Palabra clave de búsqueda.</param>
        /// <param name="spName">Nombre del procedimiento almacenado. Incluir con esquema, por ejemplo: 'schema.sp_name'.</param>
        /// <param name="foreignValue">Valor de la clave foranea del procedimiento almacenado.</param>
        /// <returns>Una lista de instancias del catalogo de precio de listas BaseRequestType.</returns>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogListPriceBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // This forwards the same optional filters as GetAll, but the service returns the base
            // view objects.
            List<ViewCatCatalogListPriceBaseObject> catalogListPrices =
                await _catalogListPriceService.GetAllBase(cmmKeyword, spName, foreignValue);
            // As in the other list reads, an empty result is returned as an empty list and not as
            // an error.
            return Ok(ResponseHelper.SetSuccessResponseWithData(catalogListPrices));
        }

        #endregion

        #region Post Method

        /// <summary>
        /// Servicio para insertar una nueva instancia de catalogo de precio de listas.
        /// </summary>
        /// <param name="catalogListPrice">Instancia a insertar.</param>
        /// <returns>Instancia insertada.</returns>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<CatCatalogListPriceObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] CatCatalogListPriceObject catalogListPrice)
        {
            // The object returned by the service, not the request body, is what the client
            // receives. Any values set during the insert reach the caller through this object.
            CatCatalogListPriceObject inserted = await _catalogListPriceService.Insert(catalogListPrice);
            // The 201 status is set through StatusCode with the envelope as the body, so no
            // Location header is added. The Created enum value inside the envelope has to stay in
            // line with the HTTP status.
            return StatusCode(StatusCodes.Status201Created,
                ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.
                    StatusCodeEnum.Created, inserted));
        }

        /// <summary>
        /// Servicio para insertar un conjunto de instancias de catalogo de precio de listas.
        /// </summary>
        /// <param name="catalogListPrices">Instancias a insertar.</param>
        /// <returns>Instancias insertadas.</returns>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<CatCatalogListPriceObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<CatCatalogListPriceObject> catalogListPrices)
        {
            // The whole list goes to the service in one call. How an empty list or a failing
            // element is handled is left to the service.
            List<CatCatalogListPriceObject> inserted = await _catalogListPriceService.BulkInsert(catalogListPrices);
            // The bulk insert answers with the same 201 envelope shape as the single insert, with
            // the inserted list as its data.
            return StatusCode(StatusCodes.Status201Created,
                ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.
                    StatusCodeEnum.Created, inserted));
        }

        #endregion

        #region Put Method

        /// <summary>
        /// Servicio para actualizar una instancia de catalogo de precio de listas.
        /// </summary>
        /// <param name="catalogListPrice">Instancia a actualizar.</param>
        /// <returns>No Content.</returns>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] CatCatalogListPriceObject catalogListPrice)
        {
            // Update sends no data back. Any failure has to reach the client as an exception from
            // the service, because this action only ever returns 204.
            await _catalogListPriceService.Update(catalogListPrice);
            // This 204 carries no body, so the JSON envelope is not used on success, even though
            // the action declares a JSON content type.
            return NoContent();
        }

        /// <summary>
        /// Servicio para actualizar un conjunto de instancias de catalogo de precio de listas.
        /// </summary>
        /// <param name="catalogListPrices">Instancias a actualizar.</param>
        /// <returns>No Content.</returns>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<CatCatalogListPriceObject> catalogListPrices)
        {
            // The list is handed over in one call. This action does not check for duplicates or
            // empty input.
            await _catalogListPriceService.BulkUpdate(catalogListPrices);
            // As with the single update, a successful bulk update returns 204 with no body.
            return NoContent();
        }

        #endregion

        #region SetStatus Method

        /// <summary>
        /// Servicio para establecer el estado activo de una instancia catalogo de precio de listas en la entidad CAT_CATALOG_LIST_PRICE de la base de datos.
        /// </summary>
        /// <param name="id">Identificador.</param>
        /// <param name="isActive">Bandera para activar o desactivar la instancia.</param>
        /// <returns>Respuesta del resultado de la operación.</returns>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // Both the id and the flag are bound from the route. Because the class is marked
            // ApiController, a segment that cannot be parsed as an int or a bool produces an
            // automatic 400 before this action runs.
            await _catalogListPriceService.SetActiveById(id, isActive);
            // This action returns the success envelope without data, unlike the reads. Callers
            // only learn that the status change completed.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion
    }
}
