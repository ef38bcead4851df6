using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Controlador para gestionar las operaciones relacionadas con las entidades de tipo DocDocumentProjectExecutors.
/// </summary>
[Route("api/database/document-project-executors")]
[ApiController]
public class DocumentProjectExecutorsController : ControllerBase
{
    /// <summary>
    /// Logger para registrar eventos y errores.
    /// </summary>
    private readonly ILogger<DocumentProjectExecutorsController> _logger;

    /// <summary>
    /// Servicio para operaciones relacionadas con DocDocumentProjectExecutors.
    /// </summary>
    private readonly DocumentProjectExecutorsService _documentProjectExecutorsService;

    /// <summary>
    /// Constructor del controlador <see cref="DocumentProjectExecutorsController"/>.
    /// </summary>
    /// <param name="logger">Instancia del logger para registrar eventos y errores.</param>
    /// <param name="documentProjectExecutorsService">Instancia del servicio que contiene la lógica para las entidades de tipo DocDocumentProjectExecutors.</param>
    public DocumentProjectExecutorsController(
        ILogger<DocumentProjectExecutorsController> logger,
        DocumentProjectExecutorsService documentProjectExecutorsService
    )
    {
        // The guards fail fast at construction if dependency injection supplies null. This keeps
        // every action free of null checks on these fields.
        _logger =
            logger ?? throw new ArgumentNullException(nameof(logger));
        // The service is injected as its concrete type, not as an interface. It must be registered
        // under that exact type for this constructor to resolve.
        _documentProjectExecutorsService =
            documentProjectExecutorsService ?? throw new ArgumentNullException(nameof(documentProjectExecutorsService));
    }
    
    #region GetById Endpoints

    /// <summary>
    /// Obtiene una entidad de tipo DocDocumentProjectExecutors por su ID.
    /// </summary>
    /// <param name="id">ID de la entidad a buscar.</param>
    /// <returns>DocDocumentProjectExecutors: Si se obtiene, de lo contrario, null.</returns>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocDocumentProjectExecutorsObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(
        [FromRoute] int id
    )
    {
        // The controller does no null check on the result. Whatever the service returns, including
        // null, is wrapped as a 200 success. Any 404 therefore has to be raised by the service or
        // by the filter, not by this method.
        DocDocumentProjectExecutorsObject documentProjectExecutors = await _documentProjectExecutorsService.GetById(id);
        // The response body is always the success envelope around the data, even when that data is
        // null.
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentProjectExecutors));
    }
    
    /// <summary>
    /// Obtiene una entidad completa de tipo DocDocumentProjectExecutors por su ID.
    /// </summary>
    /// <param name="id">ID de la entidad a buscar.</param>
    /// <returns>ViewDocDocumentProjectExecutorsObject: Si se obtiene, de lo contrario, null.</returns>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentProjectExecutorsObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(
        [FromRoute] int id
    )
    {
        // The full form uses a different result type from the plain form. The route segment
        // "/full" has to stay distinct from "{id}" so the two routes do not collide.
        ViewDocDocumentProjectExecutorsObject documentProjectExecutors = await _documentProjectExecutorsService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentProjectExecutors));
    }

    /// <summary>
    /// Obtiene una entidad base de tipo DocDocumentProjectExecutors por su ID.
    /// </summary>
    /// <param name="id">ID de la entidad a buscar.</param>
    /// <returns>ViewDocDocumentProjectExecutorsBaseObject: Si se obtiene, de lo contrario, null.</returns>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentProjectExecutorsBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(
        [FromRoute] int id
    )
    {
        // This is the base form of the same lookup. The same rule applies: no null check is made
        // here, and the result is wrapped as success.
        ViewDocDocumentProjectExecutorsBaseObject documentProjectExecutors = await _documentProjectExecutorsService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentProjectExecutors));
    }
    
    #endregion

    #region Get Set

    /// <summary>
    /// Obtiene una lista de entidades de tipo DocDocumentProjectExecutors por sus IDs.
    /// </summary>
    /// <param name="ids">IDs de las entidades a buscar.</param>
    /// <returns>Lista de DocDocumentProjectExecutors: Si se obtienen, de lo contrario, una lista vacía.</returns>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocDocumentProjectExecutorsObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // This is POST rather than GET so the id list can travel in the body. A missing or
        // malformed body fails binding, and ApiController rejects it with 400 before this line. An
        // empty list reaches the service unchanged.
        List<DocDocumentProjectExecutorsObject> documentProjectExecutors = await _documentProjectExecutorsService.GetSetByIds(ids);
        // An empty result list is still wrapped as success with status 200.
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentProjectExecutors));
    }
    
    /// <summary>
    /// Obtiene una lista de entidades completa de tipo DocDocumentProjectExecutors por sus IDs.
    /// </summary>
    /// <param name="ids">IDs de las entidades a buscar.</param>
    /// <returns>Lista de ViewDocDocumentProjectExecutorsObject: Si se obtienen, de lo contrario, una lista vacía.</returns>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentProjectExecutorsObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Like get-set, this sends the ids in the body. Duplicate or empty id lists are passed
        // through without being changed here.
        List<ViewDocDocumentProjectExecutorsObject> documentProjectExecutors = await _documentProjectExecutorsService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentProjectExecutors));
    }
    
    /// <summary>
    /// Obtiene una lista de entidades base de tipo DocDocumentProjectExecutors por sus IDs.
    /// </summary>
    /// <param name="ids">IDs de las entidades a buscar.</param>
    /// <returns>Lista de ViewDocDocumentProjectExecutorsBaseObject: Si se obtienen, de lo contrario, una lista vacía.</returns>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentProjectExecutorsBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Like get-set, this sends the ids in the body. Duplicate or empty id lists are passed
        // through without being changed here.
        List<ViewDocDocumentProjectExecutorsBaseObject> documentProjectExecutors = await _documentProjectExecutorsService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentProjectExecutors));
    }
    
    #endregion

    #region Get All

    /// <summary>
    /// Obtiene todas las entidades de tipo DocDocumentProjectExecutors.
    /// </summary>
    /// <param name="cmmKeyword">Palabra clave para realizar la búsqueda relacionada con DocDocumentProjectExecutors.</param>
    /// <param name="spName">Nombre del procedimiento almacenado (SP) support que se utilizará para el filtrado de resultados de las entidades de tipo DocDocumentProjectExecutors.</param>
    /// <param name="foreignValue">Valor foráneo relacionado con DocumentProjectExecutors.</param>
    /// <returns>Lista de DocDocumentProjectExecutors: Si se obtienen, de lo contrario, una lista vacía.</returns>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocDocumentProjectExecutorsObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null
    )
    {
        // All three query values are optional and are passed through unchanged, nulls included.
        // This controller adds no default filtering, so with no arguments the result depends
        // entirely on how the service treats null keyword, spName and foreignValue.
        List<DocDocumentProjectExecutorsObject> documentProjectExecutors = await _documentProjectExecutorsService.GetAll(cmmKeyword, spName, foreignValue);
        // An empty result is returned as 200 with an empty data list, not as 404.
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentProjectExecutors));
    }
    
    /// <summary>
    /// Obtiene todas las entidades completa de tipo DocDocumentProjectExecutors.
    /// </summary>
    /// <param name="cmmKeyword">Palabra clave para realizar la búsqueda relacionada con DocDocumentProjectExecutors.</param>
    /// <param name="spName">Nombre del procedimiento almacenado (SP) support que se utilizará para el filtrado de resultados de las entidades de tipo DocDocumentProjectExecutors.</param>
    /// <param name="foreignValue">Valor foráneo relacionado con DocumentProjectExecutors.</param>
    /// <returns>Lista de ViewDocDocumentProjectExecutorsObject: Si se obtienen, de lo contrario, una lista vacía.</returns>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentProjectExecutorsObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null
    )
    {
        // The same pass-through rule as GetAll holds here. The parameters keep the same order,
        // keyword, spName and then foreignValue, and that order must match the service signature
        // because all three are positional.
        List<ViewDocDocumentProjectExecutorsObject> documentProjectExecutors = await _documentProjectExecutorsService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentProjectExecutors));
    }
    
    /// <summary>
    /// Obtiene todas las entidades base de tipo DocDocumentProjectExecutors.
    /// </summary>
    /// <param name="cmmKeyword">Palabra clave para realizar la búsqueda relacionada con DocDocumentProjectExecutors.</param>
    /// <param name="spName">Nombre del procedimiento almacenado (SP) support que se utilizará para el filtrado de resultados de las entidades de tipo DocDocumentProjectExecutors.</param>
    /// <param name="foreignValue">Valor foráneo relacionado con DocumentProjectExecutors.</param>
    /// <returns>Lista de ViewDocDocumentProjectExecutorsBaseObject: Si se obtienen, de lo contrario, una lista vacía.</returns>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentProjectExecutorsBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null
    )
    {
        // The same pass-through rule as GetAll holds here, with the same positional order of the
        // three optional filters.
        List<ViewDocDocumentProjectExecutorsBaseObject> documentProjectExecutors = await _documentProjectExecutorsService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentProjectExecutors));
    }
    
    #endregion

    #region Insert Endpoints

    /// <summary>
    /// Inserta una nueva entidad de tipo DocDocumentProjectExecutors con sus entidades relacionadas (obligatorias, no se insertan por defecto).
    /// </summary>
    /// <param name="documentProjectExecutors">Entidad de tipo DocDocumentProjectExecutors a insertar.</param>
    /// <returns>DocDocumentProjectExecutors: Si se inserta, de lo contrario, null.</returns>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<DocDocumentProjectExecutorsObject>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Insert([FromBody] DocDocumentProjectExecutorsObject documentProjectExecutors)
    {
        // The incoming object goes to the service as bound. This method does no validation beyond
        // what model binding and ApiController's automatic 400 apply.
        DocDocumentProjectExecutorsObject documentProjectExecutorsResult = await _documentProjectExecutorsService.Insert(documentProjectExecutors);
        // The 201 status is set twice and the two must agree: once on the HTTP response through
        // StatusCode, and once inside the body through StatusCodeEnum.Created. Changing one
        // without the other makes the body report a different code than the response. No Location
        // header is produced, unlike CreatedAtAction.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, documentProjectExecutorsResult));
    }

    /// <summary>
    /// Inserta una lista de entidades de tipo DocDocumentProjectExecutors en la base de datos en lotes con sus entidades relacionadas (obligatorias, no se insertan por defecto).
    /// </summary>
    /// <param name="documentProjectExecutorss">Lista de entidades de tipo DocDocumentProjectExecutors a insertar.</param>
    /// <returns>Lista de DocDocumentProjectExecutors: Si se insertaron, de lo contrario, una lista vacía.</returns>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<DocDocumentProjectExecutorsObject>>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<DocDocumentProjectExecutorsObject> documentProjectExecutorss)
    {
        // The list is handed over whole. This action does no batching or splitting of its own.
        List<DocDocumentProjectExecutorsObject> result = await _documentProjectExecutorsService.BulkInsert(documentProjectExecutorss);
        // This mirrors the single insert. The HTTP status and the StatusCodeEnum in the body must
        // both say Created. The result list goes back as the service returns it, so an empty input
        // list still yields 201 with whatever list the service hands back.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
    }
    
    #endregion

    #region Bulk Update Endpoints

    /// <summary>
    /// Actualiza una entidad de tipo DocDocumentProjectExecutors en la base de datos.
    /// </summary>
    /// <param name="documentProjectExecutors">Entidad de tipo DocDocumentProjectExecutors a actualizar.</param>
    /// <returns>NoContent: Si se actualiza, de lo contrario, NotFound.</returns>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Update([FromBody] DocDocumentProjectExecutorsObject documentProjectExecutors)
    {
        // The return value of the service call, if any, is ignored. Only an exception thrown from
        // it stops the 204.
        await _documentProjectExecutorsService.Update(documentProjectExecutors);
        // NoContent carries no body, so no ResponseHelper wrapper is built here. Callers get an
        // empty 204 rather than the success envelope the read endpoints return. Any NotFound or
        // BadRequest outcome must come from outside this method, because this code has only the
        // one return.
        return NoContent();
    }
    
    /// <summary>
    /// Actualiza una lista de DocDocumentProjectExecutors en la base de datos en lotes.
    /// </summary>
    /// <param name="documentProjectExecutorss">Lista de entidades DocDocumentProjectExecutors a actualizar.</param>
    /// <returns>NoContent: Si se actualizaron, de lo contrario, NotFound.</returns>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<DocDocumentProjectExecutorsObject> documentProjectExecutorss)
    {
        // Like the single update, any result of the service call is ignored.
        await _documentProjectExecutorsService.BulkUpdate(documentProjectExecutorss);
        // This is the same as the single update. The action itself only ever returns an empty 204.
        // Every other documented status depends on the service or the filter failing before this
        // line runs.
        return NoContent();
    }

    #endregion

    #region Set Active Endpoints

    /// <summary>
    /// Establece el estado del DocDocumentProjectExecutors en la base de datos por su ID.
    /// </summary>
    /// <param name="id">ID del DocDocumentProjectExecutors a actualizar.</param>
    /// <param name="isActive">Nuevo estado del DocDocumentProjectExecutors (activo o inactivo).</param>
    /// <returns>Ok: Si se actualiza, de lo contrario, NotFound.</returns>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveById(
        [FromRoute] int id,
        [FromRoute] bool isActive
    )
    {
        // Both id and isActive are bound from the route. In a path ending in /active/{isActive}, a
        // value that does not parse as bool fails model binding, and ApiController then answers
        // 400 before this action runs.
        await _documentProjectExecutorsService.SetActiveById(id, isActive);
        // Unlike update, this returns 200 with a success envelope that has no data, not 204.
        // Clients expecting the two mutation styles to match must handle both shapes.
        return Ok(ResponseHelper.SetSuccessResponse());
    }
    
    #endregion
}
