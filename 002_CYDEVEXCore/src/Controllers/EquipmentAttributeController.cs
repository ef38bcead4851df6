/*
 * Exposes read-only HTTP endpoints over equipment attributes, and every action follows the same
 * three steps: await one call on the injected equipment attribute service, map its result with
 * AutoMapper into one of three DTO shapes (plain, "full" view or "base" view), and wrap that DTO
 * in ResponseHelper's success envelope returned with status 200. Records can be fetched singly by
 * integer id or by code string, as a set from a posted id list, or all at once. No state is shared
 * between requests beyond the three injected dependencies, and no call order is required.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;
namespace CYDEVEX.Core.Controllers;

/// <summary>
/// Every action route below is appended to this prefix, so for example GetFullById answers GET
/// api/core/equipment-attribute/7/full.
/// </summary>
[Route("api/core/equipment-attribute")]
[ApiController]
public class EquipmentAttributeController : ControllerBase
{
    /// <summary>
    /// Set once in the constructor and only read afterwards.
    /// </summary>
    private readonly ILogger<EquipmentAttributeController> _logger;
    private readonly IMapper _mapper;
    private readonly IEquipmentAttributeService _equipmentAttributeService;

    #region ctor

    /// <summary>
    /// Each dependency is checked for null here, so a missing registration throws
    /// ArgumentNullException when the controller is built rather than a NullReferenceException
    /// later inside an action.
    /// </summary>
    public EquipmentAttributeController(
        ILogger<EquipmentAttributeController> logger,
        IMapper mapper,
        IEquipmentAttributeService equipmentAttributeService
    )
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _equipmentAttributeService = equipmentAttributeService ?? throw new ArgumentNullException(nameof(equipmentAttributeService));
    }
    #endregion

    #region Sing Item

    /// <summary>
    /// Declares 404, 400 and 500 responses, but the method body itself only returns Ok, so any
    /// other status has to come from the filter, the service or the framework. For an id segment
    /// that is not an integer, model binding fails and the ApiController attribute turns that into
    /// an automatic 400.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquEquipmentAttributeDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        EquEquipmentAttributeDTO dto;

        // The second argument is passed as false in every single-item lookup in this controller;
        // its meaning lies in the service.
        var result = await _equipmentAttributeService.GetById(id, false);

        // Converts the service result to the plain DTO shape; the full and base actions differ
        // from this one only in the service method called and the destination type.
        dto = _mapper.Map<EquEquipmentAttributeDTO>(result);

        // ResponseHelper builds the success envelope around the DTO, and Ok sends it with status
        // 200.
        return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
    }

    /// <summary>
    /// Same flow as GetById, but through the service's full lookup and the
    /// ViewEquEquipmentAttributeDTO shape; the literal segment "full" after the id selects this
    /// action.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquEquipmentAttributeDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        ViewEquEquipmentAttributeDTO dto;

        var result = await _equipmentAttributeService.GetFullById(id, false);

        dto = _mapper.Map<ViewEquEquipmentAttributeDTO>(result);

        return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
    }

    /// <summary>
    /// Same flow, through the base lookup and the ViewEquEquipmentAttributeBaseDTO shape.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquEquipmentAttributeBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        ViewEquEquipmentAttributeBaseDTO dto;

        var result = await _equipmentAttributeService.GetBaseById(id, false);

        dto = _mapper.Map<ViewEquEquipmentAttributeBaseDTO>(result);

        return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
    }
    #endregion

    #region Multiple Items By Identifiers

    /// <summary>
    /// Uses POST so the id list can travel as a JSON array in the body, e.g. [3, 8, 12]. The list
    /// goes to the service as received, and the resulting collection is mapped element by element
    /// into a List of DTOs. The full and base variants below follow the same pattern.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquEquipmentAttributeDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        List<EquEquipmentAttributeDTO> dtos;

        // No flag argument is passed for set lookups, unlike the single-item calls.
        var results = await _equipmentAttributeService.GetSetByIds(ids);

        dtos = _mapper.Map<List<EquEquipmentAttributeDTO>>(results);

        return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
    }

    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquEquipmentAttributeDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        List<ViewEquEquipmentAttributeDTO> dtos;

        var results = await _equipmentAttributeService.GetFullSetByIds(ids);

        dtos = _mapper.Map<List<ViewEquEquipmentAttributeDTO>>(results);

        return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));

    }

    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquEquipmentAttributeBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        List<ViewEquEquipmentAttributeBaseDTO> dtos;

        var results = await _equipmentAttributeService.GetBaseSetByIds(ids);

        dtos = _mapper.Map<List<ViewEquEquipmentAttributeBaseDTO>>(results);

        return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));

    }
    #endregion

    #region Special Items By Code (eg. name ...)

    /// <summary>
    /// Looks up by a string code instead of the integer id. Because literal route segments take
    /// precedence over parameters in ASP.NET Core routing, a request to code/full is routed here
    /// with code "full" rather than to GetFullById, while code/{code}/full reaches GetFullByCode.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquEquipmentAttributeDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        EquEquipmentAttributeDTO dto;

        var result = await _equipmentAttributeService.GetByCode(code, false);

        dto = _mapper.Map<EquEquipmentAttributeDTO>(result);

        return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
    }

    /// <summary>
    /// Same code lookup, returning the full view shape.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquEquipmentAttributeDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        ViewEquEquipmentAttributeDTO dto;

        var result = await _equipmentAttributeService.GetFullByCode(code, false);

        dto = _mapper.Map<ViewEquEquipmentAttributeDTO>(result);

        return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
    }

    /// <summary>
    /// Same code lookup, returning the base view shape.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquEquipmentAttributeBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        ViewEquEquipmentAttributeBaseDTO dto;

        var result = await _equipmentAttributeService.GetBaseByCode(code, false);

        dto = _mapper.Map<ViewEquEquipmentAttributeBaseDTO>(result);

        return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
    }

    #endregion

    #region All Items (Beware with high tables)

    /// <summary>
    /// Takes no paging or filter arguments, so the size of the response depends entirely on what
    /// the service's GetAll returns; the same holds for the full and base variants below. Unlike
    /// the other actions, no 404 response type is declared here.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquEquipmentAttributeDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll()
    {
        List<EquEquipmentAttributeDTO> dtos;

        var results = await _equipmentAttributeService.GetAll();

        dtos = _mapper.Map<List<EquEquipmentAttributeDTO>>(results);

        return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
    }

    /// <summary>
    /// Full view shape for the whole collection.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquEquipmentAttributeDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull()
    {
        List<ViewEquEquipmentAttributeDTO> dtos;

        var results = await _equipmentAttributeService.GetAllFull();

        dtos = _mapper.Map<List<ViewEquEquipmentAttributeDTO>>(results);

        return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));

    }

    /// <summary>
    /// Base view shape for the whole collection.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquEquipmentAttributeBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase()
    {
        List<ViewEquEquipmentAttributeBaseDTO> dtos;

        var results = await _equipmentAttributeService.GetAllBase();

        dtos = _mapper.Map<List<ViewEquEquipmentAttributeBaseDTO>>(results);

        return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
    }
    #endregion
}
