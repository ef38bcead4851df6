using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Controlador de la entidad 'Estado/Tercero'
/// </summary>
[Route("api/database/state-third")]
[ApiController]
public class StateThirdController : ControllerBase
{
    private readonly ILogger<StateThirdController> _logger;
    private readonly StateThirdService _stateThirdService;

    /// <summary>
    /// Constructor
    /// </summary>
    public StateThirdController(
        ILogger<StateThirdController> logger,
        StateThirdService stateThirdService)
    {
        // Throws at construction rather than on the first request, so a controller built outside
        // dependency injection with a missing logger fails immediately.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        // The service is injected as its concrete type, not an interface, so the container must
        // register StateThirdService itself for this controller to resolve.
        _stateThirdService = stateThirdService ?? throw new ArgumentNullException(nameof(stateThirdService));
    }

    /// <summary>
    /// Retorna una entidad 'Estado/Tercero' por su identificador
    /// </summary>
    /// <param name="id">Identificador (Identificador / Código / Constante)</param>
    /// <returns>TerStateThirdObject</returns>
    /// <response code="200">Success</response>
    /// <response code="400">Bad request</response>
    /// <response code="404">Not found</response>
    /// <response code="500">Internal error</response>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TerStateThirdObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // No exception is caught in this controller. Whatever the service throws for an unknown id
        // leaves the action uncaught, and no success body is built. Because the class has
        // [ApiController], a non-numeric id segment fails model binding and gets an automatic 400
        // before this line runs.
        var response = await _stateThirdService.GetById(id);

        // Every read action wraps the service result in the same success envelope, so clients see
        // one response shape whether the payload is a single object or a list.
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retorna una entidad 'Estado/Tercero' por su identificador (Obtiene la entidad padre en las relaciones (Vista completa))
    /// </summary>
    /// <param name="id">Identificador (Identificador / Código / Constante)</param>
    /// <returns>ViewTerStateThirdObject</returns>
    /// <response code="200">Success</response>
    /// <response code="400">Bad request</response>
    /// <response code="404">Not found</response>
    /// <response code="500">Internal error</response>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerStateThirdObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Same lookup as GetById, but it returns the full view that includes the parent entity in
        // each relation. The only difference between the plain, full and base variants is which
        // service method is called.
        var response = await _stateThirdService.GetFullById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retorna una entidad 'Estado/Tercero' por su identificador (Obtiene la entidad padre en las relaciones (Vista simple))
    /// </summary>
    /// <param name="id">Identificador (Identificador / Código / Constante)</param>
    /// <returns>ViewTerStateThirdBaseObject</returns>
    /// <response code="200">Success</response>
    /// <response code="400">Bad request</response>
    /// <response code="404">Not found</response>
    /// <response code="500">Internal error</response>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerStateThirdBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // Returns the simple view of the parent relations. The route "{id}/base" has two segments,
        // so it never collides with the single-segment "{id}" route.
        var response = await _stateThirdService.GetBaseById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Toma un conjunto de identificadores de 'Estado/Tercero' y retorna entidades 'Estado/Tercero'
    /// </summary>
    /// <param name="ids">Conjunto de identificadores ID</param>
    /// <returns>IEnumerable<TerStateThirdObject></returns>
    /// <response code="200">Success</response>
    /// <response code="400">Bad request</response>
    /// <response code="404">Not found</response>
    /// <response code="500">Internal error</response>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TerStateThirdObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // Sets of ids come in the request body through POST, not the query string, so large lists
        // avoid URL length limits. The list goes to the service exactly as received. An empty
        // list, duplicate ids or a null body are not filtered here; the service decides what they
        // mean.
        var response = await _stateThirdService.GetSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Toma un conjunto de identificadores de 'Estado/Tercero' y retorna entidades 'Estado/Tercero' (Obtiene la entidad padre en las relaciones (Vista completa))
    /// </summary>
    /// <param name="ids">Conjunto de identificadores ID</param>
    /// <returns>IEnumerable<ViewTerStateThirdObject></returns>
    /// <response code="200">Success</response>
    /// <response code="400">Bad request</response>
    /// <response code="404">Not found</response>
    /// <response code="500">Internal error</response>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerStateThirdObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Passes the body list unchanged, just as GetSetByIds does. The only difference is that
        // the full view is requested.
        var response = await _stateThirdService.GetFullSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Toma un conjunto de identificadores de 'Estado/Tercero' y retorna entidades 'Estado/Tercero' (Obtiene la entidad padre en las relaciones (Vista simple))
    /// </summary>
    /// <param name="ids">Conjunto de identificadores ID</param>
    /// <returns>IEnumerable<ViewTerStateThirdBaseObject></returns>
    /// <response code="200">Success</response>
    /// <response code="400">Bad request</response>
    /// <response code="404">Not found</response>
    /// <response code="500">Internal error</response>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerStateThirdBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Passes the body list unchanged, just as GetSetByIds does. The only difference is that
        // the simple view is requested.
        var response = await _stateThirdService.GetBaseSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retorna una entidad 'Estado/Tercero' por su código
    /// </summary>
    /// <param name="code">Código</param>
    /// <returns>TerStateThirdObject</returns>
    /// <response code="200">Success</response>
    /// <response code="400">Bad request</response>
    /// <response code="404">Not found</response>
    /// <response code="500">Internal error</response>
    [IdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TerStateThirdObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The literal "code" segment keeps these routes apart from the id routes. A request like
        // "code/ABC" has two segments and cannot match "{id}". The code string is handed to the
        // service without trimming or case changes.
        var response = await _stateThirdService.GetByCode(code);

        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retorna una entidad 'Estado/Tercero' por su código (Obtiene la entidad padre en las relaciones (Vista completa))
    /// </summary>
    /// <param name="code">Código</param>
    /// <returns>ViewTerStateThirdObject</returns>
    /// <response code="200">Success</response>
    /// <response code="400">Bad request</response>
    /// <response code="404">Not found</response>
    /// <response code="500">Internal error</response>
    [IdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerStateThirdObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // Looks up by code and returns the full view of the parent relations.
        var response = await _stateThirdService.GetFullByCode(code);

        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retorna una entidad 'Estado/Tercero' por su código (Obtiene la entidad padre en las relaciones (Vista simple))
    /// </summary>
    /// <param name="code">Código</param>
    /// <returns>ViewTerStateThirdBaseObject</returns>
    /// <response code="200">Success</response>
    /// <response code="400">Bad request</response>
    /// <response code="404">Not found</response>
    /// <response code="500">Internal error</response>
    [IdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerStateThirdBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // Looks up by code and returns the simple view of the parent relations.
        var response = await _stateThirdService.GetBaseByCode(code);

        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retorna todas las entidades 'Estado/Tercero'
    /// </summary>
    /// <param name="cmmKeyword">Código / Palabra clave (Opcional)</param>
    /// <param name="spName">Nombre del procedimiento almacenado a filtrar (Opcional)</param>
    /// <param name="foreignValue">Valor de la llave foránea en la cual se filtrará el procedimiento almacenado (Opcional)</param>
    /// <returns>IEnumerable<TerStateThirdObject></returns>
    /// <response code="200">Success</response>
    /// <response code="400">Bad request</response>
    /// <response code="500">Internal error</response>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TerStateThirdObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // Routing ranks the literal "all" above the "{id}" parameter, so GET "all" reaches this
        // action and never fails as a bad integer id. All three filters are optional and are
        // forwarded as null when absent. The service defines whether null means "no filter" and
        // how the filters combine.
        var response = await _stateThirdService.GetAll(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retorna todas las entidades 'Estado/Tercero' (Obtiene la entidad padre en las relaciones (Vista completa))
    /// </summary>
    /// <param name="cmmKeyword">Código / Palabra clave (Opcional)</param>
    /// <param name="spName">Nombre del procedimiento almacenado a filtrar (Opcional)</param>
    /// <param name="foreignValue">Valor de la llave foránea en la cual se filtrará el procedimiento almacenado (Opcional)</param>
    /// <returns>IEnumerable<ViewTerStateThirdObject></returns>
    /// <response code="200">Success</response>
    /// <response code="400">Bad request</response>
    /// <response code="500">Internal error</response>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerStateThirdObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // Same filters as GetAll. Only the returned view changes.
        var response = await _stateThirdService.GetAllFull(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Retorna todas las entidades 'Estado/Tercero' (Obtiene la entidad padre en las relaciones (Vista simple))
    /// </summary>
    /// <param name="cmmKeyword">Código / Palabra clave (Opcional)</param>
    /// <param name="spName">Nombre del procedimiento almacenado a filtrar (Opcional)</param>
    /// <param name="foreignValue">Valor de la llave foránea en la cual se filtrará el procedimiento almacenado (Opcional)</param>
    /// <returns>IEnumerable<ViewTerStateThirdBaseObject></returns>
    /// <response code="200">Success</response>
    /// <response code="400">Bad request</response>
    /// <response code="500">Internal error</response>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerStateThirdBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // Same filters as GetAll. Only the returned view changes.
        var response = await _stateThirdService.GetAllBase(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Inserta una nueva entidad 'Estado/Tercero'
    /// </summary>
    /// <param name="stateThird">Entidad 'Estado/Tercero'</param>
    /// <returns>TerStateThirdObject</returns>
    /// <response code="201">Created</response>
    /// <response code="400">Bad request</response>
    /// <response code="500">Internal error</response>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<TerStateThirdObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] TerStateThirdObject stateThird)
    {
        // The object from the service is what goes back to the client, so any values set during
        // the insert appear in the response, not the ones the client posted.
        var response = await _stateThirdService.Insert(stateThird);

        // The 201 is produced with StatusCode rather than CreatedAtAction, so no Location header
        // is sent. The envelope carries an explicit Created code to match the HTTP status.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(
            ResponseCode.StatusCodeEnum.Created,
            response));
    }

    /// <summary>
    /// Inserta un conjunto de entidades 'Estado/Tercero'
    /// </summary>
    /// <param name="stateThirds">Entidades 'Estado/Tercero'</param>
    /// <returns>IEnumerable<TerStateThirdObject></returns>
    /// <response code="201">Created</response>
    /// <response code="400">Bad request</response>
    /// <response code="500">Internal error</response>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<TerStateThirdObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<TerStateThirdObject> stateThirds)
    {
        // The whole list goes to the service in one call. Any partial-failure behavior, or the
        // lack of it, belongs to the service, not to this action.
        var response = await _stateThirdService.BulkInsert(stateThirds);

        // Same 201 envelope as the single insert, with the list returned by the service as its
        // data.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(
            ResponseCode.StatusCodeEnum.Created,
            response));
    }

    /// <summary>
    /// Actualiza de forma parcial una entidad 'Estado/Tercero' existente
    /// </summary>
    /// <param name="stateThird">Entidad 'Estado/Tercero'</param>
    /// <response code="204">No content</response>
    /// <response code="400">Bad request</response>
    /// <response code="404">Not found</response>
    /// <response code="500">Internal error</response>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] TerStateThirdObject stateThird)
    {
        // The service result is not used. A successful update gives no body, and the client must
        // read the record again to see its stored state.
        await _stateThirdService.Update(stateThird);

        // The update endpoints answer 204 with an empty body, while the SetActive endpoints answer
        // 200 with an envelope. Clients must handle both shapes.
        return NoContent();
    }

    /// <summary>
    /// Actualiza de forma parcial un conjunto de entidades 'Estado/Tercero' existentes
    /// </summary>
    /// <param name="stateThirds">Entidades 'Estado/Tercero'</param>
    /// <response code="204">No content</response>
    /// <response code="400">Bad request</response>
    /// <response code="404">Not found</response>
    /// <response code="500">Internal error</response>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<TerStateThirdObject> stateThirds)
    {
        // The list is passed unchanged. The 404 declared for this route can only come from the
        // service, because this action returns nothing but 204.
        await _stateThirdService.BulkUpdate(stateThirds);

        return NoContent();
    }

    /// <summary>
    /// Establece como activa o inactiva una entidad 'Estado/Tercero' por su identificador
    /// </summary>
    /// <param name="id">Identificador</param>
    /// <param name="isActive">Activa / Inactiva</param>
    /// <response code="200">Success</response>
    /// <response code="400">Bad request</response>
    /// <response code="404">Not found</response>
    /// <response code="500">Internal error</response>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // A value that is not a boolean in the isActive segment fails binding and gets a 400 from
        // [ApiController] before this call.
        await _stateThirdService.SetActiveById(id, isActive);

        // Returns a success envelope with no data, unlike the 204 used by the update endpoints.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Establece como activa o inactiva una entidad 'Estado/Tercero' por su código
    /// </summary>
    /// <param name="code">Código</param>
    /// <param name="isActive">Activa / Inactiva</param>
    /// <response code="200">Success</response>
    /// <response code="400">Bad request</response>
    /// <response code="404">Not found</response>
    /// <response code="500">Internal error</response>
    [IdentifierFilter]
    [HttpPatch("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        // Same as SetActiveById, except the record is found by code. The code is forwarded as
        // received from the route.
        await _stateThirdService.SetActiveByCode(code, isActive);

        // Returns a success envelope with no data, matching SetActiveById.
        return Ok(ResponseHelper.SetSuccessResponse());
    }
}
