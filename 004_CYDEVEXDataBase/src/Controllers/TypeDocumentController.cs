using Microsoft.AspNetCore.Http.HttpResults;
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
    /// Entry point for the document-type catalogue under the fixed prefix
    /// api/database/type-document; every action carries IdentifierFilter, so that filter runs
    /// before each one.
    /// </summary>
    [Route("api/database/type-document")]
    [ApiController]
    public class TypeDocumentController : ControllerBase
    {
        #region ========= VARIABLES ===============================================================================================

        /// <summary>
        /// Mantiene la referencia del logger.
        /// </summary>
        private readonly ILogger<TypeDocumentController> _logger;

        /// <summary>
        /// Mantiene la referencia de la lógica de negocio.
        /// </summary>
        private readonly TypeDocumentService _typeDocumentService;

        #endregion ====================================================================================================================

        #region ========= CONSTRUCTORES ============================================================================================

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="TypeDocumentController"/>
        /// usando las dependencias proporcionadas en el constructor.
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="typeDocumentService"></param>
        /// <exception cref="ArgumentNullException"></exception>
        public TypeDocumentController(ILogger<TypeDocumentController> logger, TypeDocumentService typeDocumentService)
        {
            // Fail at construction rather than on the first request if dependency injection
            // supplies no logger.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // The service is injected as the concrete TypeDocumentService rather than an
            // interface, so the container must register that concrete type. Without that
            // registration, resolving this controller fails before this guard is reached.
            _typeDocumentService = typeDocumentService ?? throw new ArgumentNullException(nameof(typeDocumentService));
        }

        #endregion ==================================================================================================================

        #region ========= ACCIONES GET =============================================================================================

        /// <summary>
        /// doc.TypeDocument - Obtiene un registro de acuerdo al identificador ingresado.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocTypeDocumentObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // Realiza la consulta.
            var responseObject = await _typeDocumentService.GetById(id);

            // Retorna la respuesta.
            return Ok(ResponseHelper.SetSuccessResponseWithData(responseObject));
        }

        /// <summary>
        /// doc.typeDocument - Obtiene un registro de acuerdo al identificador ingresado.
        /// Otorga la data de navegación.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocTypeDocumentObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Realiza la consulta.
            var responseObject = await _typeDocumentService.GetFullById(id);

            // Retorna la respuesta.
            return Ok(ResponseHelper.SetSuccessResponseWithData(responseObject));
        }

        /// <summary>
        /// view.typeDocument - Obtiene un registro de acuerdo al identificador ingresado.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocTypeDocumentBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Realiza la consulta.
            var responseObject = await _typeDocumentService.GetBaseById(id);

            // Retorna la respuesta.
            return Ok(ResponseHelper.SetSuccessResponseWithData(responseObject));
        }

        #endregion ==================================================================================================================

        #region ========= ACCIONES GET SET =========================================================================================

        /// <summary>
        /// doc.TypeDocument - Obtiene un conjunto de registros de acuerdo a los identificadores ingresados.
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocTypeDocumentObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // Realiza la consulta. 
            var responseObject = await _typeDocumentService.GetSetByIds(ids);

            // Retorna la respuesta.
            return Ok(ResponseHelper.SetSuccessResponseWithData(responseObject));
        }

        /// <summary>
        /// doc.typeDocument - Obtiene un conjunto de registros de acuerdo a los identificadores ingresados.
        /// Otorga la datade navegación.
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocTypeDocumentObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Realiza la consulta.
            var responseObject = await _typeDocumentService.GetFullSetByIds(ids);

            // Retorna la respuesta.
            return Ok(ResponseHelper.SetSuccessResponseWithData(responseObject));
        }

        /// <summary>
        /// view.typeDocument - Obtiene un conjunto de registros de acuerdo a los identificadores ingresados.
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocTypeDocumentBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Realiza la consulta.
            var responseObject = await _typeDocumentService.GetBaseSetByIds(ids);

            // Retorna la respuesta.
            return Ok(ResponseHelper.SetSuccessResponseWithData(responseObject));
        }

        #endregion ===================================================================================================================

        #region ========= ACCIONES GET BY ENTITY ===================================================================================

        /// <summary>
        /// doc.TypeDocument - Obtiene un registro de acuerdo al código ingresado.
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocTypeDocumentObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // Realiza la consulta.
            var responseObject = await _typeDocumentService.GetByCode(code);

            // Retorna la respuesta.
            return Ok(ResponseHelper.SetSuccessResponseWithData(responseObject));
        }

        /// <summary>
        /// doc.typeDocument - Obtiene un registro de acuerdo al código ingresado.
        /// Otorga la data de navegación.
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocTypeDocumentObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Realiza la consulta.
            var responseObject = await _typeDocumentService.GetFullByCode(code);

            // Retorna la respuesta.
            return Ok(ResponseHelper.SetSuccessResponseWithData(responseObject));
        }

        /// <summary>
        /// view.documentType - Obtiene un registro de acuerdo al código ingresado.
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocTypeDocumentBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Realiza la consutla.
            var responseObject = await _typeDocumentService.GetBaseByCode(code);

            // Retorna la respuesta.
            return Ok(ResponseHelper.SetSuccessResponseWithData(responseObject));
        }

        #endregion ===================================================================================================================

        #region ========= ACCIONES GET (GET ALL) ===================================================================================

        /// <summary>
        /// doc.typeDocument - Obtiene todos los registros de la tabla de existir.
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <param name="spName"></param>
        /// <param name="foreignValue"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocTypeDocumentObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Realiza la consulta.
            var responseObject = await _typeDocumentService.GetAll(
                cmmKeyword,
                spName,
                foreignValue
            );

            // Retorna la respuesta.
            return Ok(ResponseHelper.SetSuccessResponseWithData(responseObject));
        }

        /// <summary>
        /// doc.typeDocument - Obtiene todos los registros de la tabla de existir.
        /// Otorga la data de navegación.
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <param name="spName"></param>
        /// <param name="foreignValue"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocTypeDocumentObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Realiza la consulta.
            var responseObject = await _typeDocumentService.GetAllFull(
                cmmKeyword,
                spName,
                foreignValue
            );

            // Retorna la respuesta.
            return Ok(ResponseHelper.SetSuccessResponseWithData(responseObject));
        }

        /// <summary>
        /// view.typeDocument - Obtiene todos los registros de la tabla de existir.
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <param name="spName"></param>
        /// <param name="foreignValue"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocTypeDocumentBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Realiza la consulta.
            var responseObject = await _typeDocumentService.GetAllBase(
                cmmKeyword,
                spName,
                foreignValue
            );

            // Retorna la respuesta.
            return Ok(ResponseHelper.SetSuccessResponseWithData(responseObject));
        }

        #endregion ===================================================================================================================

        #region ========= ACCIONES INSERT ==========================================================================================

        /// <summary>
        /// doc.TypeDocument - Realiza la inserción del entity en la base de datos.
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<DocTypeDocumentObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] DocTypeDocumentObject typeDocument)
        {
            // Realiza la inserción.
            var responseObject = await _typeDocumentService.Insert(typeDocument);

            // Retorna la respuesta.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, responseObject));
        }

        /// <summary>
        /// doc.typeDocument - Realiza la inserción de un conjunto de entities en la base de datos.
        /// </summary>
        /// <param name="typeDocuments"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<DocTypeDocumentObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<DocTypeDocumentObject> typeDocuments)
        {
            // Realiza la inserción.
            var responseObject = await _typeDocumentService.BulkInsert(typeDocuments);

            // Retorna la respuesta.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, responseObject));
        }

        #endregion ====================================================================================================================

        #region ========= ACCIONES UPDATE ==========================================================================================

        /// <summary>
        /// doc.TypeDocument - Realiza la actualización del entity en la base de datos.
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] DocTypeDocumentObject typeDocument)
        {
            // Realiza la actualización.
            await _typeDocumentService.Update(typeDocument);

            // Retorna la respuesta.
            return NoContent();
        }

        /// <summary>
        /// doc.typeDocument - Realiza la actualización de un conjubto de entities en la base de datos.
        /// </summary>
        /// <param name="typeDocuments"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<DocTypeDocumentObject> typeDocuments)
        {
            // Realiza la actualización.
            await _typeDocumentService.BulkUpdate(typeDocuments);

            // Retorna la respuesta.
            return NoContent();
        }

        #endregion ====================================================================================================================

        #region ========= ACCIONES PATCH ===========================================================================================

        /// <summary>
        /// Actualiza el estado activo de un registro por su id.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="isActive"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPatch]
        [Route("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // Actualiza el activo.
            await _typeDocumentService.SetActiveById(id, isActive);

            // Respuesta exitosa de la operación.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Actualiza el estado activo de un registro por su código.
        /// </summary>
        /// <param name="code"></param>
        /// <param name="isActive"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPatch]
        [Route("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // Actualiza el activo.
            await _typeDocumentService.SetActiveByCode(code, isActive);

            // Respuesta exitosa de la operación.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion ====================================================================================================================
    }
}
