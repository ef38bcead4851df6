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
/// Contrôleur pour les opérations liées aux documents de transfert de courrier (DocumentTransfer)
/// </summary>
[Route("api/core/document-transfer")]
[ApiController]
public class DocumentTransferController : ControllerBase
{
    //Logger
    private readonly ILogger<DocumentTransferController> _logger;

    //Mapper
    private readonly IMapper _mapper;

    //Services
    private readonly IDocumentTransferService _documentTransferService;
    /// <summary>
    /// Constructeur
    /// </summary>
    /// <param name="logger"></param>
    /// <param name="mapper"></param>
    /// <param name="documentTransferService"></param>
    /// <exception cref="ArgumentNullException"></exception>
    public DocumentTransferController(
        ILogger<DocumentTransferController> logger,
        IMapper mapper,
        IDocumentTransferService documentTransferService)
    {
        // The guards make a missing registration fail when the controller is built rather than at
        // the first request.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _documentTransferService = documentTransferService ?? throw new ArgumentNullException(nameof(documentTransferService));
    }

    /// <summary>
    /// Récupère les informations d'un document de transfert avec le détail COMPLET
    /// </summary>
    /// <param name="id">Identifiant du document de transfert</param>
    /// <returns>ViewDocDocumentTransferFullObject avec utilisateur détaillé</returns>
    [PrivateIdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentTransferFullDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // nullable is passed as false so the service handles a missing record as an error
        // rather than returning a result. The 404 declared above comes from that path, not from
        // this method.
        ViewDocDocumentTransferFullObject document = await _documentTransferService.GetById(id, nullable: false);
        ViewDocDocumentTransferFullDTO documentDTO = _mapper.Map<ViewDocDocumentTransferFullDTO>(document);
        // Every action wraps its payload through ResponseHelper, so clients always get the same
        // success envelope. The declared 200 types assume this wrapper.
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentDTO));
    }

    /// <summary>
    /// Récupère les informations d'un document de transfert avec le détail COMPLET (alias explicite)
    /// </summary>
    /// <param name="id">Identifiant du document de transfert</param>
    /// <returns>ViewDocDocumentTransferDTO avec utilisateur détaillé</returns>
    [PrivateIdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentTransferDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // The "/full" route and the bare "{id}" route differ in type: this one returns
        // ViewDocDocumentTransferObject mapped to ViewDocDocumentTransferDTO, while GetById uses
        // the Full object and Full DTO. Keep each service call paired with its own DTO, since
        // AutoMapper resolves the map by these exact type pairs.
        ViewDocDocumentTransferObject document = await _documentTransferService.GetFullById(id, nullable: false);
        ViewDocDocumentTransferDTO documentDTO = _mapper.Map<ViewDocDocumentTransferDTO>(document);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentDTO));
    }

    /// <summary>
    /// Récupère les informations d'un document de transfert avec le détail BASE (user en string)
    /// </summary>
    /// <param name="id">Identifiant du document de transfert</param>
    /// <returns>ViewDocDocumentTransferBaseObject avec utilisateur sous forme String</returns>
    [PrivateIdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentTransferBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // Same nullable rule as GetById, with the Base object / Base DTO pair.
        ViewDocDocumentTransferBaseObject document = await _documentTransferService.GetBaseById(id, nullable: false);
        ViewDocDocumentTransferBaseDTO documentDTO = _mapper.Map<ViewDocDocumentTransferBaseDTO>(document);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentDTO));
    }

    /// <summary>
    /// Récupère les informations des documents de transfert correspondants aux identifiants fournit avec le détails COMPLET
    /// </summary>
    /// <param name="ids">Identifiants des documents de transfert</param>
    /// <returns>List ViewDocDocumentTransferFullObject avec utilisateur détaillé</returns>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentTransferFullDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The list arrives from the body of a POST rather than the query string, so there is no
        // limit on URL length. This method does not check for a null, empty or duplicated list;
        // the service receives it as bound.
        List<ViewDocDocumentTransferFullObject> documents = await _documentTransferService.GetSetByIds(ids);
        List<ViewDocDocumentTransferFullDTO> documentDTOs = _mapper.Map<List<ViewDocDocumentTransferFullDTO>>(documents);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentDTOs));
    }

    /// <summary>
    /// Récupère les informations des documents de transfert correspondants aux identifiants fournit avec le détails COMPLET (alias explicite)
    /// </summary>
    /// <param name="ids">Identifiants des documents de transfert</param>
    /// <returns>List ViewDocDocumentTransferDTO avec utilisateur détaillé</returns>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentTransferDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Same body and pairing rule as GetSetByIds, but with the ViewDocDocumentTransferObject /
        // ViewDocDocumentTransferDTO pair used by the "/full" routes.
        List<ViewDocDocumentTransferObject> documents = await _documentTransferService.GetFullSetByIds(ids);
        List<ViewDocDocumentTransferDTO> documentDTOs = _mapper.Map<List<ViewDocDocumentTransferDTO>>(documents);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentDTOs));
    }

    /// <summary>
    /// Récupère les informations des documents de transfert correspondants aux identifiants fournit avec le détails BASE (user en string)
    /// </summary>
    /// <param name="ids">Identifiants des documents de transfert</param>
    /// <returns>List ViewDocDocumentTransferBaseDTO avec utilisateur sous forme String</returns>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentTransferBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Base level: the DTO carries the user as a string. The Base object and Base DTO must stay
        // paired.
        List<ViewDocDocumentTransferBaseObject> documents = await _documentTransferService.GetBaseSetByIds(ids);
        List<ViewDocDocumentTransferBaseDTO> documentDTOs = _mapper.Map<List<ViewDocDocumentTransferBaseDTO>>(documents);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentDTOs));
    }

    /// <summary>
    /// Récupère tous les documents de transfert avec le détails COMPLET, avec filtre optionnel par référence CMM
    /// </summary>
    /// <param name="cmmKeyword">Mot-clé de référence CMM (optionnel) pour recherche flexible</param>
    /// <returns>List ViewDocDocumentTransferFullObject avec utilisateur détaillé</returns>
    [PrivateIdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentTransferFullDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
    {
        // A null cmmKeyword is the default and goes to the service unchanged. Whether null or an
        // empty string means "no filter" depends on the service, not on this action.
        List<ViewDocDocumentTransferFullObject> documents = await _documentTransferService.GetAll(cmmKeyword);
        List<ViewDocDocumentTransferFullDTO> documentDTOs = _mapper.Map<List<ViewDocDocumentTransferFullDTO>>(documents);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentDTOs));
    }

    /// <summary>
    /// Récupère tous les documents de transfert avec le détails COMPLET, avec filtre optionnel par référence CMM (alias explicite)
    /// </summary>
    /// <param name="cmmKeyword">Mot-clé de référence CMM (optionnel) pour recherche flexible</param>
    /// <returns>List ViewDocDocumentTransferDTO avec utilisateur détaillé</returns>
    [PrivateIdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentTransferDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
    {
        // Same optional-keyword rule as GetAll, with the ViewDocDocumentTransferObject /
        // ViewDocDocumentTransferDTO pair used by the "/full" routes.
        List<ViewDocDocumentTransferObject> documents = await _documentTransferService.GetAllFull(cmmKeyword);
        List<ViewDocDocumentTransferDTO> documentDTOs = _mapper.Map<List<ViewDocDocumentTransferDTO>>(documents);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentDTOs));
    }

    /// <summary>
    /// Récupère tous les documents de transfert avec le détails BASE (user en string), avec filtre optionnel par référence CMM
    /// </summary>
    /// <param name="cmmKeyword">Mot-clé de référence CMM (optionnel) pour recherche flexible</param>
    /// <returns>List ViewDocDocumentTransferBaseDTO avec utilisateur sous forme String</returns>
    [PrivateIdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentTransferBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
    {
        // Same optional-keyword rule as GetAll, with the Base object / Base DTO pair.
        List<ViewDocDocumentTransferBaseObject> documents = await _documentTransferService.GetAllBase(cmmKeyword);
        List<ViewDocDocumentTransferBaseDTO> documentDTOs = _mapper.Map<List<ViewDocDocumentTransferBaseDTO>>(documents);
        return Ok(ResponseHelper.SetSuccessResponseWithData(documentDTOs));
    }
}
