/*
 * Exposes read-only HTTP endpoints under api/core/columns for column records. Each action awaits
 * one IColumnsService query, maps the result to ColumnsDTO or a list of them with AutoMapper, and
 * wraps it with ResponseHelper.SetSuccessResponseWithData inside a 200 response. The actions
 * return only Ok. The 400, 404 and 500 types declared on them describe responses these actions
 * never build themselves, and every action carries PrivateIdentifierFilter.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers;

[Route("api/core/columns")]
[ApiController]
public class ColumnsController : ControllerBase
{
    private readonly ILogger<ColumnsController> _logger;
    private readonly IMapper _mapper;
    private readonly IColumnsService _columnsService;

    /// <summary>
    /// Dependencies arrive by injection. A null for any of them stops construction at once with
    /// ArgumentNullException, instead of surfacing later as a NullReferenceException inside an
    /// action.
    /// </summary>
    public ColumnsController(ILogger<ColumnsController> logger, IMapper mapper, IColumnsService columnsService)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _columnsService = columnsService ?? throw new ArgumentNullException(nameof(columnsService));
    }
    
    [PrivateIdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ColumnsDTO>),200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse),404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse),400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse),500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // Mapping runs on whatever the service returns, and this action adds no not-found check of
        // its own.
        var result = _mapper.Map<ColumnsDTO>(await _columnsService.GetById(id));
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    [PrivateIdentifierFilter]
    [HttpPost("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ColumnsDTO>>),200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse),404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse),400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse),500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        var result = _mapper.Map<List<ColumnsDTO>>(await _columnsService.GetSetByIds(ids));
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    [PrivateIdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ColumnsDTO>>),200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse),400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse),500)]
    public async Task<ActionResult<object>> GetAll()
    {
        var result = _mapper.Map<List<ColumnsDTO>>(await _columnsService.GetAll());
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    [PrivateIdentifierFilter]
    [HttpGet("id-Form/{idForm}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ColumnsDTO>>),200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse),400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse),500)]
    public async Task<ActionResult<object>> GetByIdForm(int idForm)
    {
        var result = _mapper.Map<List<ColumnsDTO>>(await _columnsService.GetByIdForm(idForm));
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
}
