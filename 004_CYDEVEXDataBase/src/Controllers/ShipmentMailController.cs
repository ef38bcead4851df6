using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Contr√¥leur pour la gestion des destinataires de courriels d'exp√©dition
/// </summary>
[Route("api/database/shipment-mail")]
[ApiController]
public class ShipmentMailController : ControllerBase
{
    /// <summary>
    /// Used only by construction checks here; actions do not log, so errors from the service
    /// surface through the pipeline rather than being logged at this level.
    /// </summary>
    private readonly ILogger<ShipmentMailController> _logger;
    /// <summary>
    /// Every action delegates to this service and adds no logic of its own, so not-found,
    /// validation and conflict outcomes declared as 404 or 400 must come from exceptions raised
    /// inside the service or from the identifier filter.
    /// </summary>
    private readonly ShipmentMailService _shipmentMailService;

    /// <summary>
    /// Constructeur
    /// </summary>
    public ShipmentMailController(ILogger<ShipmentMailController> logger, ShipmentMailService shipmentMailService)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        // Both dependencies are checked when the controller is built, so a missing registration
        // fails at construction rather than at the first request; every action relies on these
        // fields being non-null.
        _shipmentMailService = shipmentMailService ?? throw new ArgumentNullException(nameof(shipmentMailService));
    }

    #region GETS

    /// <summary>
    /// R√©cup√®re un destinataire de courriel d'exp√©dition par identifiant unique
    /// </summary>
    /// <returns>Destinataire de courriel d'exp√©dition</returns>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenShipmentMailObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // No null check on the result: a missing record is expected to surface as an exception
        // from the service, which is why a 404 is declared even though this action only ever
        // returns Ok.
        var response = await _shipmentMailService.GetById(id);
        return Ok(Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData(response));
    }
    
    /// <summary>
    /// R√©cup√®re toutes les informations d'un destinataire de courriel d'exp√©dition par identifiant unique
    /// </summary>
    /// <returns>Destinataire de courriel d'exp√©dition</returns>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenShipmentMailObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Same lookup as the plain fetch but returning the full view type; the result is wrapped
        // without inspection, so a missing record must fail inside the service to reach the
        // declared 404.
        var response = await _shipmentMailService.GetFullById(id);
        return Ok(Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData(response));
    }
    
    /// <summary>
    /// R√©cup√®re les informations de base d'un destinataire de courriel d'exp√©dition par identifiant unique
    /// </summary>
    /// <returns>Destinataire de courriel d'exp√©dition</returns>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenShipmentMailBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // Returns the base view type; like the other single fetches, any not-found outcome has to
        // be raised by the service, never by this action.
        var response = await _shipmentMailService.GetBaseById(id);
        return Ok(Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData(response));
    }
    
    /// <summary>
    /// R√©cup√®re un ensemble de destinataires de courriels d'exp√©dition par listes d'identifiants
    /// </summary>
    /// <returns>Destinataire de courriel d'exp√©dition</returns>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenShipmentMailObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The identifiers come from the request body, which is why this read uses POST rather than
        // GET. An empty or duplicated list is passed through unchanged; how it is handled depends
        // entirely on the service.
        var response = await _shipmentMailService.GetSetByIds(ids);
        return Ok(Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// R√©cup√®re un ensemble de destinataires de courriels d'exp√©dition par liste d'identifiants avec toutes les informations
    /// </summary>
    /// <returns>Destinataire de courriel d'exp√©dition</returns>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenShipmentMailObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Same body-based identifier list as the plain set fetch, returning full views; the list
        // is not deduplicated or checked for emptiness here.
        var response = await _shipmentMailService.GetFullSetByIds(ids);
        return Ok(Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData(response));
    }
    
    /// <summary>
    /// R√©cup√®re un ensemble de destinataires de courriels d'exp√©dition par liste d'identifiants avec les informations de base
    /// </summary>
    /// <returns>Destinataire de courriel d'exp√©dition</returns>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenShipmentMailBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Same body-based identifier list, returning base views; no filtering of the list happens
        // before the call.
        var response = await _shipmentMailService.GetBaseSetByIds(ids);
        return Ok(Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData(response));
    }
    
    /// <summary>
    /// R√©cup√®re un destinataire de courriel d'exp√©dition par code
    /// </summary>
    /// <returns>Destinataire de courriel d'exp√©dition</returns>
    [IdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenShipmentMailObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code is taken from the route as a string and passed unchanged, with no trimming or
        // case normalisation in this layer, so matching rules belong to the service.
        var response = await _shipmentMailService.GetByCode(code);
        return Ok(Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData(response));
    }
    
    /// <summary>
    /// R√©cup√®re toutes les informations d'un destinataire de courriel d'exp√©dition par code
    /// </summary>
    /// <returns>Destinataire de courriel d'exp√©dition</returns>
    [IdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenShipmentMailObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // Full view looked up by code; the code reaches the service exactly as bound from the
        // route.
        var response = await _shipmentMailService.GetFullByCode(code);
        return Ok(Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData(response));
    }
    
    /// <summary>
    /// R√©cup√®re les informations de base d'un destinataire de courriel d'exp√©dition par code
    /// </summary>
    /// <returns>Destinataire de courriel d'exp√©dition</returns>
    [IdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenShipmentMailBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // Base view looked up by code; the code is passed through unmodified.
        var response = await _shipmentMailService.GetBaseByCode(code);
        return Ok(Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// R√©cup√®re tous les destinataires de courriel d'exp√©dition
    /// </summary>
    /// <param name="cmmKeyword">Mot-cl√© associ√© √† la description du destinataire de courriel d'exp√©dition</param>
    /// <param name="spName">Proc√©dure stock√©e</param>
    /// <param name="foreignValue">Valeur relative au destinataire de courriel d'exp√©dition</param>
    /// <returns>Liste des destinataires de courriel d'exp√©dition</returns>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenShipmentMailObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll(
        [FromQuery] string? cmmKeyword = null, 
        [FromQuery] string? spName = null, 
        [FromQuery] int? foreignValue = null)
    {
        // All three filters are optional and are forwarded as null when absent, so the service
        // must treat null as no filter. The stored procedure name is taken straight from the query
        // string and passed on without any check in this layer.
        var response = await _shipmentMailService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData(response));
    }
    
    /// <summary>
    /// R√©cup√®re tous les destinataires de courriel d'exp√©dition avec toutes les informations
    /// </summary>
    /// <param name="cmmKeyword">Mot-cl√© associ√© √† la description du destinataire de courriel d'exp√©dition</param>
    /// <param name="spName">Proc√©dure stock√©e</param>
    /// <param name="foreignValue">Valeur relative au destinataire de courriel d'exp√©dition</param>
    /// <returns>Liste des destinataires de courriel d'exp√©dition</returns>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenShipmentMailObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull(
        [FromQuery] string? cmmKeyword = null, 
        [FromQuery] string? spName = null, 
        [FromQuery] int? foreignValue = null)
    {
        // Same optional filters as the plain listing, forwarded unchanged, returning full views.
        var response = await _shipmentMailService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData(response));
    }
    
    /// <summary>
    /// R√©cup√®re tous les destinataires de courriel d'exp√©dition avec les informations de base
    /// </summary>
    /// <param name="cmmKeyword">Mot-cl√© associ√© √† la description du destinataire de courriel d'exp√©dition</param>
    /// <param name="spName">Proc√©dure stock√©e</param>
    /// <param name="foreignValue">Valeur relative au destinataire de courriel d'exp√©dition</param>
    /// <returns>Liste des destinataires de courriel d'exp√©dition</returns>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenShipmentMailBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase(
        [FromQuery] string? cmmKeyword = null, 
        [FromQuery] string? spName = null, 
        [FromQuery] int? foreignValue = null)
    {
        // Same optional filters as the plain listing, forwarded unchanged, returning base views.
        var response = await _shipmentMailService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData(response));
    }

    #endregion
    #region INSERT

    /// <summary>
    /// Ins√®re un destinataire de courriel d'exp√©dition
    /// </summary>
    /// <param name="shipmentMail">Objet contenant les informations du destinataire de courriel d'exp√©dition √† ins√©rer</param>
    /// <returns>Destinataire de courriel d'exp√©dition ins√©r√©</returns>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<GenShipmentMailObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] GenShipmentMailObject shipmentMail)
    {
        // The response carries an explicit Created status both in the HTTP code and inside the
        // wrapped body, and the two must stay in step; no location header is set.
        var response = await _shipmentMailService.Insert(shipmentMail);
        // The enum value is cast to int for the HTTP status, so StatusCodeEnum.Created must hold
        // the numeric value 201 to match the declared response type.
        return StatusCode((int)StatusCodeEnum.Created, 
                          Transverse.Helpers.ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
    }

    /// <summary>
    /// Ins√®re un ensemble de destinataires de courriels d'exp√©dition
    /// </summary>
    /// <param name="shipmentMails">Liste d'objets contenant les destinataires de courriels d'exp√©dition √† ins√©rer</param>
    /// <returns>Liste des destinataires de courriels d'exp√©dition ins√©r√©s</returns>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<GenShipmentMailObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<GenShipmentMailObject> shipmentMails)
    {
        // The whole list goes to the service in one call; whether a single invalid item rejects
        // the batch or only itself is decided by the service, not here.
        var response = await _shipmentMailService.BulkInsert(shipmentMails);
        // Uses the same Created status in both places as the single insert, so the bulk endpoint
        // reports 201 even for an empty list if the service accepts one.
        return StatusCode((int)StatusCodeEnum.Created, 
                          Transverse.Helpers.ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
    }

    #endregion
    #region UPDATE

    /// <summary>
    /// Met √† jour les informations d'un destinataire de courriel d'exp√©dition par identifiant unique
    /// </summary>
    /// <param name="shipmentMail">Objet contenant les informations du destinataire de courriel d'exp√©dition √† mettre √† jour</param>
    /// <returns>N/A</returns>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] GenShipmentMailObject shipmentMail)
    {
        // The record to update is identified by data inside the body, not by the route; the
        // service result is ignored and 204 is returned with no body.
        await _shipmentMailService.Update(shipmentMail);
        return NoContent();
    }

    /// <summary>
    /// Met √† jour les informations d'un ensemble de destinataires de courriels d'exp√©dition
    /// </summary>
    /// <param name="shipmentMails">Liste d'objets contenant les informations des destinataires de courriels d'exp√©dition √† mettre √† jour</param>
    /// <returns>N/A</returns>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<GenShipmentMailObject> shipmentMails)
    {
        // The list is forwarded as a single call, and success always yields 204 regardless of how
        // many items were changed.
        await _shipmentMailService.BulkUpdate(shipmentMails);
        return NoContent();
    }

    #endregion
    #region SET

    /// <summary>
    /// Met √† jour le statut actif d'un destinataire de courriel d'exp√©dition par identifiant unique
    /// </summary>
    /// <param name="id">Identifiant unique du destinataire de courriel d'exp√©dition</param>
    /// <param name="isActive">Le statut actif du destinataire de courriel d'exp√©dition</param>
    /// <returns>N/A</returns>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // The flag is bound from the route, so only values that bind to bool reach this action;
        // other text is rejected by model binding before the service is called.
        await _shipmentMailService.SetActiveById(id, isActive);
        // Unlike update, which returns 204, this action answers 200 with a success wrapper that
        // carries no data.
        return Ok(Transverse.Helpers.ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Met √† jour le statut actif d'un destinataire de courriel d'exp√©dition par code
    /// </summary>
    /// <param name="code">Code du destinataire de courriel d'exp√©dition</param>
    /// <param name="isActive">Le statut actif du destinataire de courriel d'exp√©dition</param>
    /// <returns>N/A</returns>
    [IdentifierFilter]
    [HttpPatch("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        // Same route-bound flag as the identifier variant; the code is passed through unmodified,
        // so matching rules are left to the service.
        await _shipmentMailService.SetActiveByCode(code, isActive);
        // Returns the same data-free success wrapper as the identifier variant.
        return Ok(Transverse.Helpers.ResponseHelper.SetSuccessResponse());
    }

    #endregion
}
