using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Controlleur gérant les prêts de documents
/// </summary>
[Route("api/database/document-loan")]
[ApiController]
public class DocumentLoanController : ControllerBase
{
    #region Properties

    private readonly ILogger<DocumentLoanController> _logger;
    private readonly DocumentLoanService _documentLoanService;

    #endregion Properties

    #region Constructors

    /// <summary>
    /// Constructeur par défaut du controlleur DocumentLoan
    /// </summary>
    /// <param name="logger">Logger</param>
    /// <param name="documentLoanService">Service gérant les prêts de documents</param>
    public DocumentLoanController(ILogger<DocumentLoanController> logger, DocumentLoanService documentLoanService)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _documentLoanService = documentLoanService ?? throw new ArgumentNullException(nameof(documentLoanService));
    }

    #endregion Constructors

    #region GetById from Service

    /// <summary>
    /// Récupère un prêt de document par son identifiant
    /// </summary>
    /// <param name="id">Identifiant du prêt</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocDocumentLoanObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        var documentLoan = await _documentLoanService.GetById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentLoan));
    }

    /// <summary>
    /// Récupère un prêt de document par son identifiant
    /// </summary>
    /// <param name="id">Identifiant du prêt</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentLoanObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        var documentLoan = await _documentLoanService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentLoan));
    }

    /// <summary>
    /// Récupère un prêt de document par son identifiant
    /// </summary>
    /// <param name="id">Identifiant du prêt</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentLoanBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        var documentLoan = await _documentLoanService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentLoan));
    }

    /// <summary>
    /// Récupère un ensemble de prêts de document par leurs identifiants
    /// </summary>
    /// <param name="ids">Liste des identifiants des prêts à récupérer</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocDocumentLoanObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        var documentLoanSet = await _documentLoanService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentLoanSet));
    }

    /// <summary>
    /// Récupère un ensemble de prêts de document par leurs identifiants
    /// </summary>
    /// <param name="ids">Liste des identifiants des prêts à récupérer</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentLoanObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        var documentLoanSet = await _documentLoanService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentLoanSet));
    }

    /// <summary>
    /// Récupère un ensemble de prêts de document par leurs identifiants
    /// </summary>
    /// <param name="ids">Liste des identifiants des prêts à récupérer</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentLoanBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        var documentLoanSet = await _documentLoanService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentLoanSet));
    }

    #endregion GetById from Service

    #region GetAll from Service

    /// <summary>
    /// Récupère tous les prêts de document présents en DB
    /// </summary>
    /// <param name="cmmKeyword">Mot clé associé au type de valeur étrangère</param>
    /// <param name="spName">Nom donné à la valeur étrangère</param>
    /// <param name="foreignValue">Identifiant de la valeur étrangère</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocDocumentLoanObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        var documentLoans = await _documentLoanService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentLoans));
    }

    /// <summary>
    /// Récupère tous les prêts de document présents en DB
    /// </summary>
    /// <param name="cmmKeyword">Mot clé associé au type de valeur étrangère</param>
    /// <param name="spName">Nom donné à la valeur étrangère</param>
    /// <param name="foreignValue">Identifiant de la valeur étrangère</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentLoanObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        var documentLoans = await _documentLoanService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentLoans));
    }

    /// <summary>
    /// Récupère tous les prêts de document présents en DB
    /// </summary>
    /// <param name="cmmKeyword">Mot clé associé au type de valeur étrangère</param>
    /// <param name="spName">Nom donné à la valeur étrangère</param>
    /// <param name="foreignValue">Identifiant de la valeur étrangère</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentLoanBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        var documentLoans = await _documentLoanService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentLoans));
    }

    #endregion GetAll from Service
}

