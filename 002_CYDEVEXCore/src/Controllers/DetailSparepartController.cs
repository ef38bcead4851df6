using System.Net.Mime;
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// Literal segments such as "all" and "code" outrank the "{id}" parameter in ASP.NET Core routing,
/// so GET all and GET code/x never reach the id actions, even though "{id}" carries no int
/// constraint.
/// </summary>
[Route("api/core/detail-sparepart")]
[ApiController]
public class DetailSparepartController : ControllerBase {
    /// <summary>
    /// The logger is required by the constructor but none of the shown actions write to it.
    /// </summary>
    private readonly ILogger<DetailSparepartController> _logger;
    private readonly IMapper _mapper;
    private readonly IDetailSparepartService _detailSparepartService;

    public DetailSparepartController(ILogger<DetailSparepartController> logger, IMapper mapper, IDetailSparepartService detailSparepartService) {
        // These guards make a missing registration fail when the controller is built instead of on
        // the first request.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _detailSparepartService = detailSparepartService ?? throw new ArgumentNullException(nameof(detailSparepartService));
    }

    #region CatDetailSparepart
    /// <summary>
    /// Obtener catálogo de detalle de refacción
    /// </summary>
    /// <param name="id">Id de detalle de refacción</param>
    /// <returns>Retorna el detalle de la refacción</returns>
    /// <response code="200">OK, retorna ViewObject</response>
    /// <response code="404">Not Found</response>
    /// <response code="400">Bad Request, contacta al equipo de desarrollo</response>
    /// <response code="500">InternalServerError, no se esperaba, contacta al equipo de desarrollo</response>
    [PrivateIdentifierFilter]
    [HttpGet("{id}")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatDetailSparepartDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id) {
        // The false argument is passed unchanged on every single-record lookup and the list
        // endpoints take no such flag, so changing it here changes only the single-id plain view.
        var result = _mapper.Map<CatDetailSparepartDTO>(await _detailSparepartService.GetById(id, false));

        // The method is declared as ActionResult<object>, so the Swagger schema comes only from
        // the ProducesResponseType attributes. Keep them matched with the DTO mapped here.
        return Ok(ResponseHelper.SetSuccessResponseWithData<CatDetailSparepartDTO>(result));
    }
    #endregion

    #region ViewCatDetailSparepart
    /// <summary>
    /// Obtiene vista a detalle por Id
    /// </summary>
    /// <param name="id">identificador de detalle de refacción</param>
    /// <returns>Vista a detalle</returns>
    /// <response code="200">OK, retorna vista a detalle de la refacción</response>
    /// <response code="400">Bad Request, contacta al equipo de desarrollo</response>
    /// <response code="404">Bad Request, no se encontró</response>
    /// <response code="500">InternalServerError, no se esperaba, contacta al equipo de desarrollo</response>
    [PrivateIdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatDetailSparepartDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id) {
        // Because the id has no route constraint, a non-numeric id fails model binding.
        // [ApiController] then answers 400 before this line runs.
        var result = _mapper.Map<ViewCatDetailSparepartDTO>(await _detailSparepartService.GetFullById(id, false));

        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatDetailSparepartDTO>(result));
    }
    #endregion

    #region ViewCatDetailSparepartBase
    /// <summary>
    /// Obtiene vista base por Id
    /// </summary>
    /// <param name="id">identificador de detalle de refacción</param>
    /// <returns>Vista base</returns>
    /// <response code="200">OK, retorna vista base de la refacción</response>
    /// <response code="400">Bad Request, contacta al equipo de desarrollo</response>
    /// <response code="404">Bad Request, no se encontró</response>
    /// <response code="500">InternalServerError, no se esperaba, contacta al equipo de desarrollo</response>
    [PrivateIdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatDetailSparepartBaseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id) {
        // The base view. It uses the same id binding and the same false flag as the plain and full
        // views.
        var result = _mapper.Map<ViewCatDetailSparepartBaseDTO>(await _detailSparepartService.GetBaseById(id, false));

        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatDetailSparepartBaseDTO>(result));
    }
    #endregion

    #region ViewCatDetailSparepartSetByIds
    /// <summary>
    /// Obtiene catálogos de detalle de refacción por Ids
    /// </summary>
    /// <param name="ids">identificadores de catalogos</param>
    /// <returns>Lista de catalogos</returns>
    /// <response code="200">OK, retorna lista de detalles de refacción</response>
    /// <response code="400">Bad Request, contacta al equipo de desarrollo</response>
    /// <response code="404">Bad Request, no se encontró</response>
    /// <response code="500">InternalServerError, no se esperaba, contacta al equipo de desarrollo</response>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatDetailSparepartDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids) {
        // The ids come from the body, which is why the set lookups use POST. The list goes to the
        // service as received, so duplicates, an empty list or a null body are left for the
        // service to handle. With AutoMapper's default settings a null source collection maps to
        // an empty list, so a null result still comes back as 200 with empty data.
        var result = _mapper.Map<List<CatDetailSparepartDTO>>(await _detailSparepartService.GetSetByIds(ids));

        return Ok(ResponseHelper.SetSuccessResponseWithData<List<CatDetailSparepartDTO>>(result));
    }

    /// <summary>
    /// Obtiene vista a detalle por Ids
    /// </summary>
    /// <param name="ids">identificadores de catalogos</param>
    /// <returns>Lista de catalogos</returns>
    /// <response code="200">OK, retorna lista de vistas a detalle de refacciones</response>
    /// <response code="400">Bad Request, contacta al equipo de desarrollo</response>
    /// <response code="404">Bad Request, no se encontró</response>
    /// <response code="500">InternalServerError, no se esperaba, contacta al equipo de desarrollo</response>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id/full")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatDetailSparepartDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids) {
        // The full-view variant of the set lookup. It follows the same body and null rules as the
        // plain set above.
        var result = _mapper.Map<List<ViewCatDetailSparepartDTO>>(await _detailSparepartService.GetFullSetByIds(ids));

        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatDetailSparepartDTO>>(result));
    }

    /// <summary>
    /// Obtiene vista base por Ids
    /// </summary>
    /// <param name="ids">identificadores de catalogos</param>
    /// <returns>Lista de catalogos</returns>
    /// <response code="200">OK, retorna lista de vistas base de refacciones</response>
    /// <response code="400">Bad Request, contacta al equipo de desarrollo</response>
    /// <response code="404">Bad Request, no se encontró</response>
    /// <response code="500">InternalServerError, no se esperaba, contacta al equipo de desarrollo</response>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id/base")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatDetailSparepartBaseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids) {
        // The base-view variant of the set lookup. It follows the same body and null rules as the
        // plain set above.
        var result = _mapper.Map<List<ViewCatDetailSparepartBaseDTO>>(await _detailSparepartService.GetBaseSetByIds(ids));

        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatDetailSparepartBaseDTO>>(result));
    }
    #endregion

    #region ViewCatDetailSparepartByCode
    /// <summary>
    /// Obtener catálogo de detalle de refacción por código
    /// </summary>
    /// <param name="code">código de detalle de refacción</param>
    /// <returns>Retorna el detalle de la refacción</returns>
    /// <response code="200">OK, retorna ViewObject</response>
    /// <response code="404">Not Found</response>
    /// <response code="400">Bad Request, contacta al equipo de desarrollo</response>
    /// <response code="500">InternalServerError, no se esperaba, contacta al equipo de desarrollo</response>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatDetailSparepartDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(string code) {
        // The code comes straight from the path segment and is passed on without trimming or case
        // changes.
        var result = _mapper.Map<CatDetailSparepartDTO>(await _detailSparepartService.GetByCode(code, false));

        return Ok(ResponseHelper.SetSuccessResponseWithData<CatDetailSparepartDTO>(result));
    }

    /// <summary>
    /// Obtiene vista a detalle por código
    /// </summary>
    /// <param name="code">código de detalle de refacción</param>
    /// <returns>Vista a detalle</returns>
    /// <response code="200">OK, retorna vista a detalle de la refacción</response>
    /// <response code="400">Bad Request, contacta al equipo de desarrollo</response>
    /// <response code="404">Bad Request, no se encontró</response>
    /// <response code="500">InternalServerError, no se esperaba, contacta al equipo de desarrollo</response>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatDetailSparepartDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(string code) {
        // The full view by code. It passes the same false flag as the other single-record lookups.
        var result = _mapper.Map<ViewCatDetailSparepartDTO>(await _detailSparepartService.GetFullByCode(code, false));

        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatDetailSparepartDTO>(result));
    }

    /// <summary>
    /// Obtiene vista base por código
    /// </summary>
    /// <param name="code">código de detalle de refacción</param>
    /// <returns>Vista base</returns>
    /// <response code="200">OK, retorna vista base de la refacción</response>
    /// <response code="400">Bad Request, contacta al equipo de desarrollo</response>
    /// <response code="404">Bad Request, no se encontró</response>
    /// <response code="500">InternalServerError, no se esperaba, contacta al equipo de desarrollo</response>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatDetailSparepartBaseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(string code) {
        // The base view by code. It passes the same false flag as the other single-record lookups.
        var result = _mapper.Map<ViewCatDetailSparepartBaseDTO>(await _detailSparepartService.GetBaseByCode(code, false));

        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatDetailSparepartBaseDTO>(result));
    }
    #endregion

    #region ViewCatDetailSparepartNoDeleteds
    /// <summary>
    /// Obtiene catálogo de detalle de refacción no eliminados
    /// </summary>
    /// <param name="cmmKeyword">cmmKeyword</param>
    /// <returns>Lista de catálogos de detalle de refacción filtrados</returns>
    /// <response code="200">OK, retorna lista de datos</response>
    /// <response code="400">Bad Request, contacta al equipo de desarrollo</response>
    /// <response code="500">InternalServerError, no se esperaba, contacta al equipo de desarrollo</response>
    [PrivateIdentifierFilter]
    [HttpGet("all")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatDetailSparepartDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null) {
        // When the query string has no cmmKeyword, null reaches the service. Any filtering,
        // including leaving out deleted records, is decided there, not in this controller.
        var result = _mapper.Map<List<CatDetailSparepartDTO>>(await _detailSparepartService.GetAll(cmmKeyword));

        return Ok(ResponseHelper.SetSuccessResponseWithData<List<CatDetailSparepartDTO>>(result));
    }

    /// <summary>
    /// Obtiene vistas a detalle en general, sin eliminados
    /// </summary>
    /// <param name="cmmKeyword">cmmKeyword</param>
    /// <returns>Lista de Objetos</returns>
    /// <response code="200">OK, retorna lista de datos</response>
    /// <response code="400">Bad Request, contacta al equipo de desarrollo</response>
    /// <response code="500">InternalServerError, no se esperaba, contacta al equipo de desarrollo</response>
    [PrivateIdentifierFilter]
    [HttpGet("all/full")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatDetailSparepartDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null) {
        // The full-view listing. It passes the same optional keyword as GetAll.
        var result = _mapper.Map<List<ViewCatDetailSparepartDTO>>(await _detailSparepartService.GetAllFull(cmmKeyword));

        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatDetailSparepartDTO>>(result));
    }

    /// <summary>
    /// Obtiene vistas base en general, sin eliminados
    /// </summary>
    /// <param name="cmmKeyword">cmmKeyword</param>
    /// <returns>Lista de Objetos</returns>
    /// <response code="200">OK, retorna lista de datos</response>
    /// <response code="400">Bad Request, contacta al equipo de desarrollo</response>
    /// <response code="500">InternalServerError, no se esperaba, contacta al equipo de desarrollo</response>
    [PrivateIdentifierFilter]
    [HttpGet("all/base")]
    [Produces(MediaTypeNames.Application.Json)]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatDetailSparepartBaseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null) {
        // The base-view listing. It passes the same optional keyword as GetAll.
        var result = _mapper.Map<List<ViewCatDetailSparepartBaseDTO>>(await _detailSparepartService.GetAllBase(cmmKeyword));

        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatDetailSparepartBaseDTO>>(result));
    }
    #endregion
}
