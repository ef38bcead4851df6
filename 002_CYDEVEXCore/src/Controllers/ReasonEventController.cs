using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// Controller in charge of expose data of ReasonEvent
/// </summary>
[Route("api/core/reason-event")]
[ApiController]
public class ReasonEventController : ControllerBase
{
    /// <summary>
    /// Injected dependencies are held read-only; the actions never log, so the logger is unused by
    /// the actions and kept for the constructor contract.
    /// </summary>
    readonly ILogger<ReasonEventController> _logger;
    readonly IMapper _mapper;
    readonly IReasonEventService _reasonEventService;

    public ReasonEventController(ILogger<ReasonEventController> logger, IMapper mapper, IReasonEventService reasonEventService)
    {
        // Each dependency is checked at construction so a missing registration fails when the
        // controller is built, not later inside an action with a null reference.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _reasonEventService = reasonEventService ?? throw new ArgumentNullException(nameof(reasonEventService));
    }

    /// <summary>
    /// Method to get the ReasonEvent identified by a given id
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DisReasonEventDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The service call is awaited before mapping, so whatever the service returns for an
        // unknown id, including null, goes straight into the mapper and then into the success
        // envelope; the 404 declared above is not produced by this method.
        var reasonEvent = _mapper.Map<DisReasonEventDTO>(await _reasonEventService.GetById(id));
        return Ok(ResponseHelper.SetSuccessResponseWithData(reasonEvent));
    }

    /// <summary>
    /// Method to get a specific ReasonEvent with its full data, including relationships.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisReasonEventDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // The full variant maps to ViewDisReasonEventDTO, which carries the related lists; the
        // service method chosen here must load those relationships, or the mapped lists come back
        // empty.
        var reasonEvent = _mapper.Map<ViewDisReasonEventDTO>(await _reasonEventService.GetFullById(id));
        return Ok(ResponseHelper.SetSuccessResponseWithData(reasonEvent));
    }

    /// <summary>
    /// Method to get a specific ReasonEvent by its ID, including only its base data
    /// without the lists of related entities.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisReasonEventBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // The base variant maps to ViewDisReasonEventBaseDTO and calls GetBaseById, so related
        // lists are neither loaded nor returned; keep the service call and the DTO type paired
        // when changing either.
        var reasonEvent = _mapper.Map<ViewDisReasonEventBaseDTO>(await _reasonEventService.GetBaseById(id));
        return Ok(ResponseHelper.SetSuccessResponseWithData(reasonEvent));
    }

    /// <summary>
    /// Method to get a set of ReasonEvents matching the provided list of IDs.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DisReasonEventDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The ids come from the request body as a JSON array, which is why this lookup is a POST
        // rather than a GET. An empty array, duplicate ids or ids with no match are passed to the
        // service unchanged, and the result list may be shorter than the input.
        var reasonEvents = _mapper.Map<List<DisReasonEventDTO>>(await _reasonEventService.GetSetByIds(ids));
        return Ok(ResponseHelper.SetSuccessResponseWithData(reasonEvents));
    }

    /// <summary>
    /// Method to get a set of ReasonEvents matching the provided list of IDs, including their
    /// full data with relationships.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisReasonEventDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // The same id list as the plain set lookup, but each element is mapped with its
        // relationships; a large list here costs more than the plain or base set.
        var reasonEvents = _mapper.Map<List<ViewDisReasonEventDTO>>(await _reasonEventService.GetFullSetByIds(ids));
        return Ok(ResponseHelper.SetSuccessResponseWithData(reasonEvents));
    }

    /// <summary>
    /// Method to get a set of ReasonEvents matching the provided list of IDs, including only
    /// their base data without the lists of related entities.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisReasonEventBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // The result is mapped element by element into a List, so the order of the response
        // follows the order the service returns, not necessarily the order of the ids sent.
        var reasonEvents = _mapper.Map<List<ViewDisReasonEventBaseDTO>>(await _reasonEventService.GetBaseSetByIds(ids));
        return Ok(ResponseHelper.SetSuccessResponseWithData(reasonEvents));
    }

    /// <summary>
    /// Method to get the ReasonEvent identified by a given code
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DisReasonEventDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code is taken from the route segment as a string and is passed to the service
        // without trimming or case changes, so any matching rules belong to the service.
        var reasonEvent = _mapper.Map<DisReasonEventDTO>(await _reasonEventService.GetByCode(code));
        return Ok(ResponseHelper.SetSuccessResponseWithData(reasonEvent));
    }

    /// <summary>
    /// Method to get a specific ReasonEvent by its CODE, including its full data with relationships.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisReasonEventDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // The full and base code lookups mirror the id lookups; keep the three code routes and the
        // three id routes returning the same DTO types for each variant.
        var reasonEvent = _mapper.Map<ViewDisReasonEventDTO>(await _reasonEventService.GetFullByCode(code));
        return Ok(ResponseHelper.SetSuccessResponseWithData(reasonEvent));
    }

    /// <summary>
    /// Method to get a specific ReasonEvent by its CODE, including only its base data without the
    /// lists of related entities.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisReasonEventBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        var reasonEvent = _mapper.Map<ViewDisReasonEventBaseDTO>(await _reasonEventService.GetBaseByCode(code));
        return Ok(ResponseHelper.SetSuccessResponseWithData(reasonEvent));
    }

    /// <summary>
    /// Method to get all ReasonEvents.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DisReasonEventDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
    {
        // cmmKeyword is optional; when it is omitted, null reaches the service, which decides
        // whether that means no filter. These list routes declare no 404, so an empty result is
        // still returned as a success with an empty list.
        var reasonEvents = _mapper.Map<List<DisReasonEventDTO>>(await _reasonEventService.GetAll(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData(reasonEvents));
    }

    /// <summary>
    /// Method to get all ReasonEvents with their full data including relationships.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisReasonEventDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
    {
        // The same keyword is forwarded to the full listing, so the filter applies the same way
        // across the plain, full and base list routes.
        var reasonEvents = _mapper.Map<List<ViewDisReasonEventDTO>>(await _reasonEventService.GetAllFull(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData(reasonEvents));
    }

    /// <summary>
    /// Method to get all ReasonEvents with only their base data, without the lists of related
    /// entities.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisReasonEventBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
    {
        // The base listing leaves out related lists, which makes it the lighter choice when a
        // caller needs every record but not its relationships.
        var reasonEvents = _mapper.Map<List<ViewDisReasonEventBaseDTO>>(await _reasonEventService.GetAllBase(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData(reasonEvents));
    }
}
