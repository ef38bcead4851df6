using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers
{
	/// <summary>
	/// Controlador para la gestión de catálogos de trabajo (DisWorkCatalog).
	/// Proporciona operaciones CRUD y consultas especializadas.
	/// </summary>
	[Route("api/database/work-catalog")]
	[ApiController]
	public class WorkCatalogController : ControllerBase
	{
		private readonly ILogger<WorkCatalogController> _logger;
		private readonly WorkCatalogService _workCatalogService;

		/// <summary>
		/// Constructor del controlador de catálogos de trabajo.
		/// </summary>
		/// <param name="logger">Logger para registrar información</param>
		/// <param name="workCatalogService">Servicio de catálogos de trabajo</param>
		public WorkCatalogController(
			ILogger<WorkCatalogController> logger,
			WorkCatalogService workCatalogService)
		{
			// Both dependencies are checked here, so a missing registration fails when the
			// controller is built rather than partway through a request.
			_logger = logger ?? throw new ArgumentNullException(nameof(logger));
			_workCatalogService = workCatalogService ?? throw new ArgumentNullException(nameof(workCatalogService));
		}

		#region Lectura

		/// <summary>
		/// Obtiene un catálogo de trabajo por su identificador único.
		/// </summary>
		/// <param name="id">Identificador del catálogo</param>
		/// <returns>Catálogo encontrado o NotFound</returns>
		[IdentifierFilter]
		[HttpGet("{id}")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DisWorkCatalogObject>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetById(int id)
		{
			// Only the success path is written in this method. The 404, 400 and 500 responses
			// declared above are not produced here, so whatever raises them runs outside this
			// method body. Because the route has no type constraint, a non-numeric id fails model
			// binding, and [ApiController] then answers 400 before this line runs.
			var response = await _workCatalogService.GetById(id);
			return Ok(ResponseHelper.SetSuccessResponseWithData(response));
		}

		/// <summary>
		/// Obtiene un catálogo de trabajo completo por su identificador con todos sus detalles y relaciones.
		/// </summary>
		/// <param name="id">Identificador del catálogo</param>
		/// <returns>Catálogo completo encontrado o NotFound</returns>
		[IdentifierFilter]
		[HttpGet("{id}/full")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisWorkCatalogObject>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetFullById(int id)
		{
			// This does the same as GetById but asks the service for the full view. The data is
			// typed as ViewDisWorkCatalogObject, so the response shape differs from the standard
			// endpoint.
			var response = await _workCatalogService.GetFullById(id);
			return Ok(ResponseHelper.SetSuccessResponseWithData(response));
		}

		/// <summary>
		/// Obtiene un catálogo de trabajo base (sin detalles relacionados) por su identificador.
		/// </summary>
		/// <param name="id">Identificador del catálogo</param>
		/// <returns>Catálogo base encontrado o NotFound</returns>
		[IdentifierFilter]
		[HttpGet("{id}/base")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisWorkCatalogBaseObject>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetBaseById(int id)
		{
			// This is the base view: ViewDisWorkCatalogBaseObject, typed separately from the
			// standard and full shapes.
			var response = await _workCatalogService.GetBaseById(id);
			return Ok(ResponseHelper.SetSuccessResponseWithData(response));
		}

		/// <summary>
		/// Obtiene múltiples catálogos de trabajo por sus identificadores.
		/// </summary>
		/// <param name="ids">Lista de identificadores de catálogos</param>
		/// <returns>Lista de catálogos encontrados</returns>
		[IdentifierFilter]
		[HttpPost("get-set")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DisWorkCatalogObject>>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
		{
			// The id list is sent to the service exactly as received. This method does not remove
			// duplicates, check for an empty list, or keep any order. This endpoint is a POST only
			// so that the list can travel in the body.
			var response = await _workCatalogService.GetSetByIds(ids);
			return Ok(ResponseHelper.SetSuccessResponseWithData(response));
		}

		/// <summary>
		/// Obtiene múltiples catálogos de trabajo completos por sus identificadores.
		/// </summary>
		/// <param name="ids">Lista de identificadores de catálogos</param>
		/// <returns>Lista de catálogos completos encontrados</returns>
		[IdentifierFilter]
		[HttpPost("get-set/full")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisWorkCatalogObject>>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
		{
			// This passes the same unchanged id list as GetSetByIds, but asks for the full view of
			// each catalog.
			var response = await _workCatalogService.GetFullSetByIds(ids);
			return Ok(ResponseHelper.SetSuccessResponseWithData(response));
		}

		/// <summary>
		/// Obtiene múltiples catálogos de trabajo base por sus identificadores.
		/// </summary>
		/// <param name="ids">Lista de identificadores de catálogos</param>
		/// <returns>Lista de catálogos base encontrados</returns>
		[IdentifierFilter]
		[HttpPost("get-set/base")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisWorkCatalogBaseObject>>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
		{
			// This passes the same unchanged id list as GetSetByIds, but asks for the base view of
			// each catalog.
			var response = await _workCatalogService.GetBaseSetByIds(ids);
			return Ok(ResponseHelper.SetSuccessResponseWithData(response));
		}

		/// <summary>
		/// Obtiene todos los catálogos de trabajo con búsqueda opcional.
		/// </summary>
		/// <param name="cmmKeyword">Keyword para búsqueda (opcional)</param>
		/// <param name="spName">Nombre del procedimiento a utilizar (opcional)</param>
		/// <param name="foreignValue">Valor de filtro relacionado (opcional)</param>
		/// <returns>Lista de catálogos</returns>
		[IdentifierFilter]
		[HttpGet("all")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DisWorkCatalogObject>>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetAll(
			[FromQuery] string? cmmKeyword = null,
			[FromQuery] string? spName = null,
			[FromQuery] int? foreignValue = null)
		{
			// All three filters are optional. When a query key is missing, its value reaches the
			// service as null, so the service decides what an unfiltered call returns. A
			// foreignValue that is not an integer fails binding and is answered with 400
			// automatically. No 404 is declared, which suggests that an empty result still comes
			// back as a 200 with an empty list.
			var response = await _workCatalogService.GetAll(cmmKeyword, spName, foreignValue);
			return Ok(ResponseHelper.SetSuccessResponseWithData(response));
		}

		/// <summary>
		/// Obtiene todos los catálogos de trabajo completos con búsqueda opcional.
		/// </summary>
		/// <param name="cmmKeyword">Keyword para búsqueda (opcional)</param>
		/// <param name="spName">Nombre del procedimiento a utilizar (opcional)</param>
		/// <param name="foreignValue">Valor de filtro relacionado (opcional)</param>
		/// <returns>Lista de catálogos completos</returns>
		[IdentifierFilter]
		[HttpGet("all/full")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisWorkCatalogObject>>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetAllFull(
			[FromQuery] string? cmmKeyword = null,
			[FromQuery] string? spName = null,
			[FromQuery] int? foreignValue = null)
		{
			// This follows the same filter rules as GetAll but returns the full view.
			var response = await _workCatalogService.GetAllFull(cmmKeyword, spName, foreignValue);
			return Ok(ResponseHelper.SetSuccessResponseWithData(response));
		}

		/// <summary>
		/// Obtiene todos los catálogos de trabajo base con búsqueda opcional.
		/// </summary>
		/// <param name="cmmKeyword">Keyword para búsqueda (opcional)</param>
		/// <param name="spName">Nombre del procedimiento a utilizar (opcional)</param>
		/// <param name="foreignValue">Valor de filtro relacionado (opcional)</param>
		/// <returns>Lista de catálogos base</returns>
		[IdentifierFilter]
		[HttpGet("all/base")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisWorkCatalogBaseObject>>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetAllBase(
			[FromQuery] string? cmmKeyword = null,
			[FromQuery] string? spName = null,
			[FromQuery] int? foreignValue = null)
		{
			// This follows the same filter rules as GetAll but returns the base view.
			var response = await _workCatalogService.GetAllBase(cmmKeyword, spName, foreignValue);
			return Ok(ResponseHelper.SetSuccessResponseWithData(response));
		}

		#endregion Lectura

		#region Escritura

		/// <summary>
		/// Inserta un nuevo catálogo de trabajo en la base de datos.
		/// </summary>
		/// <param name="workCatalog">Catálogo a insertar</param>
		/// <returns>Catálogo insertado con su ID generado</returns>
		[IdentifierFilter]
		[HttpPost("insert")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseApiResponseWithData<DisWorkCatalogObject>), StatusCodes.Status201Created)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> Insert([FromBody] DisWorkCatalogObject workCatalog)
		{
			// The object returned by the service is the one echoed back, so any identifier it
			// assigns reaches the client through this value.
			var inserted = await _workCatalogService.Insert(workCatalog);
			// The 201 status is set by hand instead of through CreatedAtAction, so the response
			// has no Location header. The body's own code (Created) must stay in step with the
			// HTTP status.
			return StatusCode(StatusCodes.Status201Created,
				ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, inserted));
		}

		/// <summary>
		/// Inserta múltiples catálogos de trabajo de forma masiva.
		/// </summary>
		/// <param name="workCatalogs">Catálogos a insertar</param>
		/// <returns>Catálogos insertados con sus IDs generados</returns>
		[IdentifierFilter]
		[HttpPost("insert/bulk")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseApiResponseWithData<List<DisWorkCatalogObject>>), StatusCodes.Status201Created)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> BulkInsert([FromBody] List<DisWorkCatalogObject> workCatalogs)
		{
			// The whole list goes to the service in a single call. This method does not handle
			// partial success, so the 201 below is sent only when the service call finishes
			// without throwing.
			var inserted = await _workCatalogService.BulkInsert(workCatalogs);
			// The service's result is returned exactly as it comes back, under the same
			// Created code used for a single insert.
			return StatusCode(StatusCodes.Status201Created,
				ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, inserted));
		}

		/// <summary>
		/// Actualiza un catálogo de trabajo existente en la base de datos.
		/// </summary>
		/// <param name="workCatalog">Catálogo con datos actualizados</param>
		/// <returns>Confirmación de actualización</returns>
		[IdentifierFilter]
		[HttpPut("update")]
		[Produces("application/json")]
		[ProducesResponseType(StatusCodes.Status204NoContent)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> Update([FromBody] DisWorkCatalogObject workCatalog)
		{
			// The identity of the record to change comes only from the body, because the route
			// carries no id.
			await _workCatalogService.Update(workCatalog);
			// This answers 204 with no body, even though the method declares application/json.
			// Clients must not try to parse a response envelope on success.
			return NoContent();
		}

		/// <summary>
		/// Actualiza múltiples catálogos de trabajo de forma masiva.
		/// </summary>
		/// <param name="workCatalogs">Catálogos con datos actualizados</param>
		/// <returns>Confirmación de actualización</returns>
		[IdentifierFilter]
		[HttpPut("update/bulk")]
		[Produces("application/json")]
		[ProducesResponseType(StatusCodes.Status204NoContent)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> BulkUpdate([FromBody] List<DisWorkCatalogObject> workCatalogs)
		{
			// This is the same single-call pattern as BulkInsert, and it also ends in 204 with no
			// body.
			await _workCatalogService.BulkUpdate(workCatalogs);
			return NoContent();
		}

		/// <summary>
		/// Cambia el estado (activo/inactivo) de un catálogo de trabajo.
		/// </summary>
		/// <param name="id">Identificador del catálogo</param>
		/// <param name="isActive">Nuevo estado (true=activo, false=inactivo)</param>
		/// <returns>Confirmación de cambio de estado</returns>
		[IdentifierFilter]
		[HttpPatch("{id}/active/{isActive}")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
		{
			// Both values come from the route. A segment that is not true or false fails bool
			// binding and gets a 400.
			await _workCatalogService.SetActiveById(id, isActive);
			// Unlike Update, this returns 200 with a success envelope that carries no data.
			return Ok(ResponseHelper.SetSuccessResponse());
		}

		#endregion Escritura
	}
}
