using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using Microsoft.OpenApi.Models;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// Controlador para el manejo de operaciones relacionadas con documentos creados a través de un flujo (FlowDocuments).
/// </summary>
[Route("api/core/flow-document")]
[ApiController]
public class FlowDocumentController : ControllerBase
{
    /// <summary>
    /// Registrador de eventos para el controlador FlowDocumentController.
    /// </summary>
    private readonly ILogger<FlowDocumentController> _logger;
    /// <summary>
    /// Mapeador de objetos.
    /// </summary>
    private readonly IMapper _mapper;
    /// <summary>
    /// Servicio de documentos creados a través de un flujo.
    /// </summary>
    private readonly IFlowDocumentService _flowDocumentService;


    /// <summary>
    /// Constructor que inicializa una nueva instancia de la clase <see cref="FlowDocumentController"/> con dependencias inyectadas.
    /// </summary>
    /// <param name="logger">El logger utilizado para registrar eventos.</param>
    /// <param name="mapper">El mapeador utilizado para convertir entre objetos de dominio y objetos de transferencia de datos.</param>
    /// <param name="flowDocumentService">El servicio utilizado para realizar operaciones relacionadas con los documentos de flujo.</param>
    /// <exception cref="ArgumentNullException">Se lanza si alguno de los parámetros es nulo.</exception>
    public FlowDocumentController(ILogger<FlowDocumentController> logger, IMapper mapper,
                                    IFlowDocumentService flowDocumentService)
    {
        // Each dependency is checked at construction, so a missing registration fails when the
        // controller is created rather than at the first request that uses it.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _flowDocumentService = flowDocumentService ?? throw new ArgumentNullException(nameof(flowDocumentService));
    }

    /// <summary>
    /// Obtener un documento creado a través de un flujo por ID 
    /// </summary>
    /// <param name="id">Identificador (int) del registro</param>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocFlowDocumentDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The "all" path is not captured here as an id, because ASP.NET Core routing ranks the
        // literal segment of GetAll above the "{id}" parameter. A non-numeric id such as "abc"
        // fails int binding, and [ApiController] then answers 400 before this line runs. The
        // second argument is always the literal false in every single-record lookup of this
        // controller.
        var domainResponse = await _flowDocumentService.GetById(id, false);
        // The target type must match the 200 type declared in ProducesResponseType, because
        // Swashbuckle documents the declared type and not what is actually returned.
        var response = _mapper.Map<DocFlowDocumentDTO>(domainResponse);
        // Every action wraps its payload through ResponseHelper, so the success envelope is built
        // in one place and stays the same across all endpoints.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }


    /// <summary>
    /// Obtener un documento creado a través de un flujo full por ID 
    /// </summary>
    /// <param name="id">Identificador (int) del registro</param>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocFlowDocumentDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // "{id}/full" and "{id}/base" keep the same id binding as GetById. Only the service call
        // and the DTO type change between the three detail levels.
        var domainResponse = await _flowDocumentService.GetFullById(id, false);
        var response = _mapper.Map<ViewDocFlowDocumentDTO>(domainResponse);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
    
    /// <summary>
    /// Obtener un documento creado a través de un flujo base por ID 
    /// </summary>
    /// <param name="id">Identificador (int) del registro</param>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocFlowDocumentBaseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // Base detail maps to ViewDocFlowDocumentBaseDTO. A change to that mapping profile changes
        // this response and also the set and keyword variants for base detail.
        var domainResponse = await _flowDocumentService.GetBaseById(id, false);
        var response = _mapper.Map<ViewDocFlowDocumentBaseDTO>(domainResponse);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Obtiene múltiples documentos asociados a los identificadores proporcionados en el cuerpo de la solicitud.
    /// </summary>
    /// <param name="ids">Lista de IDs de los documentos a recuperar.</param>
    /// <returns>
    /// Un <see cref="ActionResult"/> que contiene una lista de documentos encapsulada en un mensaje de éxito.
    /// </returns>
    /// <response code="200">Devuelve la lista de documentos solicitada.</response>
    /// <response code="404">Si alguno de los documentos no fue encontrado.</response>
    /// <response code="400">Si la solicitud es incorrecta.</response>
    /// <response code="500">Si ocurre un error interno en el servidor.</response>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocFlowDocumentDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The id list comes from the JSON body, because the route takes no parameter. An empty
        // JSON array still binds and reaches the service as an empty list. The set calls take no
        // second flag, unlike the single-record lookups.
        var domainResponse = await _flowDocumentService.GetSetByIds(ids);
        // AutoMapper maps the list element by element, so the response keeps the element count and
        // order returned by the service.
        var response = _mapper.Map<List<DocFlowDocumentDTO>>(domainResponse);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Obtiene múltiples documentos asociados a los identificadores proporcionados en el cuerpo de la solicitud.
    /// </summary>
    /// <param name="ids">Lista de IDs de los documentos a recuperar.</param>
    /// <returns>
    /// Un <see cref="ActionResult"/> que contiene una lista de documentos encapsulada en un mensaje de éxito.
    /// </returns>
    /// <response code="200">Devuelve la lista de documentos solicitada.</response>
    /// <response code="404">Si alguno de los documentos no fue encontrado.</response>
    /// <response code="400">Si la solicitud es incorrecta.</response>
    /// <response code="500">Si ocurre un error interno en el servidor.</response>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocFlowDocumentDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Mirrors GetSetByIds, but at full detail. The route "get-set/id/full" is a POST, so it
        // cannot clash with the GET route "{id}/full".
        var domainResponse = await _flowDocumentService.GetFullSetByIds(ids);
        var response = _mapper.Map<List<ViewDocFlowDocumentDTO>>(domainResponse);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
    
    /// <summary>
    /// Obtiene múltiples documentos asociados a los identificadores proporcionados en el cuerpo de la solicitud.
    /// </summary>
    /// <param name="ids">Lista de IDs de los documentos a recuperar.</param>
    /// <returns>
    /// Un <see cref="ActionResult"/> que contiene una lista de documentos encapsulada en un mensaje de éxito.
    /// </returns>
    /// <response code="200">Devuelve la lista de documentos solicitada.</response>
    /// <response code="404">Si alguno de los documentos no fue encontrado.</response>
    /// <response code="400">Si la solicitud es incorrecta.</response>
    /// <response code="500">Si ocurre un error interno en el servidor.</response>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocFlowDocumentBaseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Mirrors GetSetByIds, but at base detail. Any change to how ids are bound should be made
        // in all three set actions together.
        var domainResponse = await _flowDocumentService.GetBaseSetByIds(ids);
        var response = _mapper.Map<List<ViewDocFlowDocumentBaseDTO>>(domainResponse);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Obtener un documento creado a través de un flujo por Código 
    /// </summary>
    /// <param name="code">Código del documento</param>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocFlowDocumentDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code comes from a single route segment, so a code that contains "/" cannot reach
        // this action unencoded. "code/{code}" cannot collide with "{id}", because the literal
        // prefix adds a segment.
        var domainResponse = await _flowDocumentService.GetByCode(code, false);
        var response = _mapper.Map<DocFlowDocumentDTO>(domainResponse);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Obtener un documento creado a través de un flujo full por Código 
    /// </summary>
    /// <param name="code">Código del documento</param>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocFlowDocumentDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // Full detail by code, mapped to the same DTO as GetFullById, so both routes give one
        // shape for the same record.
        var domainResponse = await _flowDocumentService.GetFullByCode(code, false);
        var response = _mapper.Map<ViewDocFlowDocumentDTO>(domainResponse);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Obtener un documento creado a través de un flujo base por Código 
    /// </summary>
    /// <param name="code">Código del documento</param>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocFlowDocumentBaseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // Base detail by code, mapped to the same DTO as GetBaseById.
        var domainResponse = await _flowDocumentService.GetBaseByCode(code, false);
        var response = _mapper.Map<ViewDocFlowDocumentBaseDTO>(domainResponse);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Obtiene todos los documentos de flujo disponibles.
    /// </summary>
    /// <param name="cmmKeyword">Palabra clave opcional para filtrar los documentos.</param>
    /// <returns>Una lista de documentos de flujo que coinciden con los criterios proporcionados.</returns>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocFlowDocumentDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
    {
        // cmmKeyword goes to the service unchanged, so a missing query string arrives there as
        // null rather than as an empty string. This action declares no 404 response, unlike the
        // lookups by id or code.
        var domainResponse = await _flowDocumentService.GetAll(cmmKeyword);
        var response = _mapper.Map<List<DocFlowDocumentDTO>>(domainResponse);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Obtiene todos los documentos de flujo disponibles.
    /// </summary>
    /// <param name="cmmKeyword">Palabra clave opcional para filtrar los documentos.</param>
    /// <returns>Una lista de documentos de flujo que coinciden con los criterios proporcionados.</returns>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocFlowDocumentDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
    {
        // "all/full" is a literal route and takes priority over "{id}/full", so "all" is never
        // read as an id here.
        var domainResponse = await _flowDocumentService.GetAllFull(cmmKeyword);
        var response = _mapper.Map<List<ViewDocFlowDocumentDTO>>(domainResponse);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
    
    /// <summary>
    /// Obtiene todos los documentos de flujo disponibles.
    /// </summary>
    /// <param name="cmmKeyword">Palabra clave opcional para filtrar los documentos.</param>
    /// <returns>Una lista de documentos de flujo que coinciden con los criterios proporcionados.</returns>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocFlowDocumentBaseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
    {
        // "all/base" is a literal route and takes priority over "{id}/base".
        var domainResponse = await _flowDocumentService.GetAllBase(cmmKeyword);
        var response = _mapper.Map<List<ViewDocFlowDocumentBaseDTO>>(domainResponse);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Obtener posibles subtipos de documento en estado EMITIR o ANULAR que se puede generar en base al documento origen
    /// </summary>
    /// <param name="idDocumentTypeToGenerate">ID del tipo de documento que asigna al padre al documento generado en caso de que se agregue a un trámite.</param>
    /// <param name="idSubtypeDocumentSource">ID del Subtipo de documento de origen</param>
    /// <param name="idStateTypeDocumentSource">ID del tipo de estado del documento de origen</param>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("subtypes-document-to-generate")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocSubtypeDocumentDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSubtypesDocumentToGenerate
        ([FromQuery] int idDocumentTypeToGenerate, [FromQuery] int idSubtypeDocumentSource, [FromQuery] int idStateTypeDocumentSource)
    {
        // All three parameters are non-nullable ints bound from the query, so any one left out of
        // the URL binds as 0 without a validation error. The service therefore receives 0 and has
        // to treat it on its own terms. The order of the arguments must match the service
        // signature, since all three share the same type and a swap would still compile.
        var domainResponse = await _flowDocumentService.GetSubtypesDocumentToGenerate(idDocumentTypeToGenerate, idSubtypeDocumentSource, idStateTypeDocumentSource);
        // Each element is mapped to DocSubtypeDocumentDTO. An empty list from the service maps to
        // an empty list and is still wrapped as a success.
        var response = _mapper.Map<List<DocSubtypeDocumentDTO>>(domainResponse);
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
 
}
