/*
 * Exposes read-only HTTP endpoints for catalog types under api/core/type-catalog. Each action
 * calls the injected ITypeCatalogService and uses AutoMapper to reshape the result into one of
 * three DTO shapes: CatTypeCatalogDTO, ViewCatTypeCatalogDTO or ViewCatTypeCatalogBaseDTO. Lookups
 * are by route id, by route code, by a posted list of ids, or over the whole list with an optional
 * keyword, and each kind has plain, full and base variants. Every action wraps its mapped data
 * with ResponseHelper.SetSuccessResponseWithData and returns 200, so any other advertised status
 * has to arise outside the action bodies. The controller holds no state beyond its three injected
 * dependencies.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AutoMapper;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// Gestion des types de catalogues
/// </summary>
[Route("api/core/type-catalog")]
[ApiController]
public class TypeCatalogController : ControllerBase
{
    private readonly ILogger<TypeCatalogController> _logger;
    private readonly IMapper _mapper;
    /// <summary>
    /// This is the only data source for every action, and the controller adds no checks or
    /// filtering of its own on what it returns.
    /// </summary>
    private readonly ITypeCatalogService _typeCatalogService;

    /// <summary>
    /// Dependencies come from dependency injection, and each guard below throws
    /// ArgumentNullException during construction, so a null registration fails when the controller
    /// is built rather than partway through a request.
    /// </summary>
    public TypeCatalogController(ILogger<TypeCatalogController> logger, IMapper mapper, ITypeCatalogService typeCatalogService)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _typeCatalogService = typeCatalogService ?? throw new ArgumentNullException(nameof(typeCatalogService));
    }

    /// <summary>
    /// Récupérer un type de catalogue par son identifiant
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatTypeCatalogDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The id is bound from the route. With [ApiController], a segment that is not an int fails
        // model binding and returns 400 before this line runs. Literal routes such as all or
        // code/{code} outrank the {id} parameter, so GET all never lands here. The second argument
        // is false in every single-item lookup in this controller.
        var result = await _typeCatalogService.GetById(id, false);
        // The result is never inspected here, so a not-found outcome has to be raised by the
        // service or outside this action. The mapper needs a map from the service's return type to
        // CatTypeCatalogDTO.
        CatTypeCatalogDTO data = _mapper.Map<CatTypeCatalogDTO>(result);

        // The action reaches this line only if the service call and the mapping both succeed, and
        // it always answers 200 with the helper's success envelope around data.
        return Ok(ResponseHelper.SetSuccessResponseWithData<CatTypeCatalogDTO>(data));
    }

    /// <summary>
    /// Récupérer une donnée complète par son identifiant
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatTypeCatalogDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // This follows the same flow as GetById, but calls the service's full variant for the
        // {id}/full route.
        var result = await _typeCatalogService.GetFullById(id, false);
        // The full result maps to the richer ViewCatTypeCatalogDTO, so that mapper profile must
        // cover this pair separately from the plain one.
        ViewCatTypeCatalogDTO data = _mapper.Map<ViewCatTypeCatalogDTO>(result);

        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatTypeCatalogDTO>(data));
    }

    /// <summary>
    /// Récupérer un type de catalogue de base par son identifiant
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatTypeCatalogBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // The base variant is reached through {id}/base and also passes false as its second
        // argument.
        var result = await _typeCatalogService.GetBaseById(id, false);
        // The base shape needs its own map to ViewCatTypeCatalogBaseDTO.
        ViewCatTypeCatalogBaseDTO data = _mapper.Map<ViewCatTypeCatalogBaseDTO>(result);

        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatTypeCatalogBaseDTO>(data));
    }

    /// <summary>
    /// Récupérer plusieurs types de catalogues par plusieurs identifiants
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatTypeCatalogDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The ids come from the JSON body as an array such as [3, 7, 12]. With [ApiController], a
        // body that cannot be read as a list of ints is rejected with 400. The list is passed on
        // unchanged, so duplicates, an empty list and result order are left to the service. Unlike
        // the single lookups, these set calls pass no flag argument.
        var result = await _typeCatalogService.GetSetByIds(ids);
        // Mapping to a List maps each element to CatTypeCatalogDTO and builds a new list in the
        // order the service returned.
        List<CatTypeCatalogDTO> data = _mapper.Map<List<CatTypeCatalogDTO>>(result);

        return Ok(ResponseHelper.SetSuccessResponseWithData<List<CatTypeCatalogDTO>>(data));
    }

    /// <summary>
    /// Récupérer plusieurs types de catalogues par plusieurs identifiants
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatTypeCatalogDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // This takes the same posted id list as GetSetByIds and uses the full variant of the
        // service.
        var result = await _typeCatalogService.GetFullSetByIds(ids);
        List<ViewCatTypeCatalogDTO> data = _mapper.Map<List<ViewCatTypeCatalogDTO>>(result);

        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatTypeCatalogDTO>>(data));
    }

    /// <summary>
    /// Récupérer plusieurs types de catalogues par plusieurs identifiants
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatTypeCatalogBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // This takes the same posted id list and uses the base variant.
        var result = await _typeCatalogService.GetBaseSetByIds(ids);
        List<ViewCatTypeCatalogBaseDTO> data = _mapper.Map<List<ViewCatTypeCatalogBaseDTO>>(result);

        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatTypeCatalogBaseDTO>>(data));
    }

    /// <summary>
    /// Récupérer un type de catalogue par son code
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatTypeCatalogDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code is the route segment after code/, so GET code/ABC reaches here with code "ABC".
        // It is passed to the service with no trimming or validation here.
        var result = await _typeCatalogService.GetByCode(code, false);
        // As with the id lookups, the result is not checked before mapping.
        CatTypeCatalogDTO data = _mapper.Map<CatTypeCatalogDTO>(result);

        return Ok(ResponseHelper.SetSuccessResponseWithData<CatTypeCatalogDTO>(data));
    }

    /// <summary>
    /// Récupérer une donnée complète par son code
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatTypeCatalogDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // This is the full variant of the code lookup.
        var result = await _typeCatalogService.GetFullByCode(code, false);
        ViewCatTypeCatalogDTO data = _mapper.Map<ViewCatTypeCatalogDTO>(result);

        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatTypeCatalogDTO>(data));
    }

    /// <summary>
    /// Récupérer un type de catalogue de base par son code
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatTypeCatalogBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // This is the base variant of the code lookup, the last of the three code routes.
        var result = await _typeCatalogService.GetBaseByCode(code, false);
        ViewCatTypeCatalogBaseDTO data = _mapper.Map<ViewCatTypeCatalogBaseDTO>(result);

        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatTypeCatalogBaseDTO>(data));
    }

    /// <summary>
    /// Récupérer la liste des types de catalogues (avec filtre optionnel par mot-clé)
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatTypeCatalogDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
    {
        // cmmKeyword is read from the query string, as in all?cmmKeyword=paper. When absent it
        // stays null and is handed to the service as is, which decides how or whether to filter.
        var result = await _typeCatalogService.GetAll(cmmKeyword);
        // Each element of the returned list is mapped to CatTypeCatalogDTO.
        List<CatTypeCatalogDTO> data = _mapper.Map<List<CatTypeCatalogDTO>>(result);

        // Unlike the lookups, the list actions do not advertise 404, though they still wrap the
        // data in the same success envelope.
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<CatTypeCatalogDTO>>(data));
    }

    /// <summary>
    /// Récupérer la liste des types de catalogues complets (avec filtre optionnel par mot-clé)
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatTypeCatalogDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
    {
        // This takes the same optional keyword and uses the full variant of the list.
        var result = await _typeCatalogService.GetAllFull(cmmKeyword);
        List<ViewCatTypeCatalogDTO> data = _mapper.Map<List<ViewCatTypeCatalogDTO>>(result);

        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatTypeCatalogDTO>>(data));
    }

    /// <summary>
    /// Récupérer la liste des types de catalogues (avec filtre optionnel par mot-clé)
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatTypeCatalogBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
    {
        // This takes the same optional keyword and uses the base variant of the list.
        var result = await _typeCatalogService.GetAllBase(cmmKeyword);
        List<ViewCatTypeCatalogBaseDTO> data = _mapper.Map<List<ViewCatTypeCatalogBaseDTO>>(result);

        // As in every action here, the mapped list is returned with 200 inside the success
        // envelope.
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatTypeCatalogBaseDTO>>(data));
    }
}
