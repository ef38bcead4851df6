using FluentValidation;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using DocumentStatusEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Thin HTTP layer over CycleHorometerService: every action awaits one service call and wraps the
/// result, with no try/catch here, so any error status such as the 404, 400 and 500 responses
/// declared below must come from the service, the IdentifierFilter or pipeline filters, not from
/// this class.
/// </summary>
[ApiController]
[Route("api/database/cycle-horometer")]
public class CycleHorometerController : ControllerBase
{
    /// <summary>
    /// Held for injection; no action in this class writes to it, so logging for these endpoints
    /// happens elsewhere.
    /// </summary>
    private readonly ILogger<CycleHorometerController> _logger;
    /// <summary>
    /// Injected as the concrete CycleHorometerService rather than an interface, so the container
    /// must register that exact type or construction fails.
    /// </summary>
    private readonly CycleHorometerService _cycleHorometerService;

    public CycleHorometerController(
        ILogger<CycleHorometerController> logger,
        CycleHorometerService cycleHorometerService)
    {
        // Fails at construction instead of at first use if dependency injection hands in null.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _cycleHorometerService = cycleHorometerService ?? throw new ArgumentNullException(nameof(cycleHorometerService));
    }

    /// <summary>
    /// Obtener un ciclo horómeto por su ID.
    /// </summary>
    /// <param name="id">ID del ciclo horómeto</param>
    /// <returns>Ciclo horómeto</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquCycleHorometerObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // A missing id is not checked here; the 404 declared above relies on the service
        // signalling it, since Ok is reached whenever the call returns.
        var cycleHorometer = await _cycleHorometerService.GetById(id);

        // The generic argument fixes the declared shape of the envelope's data; it must match the
        // ProducesResponseType above or the documented contract drifts from the real payload.
        return Ok(ResponseHelper.SetSuccessResponseWithData<EquCycleHorometerObject>(cycleHorometer));
    }

    /// <summary>
    /// Obtener un ciclo horómeto con todas las relaciones por su ID.
    /// </summary>
    /// <param name="id">ID del ciclo horómeto</param>
    /// <returns>Ciclo horómeto con todas las relaciones</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquCycleHorometerObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // The full form returns the view object with all relations, so this is a heavier query
        // than GetById for the same id.
        var cycleHorometer = await _cycleHorometerService.GetFullById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewEquCycleHorometerObject>(cycleHorometer));
    }

    /// <summary>
    /// Obtener un ciclo horómeto con datos de dominio por su ID.
    /// </summary>
    /// <param name="id">ID del ciclo horómeto</param>
    /// <returns>Ciclo horómeto con nombres de dominios</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquCycleHorometerBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // The base form returns the view object carrying domain names instead of the full relation
        // graph.
        var cycleHorometer = await _cycleHorometerService.GetBaseById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewEquCycleHorometerBaseObject>(cycleHorometer));
    }

    /// <summary>
    /// Obtener ciclos horómetos por IDs.
    /// </summary>
    /// <param name="ids">Lista de IDs de ciclos horómetos</param>
    /// <returns>Lista de ciclos horómetos</returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquCycleHorometerObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // Ids arrive in a POST body rather than the query string so long lists are not bound by
        // URL length. An empty list, duplicates or a null body are passed to the service as given;
        // this action applies no rule of its own.
        var cycleHorometers = await _cycleHorometerService.GetSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData<List<EquCycleHorometerObject>>(cycleHorometers));
    }

    /// <summary>
    /// Obtener ciclos horómetos con todas las relaciones por IDs.
    /// </summary>
    /// <param name="ids">Lista de IDs de ciclos horómetos</param>
    /// <returns>Lista de ciclos horómetos con todas las relaciones</returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquCycleHorometerObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Same body contract as GetSetByIds, returning the full view for each id.
        var cycleHorometers = await _cycleHorometerService.GetFullSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewEquCycleHorometerObject>>(cycleHorometers));
    }

    /// <summary>
    /// Obtener ciclos horómetos con datos de dominio por IDs.
    /// </summary>
    /// <param name="ids">Lista de IDs de ciclos horómetos</param>
    /// <returns>Lista de ciclos horómetos con nombres de dominios</returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquCycleHorometerBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Same body contract as GetSetByIds, returning the base view with domain names.
        var cycleHorometers = await _cycleHorometerService.GetBaseSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewEquCycleHorometerBaseObject>>(cycleHorometers));
    }

    /// <summary>
    /// Obtener un ciclo horómeto por su código.
    /// </summary>
    /// <param name="code">Código del ciclo horómeto</param>
    /// <returns>Ciclo horómeto</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquCycleHorometerObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code comes from the route segment as a string and is forwarded unchanged; trimming,
        // casing and the not-found case are left to the service.
        var cycleHorometer = await _cycleHorometerService.GetByCode(code);

        return Ok(ResponseHelper.SetSuccessResponseWithData<EquCycleHorometerObject>(cycleHorometer));
    }

    /// <summary>
    /// Obtener un ciclo horómeto con todas las relaciones por su código.
    /// </summary>
    /// <param name="code">Código del ciclo horómeto</param>
    /// <returns>Ciclo horómeto con todas las relaciones</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquCycleHorometerObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // Lookup by code returning the full view; the route suffix /full mirrors the id-based
        // route.
        var cycleHorometer = await _cycleHorometerService.GetFullByCode(code);

        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewEquCycleHorometerObject>(cycleHorometer));
    }

    /// <summary>
    /// Obtener un ciclo horómeto con datos de dominio por su código.
    /// </summary>
    /// <param name="code">Código del ciclo horómeto</param>
    /// <returns>Ciclo horómeto con nombres de dominios</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquCycleHorometerBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // Lookup by code returning the base view with domain names.
        var cycleHorometer = await _cycleHorometerService.GetBaseByCode(code);

        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewEquCycleHorometerBaseObject>(cycleHorometer));
    }

    /// <summary>
    /// Obtener todos los ciclos horómetos.
    /// </summary>
    /// <param name="cmmKeyword">Filtro por keyword</param>
    /// <param name="spName">Filtro por nombre de SP</param>
    /// <param name="foreignValue">Filtro por valor foráneo</param>
    /// <returns>Lista de ciclos horómetos</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquCycleHorometerObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // All three filters are optional and default to null; a null is passed through as "no
        // filter" by this layer, and the combined meaning of the filters is decided by the
        // service. No 404 is declared for this route, so an empty list is expected to be returned
        // with 200 rather than as an error.
        var cycleHorometers = await _cycleHorometerService.GetAll(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData<List<EquCycleHorometerObject>>(cycleHorometers));
    }

    /// <summary>
    /// Obtener todos los ciclos horómetos con todas las relaciones.
    /// </summary>
    /// <param name="cmmKeyword">Filtro por keyword</param>
    /// <param name="spName">Filtro por nombre de SP</param>
    /// <param name="foreignValue">Filtro por valor foráneo</param>
    /// <returns>Lista de ciclos horómetos con todas las relaciones</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquCycleHorometerObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // Same filters as GetAll, producing the full view for each row.
        var cycleHorometers = await _cycleHorometerService.GetAllFull(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewEquCycleHorometerObject>>(cycleHorometers));
    }

    /// <summary>
    /// Obtener todos los ciclos horómetos con datos de dominio.
    /// </summary>
    /// <param name="cmmKeyword">Filtro por keyword</param>
    /// <param name="spName">Filtro por nombre de SP</param>
    /// <param name="foreignValue">Filtro por valor foráneo</param>
    /// <returns>Lista de ciclos horómetos con nombres de dominios</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquCycleHorometerBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // Same filters as GetAll, producing the base view with domain names.
        var cycleHorometers = await _cycleHorometerService.GetAllBase(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewEquCycleHorometerBaseObject>>(cycleHorometers));
    }

    /// <summary>
    /// Insertar un nuevo ciclo horómeto.
    /// </summary>
    /// <param name="cycleHorometer">Objeto del ciclo horómeto a insertar</param>
    /// <returns>Ciclo horómeto insertado</returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<EquCycleHorometerObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] EquCycleHorometerObject cycleHorometer)
    {
        // The returned object is the one sent back to the caller, so any values set during
        // insertion are expected to appear in the 201 body.
        var insertedCycleHorometer = await _cycleHorometerService.Insert(cycleHorometer);

        // Answers 201 through StatusCode with the enum cast rather than Ok, so the HTTP status and
        // the status inside the envelope both come from DocumentStatusEnum.Created and stay in
        // step.
        return StatusCode(
            (int)DocumentStatusEnum.Created,
            ResponseHelper.SetResponseWithData<EquCycleHorometerObject>(DocumentStatusEnum.Created, insertedCycleHorometer));
    }

    /// <summary>
    /// Insertar múltiples ciclos horómetos.
    /// </summary>
    /// <param name="cycleHorometers">Lista de ciclos horómetos a insertar</param>
    /// <returns>Lista de ciclos horómetos insertados</returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<EquCycleHorometerObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<EquCycleHorometerObject> cycleHorometers)
    {
        // The whole list goes to the service in one call; whether a failing item rejects the rest
        // is decided there, not here.
        var insertedCycleHorometers = await _cycleHorometerService.BulkInsert(cycleHorometers);

        // Uses the same 201 pattern as Insert, keeping the HTTP status and the envelope status
        // identical for single and bulk inserts.
        return StatusCode(
            (int)DocumentStatusEnum.Created,
            ResponseHelper.SetResponseWithData<List<EquCycleHorometerObject>>(DocumentStatusEnum.Created, insertedCycleHorometers));
    }

    /// <summary>
    /// Actualizar un ciclo horómeto existente.
    /// </summary>
    /// <param name="cycleHorometer">Objeto del ciclo horómeto a actualizar</param>
    /// <returns>Sin contenido</returns>
    [IdentifierFilter]
    [HttpPut]
    [Route("update")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] EquCycleHorometerObject cycleHorometer)
    {
        // Nothing is returned from the service on success; a missing record must surface as an
        // exception for the declared 404 to apply.
        await _cycleHorometerService.Update(cycleHorometer);

        // 204 carries no body, unlike the other actions, so callers get no envelope on a
        // successful update.
        return NoContent();
    }

    /// <summary>
    /// Actualizar múltiples ciclos horómetos.
    /// </summary>
    /// <param name="cycleHorometers">Lista de ciclos horómetos a actualizar</param>
    /// <returns>Sin contenido</returns>
    [IdentifierFilter]
    [HttpPut]
    [Route("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<EquCycleHorometerObject> cycleHorometers)
    {
        // Bulk update forwards the full list in one call; per-item failure handling belongs to the
        // service.
        await _cycleHorometerService.BulkUpdate(cycleHorometers);

        // Like Update, a successful bulk update returns 204 with no envelope.
        return NoContent();
    }

    /// <summary>
    /// Activar o desactivar un ciclo horómeto por su ID.
    /// </summary>
    /// <param name="id">ID del ciclo horómeto</param>
    /// <param name="isActive">Estado a establecer</param>
    /// <returns>Respuesta de éxito</returns>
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
        // isActive is bound from the route, so only values the bool route binding accepts, such as
        // true or false, reach this call; anything else fails model binding before the service is
        // called.
        await _cycleHorometerService.SetActiveById(id, isActive);

        // Unlike Update, this responds 200 with a success envelope that carries no data.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Activar o desactivar un ciclo horómeto por su código.
    /// </summary>
    /// <param name="code">Código del ciclo horómeto</param>
    /// <param name="isActive">Estado a establecer</param>
    /// <returns>Respuesta de éxito</returns>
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
        // Same contract as SetActiveById, keyed by the code route segment instead of the numeric
        // id.
        await _cycleHorometerService.SetActiveByCode(code, isActive);

        // Returns the same data-less success envelope as SetActiveById.
        return Ok(ResponseHelper.SetSuccessResponse());
    }
}
