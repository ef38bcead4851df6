using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.Form;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Every action below only forwards its arguments to FormService and wraps the result. Nothing
    /// here catches an exception, so the 400, 404 and 500 responses declared on each action are not
    /// produced in this class.
    /// </summary>
    [ApiController]
    [Route("api/database/form")]
    public class FormController : ControllerBase
    {
        private readonly ILogger<FormController> _logger;
        private readonly FormService _formService;

        /// <summary>
        /// Both dependencies are checked when the controller is built. A missing registration then
        /// fails at construction, not later as a NullReferenceException inside an action.
        /// </summary>
        public FormController(ILogger<FormController> logger, FormService formService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _formService = formService ?? throw new ArgumentNullException(nameof(formService));
        }

        #region SELECT

        /// <summary>
        /// Obtiene un Form por su id (sin coneccion a otra tabla).
        /// </summary>
        /// <param name="id">Identificador único del Form a obtener.</param>
        /// <returns>Respuesta indicando el resultado de la operación.</returns>
        /// <response code="200">Si es todo correcto.</response>
        /// <response code="400">Si hay un error en los datos de entrada.</response>
        /// <response code="404">Si el Id a buscar no fue encontrado.</response>
        /// <response code="500">Si hay un error inesperado.</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenFormObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // No null check is done on the service result before it is wrapped. Whatever the
            // service returns for an unknown id, including null, goes into the success envelope
            // with status 200 unless the service throws.
            var response = await _formService.GetById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Obtiene un Form por su id (con coneccion a otra tabla).
        /// </summary>
        /// <param name="id">Identificador único del Form a obtener.</param>
        /// <returns>Respuesta indicando el resultado de la operación.</returns>
        /// <response code="200">Si es todo correcto.</response>
        /// <response code="400">Si hay un error en los datos de entrada.</response>
        /// <response code="404">Si el Id a buscar no fue encontrado.</response>
        /// <response code="500">Si hay un error inesperado.</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenFormObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // This is the same lookup as GetById, but the service returns the joined
            // ViewGenFormObject shape. Keep the ProducesResponseType above in step with the
            // service return type, or the Swagger schema will drift from the real payload.
            var response = await _formService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Obtiene un Form por su id (con coneccion a otra tabla devuelve un objeto base).
        /// </summary>
        /// <param name="id">Identificador único del Form a obtener.</param>
        /// <returns>Respuesta indicando el resultado de la operación.</returns>
        /// <response code="200">Si es todo correcto.</response>
        /// <response code="400">Si hay un error en los datos de entrada.</response>
        /// <response code="404">Si el Id a buscar no fue encontrado.</response>
        /// <response code="500">Si hay un error inesperado.</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenFormBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // This is the joined lookup that returns the reduced ViewGenFormBaseObject shape. The
            // route segment "base" sits beside "full" under the same {id} prefix, so any new
            // suffix needs a distinct literal to avoid clashing with them.
            var response = await _formService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Obtiene un Set Form por ids (sin coneccion a otra tabla).
        /// </summary>
        /// <param name="ids">Conjunto de identificadores para obtener.</param>
        /// <returns>Respuesta indicando el resultado de la operación.</returns>
        /// <response code="200">Si es todo correcto.</response>
        /// <response code="400">Si hay un error en los datos de entrada.</response>
        /// <response code="404">Si el Id a buscar no fue encontrado.</response>
        /// <response code="500">Si hay un error inesperado.</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenFormObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // This uses POST only so the id list can travel in the body. It reads nothing and
            // changes nothing here. The list goes to the service untouched. An empty list,
            // duplicate ids or a null body (when the JSON is "null") are not filtered at this
            // level. For example, [3, 3, 7] reaches the service as three entries.
            var response = await _formService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Obtiene un Set Form por ids (con coneccion a otra tabla).
        /// </summary>
        /// <param name="ids">Conjunto de identificadores para obtener.</param>
        /// <returns>Respuesta indicando el resultado de la operación.</returns>
        /// <response code="200">Si es todo correcto.</response>
        /// <response code="400">Si hay un error en los datos de entrada.</response>
        /// <response code="404">Si el Id a buscar no fue encontrado.</response>
        /// <response code="500">Si hay un error inesperado.</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenFormObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This is the joined variant of GetSetByIds and has the same body rules. The list is
            // passed as received, with no dedupe and no empty check.
            var response = await _formService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Obtiene un Set Form por su id (con coneccion a otra tabla devuelve un objeto base).
        /// </summary>
        /// <param name="ids">Conjunto de identificadores para obtener.</param>
        /// <returns>Respuesta indicando el resultado de la operación.</returns>
        /// <response code="200">Si es todo correcto.</response>
        /// <response code="400">Si hay un error en los datos de entrada.</response>
        /// <response code="404">Si el Id a buscar no fue encontrado.</response>
        /// <response code="500">Si hay un error inesperado.</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenFormBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This is the base-shape variant of GetSetByIds. The ids list is forwarded unchanged,
            // so the service decides what an empty or unknown set yields.
            var response = await _formService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Obtiene un Form por su código (sin coneccion a otra tabla).
        /// </summary>
        /// <param name="code">Identificador único del Form a obtener.</param>
        /// <returns>Respuesta indicando el resultado de la operación.</returns>
        /// <response code="200">Si es todo correcto.</response>
        /// <response code="400">Si hay un error en los datos de entrada.</response>
        /// <response code="404">Si el id a buscar no fue encontrado.</response>
        /// <response code="500">Si hay un error inesperado.</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenFormObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code arrives as a route segment, so it cannot be empty here: "code/" with
            // nothing after it does not match this route. Any characters the client URL-encodes
            // are decoded by routing before the value is passed on.
            var response = await _formService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Obtiene un Form por su código (con coneccion a otra tabla).
        /// </summary>
        /// <param name="code">Identificador único del Form a obtener.</param>
        /// <returns>Respuesta indicando el resultado de la operación.</returns>
        /// <response code="200">Si es todo correcto.</response>
        /// <response code="400">Si hay un error en los datos de entrada.</response>
        /// <response code="404">Si el id a buscar no fue encontrado.</response>
        /// <response code="500">Si hay un error inesperado.</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenFormObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // This is the joined lookup by code. The route literal "code" keeps these paths apart
            // from "{id}" ones. Without it, a numeric-looking code would compete with the id
            // routes.
            var response = await _formService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Obtiene un Form por su código (con coneccion a otra tabla devuelve un objeto base).
        /// </summary>
        /// <param name="code">Identificador único del Form a obtener.</param>
        /// <returns>Respuesta indicando el resultado de la operación.</returns>
        /// <response code="200">Si es todo correcto.</response>
        /// <response code="400">Si hay un error en los datos de entrada.</response>
        /// <response code="404">Si el id a buscar no fue encontrado.</response>
        /// <response code="500">Si hay un error inesperado.</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenFormBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // This is the base-shape lookup by code, with the same route rules as GetByCode.
            var response = await _formService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Obtiene todo (sin coneccion a otra tabla).
        /// </summary>
        /// <param name="cmmKeyword">Palabra clave para ingresar</param>
        /// <param name="spName">Nombre del sp</param>
        /// <param name="foreignValue">Valor de la llave foranea del Select</param>
        /// <returns>Respuesta indicando el resultado de la operación.</returns>
        /// <response code="200">Si es todo correcto.</response>
        /// <response code="400">Si hay un error en los datos de entrada.</response>
        /// <response code="404">Si el Id a buscar no fue encontrado.</response>
        /// <response code="500">Si hay un error inesperado.</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenFormObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null,
                                                        [FromQuery] string? spName = null,
                                                        [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional query values. Omitting them sends nulls, so GET all
            // with no query string passes (null, null, null). foreignValue must parse as an int. A
            // value like "abc" is a model binding error, and [ApiController] turns that into an
            // automatic 400 before this line runs.
            var response = await _formService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Obtiene todo (con coneccion a otra tabla).
        /// </summary>
        /// <param name="cmmKeyword">Palabra clave para ingresar</param>
        /// <param name="spName">Nombre del sp</param>
        /// <param name="foreignValue">Valor de la llave foranea del Select</param>
        /// <returns>Respuesta indicando el resultado de la operación.</returns>
        /// <response code="200">Si es todo correcto.</response>
        /// <response code="400">Si hay un error en los datos de entrada.</response>
        /// <response code="404">Si el Id a buscar no fue encontrado.</response>
        /// <response code="500">Si hay un error inesperado.</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenFormObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null,
                                                            [FromQuery] string? spName = null,
                                                            [FromQuery] int? foreignValue = null)
        {
            // This has the same optional filters as GetAll, forwarded in the same order: keyword,
            // stored procedure name, foreign value. Keep this order if the service signature
            // changes, because the two strings share a type and a swap would still compile.
            var response = await _formService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Obtiene todo (con coneccion a otra tabla devuelve un objeto base).
        /// </summary>
        /// <param name="cmmKeyword">Palabra clave para ingresar</param>
        /// <param name="spName">Nombre del sp</param>
        /// <param name="foreignValue">Valor de la llave foranea del Select</param>
        /// <returns>Respuesta indicando el resultado de la operación.</returns>
        /// <response code="200">Si es todo correcto.</response>
        /// <response code="400">Si hay un error en los datos de entrada.</response>
        /// <response code="404">Si el Id a buscar no fue encontrado.</response>
        /// <response code="500">Si hay un error inesperado.</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenFormBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null,
                                                            [FromQuery] string? spName = null,
                                                            [FromQuery] int? foreignValue = null)
        {
            // This is the base-shape listing and takes the filters in the same order as GetAll.
            // The same warning applies: cmmKeyword and spName are both strings, so swapping them
            // would not be caught by the compiler.
            var response = await _formService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        #endregion SELECT

        #region INSERT UPDATE

        /// <summary>
        /// Inserta un nuevo Form.
        /// </summary>
        /// <param name="form">El Form a agregar.</param>
        /// <returns>Respuesta indicando el resultado de la operación.</returns>
        /// <response code="201">Si el Form se agregó correctamente.</response>
        /// <response code="400">Si hay un error en los datos de entrada.</response>
        /// <response code="500">Si hay un error inesperado.</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GenFormObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] GenFormObject form)
        {
            // The whole body is bound to GenFormObject. Under [ApiController], an invalid or
            // unreadable body is rejected with 400 before this call.
            var response = await _formService.Insert(form);
            // The HTTP status 201 and StatusCodeEnum.Created are set separately. Change
            // both together so the envelope code matches the real status.
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
        }

        /// <summary>
        /// Inserta un conjunto de Forms.
        /// </summary>
        /// <param name="forms">El conjunto de Forms a agregar.</param>
        /// <returns>Respuesta indicando el resultado de la operación.</returns>
        /// <response code="201">Si el conjunto de Forms se agregó correctamente.</response>
        /// <response code="400">Si hay un error en los datos de entrada.</response>
        /// <response code="500">Si hay un error inesperado.</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<GenFormObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<GenFormObject> forms)
        {
            // The list is forwarded as one call. Whether a bad item fails the whole batch or only
            // itself is up to the service. An empty list is not rejected here.
            var response = await _formService.BulkInsert(forms);
            // This is the same paired 201 status as the single insert. The envelope and the HTTP
            // status must agree.
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
        }

        /// <summary>
        /// Actualiza un Form existente.
        /// </summary>
        /// <param name="form">Nuevos datos del Form.</param>
        /// <returns>Respuesta indicando el resultado de la operación.</returns>
        /// <response code="204">Si la operación se realizó correctamente.</response>
        /// <response code="400">Si hay un error en los datos de entrada.</response>
        /// <response code="404">Si el id del form a actualizar no fue encontrado.</response>
        /// <response code="500">Si hay un error inesperado.</response>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] GenFormObject form)
        {
            // The service result is ignored. Success is signalled only by the absence of an
            // exception, and then 204 is sent with no body.
            await _formService.Update(form);
            return NoContent();
        }

        /// <summary>
        /// Actualiza un conjunto de Forms.
        /// </summary>
        /// <param name="forms">El conjunto de Forms a actualizar.</param>
        /// <returns>Respuesta indicando el resultado de la operación.</returns>
        /// <response code="204">Si la operación se realizó correctamente.</response>
        /// <response code="400">Si hay un error en los datos de entrada.</response>
        /// <response code="404">Si el Id a buscar no fue encontrado.</response>
        /// <response code="500">Si hay un error inesperado.</response>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<GenFormObject> forms)
        {
            // This works like Update but for a list. The 204 carries no body, so callers cannot
            // tell from this response how many rows changed.
            await _formService.BulkUpdate(forms);
            return NoContent();
        }

        #endregion INSERT UPDATE

        #region UPDATE

        /// <summary>
        /// Desactiva o activa un Form con busqueda por id.
        /// </summary>
        /// <param name="id">id del Form a desactivar o activar.</param>
        /// <param name="isActive">Valor de activación/desactivación.</param>
        /// <returns>Respuesta indicando el resultado de la operación.</returns>
        /// <response code="200">Si la operación se realizó correctamente.</response>
        /// <response code="400">Si hay un error en los datos de entrada.</response>
        /// <response code="404">Si el id a buscar no fue encontrado.</response>
        /// <response code="500">Si hay un error inesperado.</response>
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
            // isActive is bound from the route. Values such as "true" or "false" parse. Anything
            // else is a binding error that [ApiController] answers with 400 before this line runs.
            await _formService.SetActiveById(id, isActive);
            // The reply carries no data, only the success envelope. Callers that need the new
            // state must fetch the form again.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Desactiva o activa un Form con busqueda por código.
        /// </summary>
        /// <param name="code">Código del Form a desactivar o activar.</param>
        /// <param name="isActive">Valor de activación/desactivación.</param>
        /// <returns>Respuesta indicando el resultado de la operación.</returns>
        /// <response code="200">Si la operación se realizó correctamente.</response>
        /// <response code="400">Si hay un error en los datos de entrada.</response>
        /// <response code="404">Si el código a buscar no fue encontrado.</response>
        /// <response code="500">Si hay un error inesperado.</response>
        [IdentifierFilter]
        [HttpPatch]
        [Route("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // This is the same toggle by code. Both the code and the flag come from the path, so a
            // code containing "/" would split into extra segments and miss this route.
            await _formService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion UPDATE

        #region DELETE

        /// <summary>
        /// Mediante el uso del SP Deactivate desactiva un form y sus subformularios asociados en cascada.
        /// </summary>
        /// <param name="id">m_Id_genForm del Form a desactivar.</param>
        /// <returns>Respuesta indicando el resultado de la operación.</returns>
        /// <response code="200">Si la operación se realizó correctamente.</response>
        /// <response code="400">Si hay un error en los datos de entrada.</response>
        /// <response code="404">Si el id a buscar no fue encontrado.</response>
        /// <response code="500">Si hay un error inesperado.</response>
        [IdentifierFilter]
        [HttpPatch]
        [Route("{id}/deactivate")]
        [Produces("application/json")]
        [ProducesResponseType(200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> DeactivateFormById(int id)
        {
            // Per the summary, the cascade to sub-forms happens in the stored procedure, not here.
            // This action makes a single call, so the cascade succeeds or fails as one call from
            // this side.
            await _formService.DeactivateFormById(id);
            // The declared 200 has no type, but the body sent is the success envelope from
            // SetSuccessResponse.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion DELETE

        #region SP

        /// <summary>
        /// Invoca un Stores Procedures que obtiene un resumen del form.
        /// </summary>
        /// <param name="id">Identificador único del form a obtener.</param>
        /// <returns>Respuesta indicando el resultado de la operación.</returns>
        /// <response code="200">Si la operación se realizó correctamente.</response>
        /// <response code="400">Si hay un error en los datos de entrada.</response>
        /// <response code="404">Si el id a buscar no fue encontrado.</response>
        /// <response code="500">Si hay un error inesperado.</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/summary")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GetSummaryObjectFormResponse>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSummaryObjectForm(int id)
        {
            // The summary object is returned as the service builds it, with no reshaping here.
            var response = await _formService.GetSummaryObjectForm(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Invoca un SP que obtiene la jerarquía de form (padre primero y luego los sub-formularios siguiendo el campo de columna m_Id_parentForm).
        /// </summary>
        /// <param name="id">Identificador único del form a obtener.</param>
        /// <returns>Respuesta indicando el resultado de la operación.</returns>
        /// <response code="200">Si la operación se realizó correctamente.</response>
        /// <response code="400">Si hay un error en los datos de entrada.</response>
        /// <response code="404">Si el id a buscar no fue encontrado.</response>
        /// <response code="500">Si hay un error inesperado.</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/sub-forms")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenFormObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFormAndSubFormsById(int id)
        {
            // Per the summary, the list comes parent first and then the sub-forms linked through
            // m_Id_parentForm. The order is set by the service and stored procedure. Nothing here
            // sorts it, so callers relying on the parent being element 0 depend on that source.
            var response = await _formService.GetFormAndSubFormsById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Invoca un SP que selecciona un objeto de tipo Form a partir del id de funcionalidad e id de objeto.
        /// </summary>
        /// <param name="idFunctionality">Identificador único de la funcionalidad.</param>
        /// <param name="idObject">Identificador del objeto en la funcionalidad.</param>
        /// <returns>Respuesta indicando el resultado de la operación.</returns>
        /// <response code="200">Si la operación se realizó correctamente.</response>
        /// <response code="400">Si hay un error en los datos de entrada.</response>
        /// <response code="404">Si el id a buscar no fue encontrado.</response>
        /// <response code="500">Si hay un error inesperado.</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("id-functionality/{idFunctionality}/id-object/{idObject}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenFormObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByIdFuctionalityAndIdObject(int idFunctionality, int idObject)
        {
            // Both ids come from the route and must parse as ints. Otherwise the request gets an
            // automatic 400 before this call.
            var response = await _formService.GetByIdFuctionalityAndIdObject(idFunctionality, idObject);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        #endregion SP

        #region OBJECTS

        /// <summary>
        /// Obtiene todo los objetos del form.
        /// </summary>
        /// <param name="id">Identificador único del objeto.</param>
        /// <returns>Respuesta indicando el resultado de la operación.</returns>
        /// <response code="200">Si es todo correcto.</response>
        /// <response code="400">Si hay un error en los datos de entrada.</response>
        /// <response code="404">Si el Id a buscar no fue encontrado.</response>
        /// <response code="500">Si hay un error inesperado.</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("{id}/get-main-values")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GetMainValuesByFormResponse>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetMainValuesByForm(int id, [FromBody] List<int> idsObjects)
        {
            // id comes from the route and idsObjects from the JSON body. Both are forwarded
            // unchanged, and an empty idsObjects list is not rejected here. Unlike the other
            // lookups, no 404 is declared for this action.
            var response = await _formService.GetMainValuesByForm(id, idsObjects);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        #endregion OBJECTS
    }
}
