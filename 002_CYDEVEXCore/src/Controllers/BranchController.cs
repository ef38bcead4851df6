using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// Controlador que maneja las sucursales (ter_branch).
/// </summary>
[Route("api/core/branch")]
[ApiController]
public class BranchController : ControllerBase
{
    /// <summary>
    /// The logger is checked for null at construction but no action in this controller writes to
    /// it; failures from the service or the mapper are left to propagate out of the action
    /// unchanged.
    /// </summary>
    private readonly ILogger<BranchController> _logger;
    private readonly IMapper _mapper;
    private readonly IBranchService _branchService;

    /// <summary>
    /// Inicializa una nueva instancia de la clase <see cref="BranchController"/>.
    /// </summary>
    /// <param name="logger">Interfaz de logging.</param>
    /// <param name="mapper">Interfaz para mapeo de objetos.</param>
    /// <param name="branchService">Interfaz del servicio de sucursales.</param>
    /// <exception cref="ArgumentNullException">Se lanza cuando alguno de los parámetros es nulo.</exception>
    public BranchController(ILogger<BranchController> logger, IMapper mapper, IBranchService branchService)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _branchService = branchService ?? throw new ArgumentNullException(nameof(branchService));
    }

    // ------------------------------- GETS -------------------------------

    /// <summary>
    /// Obtiene una sucursal por el id privado.
    /// </summary>
    /// <param name="id">Identificador privado de la sucursal.</param>
    /// <response code="200">OK - Retorna la sucursal solicitada.</response>
    /// <response code="400">BAD REQUEST - La solicitud no es válida o contiene parámetros incorrectos.</response>
    /// <response code="404">NOT FOUND - No se encontró la sucursal solicitada.</response>
    /// <response code="500">INTERNAL SERVER ERROR - Error interno del servidor al procesar la solicitud.</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TerBranchDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The service result goes straight into the mapper with no null check here, so a missing
        // branch is turned into the 404 response by the service or by a filter, not by this
        // action. The success envelope is only built once a mapped DTO exists.
        var dto = _mapper.Map<TerBranchDTO>(await _branchService.GetById(id));

        // Every success is returned through ResponseHelper so all endpoints share one envelope
        // shape; the declared return type is ActionResult<object> because the payload type lives
        // inside the envelope, and the ProducesResponseType attributes are what tell Swagger the
        // real shape.
        return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
    }

    /// <summary>
    /// Obtiene una sucursal full por el id privado.
    /// </summary>
    /// <param name="id">Identificador privado de la sucursal.</param>
    /// <response code="200">OK - Retorna la sucursal solicitada.</response>
    /// <response code="400">BAD REQUEST - La solicitud no es válida o contiene parámetros incorrectos.</response>
    /// <response code="404">NOT FOUND - No se encontró la sucursal solicitada.</response>
    /// <response code="500">INTERNAL SERVER ERROR - Error interno del servidor al procesar la solicitud.</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerBranchDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // The full variant maps to ViewTerBranchDTO instead of TerBranchDTO, so the service call
        // and the target DTO type must change together; mapping a full result to the standard DTO
        // would quietly drop the extra fields.
        var dto = _mapper.Map<ViewTerBranchDTO>(await _branchService.GetFullById(id));

        return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
    }

    /// <summary>
    /// Obtiene una sucursal base por el id privado.
    /// </summary>
    /// <param name="id">Identificador privado de la sucursal.</param>
    /// <response code="200">OK - Retorna la sucursal solicitada.</response>
    /// <response code="400">BAD REQUEST - La solicitud no es válida o contiene parámetros incorrectos.</response>
    /// <response code="404">NOT FOUND - No se encontró la sucursal solicitada.</response>
    /// <response code="500">INTERNAL SERVER ERROR - Error interno del servidor al procesar la solicitud.</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerBranchBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // The base variant pairs GetBaseById with ViewTerBranchBaseDTO; keep each service call
        // matched to its DTO so an AutoMapper profile exists for that exact source and destination
        // pair.
        var dto = _mapper.Map<ViewTerBranchBaseDTO>(await _branchService.GetBaseById(id));

        return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
    }

    // ---------------------------- GETS SET ------------------------------

    /// <summary>
    /// Obtiene un conjunto de sucursales.
    /// </summary>
    /// <param name="ids">Lista de ids privados de las sucursales a consultar.</param>
    /// <returns>Conjunto de sucursales consultadas.</returns>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TerBranchDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The id list comes from the request body, which is why this lookup uses POST instead of
        // GET: a long list would not fit in a route. An empty, null or duplicated list is handed
        // to the service as is, so what comes back in those cases, and in what order, is decided
        // there.
        var dto = _mapper.Map<List<TerBranchDTO>>(await _branchService.GetSetByIds(ids));

        return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
    }

    /// <summary>
    /// Obtiene un conjunto full de sucursales.
    /// </summary>
    /// <param name="ids">Lista de ids privados de las sucursales a consultar.</param>
    /// <returns>Conjunto de sucursales full consultadas.</returns>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerBranchDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Same contract as GetSetByIds but returns the full view for each branch; the result is
        // mapped as a whole list, so the number and order of items match whatever the service
        // returns.
        var dto = _mapper.Map<List<ViewTerBranchDTO>>(await _branchService.GetFullSetByIds(ids));

        return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
    }

    /// <summary>
    /// Obtiene un conjunto base de sucursales.
    /// </summary>
    /// <param name="ids">Lista de ids privados de las sucursales a consultar.</param>
    /// <returns>Conjunto de sucursales base consultadas.</returns>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerBranchBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Same contract as GetSetByIds but with the base view; the route segment "base" and the
        // DTO type must stay in step with the other set endpoints.
        var dto = _mapper.Map<List<ViewTerBranchBaseDTO>>(await _branchService.GetBaseSetByIds(ids));

        return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
    }

    /// <summary>
    /// Obtiene una sucursal por el código.
    /// </summary>
    /// <param name="code">Código de la sucursal.</param>
    /// <response code="200">OK - Retorna la sucursal solicitada.</response>
    /// <response code="400">BAD REQUEST - La solicitud no es válida o contiene parámetros incorrectos.</response>
    /// <response code="404">NOT FOUND - No se encontró la sucursal solicitada.</response>
    /// <response code="500">INTERNAL SERVER ERROR - Error interno del servidor al procesar la solicitud.</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TerBranchDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code arrives as a route segment under "code/", which keeps it from clashing with the
        // numeric "{id}" route; it is passed to the service without trimming or case changes.
        var dto = _mapper.Map<TerBranchDTO>(await _branchService.GetByCode(code));

        return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
    }

    /// <summary>
    /// Obtiene una sucursal full por el código.
    /// </summary>
    /// <param name="code">Código de la sucursal.</param>
    /// <response code="200">OK - Retorna la sucursal solicitada.</response>
    /// <response code="400">BAD REQUEST - La solicitud no es válida o contiene parámetros incorrectos.</response>
    /// <response code="404">NOT FOUND - No se encontró la sucursal solicitada.</response>
    /// <response code="500">INTERNAL SERVER ERROR - Error interno del servidor al procesar la solicitud.</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerBranchDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // Full lookup by code; matching rules for the code, including case and missing values, are
        // those of GetFullByCode in the service.
        var dto = _mapper.Map<ViewTerBranchDTO>(await _branchService.GetFullByCode(code));

        return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
    }

    /// <summary>
    /// Obtiene una sucursal base por el código.
    /// </summary>
    /// <param name="code">Código de la sucursal.</param>
    /// <response code="200">OK - Retorna la sucursal solicitada.</response>
    /// <response code="400">BAD REQUEST - La solicitud no es válida o contiene parámetros incorrectos.</response>
    /// <response code="404">NOT FOUND - No se encontró la sucursal solicitada.</response>
    /// <response code="500">INTERNAL SERVER ERROR - Error interno del servidor al procesar la solicitud.</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerBranchBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // Base lookup by code; same route and matching rules as GetByCode, only the projection
        // differs.
        var dto = _mapper.Map<ViewTerBranchBaseDTO>(await _branchService.GetBaseByCode(code));

        return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
    }

    /// <summary>
    /// Obtiene todas las sucursales. Si se proporciona una palabra clave, se busca en la columna cmm_keyword.
    /// </summary>
    /// <param name="cmmKeyword">Palabra clave para filtrar sucursales.</param>
    /// <response code="200">OK - Retorna todas las sucursales.</response>
    /// <response code="400">BAD REQUEST - La solicitud no es válida o contiene parámetros incorrectos.</response>
    /// <response code="500">INTERNAL SERVER ERROR - Error interno del servidor al procesar la solicitud.</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TerBranchDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
    {
        // A missing query parameter binds to null, and the service is expected to return every
        // branch in that case; an empty string is passed on unchanged, so whether it filters is up
        // to the service. This listing declares no 404, so no match should come back as an empty
        // list inside the success envelope.
        var dto = _mapper.Map<List<TerBranchDTO>>(await _branchService.GetAll(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
    }

    /// <summary>
    /// Obtiene todas las sucursales full. Si se proporciona una palabra clave, se busca en la columna cmm_keyword.
    /// </summary>
    /// <param name="cmmKeyword">Palabra clave para filtrar sucursales.</param>
    /// <response code="200">OK - Retorna todas las sucursales full.</response>
    /// <response code="400">BAD REQUEST - La solicitud no es válida o contiene parámetros incorrectos.</response>
    /// <response code="500">INTERNAL SERVER ERROR - Error interno del servidor al procesar la solicitud.</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerBranchDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
    {
        // Full listing with the same optional keyword filter on cmm_keyword as GetAll.
        var dto = _mapper.Map<List<ViewTerBranchDTO>>(await _branchService.GetAllFull(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
    }

    /// <summary>
    /// Obtiene todas las sucursales base. Si se proporciona una palabra clave, se busca en la columna cmm_keyword.
    /// </summary>
    /// <param name="cmmKeyword">Palabra clave para filtrar sucursales.</param>
    /// <response code="200">OK - Retorna todas las sucursales base.</response>
    /// <response code="400">BAD REQUEST - La solicitud no es válida o contiene parámetros incorrectos.</response>
    /// <response code="500">INTERNAL SERVER ERROR - Error interno del servidor al procesar la solicitud.</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerBranchBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
    {
        // Base listing with the same optional keyword filter on cmm_keyword as GetAll.
        var dto = _mapper.Map<List<ViewTerBranchBaseDTO>>(await _branchService.GetAllBase(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
    }
}
