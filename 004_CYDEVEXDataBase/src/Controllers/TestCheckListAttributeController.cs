using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// The literal segments "all", "get-set", "insert" and "update" share this prefix with the
    /// "{id}" routes. ASP.NET Core ranks literal segments above parameters, so GET "all" never
    /// binds to GetById.
    /// </summary>
    [Route("api/database/test-check-list-attribute")]
    [ApiController]
    public class TestCheckListAttributeController : ControllerBase
    {
        #region Propiedades

        /// <summary>
        /// Not used by any action shown here. It is kept so logging can be added without changing
        /// the constructor.
        /// </summary>
        private readonly ILogger<TestCheckListAttributeController> _logger;
        private readonly TestCheckListAttributeService _testCheckListAttributeService;

        #endregion

        #region Ctor

        /// <summary>
        /// The service is injected as its concrete class, not an interface. Registration must
        /// therefore map this exact type, or activating the controller fails.
        /// </summary>
        public TestCheckListAttributeController(ILogger<TestCheckListAttributeController> logger, TestCheckListAttributeService testCheckListAttributeService)
        {
            // Fails fast at construction if the container hands in null, so later calls never hit
            // a null reference.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _testCheckListAttributeService = testCheckListAttributeService ?? throw new ArgumentNullException(nameof(testCheckListAttributeService));
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Obtiene datos por Id de la vista catalogo
        /// </summary>
        /// <param name="id" > Identificador único</param>
        /// <response code="200">Devuelve información de la operación exitosa</response>
        /// <response code="400">Error en la petición realizada</response>
        /// <response code="500">Error interno</response>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatTestCheckListAttributeObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The "{id}" template has no int constraint. Under [ApiController], a segment that is
            // not an integer leaves a model state error and returns an automatic 400 before this
            // line runs.
            var result = await _testCheckListAttributeService.GetById(id);
            // Every action returns a success result only. The declared 400, 404 and 500 responses
            // must come from the filter, the framework or exceptions raised by the service, never
            // from the action body.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene datos por Id de la vista vw
        /// </summary>
        /// <param name="id" > Identificador único</param>
        /// <response code="200">Devuelve información de la operación exitosa</response>
        /// <response code="400">Error en la petición realizada</response>
        /// <response code="500">Error interno</response>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatTestCheckListAttributeObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same flow as GetById, but it asks the service for the wider "full" shape. The
            // declared 200 type is what Swagger shows, because the return type is object.
            var result = await _testCheckListAttributeService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene datos por Id de la vista base
        /// </summary>
        /// <param name="id" > Identificador único</param>
        /// <response code="200">Devuelve información de la operación exitosa</response>
        /// <response code="400">Error en la petición realizada</response>
        /// <response code="500">Error interno</response>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatTestCheckListAttributeBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Same flow again for the reduced "base" shape. Keep the ProducesResponseType above in
            // step with the service's return type, since ActionResult<object> gives Swagger no
            // type of its own.
            var result = await _testCheckListAttributeService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene datos por conjunto de ids de la vista catalogo
        /// </summary>
        /// <param name="ids" > Conjunto de id's</param>
        /// <response code="200">Devuelve información de la operación exitosa</response>
        /// <response code="400">Error en la petición realizada</response>
        /// <response code="500">Error interno</response>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatTestCheckListAttributeObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // POST is used so the id list can travel in the body instead of the query string. The
            // list goes to the service as received, so duplicates and an empty list reach it
            // unchanged.
            var result = await _testCheckListAttributeService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene datos por conjunto de ids de la vista vw
        /// </summary>
        /// <param name="ids" > Conjunto de id's</param>
        /// <response code="200">Devuelve información de la operación exitosa</response>
        /// <response code="400">Error en la petición realizada</response>
        /// <response code="500">Error interno</response>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatTestCheckListAttributeObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same contract as GetSetByIds, returning the "full" shape for each id.
            var result = await _testCheckListAttributeService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene datos por conjunto de ids de la vista base
        /// </summary>
        /// <param name="ids" > Conjunto de id's</param>
        /// <response code="200">Devuelve información de la operación exitosa</response>
        /// <response code="400">Error en la petición realizada</response>
        /// <response code="500">Error interno</response>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatTestCheckListAttributeBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same contract as GetSetByIds, returning the "base" shape for each id.
            var result = await _testCheckListAttributeService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene todo
        /// </summary>
        /// <param name="cmmKeyword" > Valor para la consulta del spName</param>
        /// <param name="spName" > Campo necesario por si desean el combo filtrado</param>
        /// <param name="foreignValue" > Campo necesario por si desean el combo filtrado con FK</param>
        /// <response code="200">Devuelve información de la operación exitosa</response>
        /// <response code="400">Error en la petición realizada</response>
        /// <response code="500">Error interno</response>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatTestCheckListAttributeObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional and default to null. The service alone decides how
            // any mix of them narrows the result, including only one of them being set.
            var result = await _testCheckListAttributeService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene todo de la view vw
        /// </summary>
        /// <param name="cmmKeyword" > Valor para la consulta del spName</param>
        /// <param name="spName" > Campo necesario por si desean el combo filtrado</param>
        /// <param name="foreignValue" > Campo necesario por si desean el combo filtrado con FK</param>
        /// <response code="200">Devuelve información de la operación exitosa</response>
        /// <response code="400">Error en la petición realizada</response>
        /// <response code="500">Error interno</response>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatTestCheckListAttributeObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Passes the filters through in the same order as GetAll. Swapping cmmKeyword and
            // spName would still compile, because both are strings.
            var result = await _testCheckListAttributeService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Obtiene todo de la vista base
        /// </summary>
        /// <param name="cmmKeyword" > Valor para la consulta del spName</param>
        /// <param name="spName" > Campo necesario por si desean el combo filtrado</param>
        /// <param name="foreignValue" > Campo necesario por si desean el combo filtrado con FK</param>
        /// <response code="200">Devuelve información de la operación exitosa</response>
        /// <response code="400">Error en la petición realizada</response>
        /// <response code="500">Error interno</response>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatTestCheckListAttributeBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same filter pass-through as GetAll, for the "base" shape.
            var result = await _testCheckListAttributeService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Inserta datos
        /// </summary>
        /// <response code="201">Creación exitosa</response>
        /// <response code="400">Error en la petición realizada</response>
        /// <response code="500">Error interno</response>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<CatTestCheckListAttributeObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] CatTestCheckListAttributeObject testCheckListAttribute)
        {
            // The service's result is returned to the caller, so any values it sets during
            // creation show up in the response.
            var result = await _testCheckListAttributeService.Insert(testCheckListAttribute);
            // The HTTP status and the body's status enum are set separately. Both say 201 and must
            // be changed together, or the body will disagree with the status line.
            return StatusCode(201, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Inserta datos de forma masiva
        /// </summary>
        /// <response code="201">Creación exitosa</response>
        /// <response code="400">Error en la petición realizada</response>
        /// <response code="500">Error interno</response>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<CatTestCheckListAttributeObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<CatTestCheckListAttributeObject> testCheckListAttributes)
        {
            // The whole list goes to the service in one call. The controller does not split it,
            // and it does not report partial success.
            var result = await _testCheckListAttributeService.BulkInsert(testCheckListAttributes);
            // Same paired 201 as Insert: the status code and the body enum must match.
            return StatusCode(201, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Actualiza datos
        /// </summary>
        /// <response code="204">Actualización exitosa</response>
        /// <response code="400">Error en la petición realizada</response>
        /// <response code="500">Error interno</response>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] CatTestCheckListAttributeObject testCheckListAttribute)
        {
            // Nothing is returned from the service, so the caller gets no echo of the stored
            // record. A missing record can only show up as a failure raised from the service.
            await _testCheckListAttributeService.Update(testCheckListAttribute);
            // A 204 carries no body, even though Produces declares JSON. Clients must not try to
            // parse a response here.
            return NoContent();
        }

        /// <summary>
        /// Acutaliza datos de forma masiva
        /// </summary>
        /// <response code="204">Actualización exitosa</response>
        /// <response code="400">Error en la petición realizada</response>
        /// <response code="500">Error interno</response>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<CatTestCheckListAttributeObject> testCheckListAttributes)
        {
            // Same contract as Update, for a list. Any success is all-or-nothing as far as this
            // action can report.
            await _testCheckListAttributeService.BulkUpdate(testCheckListAttributes);
            return NoContent();
        }

        /// <summary>
        /// Actualiza solo el campo active
        /// </summary>
        /// <param name="isActive" > Estatus nuevo</param>
        /// <param name="id" > Id con que desea actualizar el estatus</param>
        /// <response code="200">Actualización de estatus exitosa</response>
        /// <response code="400">Error en la petición realizada</response>
        /// <response code="500">Error interno</response>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // isActive is bound from the route. Values other than those bool.Parse accepts, such
            // as "true" or "False", end in an automatic 400.
            await _testCheckListAttributeService.SetActiveById(id, isActive);
            // Unlike Update, this returns 200 with a success body rather than 204. Clients
            // handling both endpoints must expect the difference.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion
    }
}
