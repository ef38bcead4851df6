using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using AutoMapper;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// Controlador para gestión de marcas en el sistema
/// </summary>
/// <date>18/03/2025</date>
[Route("api/core/brand")]
[ApiController]
public class BrandController : ControllerBase
{
    private readonly ILogger<BrandController> _logger;
    private readonly IMapper _mapper;
    private readonly IBrandService _brandService;

    /// <summary>
    /// All three dependencies are required, and construction fails with ArgumentNullException if
    /// dependency injection supplies null for any of them. A missing registration therefore
    /// surfaces when the controller is created, rather than as a NullReferenceException partway
    /// through a request.
    /// </summary>
    public BrandController(
        ILogger<BrandController> logger,
        IMapper mapper,
        IBrandService brandService)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _brandService = brandService ?? throw new ArgumentNullException(nameof(brandService));
    }

    #region GEThttp
    /// <summary>
    /// Obtiene una marca por su identificador
    /// </summary>
    /// <param name="id">Identificador de la marca</param>
    /// <returns>Marca encontrada</returns>
    [PrivateIdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatBrandDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // Every endpoint here follows the same two steps: await the service result, then map it to
        // the transfer object before wrapping it. The mapping sits after the await, so AutoMapper
        // sees the finished entity and never the pending task. A missing brand is never checked
        // for in this method. Whatever the service returns or throws decides the outcome, and the
        // 404 and 400 shapes declared above are not produced by any code in this controller.
        CatBrandDTO result = _mapper.Map<CatBrandDTO>(await _brandService.GetById(id));
        // The DTO is wrapped in the shared success envelope and always returned as 200 OK. The
        // ActionResult<object> return type lets the envelope type vary by endpoint, while the
        // ProducesResponseType attributes give Swashbuckle the concrete schema for each status.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Obtiene una marca por su identificador con información completa
    /// </summary>
    /// <param name="id">Identificador de la marca</param>
    /// <returns>Marca encontrada con información completa</returns>
    [PrivateIdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatBrandDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // The full variant maps to ViewCatBrandDTO, the base variant maps to ViewCatBrandBaseDTO
        // and the plain variant maps to CatBrandDTO. Each service method must return a type that
        // has a registered AutoMapper profile for its matching DTO, otherwise mapping fails at
        // request time.
        ViewCatBrandDTO result = _mapper.Map<ViewCatBrandDTO>(await _brandService.GetFullById(id));
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Obtiene información básica de una marca por su identificador
    /// </summary>
    /// <param name="id">Identificador de la marca</param>
    /// <returns>Información básica de la marca</returns>
    [PrivateIdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatBrandBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        ViewCatBrandBaseDTO result = _mapper.Map<ViewCatBrandBaseDTO>(await _brandService.GetBaseById(id));
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Obtiene un conjunto de marcas por sus identificadores
    /// </summary>
    /// <param name="ids">Lista de identificadores de marcas</param>
    /// <returns>Conjunto de marcas encontradas</returns>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatBrandDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The body is bound straight to a list of integers, so a request must send a bare JSON
        // array such as [3, 7, 12] rather than an object holding one. This method passes the list
        // to the service as bound, without removing duplicates, checking for an empty list or
        // checking for a null body. The order and count of the reply depend on the service alone.
        List<CatBrandDTO> result = _mapper.Map<List<CatBrandDTO>>(await _brandService.GetSetByIds(ids));
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Obtiene un conjunto de marcas con información completa por sus identificadores
    /// </summary>
    /// <param name="ids">Lista de identificadores de marcas</param>
    /// <returns>Conjunto de marcas encontradas con información completa</returns>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatBrandDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // The list overloads map the whole collection in one call. AutoMapper builds one DTO per
        // element in the same order, so the reply keeps whatever order the service returned.
        List<ViewCatBrandDTO> result = _mapper.Map<List<ViewCatBrandDTO>>(await _brandService.GetFullSetByIds(ids));
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Obtiene un conjunto de marcas con información básica por sus identificadores
    /// </summary>
    /// <param name="ids">Lista de identificadores de marcas</param>
    /// <returns>Conjunto de marcas encontradas con información básica</returns>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatBrandBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        List<ViewCatBrandBaseDTO> result = _mapper.Map<List<ViewCatBrandBaseDTO>>(await _brandService.GetBaseSetByIds(ids));
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Obtiene una marca por su código
    /// </summary>
    /// <param name="code">Código de la marca</param>
    /// <returns>Marca encontrada</returns>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatBrandDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code arrives as a route segment, so it is passed exactly as routing decoded it. No
        // trimming or case folding happens here. Two codes that differ only in case reach the
        // service as different values.
        CatBrandDTO result = _mapper.Map<CatBrandDTO>(await _brandService.GetByCode(code));
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Obtiene una marca por su código con información completa
    /// </summary>
    /// <param name="code">Código de la marca</param>
    /// <returns>Marca encontrada con información completa</returns>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatBrandDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // This mirrors GetFullById but looks the brand up by code. Any change to the DTO shape
        // here should be kept in step with the id-based full endpoint so that both return the same
        // schema.
        ViewCatBrandDTO result = _mapper.Map<ViewCatBrandDTO>(await _brandService.GetFullByCode(code));
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Obtiene una marca por su código con información básica
    /// </summary>
    /// <param name="code">Código de la marca</param>
    /// <returns>Marca encontrada con información básica</returns>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatBrandBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        ViewCatBrandBaseDTO result = _mapper.Map<ViewCatBrandBaseDTO>(await _brandService.GetBaseByCode(code));
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Obtiene todas las marcas, con opción de filtrar por palabra clave
    /// </summary>
    /// <param name="cmmKeyword">Palabra clave para filtrar (opcional)</param>
    /// <returns>Lista de marcas filtradas</returns>
    [PrivateIdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatBrandDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
    {
        // The keyword defaults to null when the query string omits it, and it is forwarded
        // unchanged. Telling "no filter" apart from an empty keyword is left to the service. The
        // three "all" endpoints declare no 404 response, which matches returning a possibly empty
        // list instead of a not-found result.
        List<CatBrandDTO> result = _mapper.Map<List<CatBrandDTO>>(await _brandService.GetAll(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Obtiene todas las marcas con información completa, con opción de filtrar por palabra clave
    /// </summary>
    /// <param name="cmmKeyword">Palabra clave para filtrar (opcional)</param>
    /// <returns>Lista de marcas filtradas con información completa</returns>
    [PrivateIdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatBrandDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
    {
        List<ViewCatBrandDTO> result = _mapper.Map<List<ViewCatBrandDTO>>(await _brandService.GetAllFull(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Obtiene todas las marcas con información básica, con opción de filtrar por palabra clave
    /// </summary>
    /// <param name="cmmKeyword">Palabra clave para filtrar (opcional)</param>
    /// <returns>Lista de marcas filtradas con información básica</returns>
    [PrivateIdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatBrandBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
    {
        List<ViewCatBrandBaseDTO> result = _mapper.Map<List<ViewCatBrandBaseDTO>>(await _brandService.GetAllBase(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
    #endregion GEThttp
}
