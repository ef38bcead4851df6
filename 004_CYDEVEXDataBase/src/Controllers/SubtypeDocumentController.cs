using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Controlador que gestiona las operaciones CRUD y consultas relacionadas con 
/// los subtipos de documentos (DOC_SUBTYPE_DOCUMENT) de CYDEVEX.
/// 
/// Este controlador expone los endpoints para obtener, insertar, actualizar, 
/// desactivar y realizar búsquedas sobre registros del catálogo SUBTIPO DOCUMENTO.
/// 
/// Incluye operaciones como:
/// - Consultar un subtipo de documento por su identificador único.
/// - Obtener conjuntos completos o base de subtipos de documentos.
/// - Filtrar listados por identificador foráneo 
///  (foreignValue).
/// - Insertar nuevos subtipos de documentos o realizar cargas masivas.
/// - Actualizar uno o varios registros existentes.
/// - Activar o desactivar subtipos de documentos por ID o código.
/// 
/// Cada endpoint devuelve una respuesta estandarizada que contiene:
/// - El resultado de la operación en formato BaseSuccessApiResponseWithData.
/// - Información del registro o lista de registros solicitados.
/// - En caso de error, códigos HTTP apropiados (400, 404 o 500).
/// 
/// Cada endpoint de este controlador está decorado con el filtro [IdentifierFilter].
/// </summary>
[Route("api/database/subtype-document")]
[ApiController]
public class SubtypeDocumentController : ControllerBase
{
    #region Properties
    /// <summary> Logger para registrar información y errores. </summary>
    private readonly ILogger<SubtypeDocumentController> _logger;

    /// <summary> Servicio encargado de manejar subtipos de documentos. </summary>
    private readonly SubtypeDocumentService _subtypeDocumentService;
    #endregion // Properties

    #region Constructor
    /// <summary>
    /// Controlador que gestiona operaciones CRUD y consultas relacionadas con 
    /// los subtipos de documentos (SubtypeDocumentController) en el sistema CYDEVEX.
    /// </summary>
    public SubtypeDocumentController(ILogger<SubtypeDocumentController> logger, SubtypeDocumentService subtypeDocumentService)
    {
        // Failing here at construction means a missing DI registration is reported when the
        // controller is built, not later as a null dereference inside an action.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        // The concrete SubtypeDocumentService type is injected, not an interface, so the container
        // must register that exact class for this guard to pass.
        _subtypeDocumentService = subtypeDocumentService ?? throw new ArgumentNullException(nameof(subtypeDocumentService));
    }
    #endregion // Constructor

    /// <summary>
    /// Método para consultar un subtipo de documento por su ID.
    /// Ruta: GET: /api/database/subtype-document/{id}
    /// </summary>
    /// <param name="id">
    /// Identificador único del subtipo de documento que se desea consultar.
    /// </param>
    /// <returns>
    /// Retorna una instancia de DocSubtypeDocumentObject con los datos del subtipo de documento encontrado.
    /// </returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocSubtypeDocumentObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The route template "{id}" has no type constraint. Literal routes such as "all" and
        // "code/{code}" still win, because ASP.NET Core routing ranks literal segments above
        // parameters. A non-numeric segment fails int binding, and with [ApiController] the
        // automatic model-state check answers 400 before this body runs.
        var response = await _subtypeDocumentService.GetById(id);

        // The service result is wrapped as it is, with no null check in this action. Whatever the
        // service returns for an unknown id is what the client receives inside the success
        // envelope, unless the service throws.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }


    /// <summary>
    /// Método para consultar un subtipo de documento completo (FULL) por su ID.
    /// Ruta: GET: /api/database/subtype-document/{id}/full
    /// </summary>
    /// <param name="id">
    /// Identificador único del subtipo de documento completo que se desea consultar.
    /// </param>
    /// <returns>
    /// Retorna una instancia de ViewDocSubtypeDocumentObject con los datos del subtipo de documento completo encontrado.
    /// </returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocSubtypeDocumentObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // This is the same lookup as GetById but returns the full shape. The three id endpoints
        // differ only in the projection, so a change to one usually needs mirroring in the other
        // two.
        var response = await _subtypeDocumentService.GetFullById(id);

        // There is no try/catch in this controller. Any exception from the service leaves the
        // action unhandled here, and the 404 and 500 shapes declared above must be produced
        // outside this class.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }


    /// <summary>
    /// Método para consultar un subtipo de documento base (BASE) por su ID.
    /// Ruta: GET: /api/database/subtype-document/{id}/base
    /// </summary>
    /// <param name="id">
    /// Identificador único del subtipo de documento base que se desea consultar.
    /// </param>
    /// <returns>
    /// Retorna una instancia de ViewDocSubtypeDocumentBaseObject con los datos del subtipo de documento base encontrado.
    /// </returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocSubtypeDocumentBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // This is the base projection, the lightest of the three shapes for a single id.
        var response = await _subtypeDocumentService.GetBaseById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }


    /// <summary>
    /// Método para consultar un conjunto de subtipos de documento por sus IDs (SET).
    /// Ruta: POST: /api/database/subtype-document/get-set
    /// </summary>
    /// <param name="ids">
    /// Lista de identificadores únicos de los subtipos de documento que se desean consultar.
    /// </param>
    /// <returns>
    /// Retorna una lista de instancias de DocSubtypeDocumentObject con los datos de los subtipos de documento encontrados.
    /// </returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocSubtypeDocumentObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The ids come from the body, so this is a POST even though it only reads; a long id list
        // would not fit comfortably in a query string. A null body, an empty list or duplicate ids
        // are passed through unchanged, and how they are treated is decided by the service.
        var response = await _subtypeDocumentService.GetSetByIds(ids);

        // The list returned by the service is wrapped directly. Its order and its length relative
        // to the requested ids are whatever the service produces.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }


    /// <summary>
    /// Método para consultar un conjunto completo (FULL) de subtipos de documento por sus IDs (SET).
    /// Ruta: POST: /api/database/subtype-document/get-set/full
    /// </summary>
    /// <param name="ids">
    /// Lista de identificadores únicos de los subtipos de documento completo que se desean consultar.
    /// </param>
    /// <returns>
    /// Retorna una lista de instancias de ViewDocSubtypeDocumentObject con los datos de los subtipos de documento completo encontrados.
    /// </returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocSubtypeDocumentObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // This is the full-shape variant of GetSetByIds, with the same pass-through of the raw id
        // list.
        var response = await _subtypeDocumentService.GetFullSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }


    /// <summary>
    /// Método para consultar un conjunto base (BASE) de subtipos de documento por sus IDs (SET).
    /// Ruta: POST: /api/database/subtype-document/get-set/base
    /// </summary>
    /// <param name="ids">
    /// Lista de identificadores únicos de los subtipos de documento base que se desean consultar.
    /// </param>
    /// <returns>
    /// Retorna una lista de instancias de ViewDocSubtypeDocumentBaseObject con los datos de los subtipos de documento base encontrados.
    /// </returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocSubtypeDocumentBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // This is the base-shape variant of GetSetByIds, with the same pass-through of the raw id
        // list.
        var response = await _subtypeDocumentService.GetBaseSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }


    /// <summary>
    /// Método para consultar un subtipo de documento por su código no alterno.
    /// Ruta: GET: /api/database/subtype-document/code/{code}
    /// </summary>
    /// <param name="code">
    /// Código no alterno único del subtipo de documento que se desea consultar.
    /// </param>
    /// <returns>
    /// Retorna una instancia de DocSubtypeDocumentObject con los datos del subtipo de documento encontrado.
    /// </returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocSubtypeDocumentObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code arrives as a route segment already URL-decoded by routing. It is passed without
        // trimming or case changes, so any normalisation must happen in the service.
        var response = await _subtypeDocumentService.GetByCode(code);

        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }


    /// <summary>
    /// Método para consultar un subtipo de documento completo (FULL) por su código no alterno.
    /// Ruta: GET: /api/database/subtype-document/code/{code}/full
    /// </summary>
    /// <param name="code">
    /// Código no alterno único del subtipo de documento completo que se desea consultar.
    /// </param>
    /// <returns>
    /// Retorna una instancia de ViewDocSubtypeDocumentObject con los datos del subtipo de documento completo encontrado.
    /// </returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocSubtypeDocumentObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // This is the full-shape lookup by code. It shares its route prefix with SetActiveByCode,
        // which is told apart by the extra "active" segments and the PATCH verb.
        var response = await _subtypeDocumentService.GetFullByCode(code);

        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }


    /// <summary>
    /// Método para consultar un subtipo de documento base (BASE) por su código no alterno.
    /// Ruta: GET: /api/database/subtype-document/code/{code}/base
    /// </summary>
    /// <param name="code">
    /// Código no alterno único del subtipo de documento base que se desea consultar.
    /// </param>
    /// <returns>
    /// Retorna una instancia de ViewDocSubtypeDocumentBaseObject con los datos del subtipo de documento base encontrado.
    /// </returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocSubtypeDocumentBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // This is the base-shape lookup by code, with the same untouched pass-through of the code
        // string.
        var response = await _subtypeDocumentService.GetBaseByCode(code);

        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }


    /// <summary>
    /// Método para consultar la lista de subtipos de documento filtrada.
    /// Ruta: GET: /api/database/subtype-document/all
    /// </summary>
    /// <param name="cmmKeyword">
    /// Palabra clave para filtrar la búsqueda de subtipos de documento.
    /// </param>
    /// <param name="spName">
    /// Nombre del procedimiento almacenado asociado para filtrar los subtipos de documento.
    /// </param>
    /// <param name="foreignValue">
    /// Identificador foráneo para filtrar los subtipos de documento.
    /// </param>
    /// <returns>
    /// Retorna una lista de instancias de DocSubtypeDocumentObject con los datos de los subtipos de documento encontrados.
    /// </returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocSubtypeDocumentObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll( 
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // All three filters are optional and arrive as null when absent from the query string.
        // Every record is then requested with no filter from this layer. cmmKeyword and spName are
        // both strings passed by position, so swapping their order here would still compile but
        // filter on the wrong value.
        var response = await _subtypeDocumentService.GetAll(cmmKeyword, spName, foreignValue);

        // There is no 404 declared for the list endpoints. An empty match is expected to come back
        // as a successful empty list.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }


    /// <summary>
    /// Método para consultar la lista completa (FULL) de subtipos de documento filtrada.
    /// Ruta: GET: /api/database/subtype-document/all/full
    /// </summary>
    /// <param name="cmmKeyword">
    /// Palabra clave para filtrar la búsqueda de subtipos de documento completos.
    /// </param>
    /// <param name="spName">
    /// Nombre del procedimiento almacenado asociado para filtrar los subtipos de documento completos.
    /// </param>
    /// <param name="foreignValue">
    /// Identificador foráneo para filtrar los subtipos de documento completos.
    /// </param>
    /// <returns>
    /// Retorna una lista de instancias de ViewDocSubtypeDocumentObject con los datos de los subtipos de documento completos encontrados.
    /// </returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocSubtypeDocumentObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull(  
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // This uses the same positional argument order as GetAll. Keep the three list calls
        // aligned with the service signature.
        var response = await _subtypeDocumentService.GetAllFull(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }


    /// <summary>
    /// Método para consultar la lista base (BASE) de subtipos de documento filtrada.
    /// Ruta: GET: /api/database/subtype-document/all/base
    /// </summary>
    /// <param name="cmmKeyword">
    /// Palabra clave para filtrar la búsqueda de subtipos de documento base.
    /// </param>
    /// <param name="spName">
    /// Nombre del procedimiento almacenado asociado para filtrar los subtipos de documento base.
    /// </param>
    /// <param name="foreignValue">
    /// Identificador foráneo para filtrar los subtipos de documento base.
    /// </param>
    /// <returns>
    /// Retorna una lista de instancias de ViewDocSubtypeDocumentBaseObject con los datos de los subtipos de documento base encontrados.
    /// </returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocSubtypeDocumentBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase(  
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // This is the base-shape list with the same optional filters and the same argument order.
        var response = await _subtypeDocumentService.GetAllBase(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }


    /// <summary>
    /// Método para insertar un nuevo subtipo de documento en DOC_SUBTYPE_DOCUMENT.
    /// Ruta: POST: /api/database/subtype-document/insert
    /// </summary>
    /// <param name="subtypeDocument">
    /// Objeto que contiene la información del subtipo de documento a insertar,
    /// incluyendo nombre, descripción, código no alterno y otros atributos definidos
    /// en la entidad DOC_SUBTYPE_DOCUMENT. El modelo asociado a este objeto es el DocSubtypeDocumentObject.
    /// </param>
    /// <returns>
    /// Retorna una respuesta satisfactoria si el subtipo de documento fue insertado con éxito.
    /// </returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<DocSubtypeDocumentObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] DocSubtypeDocumentObject subtypeDocument)
    {
        // The body is handed to the service as bound. Validation of its fields is left to the
        // service or its pipeline, since this action checks nothing itself.
        var response = await _subtypeDocumentService.Insert(subtypeDocument);

        // The HTTP status 201 and StatusCodeEnum.Created in the body are set separately, so
        // changing one without the other makes the envelope disagree with the response line. No
        // Location header is emitted, unlike CreatedAtAction.
        return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
    }


    /// <summary>
    /// Método para insertar múltiples subtipos de documento en una sola operación.
    /// Ruta: POST: /api/database/subtype-document/insert/bulk
    /// </summary>
    /// <param name="subtypeDocuments">
    /// Lista de objetos que contienen la información de los subtipos de documento a insertar.
    /// Cada elemento se asocia al modelo DocSubtypeDocumentObject,
    /// y representa un registro del catálogo DOC_SUBTYPE_DOCUMENT con su nombre, descripción,
    /// código no alterno u otros atributos relevantes.
    /// </param>
    /// <returns>
    /// Retorna una respuesta satisfactoria si los subtipos de documento fueron insertados con éxito.
    /// </returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<DocSubtypeDocumentObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<DocSubtypeDocumentObject> subtypeDocuments)
    {
        // The whole list goes to the service in one call. Whether a failing element stops the
        // batch or is skipped is decided there. An empty or null list is not rejected by this
        // action.
        var response = await _subtypeDocumentService.BulkInsert(subtypeDocuments);

        // This returns 201 even for a list, mirroring the single insert. The same rule applies to
        // keeping the HTTP status and the body code in step.
        return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
    }


    /// <summary>
    /// Método para actualizar el registro de un subtipo de documento en DOC_SUBTYPE_DOCUMENT.
    /// Ruta: PUT: /api/database/subtype-document/update
    /// </summary>
    /// <param name="subtypeDocument">
    /// Objeto que representa el subtipo de documento a modificar, conteniendo 
    /// el identificador (Id) del registro y los atributos actualizados según la
    /// definición del modelo DocSubtypeDocumentObject, que es el mismo asociado
    /// a la entidad DOC_SUBTYPE_DOCUMENT.
    /// </param>
    /// <returns>
    /// Devuelve una respuesta sencilla en caso de que la actualización sea exitosa.
    /// </returns>
    [IdentifierFilter]
    [HttpPut]
    [Route("update")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] DocSubtypeDocumentObject subtypeDocument)
    {
        // The record to change is identified by the Id inside the body, not by the route.
        await _subtypeDocumentService.Update(subtypeDocument);

        // This answers 204 with no body, so the client gets no copy of the stored record and must
        // query it again if it needs one.
        return NoContent();
    }


    /// <summary>
    /// Método para actualizar múltiples subtipos de documento en una sola operación.
    /// Ruta: PUT: /api/database/subtype-document/update/bulk
    /// </summary>
    /// <param name="subtypeDocuments">
    /// Lista de objetos que representan los subtipos de documento a modificar.
    /// Cada elemento se asocia al modelo DocSubtypeDocumentObject, que contiene
    /// el identificador (Id) del registro y los atributos actualizados necesarios
    /// en la tabla DOC_SUBTYPE_DOCUMENT.
    /// </param>
    /// <returns>
    /// Devuelve una respuesta sencilla en caso de que la actualización masiva sea exitosa.
    /// </returns>
    [IdentifierFilter]
    [HttpPut]
    [Route("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<DocSubtypeDocumentObject> subtypeDocuments)
    {
        // The list is handed over in a single call. Per-item outcomes are not reported back, since
        // the response below carries no body.
        await _subtypeDocumentService.BulkUpdate(subtypeDocuments);

        // This answers 204 for the batch, matching the single Update endpoint.
        return NoContent();
    }


    /// <summary>
    /// Método para desactivar o activar un subtipo de documento en DOC_SUBTYPE_DOCUMENT a través de su identificador único (ID).
    /// Ruta: PATCH: /api/database/subtype-document/{id}/active/{isActive}
    /// </summary>
    /// <param name="id">
    /// Identificador del registro del subtipo de documento que se desea desactivar o activar.
    /// Este valor corresponde al campo ID del modelo DocSubtypeDocumentObject.
    /// </param>
    /// <param name="isActive">
    /// Indica si se desea activar (true) o desactivar (false) el estado del subtipo de documento.
    /// </param>
    /// <returns>
    /// Devuelve una respuesta sencilla en caso de que la desactivación o activación sea exitosa.
    /// </returns>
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
        // isActive is bound from the route segment and parsed as bool, so "true" and "false" are
        // accepted. Other text fails binding and produces an automatic 400 under [ApiController].
        // The same call both activates and deactivates, depending on that flag.
        await _subtypeDocumentService.SetActiveById(id, isActive);

        // Unlike Update, this answers 200 with a success envelope and no data. Clients must not
        // expect 204 from the state-change endpoints.
        return Ok(ResponseHelper.SetSuccessResponse());
    }


    /// <summary>
    /// Método para desactivar o activar un subtipo de documento en DOC_SUBTYPE_DOCUMENT a través de su código no alterno.
    /// Ruta: PATCH: /api/database/subtype-document/code/{code}/active/{isActive}
    /// </summary>
    /// <param name="code">
    /// Código no alterno del subtipo de documento que se desea desactivar o activar.
    /// Este valor corresponde al campo Code del modelo DocSubtypeDocumentObject.
    /// </param>
    /// <param name="isActive">
    /// Indica si se desea activar (true) o desactivar (false) el estado del subtipo de documento.
    /// </param>
    /// <returns>
    /// Devuelve una respuesta sencilla en caso de que la desactivación o activación sea exitosa.
    /// </returns>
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
        // This works like SetActiveById but locates the record by its code string, passed through
        // untouched after URL decoding.
        await _subtypeDocumentService.SetActiveByCode(code, isActive);

        // This sends the same 200 envelope as SetActiveById, so both state-change routes answer
        // identically.
        return Ok(ResponseHelper.SetSuccessResponse());
    }
}
