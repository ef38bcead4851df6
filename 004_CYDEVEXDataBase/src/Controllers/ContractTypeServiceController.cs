namespace CYDEVEX.DataBase.Controllers
{
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.Extensions.Logging;
    using CYDEVEX.DataBase.Services.Implementations;
    using CYDEVEX.DataBase.Utility.ActionFilters;
    using CYDEVEX.Transverse.Helpers;
    using CYDEVEX.Transverse.Models.Objects;
    using CYDEVEX.Transverse.Models.Response.BaseApi;

    /// <summary>
    /// Controlador de la tabla <c>CNT_CONTRACT_TYPE_SERVICE</c>
    /// </summary>
    [Route("api/database/contract-type-service")]
    [ApiController]
    public class ContractTypeServiceController : ControllerBase
    {
        #region Private Properties

        /// <summary>
        /// Logger de la clase
        /// </summary>
        private readonly ILogger<ContractTypeServiceController> _logger;

        /// <summary>
        /// Service que gestiona la logica de negocio de <see cref="CntContractTypeServiceObject"/>
        /// </summary>
        private readonly ContractTypeServiceService _contractTypeServiceService;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        /// <param name="logger">Logger de la clase</param>
        /// <param name="contractTypeServiceService">Service de <see cref="CntContractTypeServiceObject"/></param>
        /// <exception cref="ArgumentNullException">Si algun parametro es nulo</exception>
        public ContractTypeServiceController(ILogger<ContractTypeServiceController> logger, ContractTypeServiceService contractTypeServiceService)
        {
            // The constructor fails fast when a dependency is missing, so no action ever runs with
            // a null logger.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // Every action calls this service without checking it, so it must be set here.
            _contractTypeServiceService = contractTypeServiceService ?? throw new ArgumentNullException(nameof(contractTypeServiceService));
        }

        #endregion

        #region Public Methods

        #region GetById

        /// <summary>
        /// Recupera un registro de la tabla <c>CNT_CONTRACT_TYPE_SERVICE</c> segun su id
        /// </summary>
        /// <param name="id">Identificador del objeto</param>
        /// <returns>Registro de la tabla</returns>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CntContractTypeServiceObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(
            int id)
        {
            // The result is wrapped without a null check, so the controller itself never returns
            // 404. That response is only possible if the service or the filter produces it.
            CntContractTypeServiceObject result = await _contractTypeServiceService.GetById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        #endregion

        #region GetFullById

        /// <summary>
        /// Recupera un registro completo de la tabla <c>V_CNT_CONTRACT_TYPE_SERVICE</c> segun su id
        /// </summary>
        /// <param name="id">Identificador del objeto</param>
        /// <returns>Registro de la vista</returns>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntContractTypeServiceObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(
            int id)
        {
            // The full view is wrapped the same way, with no null check in this method.
            ViewCntContractTypeServiceObject result = await _contractTypeServiceService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        #endregion

        #region GetBaseById

        /// <summary>
        /// Recupera un registro base de la tabla <c>V_CNT_CONTRACT_TYPE_SERVICE</c> segun su id
        /// </summary>
        /// <param name="id">Identificador del objeto</param>
        /// <returns>Registro de la vista</returns>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntContractTypeServiceBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(
            int id)
        {
            // The base view is wrapped the same way, with no null check in this method.
            ViewCntContractTypeServiceBaseObject result = await _contractTypeServiceService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        #endregion

        #region GetSetByIds

        /// <summary>
        /// Recupera los registros coincidentes de la tabla <c>CNT_CONTRACT_TYPE_SERVICE</c> segun la lista de ids
        /// </summary>
        /// <param name="ids">Lista de identificadores de objetos</param>
        /// <returns>Lista de registros</returns>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CntContractTypeServiceObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds(
            [FromBody] List<int> ids)
        {
            // This is a POST even though it only reads, because the id list travels in the JSON
            // body. The list is passed on unchanged, so what happens with empty, null or repeated
            // ids is decided by the service.
            List<CntContractTypeServiceObject> result = await _contractTypeServiceService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        #endregion

        #region GetFullSetByIds

        /// <summary>
        /// Recupera los registros coincidentes de la tabla <c>V_CNT_CONTRACT_TYPE_SERVICE</c> segun la lista de ids
        /// </summary>
        /// <param name="ids">Lista de identificadores de objetos</param>
        /// <returns>Lista de registros</returns>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntContractTypeServiceObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds(
            [FromBody] List<int> ids)
        {
            // This is the full-view variant of the set lookup, with the same body-bound id list
            // and the same pass-through of empty or repeated ids.
            List<ViewCntContractTypeServiceObject> result = await _contractTypeServiceService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        #endregion

        #region GetBaseSetByIds

        /// <summary>
        /// Recupera los registros coincidentes de la tabla <c>V_CNT_CONTRACT_TYPE_SERVICE</c> segun la lista de ids
        /// </summary>
        /// <param name="ids">Lista de identificadores de objetos</param>
        /// <returns>Lista de registros</returns>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntContractTypeServiceBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds(
            [FromBody] List<int> ids)
        {
            // This is the base-view variant of the set lookup; the input rules match the other set
            // lookups.
            List<ViewCntContractTypeServiceBaseObject> result = await _contractTypeServiceService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        #endregion

        #region GetAll

        /// <summary>
        /// Recupera todos los registros de la tabla <c>CNT_CONTRACT_TYPE_SERVICE</c> en multiples filtros
        /// </summary>
        /// <param name="cmmKeyword">Palabra clave especial</param>
        /// <param name="spName">Nombre del SP a llamar</param>
        /// <param name="foreignValue">Valor foraneo segun sea el caso</param>
        /// <returns>Lista de registros</returns>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CntContractTypeServiceObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string cmmKeyword = null,
            [FromQuery] string spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional and arrive as null when left out of the query string.
            // They are forwarded as they are, so the service alone decides which combination
            // selects which records. No 404 is declared, so an empty match is expected to come
            // back as an empty list.
            List<CntContractTypeServiceObject> result = await _contractTypeServiceService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        #endregion

        #region GetAllFull

        /// <summary>
        /// Recupera todos los registros de la vista <c>V_CNT_CONTRACT_TYPE_SERVICE</c> en multiples filtros
        /// </summary>
        /// <param name="cmmKeyword">Palabra clave especial</param>
        /// <param name="spName">Nombre del SP a llamar</param>
        /// <param name="foreignValue">Valor foraneo segun sea el caso</param>
        /// <returns>Lista de registros</returns>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntContractTypeServiceObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string cmmKeyword = null,
            [FromQuery] string spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // The same optional filters are forwarded unchanged, here against the full view.
            List<ViewCntContractTypeServiceObject> result = await _contractTypeServiceService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        #endregion

        #region GetAllBase

        /// <summary>
        /// Recupera todos los registros de la vista <c>V_CNT_CONTRACT_TYPE_SERVICE</c> en multiples filtros
        /// </summary>
        /// <param name="cmmKeyword">Palabra clave especial</param>
        /// <param name="spName">Nombre del SP a llamar</param>
        /// <param name="foreignValue">Valor foraneo segun sea el caso</param>
        /// <returns>Lista de registros</returns>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntContractTypeServiceBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string cmmKeyword = null,
            [FromQuery] string spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // The same optional filters are forwarded unchanged, here against the base view.
            List<ViewCntContractTypeServiceBaseObject> result = await _contractTypeServiceService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        #endregion

        #region Insert

        /// <summary>
        /// Segun un objeto, inserta un registro en la tabla <c>CNT_CONTRACT_TYPE_SERVICE</c>
        /// </summary>
        /// <param name="contractTypeService">Objeto a insertar</param>
        /// <returns>Objeto insertado</returns>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<CntContractTypeServiceObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert(
            [FromBody] CntContractTypeServiceObject contractTypeService)
        {
            // The body object goes to the service as bound. The returned object, not the input, is
            // what the caller receives.
            CntContractTypeServiceObject result = await _contractTypeServiceService.Insert(contractTypeService);
            // Created is set both as the HTTP status and inside the envelope, so the two always
            // agree. Change them together. No Location header is sent, only the inserted object in
            // the body.
            return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }

        #endregion

        #region BulkInsert

        /// <summary>
        /// Segun un conjunto de objetos, inserta los registros de forma masiva en la tabla <c>CNT_CONTRACT_TYPE_SERVICE</c>
        /// </summary>
        /// <param name="contractTypeServices">Objetos a insertar</param>
        /// <returns>Objetos insertados</returns>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<CntContractTypeServiceObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert(
            [FromBody] List<CntContractTypeServiceObject> contractTypeServices)
        {
            // The whole list is passed in one call, so the insert is handled as a batch by the
            // service rather than row by row here.
            List<CntContractTypeServiceObject> result = await _contractTypeServiceService.BulkInsert(contractTypeServices);
            // Same rule as single insert: status and envelope code are both Created and must
            // change together. The body returns the list as the service hands it back, one entry
            // per inserted record.
            return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }

        #endregion

        #region Update

        /// <summary>
        /// Segun un objeto, actualiza un registro en la tabla <c>CNT_CONTRACT_TYPE_SERVICE</c>
        /// </summary>
        /// <param name="contractTypeService">Objeto a actualizar</param>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update(
            [FromBody] CntContractTypeServiceObject contractTypeService)
        {
            // The awaited call must finish before NoContent is returned, so any exception it
            // throws reaches the error pipeline instead of a 204.
            await _contractTypeServiceService.Update(contractTypeService);
            // Update answers 204 with an empty body, not the standard envelope, so callers must
            // not try to parse a response here. Any 404 comes from the service or the filter,
            // because this method never returns one itself.
            return NoContent();
        }

        #endregion

        #region BulkUpdate

        /// <summary>
        /// Segun un conjunto de objetos, actualiza los registros de forma masiva en la tabla <c>CNT_CONTRACT_TYPE_SERVICE</c>
        /// </summary>
        /// <param name="contractTypeServices">Objetos a actualizar</param>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate(
            [FromBody] List<CntContractTypeServiceObject> contractTypeServices)
        {
            // The awaited call must finish before NoContent is returned, so any exception from the
            // batch reaches the error pipeline instead of a 204.
            await _contractTypeServiceService.BulkUpdate(contractTypeServices);
            // Bulk update also answers 204 with no envelope. Whether a partly failing batch is
            // rolled back depends on the service; this method returns NoContent only if the
            // awaited call completes without throwing.
            return NoContent();
        }

        #endregion

        #region SetActiveById

        /// <summary>
        /// Activa o inactiva un registro de la tabla <c>CNT_CONTRACT_TYPE_SERVICE</c>
        /// </summary>
        /// <param name="id">Identificador del registro</param>
        /// <param name="isActive">Estado del objeto</param>
        /// <returns>Confirmacion de la transaccion</returns>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(
            int id,
            bool isActive)
        {
            // The awaited call must finish before the success envelope is built, so a failure is
            // never reported as success.
            await _contractTypeServiceService.SetActiveById(id, isActive);
            // This sends 200 with an envelope that has no data, unlike Update, which sends 204
            // with no body. Both isActive and id are bound from the route, so a segment that is
            // not a valid boolean or integer fails model binding.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion

        #endregion
    }
}
