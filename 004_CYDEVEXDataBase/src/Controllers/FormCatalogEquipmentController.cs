using FluentValidation;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Controlador encargado de gestionar las operaciones CRUD
    /// para la tabla Gen_FormCatalogEquipment.
    /// </summary>
    /// <remarks>
    /// Inicializa una nueva instancia del <see cref="FormCatalogEquipmentController"/>.
    /// </remarks>
    /// <param name="logger">Instancia del logger para registrar eventos y errores.</param>
    /// <param name="formCatalogEquipmentService">Servicio para gestionar la lógica de negocio de formularios por equipo.</param>
    /// <exception cref="ArgumentNullException">
    /// Se lanza cuando <paramref name="logger"/> o <paramref name="formCatalogEquipmentService"/> son nulos.
    /// </exception>
    [Route("api/database/form-catalog-equipment")]
    [ApiController]
    public class FormCatalogEquipmentController(
        ILogger<FormCatalogEquipmentController> logger,
        FormCatalogEquipmentService formCatalogEquipmentService
    ) : ControllerBase
    {
        /// <summary>
        /// Dependency injection normally supplies both services, so these guards only trip when the
        /// controller is built by hand. They fail fast at construction rather than at the first
        /// request.
        /// </summary>
        private readonly ILogger<FormCatalogEquipmentController> _logger =
            logger ?? throw new ArgumentNullException(nameof(logger));
        private readonly FormCatalogEquipmentService _formCatalogEquipmentService =
            formCatalogEquipmentService ?? throw new ArgumentNullException(nameof(formCatalogEquipmentService));

        #region Obtener por atributos

        /// <summary>
        /// Obtiene un registro de FormCatalogEquipment por su Id.
        /// </summary>
        /// <param name="id">El Id del registro a buscar.</param>
        /// <returns>Retorna el registro encontrado.</returns>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenFormCatalogEquipmentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

        public async Task<ActionResult<object>> GetById(int id)
        {
            // The controller adds nothing to the service result and always wraps it in the success
            // envelope with 200. The 404, 400 and 500 codes declared above are never produced by
            // this method itself.
            var response = await _formCatalogEquipmentService.GetById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Obtiene un registro completo de FormCatalogEquipment por su Id.
        /// </summary>
        /// <param name="id">El Id del registro a buscar.</param>
        /// <returns>Retorna el registro encontrado.</returns>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenFormCatalogEquipmentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // This is the same pattern as GetById, but the declared payload is the full view
            // object rather than the plain record.
            var response = await _formCatalogEquipmentService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Obtiene un registro base de FormCatalogEquipment por su Id.
        /// </summary>
        /// <param name="id">El Id del registro a buscar.</param>
        /// <returns>Retorna el registro encontrado.</returns>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenFormCatalogEquipmentBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // This is the same pattern as GetById, but the declared payload is the base view
            // object.
            var response = await _formCatalogEquipmentService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Obtiene un conjunto de registros de FormCatalogEquipment según una lista de ids.
        /// </summary>
        /// <param name="ids">Lista de Ids de los registros a buscar.</param>
        /// <returns>Retorna los registros encontrados.</returns>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenFormCatalogEquipmentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids come from the body because a list does not fit cleanly in a route, which is
            // why this read uses POST. The list goes to the service as received, with no check
            // here for null, empty or duplicate ids.
            var response = await _formCatalogEquipmentService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Obtiene un conjunto de registros completos de FormCatalogEquipment según una lista de ids.
        /// </summary>
        /// <param name="ids">Lista de Ids de los registros a buscar.</param>
        /// <returns>Retorna los registros encontrados.</returns>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenFormCatalogEquipmentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This has the same body handling as GetSetByIds. Only the declared payload type
            // differs.
            var response = await _formCatalogEquipmentService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Obtiene un conjunto de registros base de FormCatalogEquipment según una lista de ids.
        /// </summary>
        /// <param name="ids">Lista de Ids de los registros a buscar.</param>
        /// <returns>Retorna los registros encontrados.</returns>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenFormCatalogEquipmentBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This has the same body handling as GetSetByIds, with the base view as the payload.
            var response = await _formCatalogEquipmentService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Obtiene todos los registros de FormCatalogEquipment, aplicando filtros opcionales.
        /// </summary>
        /// <param name="cmmKeyword">Palabra clave opcional para aplicar un consulta contra la base de datos.</param>
        /// <param name="spName">Nombre del procedimiento almacenado de donde se requieren los datos.</param>
        /// <param name="foreignValue">Valor para filtrar por claves externas a la que está asociado el FormCatalogEquipment.</param>
        /// <returns>Retorna una lista de los registros encontrados.</returns>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenFormCatalogEquipmentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null
        )
        {
            // All three query values are optional and are passed on unchanged, including null.
            // Nothing here restricts which spName may be given, so any limits on it must hold in
            // the service.
            var response = await _formCatalogEquipmentService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Obtiene todos los registros completos de FormCatalogEquipment, aplicando filtros opcionales.
        /// </summary>
        /// <param name="cmmKeyword">Palabra clave opcional para aplicar un consulta contra la base de datos.</param>
        /// <param name="spName">Nombre del procedimiento almacenado de donde se requieren los datos.</param>
        /// <param name="foreignValue">Valor para filtrar por claves externas a la que está asociado el FormCatalogEquipment.</param>
        /// <returns>Retorna una lista de los registros encontrados.</returns>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenFormCatalogEquipmentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null
        )
        {
            // This has the same filter pass-through as GetAll, returning full view records.
            var response = await _formCatalogEquipmentService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Obtiene todos los registros base de FormCatalogEquipment, aplicando filtros opcionales.
        /// </summary>
        /// <param name="cmmKeyword">Palabra clave opcional para aplicar un consulta contra la base de datos.</param>
        /// <param name="spName">Nombre del procedimiento almacenado de donde se requieren los datos.</param>
        /// <param name="foreignValue">Valor para filtrar por claves externas a la que está asociado el FormCatalogEquipment.</param>
        /// <returns>Retorna una lista de los registros encontrados.</returns>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenFormCatalogEquipmentBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

        public async Task<ActionResult<object>> GetAllBase(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
        {
            // This has the same filter pass-through as GetAll, returning base view records.
            var response = await _formCatalogEquipmentService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        #endregion

        #region Operaciones CRUD

        /// <summary>
        /// Inserta un nuevo registro FormCatalogEquipment en la base de datos.
        /// </summary>
        /// <param name="formCatalogEquipment">FormCatalogEquipment a insertar.</param>
        /// <returns>Retorna el resultado de la operación con el registro insertado.</returns>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GenFormCatalogEquipmentObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

        public async Task<ActionResult<object>> Insert([FromBody] GenFormCatalogEquipmentObject formCatalogEquipment)
        {
            // The body is passed on without any check in this method. Validation either happens
            // before the action runs or in the service.
            var response = await _formCatalogEquipmentService.Insert(formCatalogEquipment);
            // Created is cast to its integer value so StatusCode can send 201. The response
            // carries the envelope with the inserted record but no Location header, because
            // CreatedAtAction is not used.
            return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
        }

        /// <summary>
        /// Inserta gran cantidad de registros de FormCatalogEquipment en la base de datos.
        /// </summary>
        /// <param name="formCatalogEquipments">Registros de FormCatalogEquipment a insertar.</param>
        /// <returns>Retorna el resultado de la operación.</returns>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<GenFormCatalogEquipmentObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

        public async Task<ActionResult<object>> BulkInsert([FromBody] List<GenFormCatalogEquipmentObject> formCatalogEquipments)
        {
            // The whole list goes to the service in one call. An empty or null list reaches the
            // service exactly as sent.
            var response = await _formCatalogEquipmentService.BulkInsert(formCatalogEquipments);
            // This returns 201 with the envelope wrapping what the service returned for the batch.
            return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
        }

        /// <summary>
        /// Actualiza un registro de FormCatalogEquipment.
        /// </summary>
        /// <param name="formCatalogEquipment">El registro con los datos actualizados.</param>
        /// <returns>Retorna la respuesta de la operación.</returns>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] GenFormCatalogEquipmentObject formCatalogEquipment)
        {
            // The target record is identified by the data inside the body, since the route has no
            // id.
            await _formCatalogEquipmentService.Update(formCatalogEquipment);
            // A successful update returns 204 with no body, so the JSON Produces setting has no
            // effect on the success path.
            return NoContent();
        }

        /// <summary>
        /// Actualiza un conjunto de registros de FormCatalogEquipment.
        /// </summary>
        /// <param name="formCatalogEquipments">La lista de registros con los datos actualizados.</param>
        /// <returns>Retorna la respuesta de la operación.</returns>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<GenFormCatalogEquipmentObject> formCatalogEquipments)
        {
            // The whole list is handed to the service in one call. Whether a failure on one item
            // affects the others depends on the service.
            await _formCatalogEquipmentService.BulkUpdate(formCatalogEquipments);
            // Like Update, success returns 204 with an empty body.
            return NoContent();
        }

        /// <summary>
        /// Cambia el estado de un registro de la base de datos.
        /// Se utiliza tanto para activar como para inactivar un registro de la base de datos.
        /// </summary>
        /// <param name="id">Id del registro.</param>
        /// <param name="isActive">Indicador de activación.</param>
        /// <returns>Retorna la respuesta de la operación.</returns>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // Both id and isActive are bound from route segments. Because the class has
            // ApiController, a segment that does not bind as int or bool, such as "yes", makes
            // ASP.NET Core answer 400 before this method runs. One route both activates and
            // deactivates the record.
            await _formCatalogEquipmentService.SetActiveById(id, isActive);
            // This returns 200 with the success envelope that has no data, unlike Update, which
            // answers with 204.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion

        #region Metodos Adicionales

        /// <summary>
        /// This lists the forms linked to one catalog equipment id. The id is bound from the route
        /// and passed to the service unchanged.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("id-catalog-equipment/{idCatalogEquipment}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenFormCatalogEquipmentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

        public async Task<ActionResult<object>> GetByIdCatalogEquipment(int idCatalogEquipment)
        {
            // The declared 200 payload type is a single record, but the controller returns
            // whatever shape the service gives back.
            var response = await _formCatalogEquipmentService.GetByIdCatalogEquipment(idCatalogEquipment);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Obtiene los formularios de los componentes por id de equipo.
        /// </summary>
        /// <param name="idEquipment">El Id del equipo a buscar.</param>
        /// <returns>Retorna los registros encontrados.</returns>
        [IdentifierFilter]
        [HttpGet("id-equipment/{idEquipment}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenFormCatalogEquipmentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]

        public async Task<ActionResult<object>> GetFormsComponentsByIdEquipment(int idEquipment)
        {
            // The id here is an equipment id, not a catalog equipment id, and it selects the forms
            // of that equipment's components. The list is wrapped in the success envelope like the
            // other reads.
            var response = await _formCatalogEquipmentService.GetFormsComponentsByIdEquipment(idEquipment);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        #endregion
    }
}
