using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System;
using System.Collections.Generic;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// Loans follow the same route scheme as teams, plus a third "base" form on each kind of lookup.
/// Every action wraps its result in the same success envelope.
/// </summary>
[Route("api/core/loan")]
[ApiController]
public class LoanController: ControllerBase
{
  /// <summary>
  /// As in the team controller, the logger is required but unused by the actions shown.
  /// </summary>
  private readonly ILogger<LoanController> _logger;
  private readonly IMapper _mapper;
  private readonly ILoanService _loanService;

  /// <summary>
  /// Constructeur du contrôleur EquLoan.
  /// Permet d'initialiser les services et autres dépendances.
  /// </summary>
  public LoanController(
    ILogger<LoanController> logger,
    IMapper mapper,
    ILoanService loanService
  ) {
    // These guards turn a missing registration into an immediate ArgumentNullException that names
    // the dependency.
    _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    _loanService = loanService ?? throw new ArgumentNullException(nameof(loanService));
  }

  /// <summary>
  /// Retourne un enregistrement précis de la table prêt à partir de son id
  /// </summary>
  /// <return>Enregistrement de la table prêt ou message d'erreur</return>
  /// <param name="id">Identifiant unique de prêt</param>
  /// <response code="200">Prêt récupéré avec succès</response>
  /// <response code="400">Erreur commise par l'utilisateur lors de la récupération du prêt</response>
  /// <response code="404">Requête non autorisée.</response>
  /// <response code="500">Erreur interne du serveur.</response>
  [PrivateIdentifierFilter]
  [HttpGet]
  [Route("{id}")]
  [Produces("application/json")]
  [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquLoanDTO>), StatusCodes.Status200OK)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
  public async Task<ActionResult<object>> GetById(int id) {
    // The single-record loan lookups pass false as a second argument to the service. The set
    // lookups and the list lookups do not, so the service signatures differ between the two
    // groups.
    var dto = _mapper.Map<EquLoanDTO>(await _loanService.GetById(id, false));
    return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
  }

  /// <summary>
  /// Retourne un enregistrement précis de la table prêt à partir de son id
  /// </summary>
  /// <return>Enregistrement de la table prêt ou message d'erreur</return>
  /// <param name="id">Identifiant unique de prêt</param>
  /// <response code="200">Prêt récupéré avec succès</response>
  /// <response code="400">Erreur commise par l'utilisateur lors de la récupération du prêt</response>
  /// <response code="404">Requête non autorisée.</response>
  /// <response code="500">Erreur interne du serveur.</response>
  [PrivateIdentifierFilter]
  [HttpGet]
  [Route("{id}/full")]
  [Produces("application/json")]
  [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquLoanDTO>), StatusCodes.Status200OK)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
  public async Task<ActionResult<object>> GetFullById(int id) {
    // The full form uses GetFullById and maps to ViewEquLoanDTO. The same false argument is passed
    // here as in the standard form.
    var dto = _mapper.Map<ViewEquLoanDTO>(await _loanService.GetFullById(id, false));
    return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
  }

  /// <summary>
  /// Retourne un enregistrement précis de la table prêt à partir de son id
  /// </summary>
  /// <return>Enregistrement de la table prêt ou message d'erreur</return>
  /// <param name="id">Identifiant unique du prêt</param>
  /// <response code="200">Prêt récupéré avec succès</response>
  /// <response code="400">Erreur commise par l'utilisateur lors de la récupération du prêt</response>
  /// <response code="404">Requête non autorisée.</response>
  /// <response code="500">Erreur interne du serveur.</response>
  [PrivateIdentifierFilter]
  [HttpGet]
  [Route("{id}/base")]
  [Produces("application/json")]
  [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquLoanBaseDTO>), StatusCodes.Status200OK)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
  public async Task<ActionResult<object>> GetBaseById(int id) {
    // The base form is a third shape, ViewEquLoanBaseDTO, with its own service call. Its route
    // adds "base" where the full form adds "full".
    var dto = _mapper.Map<ViewEquLoanBaseDTO>(await _loanService.GetBaseById(id, false));
    return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
  }

  /// <summary>
  /// Retourne un ensemble d'enregistrements précis de la table prêt à partir de leurs id
  /// </summary>
  /// <return>Enregistrement de la table prêt ou message d'erreur</return>
  /// <param name="ids">Liste des identifiants uniques des prêts</param>
  /// <response code="200">Prêts récupérés avec succès</response>
  /// <response code="400">Erreur commise par l'utilisateur lors de la publication des prêts</response>
  /// <response code="404">Requête non autorisée.</response>
  /// <response code="500">Erreur interne du serveur.</response>
  [PrivateIdentifierFilter]
  [HttpPost]
  [Route("get-set/id")]
  [Produces("application/json")]
  [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquLoanDTO>>), StatusCodes.Status200OK)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
  public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids) {
    // The id list comes from the JSON body of a POST. Unlike the single-record calls, no boolean
    // argument is passed.
    var dto = _mapper.Map<List<EquLoanDTO>>(await _loanService.GetSetByIds(ids));
    return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
  }

  /// <summary>
  /// Retourne un ensemble d'enregistrements précis de la table prêt à partir de leurs id
  /// </summary>
  /// <return>Enregistrement complet de la table prêt ou message d'erreur</return>
  /// <param name="ids">Liste des identifiants uniques des prêts</param>
  /// <response code="200">Prêts récupérés avec succès</response>
  /// <response code="400">Erreur commise par l'utilisateur lors de la publication des prêts</response>
  /// <response code="404">Requête non autorisée.</response>
  /// <response code="500">Erreur interne du serveur.</response>
  [PrivateIdentifierFilter]
  [HttpPost]
  [Route("get-set/id/full")]
  [Produces("application/json")]
  [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquLoanDTO>>), StatusCodes.Status200OK)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
  public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids) {
    // This is the full-form counterpart of the standard set lookup. Its result is mapped to a list
    // of view DTOs.
    var dto = _mapper.Map<List<ViewEquLoanDTO>>(await _loanService.GetFullSetByIds(ids));
    return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
  }

  /// <summary>
  /// Retourne un ensemble d'enregistrements précis de la table prêt à partir de leurs id
  /// </summary>
  /// <return>Enregistrement de la table prêt ou message d'erreur</return>
  /// <param name="ids">Liste des identifiants uniques des prêts</param>
  /// <response code="200">Prêt récupérés avec succès</response>
  /// <response code="400">Erreur commise par l'utilisateur lors de la publication des prêts</response>
  /// <response code="404">Requête non autorisée.</response>
  /// <response code="500">Erreur interne du serveur.</response>
  [PrivateIdentifierFilter]
  [HttpPost]
  [Route("get-set/id/base")]
  [Produces("application/json")]
  [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquLoanBaseDTO>>), StatusCodes.Status200OK)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
  public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids) {
    // The base-form set lookup returns a list of ViewEquLoanBaseDTO. Its body is the same list of
    // ids.
    var dto = _mapper.Map<List<ViewEquLoanBaseDTO>>(await _loanService.GetBaseSetByIds(ids));
    return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
  }

  /// <summary>
  /// Retourne un enregistrement précis de la table prêt à partir de son code
  /// </summary>
  /// <return>Enregistrement de la table prêt ou message d'erreur</return>
  /// <param name="code">Code du prêt</param>
  /// <response code="200">Prêt récupéré avec succès</response>
  /// <response code="400">Erreur commise par l'utilisateur lors de la récupération du prêt</response>
  /// <response code="404">Requête non autorisée.</response>
  /// <response code="500">Erreur interne du serveur.</response>
  [PrivateIdentifierFilter]
  [HttpGet]
  [Route("code/{code}")]
  [Produces("application/json")]
  [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquLoanDTO>), StatusCodes.Status200OK)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
  public async Task<ActionResult<object>> GetByCode(string code) {
    // The code is passed unchanged together with false, matching the id lookups. The fixed "code"
    // segment keeps this route apart from "{id}".
    var dto = _mapper.Map<EquLoanDTO>(await _loanService.GetByCode(code, false));
    return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
  }

  /// <summary>
  /// Retourne un enregistrement précis de la table prêt à partir de son code
  /// </summary>
  /// <return>Enregistrement de la table prêt ou message d'erreur</return>
  /// <param name="code">Code du prêt</param>
  /// <response code="200">Prêt récupéré avec succès</response>
  /// <response code="400">Erreur commise par l'utilisateur lors de la récupération du prêt</response>
  /// <response code="404">Requête non autorisée.</response>
  /// <response code="500">Erreur interne du serveur.</response>
  [PrivateIdentifierFilter]
  [HttpGet]
  [Route("code/{code}/full")]
  [Produces("application/json")]
  [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquLoanDTO>), StatusCodes.Status200OK)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
  public async Task<ActionResult<object>> GetFullByCode(string code) {
    // The full code lookup follows the same pattern as the full id lookup.
    var dto = _mapper.Map<ViewEquLoanDTO>(await _loanService.GetFullByCode(code, false));
    return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
  }

  /// <summary>
  /// Retourne un enregistrement précis de la table prêt à partir de son code
  /// </summary>
  /// <return>Enregistrement de la table prêt ou message d'erreur</return>
  /// <param name="code">Code du prêt</param>
  /// <response code="200">Prêt récupéré avec succès</response>
  /// <response code="400">Erreur commise par l'utilisateur lors de la récupération du prêt</response>
  /// <response code="404">Requête non autorisée.</response>
  /// <response code="500">Erreur interne du serveur.</response>
  [PrivateIdentifierFilter]
  [HttpGet]
  [Route("code/{code}/base")]
  [Produces("application/json")]
  [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquLoanBaseDTO>), StatusCodes.Status200OK)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
  public async Task<ActionResult<object>> GetBaseByCode(string code) {
    // The base code lookup maps to the base view DTO.
    var dto = _mapper.Map<ViewEquLoanBaseDTO>(await _loanService.GetBaseByCode(code, false));
    return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
  }

  /// <summary>
  /// Retourne tous les enregistrements de la table prêt
  /// </summary>
  /// <return>Tous les enregistrements de la table prêt ou message d'erreur</return>
  /// <response code="200">Tous les prêts récupérés avec succès</response>
  /// <response code="400">Erreur commise par l'utilisateur lors de la publication des prêts</response>
  /// <response code="500">Erreur interne du serveur.</response>
  [PrivateIdentifierFilter]
  [HttpGet]
  [Route("all")]
  [Produces("application/json")]
  [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquLoanDTO>>), StatusCodes.Status200OK)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
  public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null) {
    // cmmKeyword is an optional query parameter that defaults to null when absent, and it is
    // passed straight to the service. How an empty or null keyword filters the list is decided
    // there.
    var dto = _mapper.Map<List<EquLoanDTO>>(await _loanService.GetAll(cmmKeyword));
    return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
  }

  /// <summary>
  /// Retourne tous les enregistrements de la table prêt
  /// </summary>
  /// <return>Tous les enregistrements de la table prêt ou message d'erreur</return>
  /// <response code="200">Tous les prêts récupérés avec succès</response>
  /// <response code="400">Erreur commise par l'utilisateur lors de la publication des prêts</response>
  /// <response code="500">Erreur interne du serveur.</response>
  [PrivateIdentifierFilter]
  [HttpGet]
  [Route("all/full")]
  [Produces("application/json")]
  [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquLoanDTO>>), StatusCodes.Status200OK)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
  public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null) {
    // The full list forwards the same optional keyword, so clients filter the standard and full
    // forms with the same parameter.
    var dto = _mapper.Map<List<ViewEquLoanDTO>>(await _loanService.GetAllFull(cmmKeyword));
    return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
  }

  /// <summary>
  /// Retourne tous les enregistrements de la table base du prêt
  /// </summary>
  /// <return>Tous les enregistrements de la table prêt ou message d'erreur</return>
  /// <response code="200">Tous les prêts récupérés avec succès</response>
  /// <response code="400">Erreur commise par l'utilisateur lors de la publication des prêts</response>
  /// <response code="500">Erreur interne du serveur.</response>
  [PrivateIdentifierFilter]
  [HttpGet]
  [Route("all/base")]
  [Produces("application/json")]
  [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquLoanBaseDTO>>), StatusCodes.Status200OK)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
  public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null) {
    // The base list also forwards the keyword, which keeps all three list forms consistent for the
    // caller.
    var dto = _mapper.Map<List<ViewEquLoanBaseDTO>>(await _loanService.GetAllBase(cmmKeyword));
    return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
  }
}
