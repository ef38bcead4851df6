using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AutoMapper;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// Literal segments such as "all" outrank the "{id}" parameter in ASP.NET Core routing, so GET all,
/// all/full and all/base reach the listing actions and not the id lookups. Adding a route that
/// clashes with these literals would change which action answers.
/// </summary>
[Route("api/core/session-historical")]
[ApiController]
public class SessionHistoricalController : ControllerBase
{
    private readonly ILogger<SessionHistoricalController> _logger;
    private readonly IMapper _mapper;
    private readonly ISessionHistoricalService _sessionHistoricalService;

    /// <summary>
    /// Each dependency is checked here so that a missing registration fails when the controller is
    /// created, not partway through a request.
    /// </summary>
    public SessionHistoricalController(ILogger<SessionHistoricalController> logger, IMapper mapper, ISessionHistoricalService sessionHistoricalService)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _sessionHistoricalService = sessionHistoricalService ?? throw new ArgumentNullException(nameof(sessionHistoricalService));
    }

    // METHODS
    #region METHODS

    /// <summary>
    /// This method returns a session historical with the requested id.
    /// </summary>
    /// <param name="id">Identifyer of the item to be returned.</param>
    /// <returns>The SegSessionHistorical object requested.</returns>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SegSessionHistoricalDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The second argument is always false for single lookups. Keep it the same across GetById,
        // GetFullById and GetBaseById so the three detail levels stay in step.
        SegSessionHistoricalDTO response = _mapper.Map<SegSessionHistoricalDTO>(await this._sessionHistoricalService.GetById(id, false));
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));

    } //GetById

    /// <summary>
    /// This method returns a full session historical with the requested id.
    /// </summary>
    /// <param name="id">Identifyer of the item to be returned.</param>
    /// <returns>The ViewSegSessionHistorical object requested.</returns>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegSessionHistoricalDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Same lookup as GetById, but through the full view, mapped to
        // ViewSegSessionHistoricalDTO.
        ViewSegSessionHistoricalDTO response = _mapper.Map<ViewSegSessionHistoricalDTO>(await this._sessionHistoricalService.GetFullById(id, false));
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));

    } //GetFullById

    /// <summary>
    /// This method returns a base session historical with the requested id.
    /// </summary>
    /// <param name="id">Identifyer of the item to be returned.</param>
    /// <returns>The ViewSegSessionHistoricalBase object requested.</returns>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegSessionHistoricalBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // Same lookup as GetById, but through the base view, mapped to
        // ViewSegSessionHistoricalBaseDTO.
        ViewSegSessionHistoricalBaseDTO response = _mapper.Map<ViewSegSessionHistoricalBaseDTO>(await this._sessionHistoricalService.GetBaseById(id, false));
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));

    } //GetBaseById

    /// <summary>
    /// This method returns a set of session historical with the requested ids.
    /// </summary>
    /// <param name="ids">List of identifyers of the items to be returned.</param>
    /// <returns>The SegSessionHistorical set requested.</returns>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegSessionHistoricalDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The id list travels in the POST body, not the query string, so its length is not bounded
        // by URL size. Order, duplicates and ids with no match are left to GetSetByIds. By default
        // AutoMapper maps a null source list to an empty list, so the data field is a list.
        List<SegSessionHistoricalDTO> response = _mapper.Map<List<SegSessionHistoricalDTO>>(await this._sessionHistoricalService.GetSetByIds(ids));
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    } //GetSetByIds

    /// <summary>
    /// This method returns a set of full session historical with the requested ids.
    /// </summary>
    /// <param name="ids">List of identifyers of the items to be returned.</param>
    /// <returns>The ViewSegSessionHistorical set requested.</returns>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegSessionHistoricalDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Full-detail version of GetSetByIds. Ids are passed through unchanged.
        List<ViewSegSessionHistoricalDTO> response = _mapper.Map<List<ViewSegSessionHistoricalDTO>>(await this._sessionHistoricalService.GetFullSetByIds(ids));
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    } //GetFullSetByIds

    /// <summary>
    /// This method returns a set of base session historical with the requested ids.
    /// </summary>
    /// <param name="ids">List of identifyers of the items to be returned.</param>
    /// <returns>The ViewSegSessionHistoricalBase set requested.</returns>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegSessionHistoricalBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Base-detail version of GetSetByIds. Ids are passed through unchanged.
        List<ViewSegSessionHistoricalBaseDTO> response = _mapper.Map<List<ViewSegSessionHistoricalBaseDTO>>(await this._sessionHistoricalService.GetBaseSetByIds(ids));
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    } //GetBaseSetByIds

    /// <summary>
    /// This method returns a set of session historical.
    /// </summary>
    /// <param name="cmmKeyword">Optional keyword passed to the query.</param>
    /// <returns>The SegSessionHistorical set requested.</returns>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegSessionHistoricalDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
    {
        // cmmKeyword is optional and goes to the service as given, null included. Any filtering or
        // matching rules live in GetAll. No 404 is declared because an empty result is still a
        // success.
        List<SegSessionHistoricalDTO> response = _mapper.Map<List<SegSessionHistoricalDTO>>(await this._sessionHistoricalService.GetAll(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    } //GetAll

    /// <summary>
    /// This method returns a full set of session historical.
    /// </summary>
    /// <param name="cmmKeyword">Optional keyword passed to the query.</param>
    /// <returns>The ViewSegSessionHistorical set requested.</returns>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegSessionHistoricalDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
    {
        // Full-detail listing. It takes the keyword the same way GetAll does.
        List<ViewSegSessionHistoricalDTO> response = _mapper.Map<List<ViewSegSessionHistoricalDTO>>(await this._sessionHistoricalService.GetAllFull(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));

    } //GetAllFull

    /// <summary>
    /// This method returns a base set of session historical.
    /// </summary>
    /// <param name="cmmKeyword">Optional keyword passed to the query.</param>
    /// <returns>The ViewSegSessionHistoricalBase set requested.</returns>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegSessionHistoricalBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
    {
        // Base-detail listing. It takes the keyword the same way GetAll does.
        List<ViewSegSessionHistoricalBaseDTO> response = _mapper.Map<List<ViewSegSessionHistoricalBaseDTO>>(await this._sessionHistoricalService.GetAllBase(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));

    } //GetAllBase
    #endregion METHODS
} //SessionHistoricalController
