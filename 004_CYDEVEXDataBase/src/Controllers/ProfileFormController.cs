using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Controlador para gestionar los datos de la tabla seg_profile_form en la base de datos.
    /// </summary>
    [Route("api/database/profile-form")]
    [ApiController]
    public class ProfileFormController : ControllerBase
    {
        #region Atributos
        /// <summary>
        /// Instancia del servicio.
        /// </summary>
        private readonly ILogger<ProfileFormController> _logger;

        /// <summary>
        /// Instancia del servicio.
        /// </summary>
        private readonly ProfileFormService _profileFormService;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor de la clase.
        /// </summary>
        /// <param name="logger">Logger de la clase.</param>
        /// <param name="profileFormService">Instancia del servicio.</param>
        public ProfileFormController(ILogger<ProfileFormController> logger, ProfileFormService profileFormService)
        {
            // Both dependencies fail fast on null at construction. A missing registration then
            // shows up when the controller is built, not on the first request.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // ProfileFormService is injected as the concrete class, not an interface. Its
            // registration in the container must be for that type.
            _profileFormService = profileFormService ?? throw new
                ArgumentNullException(nameof(profileFormService));
        }
        #endregion

        #region Obtener
        /// <summary>
        /// Obtener un registro a partir de su identificador.
        /// </summary>
        /// <param name="id">Identificador único del registro.</param>
        /// <returns>Registro encontrado por el identificador.</returns>
        /// <response code="200">Devuelve el objecto encontrado.</response>
        /// <response code="404">Si no se encuentra el registro.</response>
        /// <response code="400">Si el esquema del modelo no es válido o vienen vacíos campos requeridos.</response>
        /// <response code="500">Si ocurre un error interno del servidor.</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SegProfileFormObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // This action never builds a 404. The declared 404 and 500 responses depend on
            // exceptions from the awaited service call being turned into a response outside this
            // method.
            var result = await _profileFormService.GetById(id);
            // The result is wrapped in the success envelope, so the declared 200 type is
            // BaseSuccessApiResponseWithData of the matching object. If the object type changes,
            // the ProducesResponseType above must change with it.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtener un registro completo a partir de su identificador.
        /// </summary>
        /// <param name="id">Identificador único del registro.</param>
        /// <returns>Registro encontrado por el identificador.</returns>
        /// <response code="200">Devuelve el objecto encontrado.</response>
        /// <response code="404">Si no se encuentra el registro.</response>
        /// <response code="400">Si el esquema del modelo no es válido o vienen vacíos campos requeridos.</response>
        /// <response code="500">Si ocurre un error interno del servidor.</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegProfileFormObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // This is the same lookup as GetById, but it returns the full view object
            // ViewSegProfileFormObject declared above.
            var result = await _profileFormService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtener un registro con la información esencial a partir de su identificador.
        /// </summary>
        /// <param name="id">Identificador único del registro.</param>
        /// <returns>Registro encontrado por el identificador.</returns>
        /// <response code="200">Devuelve el objecto encontrado.</response>
        /// <response code="404">Si no se encuentra el registro.</response>
        /// <response code="400">Si el esquema del modelo no es válido o vienen vacíos campos requeridos.</response>
        /// <response code="500">Si ocurre un error interno del servidor.</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegProfileFormBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // This is the same lookup as GetById, but it returns the base view object
            // ViewSegProfileFormBaseObject declared above.
            var result = await _profileFormService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtener un conjunto de registros a partir de un conjunto de identificadores.
        /// </summary>
        /// <param name="ids">Lista de identificadores únicos del registro.</param>
        /// <returns>Registros encontrados por los identificadores.</returns>
        /// <response code="200">Devuelve la lista de objectos encontrados.</response>
        /// <response code="404">Si no se encuentra el registro.</response>
        /// <response code="400">Si el esquema del modelo no es válido o vienen vacíos campos requeridos.</response>
        /// <response code="500">Si ocurre un error interno del servidor.</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegProfileFormObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // This lookup by ids is a POST with the ids in the body, not a GET. That keeps a long
            // id list out of the URL. The route "get-set" is a fixed segment, so it does not clash
            // with the "{id}" GET routes.
            var result = await _profileFormService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtener un conjunto de registros completos a partir de un conjunto de identificadores.
        /// </summary>
        /// <param name="ids">Lista de identificadores únicos del registro.</param>
        /// <returns>Registros encontrados por los identificadores.</returns>
        /// <response code="200">Devuelve la lista de objectos encontrados.</response>
        /// <response code="404">Si no se encuentra el registro.</response>
        /// <response code="400">Si el esquema del modelo no es válido o vienen vacíos campos requeridos.</response>
        /// <response code="500">Si ocurre un error interno del servidor.</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegProfileFormObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // The ids arrive in the body as in GetSetByIds. Duplicate or unknown ids are passed on
            // for the service to handle.
            var result = await _profileFormService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtener un conjunto de registros con la información esencial a partir de un conjunto de identificadores.
        /// </summary>
        /// <param name="ids">Lista de identificadores únicos del registro.</param>
        /// <returns>Registros encontrados por los identificadores.</returns>
        /// <response code="200">Devuelve la lista de objectos encontrados.</response>
        /// <response code="404">Si no se encuentra el registro.</response>
        /// <response code="400">Si el esquema del modelo no es válido o vienen vacíos campos requeridos.</response>
        /// <response code="500">Si ocurre un error interno del servidor.</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegProfileFormBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // The ids arrive in the body as in GetSetByIds, and the result is in the base view
            // shape.
            var result = await _profileFormService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtener un conjunto de todos los registros que cumplen con los criterios de filtro.
        /// </summary>
        /// <param name="cmmKeyword">Palabra clave. Opcional.</param>
        /// <param name="spName">Nombre de la cmao a buscar como valor. Opcional.</param>
        /// <param name="foreignValue">Valor dependiente. Opcional.</param>
        /// <returns>Registros encontrados por los criterios.</returns>
        /// <response code="200">Devuelve la lista de objectos encontrados.</response>
        /// <response code="400">Si el esquema del modelo no es válido o vienen vacíos campos requeridos.</response>
        /// <response code="500">Si ocurre un error interno del servidor.</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegProfileFormObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional and default to null. A request with no query string
            // passes three nulls, and how they narrow the set is left to the service.
            var result = await _profileFormService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtener un conjunto de todos los registros completos que cumplen con los criterios de filtro.
        /// </summary>
        /// <param name="cmmKeyword">Palabra clave. Opcional.</param>
        /// <param name="spName">Nombre de la cmao a buscar como valor. Opcional.</param>
        /// <param name="foreignValue">Valor dependiente. Opcional.</param>
        /// <returns>Registros encontrados por los criterios.</returns>
        /// <response code="200">Devuelve la lista de objectos encontrados.</response>
        /// <response code="400">Si el esquema del modelo no es válido o vienen vacíos campos requeridos.</response>
        /// <response code="500">Si ocurre un error interno del servidor.</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegProfileFormObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // This takes the same three optional filters as GetAll and passes them on in the same
            // order. Only the returned shape differs, here the full view object.
            var result = await _profileFormService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtener un conjunto de todos los registros con la información esencial que cumplen con los criterios de filtro.
        /// </summary>
        /// <param name="cmmKeyword">Palabra clave. Opcional.</param>
        /// <param name="spName">Nombre de la cmao a buscar como valor. Opcional.</param>
        /// <param name="foreignValue">Valor dependiente. Opcional.</param>
        /// <returns>Registros encontrados por los criterios.</returns>
        /// <response code="200">Devuelve la lista de objectos encontrados.</response>
        /// <response code="400">Si el esquema del modelo no es válido o vienen vacíos campos requeridos.</response>
        /// <response code="500">Si ocurre un error interno del servidor.</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegProfileFormBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // This takes the same filters as GetAll and GetAllFull and returns the base view
            // object. The positional order of the arguments must stay the same as in the service
            // method.
            var result = await _profileFormService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }
        #endregion

        #region Almacenar
        /// <summary>
        /// Almacenar un registro.
        /// </summary>
        /// <param name="profileForm">Objecto a almacenar.</param>
        /// <returns>Objecto insertado.</returns>
        /// <response code="201">Devuelve el objecto insertado.</response>
        /// <response code="400">Si el esquema del modelo no es válido o vienen vacíos campos requeridos.</response>
        /// <response code="500">Si ocurre un error interno del servidor.</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<SegProfileFormObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] SegProfileFormObject profileForm)
        {
            // The body is bound straight into SegProfileFormObject and handed over unchanged.
            // Validation and any mapping to the entity are not done in this controller.
            var result = await _profileFormService.Insert(profileForm);
            // The 201 status is set twice: once by StatusCode for the HTTP response and once
            // through StatusCodeEnum.Created in the body envelope. They must be changed
            // together, or clients that read the body code will see a different status from the
            // HTTP line.
            return StatusCode(201, ResponseHelper.SetResponseWithData(CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Almacenar un conjunto de registros.
        /// </summary>
        /// <param name="profileForms">Lista de objectos a almacenar.</param>
        /// <returns>Objectos insertados.</returns>
        /// <response code="201">Devuelve la lista de objectos insertados.</response>
        /// <response code="400">Si el esquema del modelo no es válido o vienen vacíos campos requeridos.</response>
        /// <response code="500">Si ocurre un error interno del servidor.</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<SegProfileFormObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<SegProfileFormObject> profileForms)
        {
            // The list is passed as received. A null or empty body reaches the service unless
            // something checks it before the action runs.
            var result = await _profileFormService.BulkInsert(profileForms);
            // The bulk insert sets the 201 status the same way as the single insert, both on the
            // HTTP response and in the body envelope. Both places must change together.
            return StatusCode(201, ResponseHelper.SetResponseWithData(CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
        }
        #endregion

        #region Actualizar
        /// <summary>
        /// Actualizar un registro específico.
        /// </summary>
        /// <param name="profileForm">Registro a actualizar con los nuevos datos.</param>
        /// <returns>Resultado de la operación.</returns>
        /// <response code="204">Si la operación fue exitosa.</response>
        /// <response code="404">Si no se encuentra el registro.</response>
        /// <response code="400">Si el esquema del modelo no es válido o vienen vacíos campos requeridos.</response>
        /// <response code="500">Si ocurre un error interno del servidor.</response>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] SegProfileFormObject profileForm)
        {
            // Nothing comes back from the update, so the caller learns only whether it succeeded
            // or failed. This action never builds a 404 itself; any not found response comes from
            // outside this method, through the exception the awaited call raises.
            await _profileFormService.Update(profileForm);
            // NoContent sends 204 with an empty body. This matches the ProducesResponseType(204)
            // above, which declares no type. Anything added to the response here would break that
            // contract.
            return NoContent();
        }

        /// <summary>
        /// Actualizar un conjunto de registros específicos.
        /// </summary>
        /// <param name="profileForms">Lista de registros a actualizar con los nuevos datos.</param>
        /// <returns>Resultado de la operación.</returns>
        /// <response code="204">Si la operación fue exitosa.</response>
        /// <response code="404">Si no se encuentra el registro.</response>
        /// <response code="400">Si el esquema del modelo no es válido o vienen vacíos campos requeridos.</response>
        /// <response code="500">Si ocurre un error interno del servidor.</response>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<SegProfileFormObject> profileForms)
        {
            // The whole list goes to the service in one call. Whether a failure on one item leaves
            // the others written is decided there, not here. An empty or null body is passed on as
            // it arrives.
            await _profileFormService.BulkUpdate(profileForms);
            return NoContent();
        }
        #endregion

        #region Eliminar
        /// <summary>
        /// Cambiar el estado activo de un registro específico.
        /// </summary>
        /// <param name="id">Identificador del registro.</param>
        /// <param name="isActive">Si es activo.</param>
        /// <returns>Resultado de la operación.</returns>
        /// <response code="200">Si la operación fue exitosa.</response>
        /// <response code="404">Si no se encuentra el registro.</response>
        /// <response code="400">Si el esquema del modelo no es válido o vienen vacíos campos requeridos.</response>
        /// <response code="500">Si ocurre un error interno del servidor.</response>
        [IdentifierFilter]
        [HttpPatch]
        [Route("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // isActive is bound from the route segment, so the URL must hold a value that parses
            // as a bool. A text that does not parse fails model binding before this line runs. The
            // record is switched on or off rather than removed, even though this action sits in
            // the Eliminar region.
            await _profileFormService.SetActiveById(id, isActive);
            // This action answers 200 with a success envelope and no data. Update and BulkUpdate
            // answer 204 with no body. Clients handle these two shapes differently.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
        #endregion
    }
}
