/*
 * Exposes read-only HTTP endpoints for dimension records under one route prefix. Each action is a
 * thin pass-through: it hands its id, code, id list or keyword to the injected dimension service,
 * maps the returned domain object or list to the matching DTO through AutoMapper, and wraps the
 * DTO in the shared success envelope. Each record comes in three shapes, a plain one, a "full"
 * view and a "base" view, and each shape has its own service call and DTO type. No state is shared
 * between requests beyond the three injected dependencies.
 */
using AutoMapper;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.OpenApi.Models;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// Literal segments such as "all", "code" and "get-set" take precedence over the "{id}" parameter
/// in ASP.NET Core routing, so "api/core/dimension/all" reaches GetAll rather than GetById.
/// </summary>
[Route("api/core/dimension")]
[ApiController]
public class DimensionController(
    ILogger<DimensionController> logger,
    IMapper mapper,
    IDimensionService dimensionService
    ) : ControllerBase
{
    /// <summary>
    /// These guards make construction fail at once with ArgumentNullException if dependency
    /// injection supplies null, so the actions below use the fields without further null checks.
    /// </summary>
    private readonly ILogger<DimensionController> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    /// <summary>
    /// The actions call only this service for data; the controller itself does no filtering,
    /// validation or lookup logic.
    /// </summary>
    private readonly IDimensionService _dimensionService = dimensionService ?? throw new ArgumentNullException(nameof(dimensionService));

    #region GET

    /// <summary>
    /// Endpoint para obtener el registro por identificador
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatDimensionDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The route places no type constraint on "{id}", so a non-numeric segment still matches
        // this template. Binding then fails on the int parameter, which by default under
        // [ApiController] yields an automatic 400 before this line runs. Every single-record
        // lookup in this controller passes false as the second argument.
        CatDimensionObject detailObj = await this._dimensionService.GetById(id, false);
        // A map from CatDimensionObject to CatDimensionDTO must be registered in the AutoMapper
        // configuration, otherwise Map throws at request time.
        CatDimensionDTO detailDTO = this._mapper.Map<CatDimensionDTO>(detailObj);

        // These actions only ever build a 200 result. The 400, 404 and 500 codes in the attributes
        // describe the API contract for the generated documentation and are not produced in the
        // method bodies.
        return Ok(ResponseHelper.SetSuccessResponseWithData(detailDTO));
    }
    /// <summary>
    /// Endpoint para obtener el registro completo por identificador
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatDimensionDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // This is the same lookup as GetById, but it asks the service for the "full" view object
        // and maps it to ViewCatDimensionDTO instead.
        ViewCatDimensionObject detailObj = await this._dimensionService.GetFullById(id, false);
        ViewCatDimensionDTO detailDTO = this._mapper.Map<ViewCatDimensionDTO>(detailObj);

        return Ok(ResponseHelper.SetSuccessResponseWithData(detailDTO));
    }
    /// <summary>
    /// Endpoint para obtener el registro base por identificador
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatDimensionBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // The "base" variant follows the same id-plus-false pattern. Keep the three id actions in
        // step, since clients pick the shape only through the route suffix.
        ViewCatDimensionBaseObject detailObj = await this._dimensionService.GetBaseById(id, false);
        ViewCatDimensionBaseDTO detailDTO = this._mapper.Map<ViewCatDimensionBaseDTO>(detailObj);

        return Ok(ResponseHelper.SetSuccessResponseWithData(detailDTO));
    }
    /// <summary>
    /// Endpoint para obtener el conjunto de registros por id(s) de forma específica
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatDimensionDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // POST is used so the id list travels in the JSON body, e.g. [3, 7, 12]. The list is
        // forwarded unchanged, so the service alone decides how duplicates, unknown ids or an
        // empty list are handled.
        List<CatDimensionObject> detailObj = await this._dimensionService.GetSetByIds(ids);
        // Mapping List to List converts element by element and keeps the order of the list the
        // service returned.
        List<CatDimensionDTO> detailDTO = this._mapper.Map<List<CatDimensionDTO>>(detailObj);

        // The list DTO goes into the same envelope as single records, so clients read the data as
        // an array here instead of an object.
        return Ok(ResponseHelper.SetSuccessResponseWithData(detailDTO));
    }
    /// <summary>
    /// Endpoint para obtener el conjunto de registros completos por id(s) de forma específica
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatDimensionDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // This is the full-view counterpart of GetSetByIds; like the other set lookups, it takes
        // no second argument.
        List<ViewCatDimensionObject> detailObj = await this._dimensionService.GetFullSetByIds(ids);
        List<ViewCatDimensionDTO> detailDTO = this._mapper.Map<List<ViewCatDimensionDTO>>(detailObj);

        return Ok(ResponseHelper.SetSuccessResponseWithData(detailDTO));
    }
    /// <summary>
    /// Endpoint para obtener el conjunto de registros base por id(s) de forma específica
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatDimensionBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // This is the base-view counterpart; the request body is again forwarded exactly as
        // received.
        List<ViewCatDimensionBaseObject> detailObj = await this._dimensionService.GetBaseSetByIds(ids);
        List<ViewCatDimensionBaseDTO> detailDTO = this._mapper.Map<List<ViewCatDimensionBaseDTO>>(detailObj);

        return Ok(ResponseHelper.SetSuccessResponseWithData(detailDTO));
    }

    /// <summary>
    /// Endpoint para obtener el registro por código
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatDimensionDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code comes from the path segment after "code/", so "code/ABC" gives "ABC". It is
        // forwarded as a string with false, the same flag the id lookups use.
        CatDimensionObject detailObj = await this._dimensionService.GetByCode(code, false);
        CatDimensionDTO detailDTO = this._mapper.Map<CatDimensionDTO>(detailObj);

        return Ok(ResponseHelper.SetSuccessResponseWithData(detailDTO));
    }
    /// <summary>
    /// Endpoint para obtener el registro completo por código
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatDimensionDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // This is the full-view lookup by code, mapped to ViewCatDimensionDTO.
        ViewCatDimensionObject detailObj = await this._dimensionService.GetFullByCode(code, false);
        ViewCatDimensionDTO detailDTO = this._mapper.Map<ViewCatDimensionDTO>(detailObj);

        return Ok(ResponseHelper.SetSuccessResponseWithData(detailDTO));
    }
    /// <summary>
    /// Endpoint para obtener el registro base por código
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatDimensionBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // This is the base-view lookup by code, mapped to ViewCatDimensionBaseDTO.
        ViewCatDimensionBaseObject detailObj = await this._dimensionService.GetBaseByCode(code, false);
        ViewCatDimensionBaseDTO detailDTO = this._mapper.Map<ViewCatDimensionBaseDTO>(detailObj);

        return Ok(ResponseHelper.SetSuccessResponseWithData(detailDTO));
    }

    /// <summary>
    /// Endpoint para obtener el conjunto de registros totales, filtrados opcionalmente por palabra clave
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatDimensionDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
    {
        // cmmKeyword is optional in the query string. When "?cmmKeyword=..." is absent it stays
        // null and is passed on as null, leaving the meaning of "no filter" to the service.
        List<CatDimensionObject> detailObj = await this._dimensionService.GetAll(cmmKeyword);
        // An empty list from the service maps to an empty DTO list and is still returned with 200.
        List<CatDimensionDTO> detailDTO = this._mapper.Map<List<CatDimensionDTO>>(detailObj);

        return Ok(ResponseHelper.SetSuccessResponseWithData(detailDTO));
    }
    /// <summary>
    /// Endpoint para obtener el conjunto de registros completos, filtrados opcionalmente por palabra clave
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatDimensionDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
    {
        // This is the full-view listing, with the same optional keyword passed through unchanged.
        List<ViewCatDimensionObject> detailObj = await this._dimensionService.GetAllFull(cmmKeyword);
        List<ViewCatDimensionDTO> detailDTO = this._mapper.Map<List<ViewCatDimensionDTO>>(detailObj);

        return Ok(ResponseHelper.SetSuccessResponseWithData(detailDTO));
    }
    /// <summary>
    /// Endpoint para obtener el conjunto de registros base, filtrados opcionalmente por palabra clave
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatDimensionBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
    {
        // The three listing actions differ only in the service method and DTO type, so any change
        // to keyword filtering belongs in the service, not here.
        List<ViewCatDimensionBaseObject> detailObj = await this._dimensionService.GetAllBase(cmmKeyword);
        List<ViewCatDimensionBaseDTO> detailDTO = this._mapper.Map<List<ViewCatDimensionBaseDTO>>(detailObj);

        // Unlike the id and code lookups, the listing actions declare only 200, 400 and 500
        // responses, with no 404.
        return Ok(ResponseHelper.SetSuccessResponseWithData(detailDTO));
    }

    #endregion
}
