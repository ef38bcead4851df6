using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// Contrôleur pour la gestion des liens de style de paiement (DocShapePay).
/// </summary>
[Route("api/core/shape-pay")]
[ApiController]
public class ShapePayController : ControllerBase
{

    //******************************************** ATTRIBUTES *******************************************
    private readonly ILogger<ShapePayController> _logger;

    private readonly IMapper _mapper;

    private readonly IShapePayService _shapePayService;

    //******************************************** CONSTRUCTOR *******************************************

    /// <summary>
    /// Initializes a new instance of the <see cref="ShapePayController"/> class.
    /// </summary>
    /// <param name="logger">Service de journalisation.</param>
    /// <param name="mapper">Service de mappage pour la conversion des objets.</param>
    /// <param name="shapePayService">Service de gestion des liens de style de paiement.</param>
    public ShapePayController(
      ILogger<ShapePayController> logger,
      IMapper mapper,
      IShapePayService shapePayService)
      {
        // Each dependency is checked once at construction so that a missing registration fails
        // when the controller is built, not midway through a request.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _shapePayService = shapePayService ?? throw new ArgumentNullException(nameof(shapePayService));
      }

    //******************************************** METHODS - GET ACTIONS *******************************************

    #region GET ACTIONS

    /// <summary>
    /// Récupérer un objet DocShapePay à partir de son ID.
    /// </summary>
    /// <param name="id">ID du l'objet DocShapePay à récupérer.</param>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocShapePayDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
      // The second argument is always false in the single-record lookups here; this action only
      // maps and wraps, so whatever the service returns for a missing id, including null, is
      // handed straight to the mapper and the response helper without a check.
      DocShapePayDTO dto = _mapper.Map<DocShapePayDTO>(await _shapePayService.GetById(id, false));
      // Every action returns 200 with the standard success envelope; the 400, 404 and 500 types
      // declared above are produced elsewhere in the pipeline, not by this method body.
      return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
    }

    /// <summary>
    /// Récupérer un objet ViewDocShapePay à partir de son ID.
    /// </summary>
    /// <param name="id">ID du l'objet ViewDocShapePay à récupérer.</param>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocShapePayDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
      // The full view maps to ViewDocShapePayDTO; this type must match the one declared in the 200
      // response attribute above, or the published contract and the actual payload drift apart.
      ViewDocShapePayDTO dto = _mapper.Map<ViewDocShapePayDTO>(await _shapePayService.GetFullById(id, false));
      return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
    }


    /// <summary>
    /// Récupérer un objet ViewDocShapePayBase à partir de son ID.
    /// </summary>
    /// <param name="id">ID du l'objet ViewDocShapePayBase à récupérer.</param>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocShapePayBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
      // The base view maps to ViewDocShapePayBaseDTO; keep it in step with the declared 200
      // response type, as with the full view.
      ViewDocShapePayBaseDTO dto = _mapper.Map<ViewDocShapePayBaseDTO>(await _shapePayService.GetBaseById(id, false));
      return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
    }


    /// <summary>
    /// Récupérer la liste des objets DocShapePay à partir de leurs IDs.
    /// </summary>
    /// <param name="ids">Liste des IDs des objets ShapePay à récupérer.</param>

    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocShapePayDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
      // Ids arrive as a JSON array in the body, which is why a set lookup is a POST rather than a
      // GET. The list goes to the service as received: duplicates, an empty array or a null body
      // are not filtered here, so their handling rests on the service.
      List<DocShapePayDTO> dto = _mapper.Map<List<DocShapePayDTO>>(await _shapePayService.GetSetByIds(ids));
      return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
    }


    /// <summary>
    /// Récupérer la liste des objets ViewDocShapePay à partir de leurs IDs.
    /// </summary>
    /// <param name="ids">Liste des IDs des objets ViewDocShapePay à récupérer.</param>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocShapePayDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
      // Same pass-through of the body list as the plain set lookup, but asking the service for the
      // full view.
      List<ViewDocShapePayDTO> dto = _mapper.Map<List<ViewDocShapePayDTO>>(await _shapePayService.GetFullSetByIds(ids));
      return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
    }


    /// <summary>
    /// Récupérer la liste des objets ViewDocShapePayBase à partir de leurs IDs.
    /// </summary>
    /// <param name="ids">Liste des IDs des objets ViewDocShapePayBase à récupérer.</param>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocShapePayBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
      // Same pass-through of the body list as the plain set lookup, but asking the service for the
      // base view.
      List<ViewDocShapePayBaseDTO> dto = _mapper.Map<List<ViewDocShapePayBaseDTO>>(await _shapePayService.GetBaseSetByIds(ids));
      return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
    }


    /// <summary>
    /// Récupérer un objet DocShapePay à partir de son code.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocShapePayDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
      // The code comes from the route segment and is passed as is, with no trimming or case change
      // here, so matching rules belong to the service.
      DocShapePayDTO dto = _mapper.Map<DocShapePayDTO>(await _shapePayService.GetByCode(code, false));
      return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
    }


    /// <summary>
    /// Récupérer un objet ViewDocShapePay à partir de son code.
    /// </summary>
    /// <param name="code">Code de l'objet ViewDocShapePay à récupérer.</param>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocShapePayDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
      // Same pass-through of the route code as the plain code lookup, with false again as the
      // second argument.
      ViewDocShapePayDTO dto = _mapper.Map<ViewDocShapePayDTO>(await _shapePayService.GetFullByCode(code, false));
      return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
    }


    /// <summary>
    /// Récupérer un objet ViewDocShapePayBase à partir de son code.
    /// </summary>
    /// <param name="code">Code de l'objet ViewDocShapePayBase à récupérer.</param>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocShapePayBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
      // Same pass-through of the route code as the plain code lookup, for the base view.
      ViewDocShapePayBaseDTO dto = _mapper.Map<ViewDocShapePayBaseDTO>(await _shapePayService.GetBaseByCode(code, false));
      return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
    }
    
    
    /// <summary>
    /// Récupérer la liste de tous les objets DocShapePay.
    /// </summary>
    /// <param name="cmmKeyword">Mot-clé optionnel transmis au service.</param>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocShapePayDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
    {
      // The keyword is optional and passed through untouched; when the query string omits it, null
      // reaches the service, not an empty string. Any filtering by keyword happens in the service.
      List<DocShapePayDTO> dto = _mapper.Map<List<DocShapePayDTO>>(await _shapePayService.GetAll(cmmKeyword));
      return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
    }


    /// <summary>
    /// Récupérer la liste de tous les objets ViewDocShapePay.
    /// </summary>
    /// <param name="cmmKeyword">Mot-clé optionnel transmis au service.</param>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocShapePayDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
    {
      // Keyword is passed through as in GetAll, here for the full view.
      List<ViewDocShapePayDTO> dto = _mapper.Map<List<ViewDocShapePayDTO>>(await _shapePayService.GetAllFull(cmmKeyword));
      return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
    }


    /// <summary>
    /// Récupérer la liste de tous les objets ViewDocShapePayBase.
    /// </summary>
    /// <param name="cmmKeyword">Mot-clé optionnel transmis au service.</param>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocShapePayBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
    {
      // Keyword is passed through as in GetAll, here for the base view.
      List<ViewDocShapePayBaseDTO> dto = _mapper.Map<List<ViewDocShapePayBaseDTO>>(await _shapePayService.GetAllBase(cmmKeyword));
      return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
    }


    #endregion

}
