/*
 * Exposes read-only lookups for type-pending records over HTTP, in three result shapes: plain,
 * full and base. Records can be fetched by numeric id, by a list of ids sent in the request body,
 * by code, or all at once with an optional keyword. Every action follows the same path. It awaits
 * one ITypePendingService call, maps the result with AutoMapper into the DTO that matches its
 * shape, wraps that in ResponseHelper's success envelope and returns 200. The actions share no
 * state beyond the three injected dependencies and need no call order.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System.ComponentModel.DataAnnotations;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// Because of ApiController, a request that fails model binding (such as a non-numeric id or a
/// malformed JSON body) gets an automatic 400 before any action body runs.
/// </summary>
[Route("api/core/type-pending")]
[ApiController]
public class TypePendingController : ControllerBase
{
    private readonly ILogger<TypePendingController> _logger;
    private readonly IMapper _mapper;
    /// <summary>
    /// The only data source; each action forwards its route, body or query value to this service
    /// unchanged.
    /// </summary>
    private readonly ITypePendingService _typePendingService;

    /// <summary>
    /// Each null dependency throws ArgumentNullException here, so a broken registration fails when
    /// the controller is created rather than partway through a request.
    /// </summary>
    public TypePendingController(ILogger<TypePendingController> logger, IMapper mapper, ITypePendingService typePendingService)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _typePendingService = typePendingService ?? throw new ArgumentNullException(nameof(typePendingService));
    }

    /// <summary>
    /// The return type is ActionResult&lt;object&gt;, so the documented response shapes come only
    /// from the ProducesResponseType attributes, not from the method signature.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocTypePendingDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // This body can only return Ok; the 404, 400 and 500 listed above must come from outside
        // it, since nothing here builds them.
        var result = _mapper.Map<DocTypePendingDTO>(await _typePendingService.GetById(id));
        return Ok(
            ResponseHelper.SetSuccessResponseWithData(result)
            );
    }

    /// <summary>
    /// Same id lookup as GetById, but the service result is projected to ViewDocTypePendingDTO.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocTypePendingDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        var result = _mapper.Map<ViewDocTypePendingDTO>(await _typePendingService.GetFullById(id));
        return Ok(
            ResponseHelper.SetSuccessResponseWithData(result)
            );
    }

    /// <summary>
    /// Same id lookup again, but projected to the smaller ViewDocTypePendingBaseDTO shape.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocTypePendingBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        var result = _mapper.Map<ViewDocTypePendingBaseDTO>(await _typePendingService.GetBaseById(id));
        return Ok(
            ResponseHelper.SetSuccessResponseWithData(result)
            );
    }

    /// <summary>
    /// Uses POST so that the id list can travel as a JSON body, for example [3, 7, 9], instead of
    /// in the URL.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocTypePendingDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The list reaches the service exactly as received; this action neither drops duplicates
        // nor rejects an empty list.
        var result = _mapper.Map<List<DocTypePendingDTO>>(await _typePendingService.GetSetByIds(ids));
        return Ok(
            ResponseHelper.SetSuccessResponseWithData(result)
            );
    }

    /// <summary>
    /// Batch form of GetFullById, returning a list of ViewDocTypePendingDTO.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocTypePendingDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        var result = _mapper.Map<List<ViewDocTypePendingDTO>>(await _typePendingService.GetFullSetByIds(ids));
        return Ok(
            ResponseHelper.SetSuccessResponseWithData(result)
            );
    }

    /// <summary>
    /// Batch form of GetBaseById, returning a list of ViewDocTypePendingBaseDTO.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocTypePendingBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        var result = _mapper.Map<List<ViewDocTypePendingBaseDTO>>(await _typePendingService.GetBaseSetByIds(ids));
        return Ok(
            ResponseHelper.SetSuccessResponseWithData(result)
            );
    }

    /// <summary>
    /// The "code/" prefix keeps these routes apart from the single-segment "{id}" route, because
    /// "code/x" has two segments.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocTypePendingDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code string is passed on without trimming or validation; any empty or unknown code
        // is left to the service to handle.
        var result = _mapper.Map<DocTypePendingDTO>(await _typePendingService.GetByCode(code));
        return Ok(
            ResponseHelper.SetSuccessResponseWithData(result)
            );
    }

    /// <summary>
    /// Full-shape lookup by code, mirroring GetFullById.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocTypePendingDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        var result = _mapper.Map<ViewDocTypePendingDTO>(await _typePendingService.GetFullByCode(code));
        return Ok(
            ResponseHelper.SetSuccessResponseWithData(result)
            );
    }

    /// <summary>
    /// Base-shape lookup by code, mirroring GetBaseById.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocTypePendingBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        var result = _mapper.Map<ViewDocTypePendingBaseDTO>(await _typePendingService.GetBaseByCode(code));
        return Ok(
            ResponseHelper.SetSuccessResponseWithData(result)
            );
    }

    /// <summary>
    /// In ASP.NET Core routing, the literal segment "all" takes precedence over the "{id}"
    /// parameter, so GET .../all reaches this action instead of GetById. No 404 is declared because
    /// a list result is returned rather than a single record.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocTypePendingDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
    {
        // cmmKeyword is null when the query string omits it. With ?cmmKeyword=abc, "abc" is passed
        // to the service as-is.
        var result = _mapper.Map<List<DocTypePendingDTO>>(await _typePendingService.GetAll(cmmKeyword));
        return Ok(
            ResponseHelper.SetSuccessResponseWithData(result)
            );
    }

    /// <summary>
    /// "all/full" likewise outranks "{id}/full" because its first segment is a literal.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocTypePendingDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
    {
        var result = _mapper.Map<List<ViewDocTypePendingDTO>>(await _typePendingService.GetAllFull(cmmKeyword));
        return Ok(
            ResponseHelper.SetSuccessResponseWithData(result)
            );
    }

    /// <summary>
    /// "all/base" likewise outranks "{id}/base".
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocTypePendingBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
    {
        // Same keyword handling as GetAll, with the result mapped to the base DTO list.
        var result = _mapper.Map<List<ViewDocTypePendingBaseDTO>>(await _typePendingService.GetAllBase(cmmKeyword));
        return Ok(
            ResponseHelper.SetSuccessResponseWithData(result)
            );
    }
}
