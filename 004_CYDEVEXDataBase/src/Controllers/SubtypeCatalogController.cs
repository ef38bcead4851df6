using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.DataBase.Utility.ActionFilters;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Controlador para la gestión de catálogos de subtipos.
    /// </summary>
    [ApiController]
    [Route("api/database/subtype-catalog")]
    public class SubtypeCatalogController : ControllerBase
    {
        private readonly ILogger<SubtypeCatalogController> _logger;
        private readonly SubtypeCatalogService _subtypeCatalogService;

        /// <summary>
        /// The service is injected as the concrete SubtypeCatalogService rather than an interface,
        /// so the container must register that exact type or this controller cannot be constructed.
        /// </summary>
        public SubtypeCatalogController(ILogger<SubtypeCatalogController> logger, SubtypeCatalogService subtypeCatalogService)
        {
            // These guards make a missing dependency fail when the controller is built, instead of
            // as a null reference inside the first request that uses it.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _subtypeCatalogService = subtypeCatalogService ?? throw new ArgumentNullException(nameof(subtypeCatalogService));
        }

        #region Métodos GET

        /// <summary>
        /// Obtiene un subtipo por su identificador.
        /// </summary>
        /// <param name="id">Identificador del subtipo.</param>
        /// <returns>Subtipo encontrado.</returns>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatSubtypeCatalogObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // No action in this controller catches exceptions. Any failure from the service,
            // including a not-found case, leaves the method uncaught. The 404, 400 and 500 bodies
            // declared above are never built here.
            var subtypeCatalog = await _subtypeCatalogService.GetById(id);
            // Success is always wrapped by ResponseHelper, so callers get the same envelope shape
            // for every read, whatever detail level was asked for.
            return Ok(ResponseHelper.SetSuccessResponseWithData(subtypeCatalog));
        }

        /// <summary>
        /// Obtiene un subtipo por su identificador incluyendo relaciones completas.
        /// </summary>
        /// <param name="id">Identificador del subtipo.</param>
        /// <returns>Subtipo encontrado con relaciones.</returns>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatSubtypeCatalogObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            var subtypeCatalog = await _subtypeCatalogService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(subtypeCatalog));
        }

        /// <summary>
        /// Obtiene un subtipo por su identificador incluyendo relaciones base.
        /// </summary>
        /// <param name="id">Identificador del subtipo.</param>
        /// <returns>Subtipo encontrado con relaciones base.</returns>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatSubtypeCatalogBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            var subtypeCatalog = await _subtypeCatalogService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(subtypeCatalog));
        }

        /// <summary>
        /// Obtiene un conjunto de subtipos por sus identificadores.
        /// </summary>
        /// <param name="ids">Lista de identificadores.</param>
        /// <returns>Conjunto de subtipos encontrados.</returns>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatSubtypeCatalogObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The list is passed through as received. Whether duplicates, an empty list or ids
            // with no match are rejected or skipped depends entirely on the service.
            var subtypeCatalogs = await _subtypeCatalogService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(subtypeCatalogs));
        }

        /// <summary>
        /// Obtiene un conjunto de subtipos por sus identificadores incluyendo relaciones completas.
        /// </summary>
        /// <param name="ids">Lista de identificadores.</param>
        /// <returns>Conjunto de subtipos encontrados con relaciones.</returns>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatSubtypeCatalogObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            var subtypeCatalogs = await _subtypeCatalogService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(subtypeCatalogs));
        }

        /// <summary>
        /// Obtiene un conjunto de subtipos por sus identificadores incluyendo relaciones base.
        /// </summary>
        /// <param name="ids">Lista de identificadores.</param>
        /// <returns>Conjunto de subtipos encontrados con relaciones base.</returns>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatSubtypeCatalogBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            var subtypeCatalogs = await _subtypeCatalogService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(subtypeCatalogs));
        }

        /// <summary>
        /// Obtiene un subtipo por su código.
        /// </summary>
        /// <param name="code">Código del subtipo.</param>
        /// <returns>Subtipo encontrado.</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatSubtypeCatalogObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            var subtypeCatalog = await _subtypeCatalogService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(subtypeCatalog));
        }

        /// <summary>
        /// Obtiene un subtipo por su código incluyendo relaciones completas.
        /// </summary>
        /// <param name="code">Código del subtipo.</param>
        /// <returns>Subtipo encontrado con relaciones.</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatSubtypeCatalogObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            var subtypeCatalog = await _subtypeCatalogService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(subtypeCatalog));
        }

        /// <summary>
        /// Obtiene un subtipo por su código incluyendo relaciones base.
        /// </summary>
        /// <param name="code">Código del subtipo.</param>
        /// <returns>Subtipo encontrado con relaciones base.</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatSubtypeCatalogBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            var subtypeCatalog = await _subtypeCatalogService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(subtypeCatalog));
        }

        /// <summary>
        /// Obtiene todos los subtipos con filtros opcionales.
        /// </summary>
        /// <param name="cmmKeyword">Filtro por palabra clave del identificador.</param>
        /// <param name="spName">Filtro por nombre del Stored Procedure.</param>
        /// <param name="foreignValue">Filtro por valor de clave foránea.</param>
        /// <returns>Listado de subtipos encontrados.</returns>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatSubtypeCatalogObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            var subtypeCatalogs = await _subtypeCatalogService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(subtypeCatalogs));
        }

        /// <summary>
        /// Obtiene todos los subtipos con relaciones completas.
        /// </summary>
        /// <returns>Listado de subtipos encontrados con relaciones.</returns>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatSubtypeCatalogObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            var subtypeCatalogs = await _subtypeCatalogService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(subtypeCatalogs));
        }

        /// <summary>
        /// Obtiene todos los subtipos con relaciones base.
        /// </summary>
        /// <returns>Listado de subtipos encontrados con relaciones base.</returns>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatSubtypeCatalogBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            var subtypeCatalogs = await _subtypeCatalogService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(subtypeCatalogs));
        }

        #endregion

        #region Métodos POST

        /// <summary>
        /// Inserta un nuevo subtipo.
        /// </summary>
        /// <param name="subtypeCatalog">SubtypeCatalog a insertar.</param>
        /// <returns>SubtypeCatalog insertado.</returns>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<CatSubtypeCatalogObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] CatSubtypeCatalogObject subtypeCatalog)
        {
            // The body object is handed to the service as bound. The response carries whatever the
            // service returns, not the original request object.
            var result = await _subtypeCatalogService.Insert(subtypeCatalog);
            // A fixed 201 is set through StatusCode rather than CreatedAtAction, so no Location
            // header is sent. Clients must read the new entry from the response body.
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Inserta múltiples subtipos en una operación bulk.
        /// </summary>
        /// <param name="subtypeCatalogs">SubtypeCatalogs a insertar.</param>
        /// <returns>SubtypeCatalogs insertados.</returns>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<CatSubtypeCatalogObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<CatSubtypeCatalogObject> subtypeCatalogs)
        {
            // The whole list goes to the service in one call. This action does nothing to make a
            // partial failure all-or-nothing.
            var result = await _subtypeCatalogService.BulkInsert(subtypeCatalogs);
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }

        #endregion

        #region Métodos PUT

        /// <summary>
        /// Actualiza un subtipo existente.
        /// </summary>
        /// <param name="subtypeCatalog">SubtypeCatalog a actualizar.</param>
        /// <returns>Resultado de la actualización.</returns>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] CatSubtypeCatalogObject subtypeCatalog)
        {
            // The entry to change is identified only by data inside the body, since the route
            // carries no id.
            await _subtypeCatalogService.Update(subtypeCatalog);
            // On success the reply is a bare 204 with no body, despite the JSON Produces
            // attribute. Clients must not try to parse a body here.
            return NoContent();
        }

        /// <summary>
        /// Actualiza múltiples subtipos en una operación bulk.
        /// </summary>
        /// <param name="subtypeCatalogs">SubtypeCatalogs a actualizar.</param>
        /// <returns>Resultado de la actualización.</returns>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<CatSubtypeCatalogObject> subtypeCatalogs)
        {
            // The same no-body 204 contract as Update applies here, and the whole list is
            // forwarded in one service call.
            await _subtypeCatalogService.BulkUpdate(subtypeCatalogs);
            return NoContent();
        }

        #endregion

        #region Métodos PATCH

        /// <summary>
        /// Establece el estado activo de un subtipo por su identificador.
        /// </summary>
        /// <param name="id">Identificador del subtipo.</param>
        /// <param name="isActive">Estado activo.</param>
        /// <returns>Resultado de la operación.</returns>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // Activation goes through this dedicated PATCH, separate from Update, so flipping the
            // state needs no full object in the body.
            await _subtypeCatalogService.SetActiveById(id, isActive);
            // Unlike Update, this returns 200 with a data-less success envelope, so the two write
            // styles reply differently.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Establece el estado activo de un subtipo por su código.
        /// </summary>
        /// <param name="code">Código del subtipo.</param>
        /// <param name="isActive">Estado activo.</param>
        /// <returns>Resultado de la operación.</returns>
        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // The code is matched from the path, with the same single-segment limit as the
            // GET-by-code routes.
            await _subtypeCatalogService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion
    }
}
