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
    /// Controlador API para la gestión de usuarios del sistema.
    /// </summary>
    /// <remarks>
    /// Proporciona endpoints para operaciones CRUD sobre usuarios,
    /// incluyendo consultas filtradas con soporte para múltiples niveles de detalle.
    /// 
    /// **Operaciones disponibles:**
    /// - Consulta por ID (básica, completa, base)
    /// - Consulta por código
    /// - Consulta de colecciones (todos, conjuntos por IDs)
    /// - Inserción y actualización (individual y masiva)
    /// - Activación/desactivación de usuarios
    /// - Búsqueda por usuario
    /// - Consulta por grupos
    /// - Consulta filtrada (coordinadores, habilitados)
    /// </remarks>
    /// <response code="400">Error de validación o formato incorrecto en la petición</response>
    /// <response code="404">Recurso no encontrado</response>
    /// <response code="500">Error interno del servidor</response>
    [Route("api/database/user")]
    [ApiController]
    public class UserController : ControllerBase
    {
        /// <summary>
        /// Logger para registrar operaciones y errores del controlador.
        /// </summary>
        private readonly ILogger<UserController> _logger;
        
        /// <summary>
        /// Servicio de negocio para la gestión de usuarios.
        /// </summary>
        private readonly UserService _userService;

        /// <summary>
        /// Constructor del controlador de usuarios.
        /// </summary>
        /// <param name="logger">Logger tipado para el controlador</param>
        /// <param name="userService">Servicio de negocio para operaciones de usuarios</param>
        public UserController(ILogger<UserController> logger, UserService userService)
        {
            // Both dependencies are checked here, so a missing registration fails when the
            // controller is built, not later inside a request handler.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // The concrete UserService type is injected rather than an interface, so the container
            // must register that exact class.
            _userService = userService ?? throw new ArgumentNullException(nameof(userService));
        }

        /// <summary>
        /// Obtiene un usuario por su identificador único (vista básica).
        /// </summary>
        /// <param name="id">Identificador único del usuario</param>
        /// <returns>Objeto con los datos del usuario solicitado</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SegUserObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetById(int id)
        {
            // The id segment of "{id}" has no route constraint. Literal routes such as "all",
            // "code/...", "user/..." and "get-set" still win, because ASP.NET Core routing ranks
            // literal segments above parameters. A non-numeric id fails int model binding, and
            // with [ApiController] that becomes an automatic 400 before this line runs.
            var result = await _userService.GetById(id);
            // Every read endpoint wraps the service result in the shared success envelope, so the
            // 200 body always has the BaseSuccessApiResponseWithData shape. Whatever the service
            // returns, including null, is placed in it as-is.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene un usuario por su identificador con vista completa (incluye tablas relacionadas).
        /// </summary>
        /// <param name="id">Identificador único del usuario</param>
        /// <returns>Objeto con los datos completos del usuario</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegUserObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetFullById(int id)
        {
            // This differs from GetById only in the view it asks for: related tables are included,
            // and the payload is ViewSegUserObject.
            var result = await _userService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene un usuario por su identificador con vista base (tabla principal únicamente).
        /// </summary>
        /// <param name="id">Identificador único del usuario</param>
        /// <returns>Objeto con los datos base del usuario</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegUserBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetBaseById(int id)
        {
            // This is the base view, the main table only, returned as ViewSegUserBaseObject.
            var result = await _userService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene un conjunto de usuarios por sus identificadores únicos.
        /// </summary>
        /// <param name="ids">Lista de identificadores únicos de usuarios</param>
        /// <returns>Conjunto de usuarios solicitados</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegUserObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids come from the request body, which is why this lookup uses POST instead of
            // GET. An empty or duplicated list is passed to the service unchanged; the controller
            // does no deduplication.
            var result = await _userService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene un conjunto de usuarios por sus identificadores con vista completa (incluye tablas relacionadas).
        /// </summary>
        /// <param name="ids">Lista de identificadores únicos de usuarios</param>
        /// <returns>Conjunto de usuarios completos solicitados</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegUserObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This takes the same body-bound id list as GetSetByIds but asks for the full view.
            var result = await _userService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene un conjunto de usuarios por sus identificadores con vista base (tabla principal únicamente).
        /// </summary>
        /// <param name="ids">Lista de identificadores únicos de usuarios</param>
        /// <returns>Conjunto de usuarios base solicitados</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegUserBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This takes the same body-bound id list but asks for the base view.
            var result = await _userService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene un usuario por su código único (vista básica).
        /// </summary>
        /// <param name="code">Código único del usuario</param>
        /// <returns>Objeto con los datos del usuario solicitado</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SegUserObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetByCode(string code)
        {
            // The code is bound as a string from a single route segment, so a value containing "/"
            // cannot reach this action through this route.
            var result = await _userService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene un usuario por su código único con vista completa (incluye tablas relacionadas).
        /// </summary>
        /// <param name="code">Código único del usuario</param>
        /// <returns>Objeto con los datos completos del usuario</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegUserObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetFullByCode(string code)
        {
            // This is the code lookup with the full view, where related tables are included.
            var result = await _userService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene un usuario por su código único con vista base (tabla principal únicamente).
        /// </summary>
        /// <param name="code">Código único del usuario</param>
        /// <returns>Objeto con los datos base del usuario</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegUserBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetBaseByCode(string code)
        {
            // This is the code lookup with the base view, the main table only.
            var result = await _userService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene todos los usuarios con vista básica y filtros opcionales.
        /// </summary>
        /// <param name="cmmKeyword">Palabra clave de filtrado</param>
        /// <param name="spName">Nombre del stored procedure para consultas personalizadas</param>
        /// <param name="foreignValue">Valor foráneo para relaciones</param>
        /// <returns>Colección de usuarios con vista básica</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegUserObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional query values. Any that are absent arrive as null and
            // are passed to the service that way, so with no query string the service gets three
            // nulls.
            var result = await _userService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene todos los usuarios con vista completa y filtros opcionales.
        /// </summary>
        /// <param name="cmmKeyword">Palabra clave de filtrado</param>
        /// <param name="spName">Nombre del stored procedure para consultas personalizadas</param>
        /// <param name="foreignValue">Valor foráneo para relaciones</param>
        /// <returns>Colección de usuarios con información detallada</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegUserObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // This takes the same optional filters as GetAll, passed straight through, but returns
            // the full view.
            var result = await _userService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene todos los usuarios con vista base y filtros opcionales.
        /// </summary>
        /// <param name="cmmKeyword">Palabra clave de filtrado</param>
        /// <param name="spName">Nombre del stored procedure para consultas personalizadas</param>
        /// <param name="foreignValue">Valor foráneo para relaciones</param>
        /// <returns>Colección de usuarios con vista base</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegUserBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // This takes the same optional filters as GetAll, passed straight through, but returns
            // the base view.
            var result = await _userService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Inserta un nuevo usuario en el sistema.
        /// </summary>
        /// <param name="user">Datos del usuario a insertar</param>
        /// <returns>Usuario insertado</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<SegUserObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> Insert([FromBody] SegUserObject user)
        {
            var result = await _userService.Insert(user);
            // The status code and the body are both built from the same StatusCodeEnum member, so
            // the HTTP status and the code reported in the body stay in step. Changing one without
            // the other would make them disagree.
            return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Inserta múltiples usuarios en el sistema (inserción masiva).
        /// </summary>
        /// <param name="users">Lista de usuarios a insertar</param>
        /// <returns>Usuarios insertados</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<SegUserObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> BulkInsert([FromBody] List<SegUserObject> users)
        {
            var result = await _userService.BulkInsert(users);
            // The bulk insert also answers 201 and returns what the service gives back for the
            // whole list. That result, not the request body, is what callers should read for
            // stored values.
            return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Actualiza un usuario existente en el sistema.
        /// </summary>
        /// <param name="user">Datos actualizados del usuario</param>
        /// <returns>Confirmación de la operación</returns>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> Update([FromBody] SegUserObject user)
        {
            await _userService.Update(user);
            // Update answers 204 with no body, unlike SetActiveById and SetActiveByCode, which
            // answer 200 with a success envelope. Clients that expect the envelope on every write
            // must handle both shapes.
            return NoContent();
        }

        /// <summary>
        /// Actualiza múltiples usuarios existentes en el sistema (actualización masiva).
        /// </summary>
        /// <param name="users">Lista de usuarios con datos actualizados</param>
        /// <returns>Confirmación de la operación</returns>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> BulkUpdate([FromBody] List<SegUserObject> users)
        {
            await _userService.BulkUpdate(users);
            // The bulk update also answers 204 with no body. The controller adds no per-item
            // result, so a caller cannot tell from this response which entries changed.
            return NoContent();
        }

        /// <summary>
        /// Activa o desactiva un usuario por su identificador.
        /// </summary>
        /// <param name="id">Identificador único del usuario</param>
        /// <param name="isActive">Estado de activación (true = activo, false = inactivo)</param>
        /// <returns>Confirmación de la operación</returns>
        [IdentifierFilter]
        [HttpPatch]
        [Route("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> SetActiveById(int id, bool isActive)
        {
            // isActive is bound from the route and must parse as a bool ("true" or "false"). Any
            // other text fails binding and becomes an automatic 400 under [ApiController].
            await _userService.SetActiveById(id, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Activa o desactiva un usuario por su código.
        /// </summary>
        /// <param name="code">Código único del usuario</param>
        /// <param name="isActive">Estado de activación (true = activo, false = inactivo)</param>
        /// <returns>Confirmación de la operación</returns>
        [IdentifierFilter]
        [HttpPatch]
        [Route("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> SetActiveByCode(string code, bool isActive)
        {
            // This is the code-based counterpart of SetActiveById. The same bool parsing applies
            // to the last segment.
            await _userService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Obtiene un usuario por su nombre de usuario.
        /// </summary>
        /// <param name="user">Nombre de usuario</param>
        /// <returns>Objeto con los datos del usuario encontrado</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("user/{user}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SegUserObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetByUser(string user)
        {
            // The route sits under the controller's "user" prefix, so the full path repeats the
            // word, as in api/database/user/user/{user}.
            var result = await _userService.GetByUser(user);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene usuarios filtrados por grupos.
        /// </summary>
        /// <param name="idsGroups">Lista de identificadores de grupos</param>
        /// <param name="isEnabled">Estado de habilitación a filtrar (opcional)</param>
        /// <returns>Lista de usuarios de los grupos especificados</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-by-groups")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegUserObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetByGroups([FromBody] List<int> idsGroups, [FromQuery] bool? isEnabled)
        {
            // The group ids come from the body and isEnabled from the query. If isEnabled is left
            // out, it reaches the service as null.
            var result = await _userService.GetByGroups(idsGroups, isEnabled);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene todos los usuarios filtrados por coordinadores o estado de habilitación.
        /// </summary>
        /// <param name="isCoordinator">Filtro de coordinadores (opcional)</param>
        /// <param name="isEnabled">Estado de habilitación a filtrar (opcional)</param>
        /// <returns>Lista de usuarios que cumplen con los criterios de filtro</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/filtered")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegUserObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetAllFiltered([FromQuery] bool? isCoordinator, [FromQuery] bool? isEnabled)
        {
            // Both filters are optional. Omitted ones reach the service as null.
            var result = await _userService.GetAllFiltered(isCoordinator, isEnabled);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene un usuario por email e identificador.
        /// </summary>
        /// <param name="email">Dirección de email del usuario</param>
        /// <param name="eid">Identificador del usuario</param>
        /// <returns>Objeto con los datos del usuario encontrado</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("email/{email}/eid/{eid}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SegUserObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetByEmail(string email, string eid)
        {
            // Both email and eid are single route segments bound as strings. The controller checks
            // neither format before calling the service.
            var result = await _userService.GetByEmail(email, eid);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }
    }
}
