/*
 * Serves catalog products over HTTP: each endpoint awaits one ICatalogProductService call,
 * converts the result with AutoMapper into one of three DTO shapes, and wraps it with
 * ResponseHelper.SetSuccessResponseWithData inside a 200 Ok. Endpoints come in three groups (one
 * product by route id, several by a body list of ids, and a full listing narrowed by an optional
 * keyword), and each group has a plain, a /full and a /base variant. The controller keeps no state
 * beyond three dependencies set once in the constructor, so the endpoints can be called in any
 * order.
 */
using System;
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Core.Services.DAL.Interfaces;
using Microsoft.Extensions.Logging;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System.Collections.Generic;
using CYDEVEX.Core.Utility.ActionFilters;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// Every route below is relative to this prefix, so the single-id endpoint answers at
/// api/core/catalog-product/{id}.
/// </summary>
[Route("api/core/catalog-product")]
[ApiController]
public class CatalogProductController : ControllerBase
{
    /// <summary>
    /// These fields are assigned only in the constructor and never change afterwards, so all
    /// requests handled by one controller instance share the same logger, mapper and service.
    /// </summary>
    private readonly ILogger<CatalogProductController> _logger;
    private readonly IMapper _mapper;
    private readonly ICatalogProductService _catalogProductService;

    public CatalogProductController(
        ILogger<CatalogProductController> logger,
        IMapper mapper,
        ICatalogProductService catalogProductService
    )
    {
        // A missing registration throws ArgumentNullException when the controller is built, before
        // any endpoint runs, instead of a NullReferenceException later inside a request.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _catalogProductService = catalogProductService ?? throw new ArgumentNullException(nameof(catalogProductService));
    }

    /// <summary>
    /// The same filter is applied to every endpoint in this class, so any new endpoint should carry
    /// it too to keep the same behaviour.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogProductFullDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<Object>> GetById(int id)
    {
        // The plain single-id route maps to ViewCatCatalogProductFullDTO, while the /full route
        // below maps to ViewCatCatalogProductDTO; check the DTO type before changing which service
        // call a route uses.
        ViewCatCatalogProductFullDTO productDTO = _mapper.Map<ViewCatCatalogProductFullDTO>(
            await _catalogProductService.GetById(id, false)
        );

        // The declared 404, 400 and 500 shapes are not produced here; this method itself only
        // returns 200 with whatever the mapper yielded.
        return Ok(ResponseHelper.SetSuccessResponseWithData(productDTO));
    }

    [PrivateIdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogProductDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<Object>> GetFullById(int id)
    {
        // Same pattern as GetById, but the service call is GetFullById and the target type is
        // ViewCatCatalogProductDTO.
        ViewCatCatalogProductDTO productDTO = _mapper.Map<ViewCatCatalogProductDTO>(
            await _catalogProductService.GetFullById(id, false)
        );

        return Ok(ResponseHelper.SetSuccessResponseWithData(productDTO));
    }

    [PrivateIdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogProductBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<Object>> GetBaseById(int id)
    {
        // The base variant pairs GetBaseById with ViewCatCatalogProductBaseDTO; the false argument
        // is passed unchanged in all three single-id calls.
        ViewCatCatalogProductBaseDTO productDTO = _mapper.Map<ViewCatCatalogProductBaseDTO>(
            await _catalogProductService.GetBaseById(id, false)
        );

        return Ok(ResponseHelper.SetSuccessResponseWithData(productDTO));
    }

    /// <summary>
    /// POST is used so the id list can travel in the JSON body, for example [3, 7, 9], which binds
    /// to List&lt;int&gt;.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogProductFullDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<Object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The list goes to the service unchanged; the order and any duplicates in the result
        // depend on GetSetByIds, and this line only maps each element.
        List<ViewCatCatalogProductFullDTO> productDTO = _mapper.Map<List<ViewCatCatalogProductFullDTO>>(
            await _catalogProductService.GetSetByIds(ids)
        );
        return Ok(ResponseHelper.SetSuccessResponseWithData(productDTO));
    }

    [PrivateIdentifierFilter]
    [HttpPost("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogProductDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<Object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Mirrors GetSetByIds, but uses the full service call and the ViewCatCatalogProductDTO
        // element type.
        List<ViewCatCatalogProductDTO> productDTO = _mapper.Map<List<ViewCatCatalogProductDTO>>(
            await _catalogProductService.GetFullSetByIds(ids)
        );
        return Ok(ResponseHelper.SetSuccessResponseWithData(productDTO));
    }

    [PrivateIdentifierFilter]
    [HttpPost("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogProductBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<Object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Mirrors GetSetByIds, but uses the base service call and the ViewCatCatalogProductBaseDTO
        // element type.
        List<ViewCatCatalogProductBaseDTO> productDTO = _mapper.Map<List<ViewCatCatalogProductBaseDTO>>(
            await _catalogProductService.GetBaseSetByIds(ids)
        );
        return Ok(ResponseHelper.SetSuccessResponseWithData(productDTO));
    }

    /// <summary>
    /// The literal segment "all" takes precedence over the {id} parameter route in attribute
    /// routing, so GET .../all reaches this method rather than GetById.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogProductFullDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<Object>> GetAll([FromQuery] string? cmmKeyword = null)
    {
        // cmmKeyword is optional in the query string and reaches the service as null when omitted;
        // any filtering it causes happens inside GetAll.
        List<ViewCatCatalogProductFullDTO> productsDTO = _mapper.Map<List<ViewCatCatalogProductFullDTO>>(
            await _catalogProductService.GetAll(cmmKeyword)
        );
        return Ok(ResponseHelper.SetSuccessResponseWithData(productsDTO));
    }

    /// <summary>
    /// The literal segments "all/full" match this route ahead of "{id}/full", so a request to
    /// .../all/full never reaches GetFullById.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogProductDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<Object>> GetAllFull([FromQuery] string? cmmKeyword = null)
    {
        List<ViewCatCatalogProductDTO> productsDTO = _mapper.Map<List<ViewCatCatalogProductDTO>>(
            await _catalogProductService.GetAllFull(cmmKeyword)
        );
        return Ok(ResponseHelper.SetSuccessResponseWithData(productsDTO));
    }

    /// <summary>
    /// Like GetAll, this endpoint declares no 404 response, because a listing returns a list rather
    /// than failing on a missing product.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogProductBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<Object>> GetAllBase([FromQuery] string? cmmKeyword = null)
    {
        // The keyword is passed through unchanged, as in the other two listing endpoints, and the
        // result is mapped to base DTOs.
        List<ViewCatCatalogProductBaseDTO> productsDTO = _mapper.Map<List<ViewCatCatalogProductBaseDTO>>(
            await _catalogProductService.GetAllBase(cmmKeyword)
        );
        return Ok(ResponseHelper.SetSuccessResponseWithData(productsDTO));
    }
}
