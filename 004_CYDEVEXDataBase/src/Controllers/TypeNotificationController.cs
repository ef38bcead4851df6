using CYDEVEX.DataBase.Services.Implementations;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Contrôleur pour la gestion des objets de type type de notification.
/// </summary>
[Route("api/database/type-notification")]
[ApiController]
public class TypeNotificationController : ControllerBase
{
    /// <summary>
    /// Logger.
    /// </summary>
    private readonly ILogger<TypeNotificationController> _logger;

    /// <summary>
    /// Service type de notification.
    /// </summary>
    private readonly TypeNotificationService _typeNotificationService;

    /// <summary>
    /// Constructeur du TypeNotificationController.
    /// </summary>
    /// <param name="logger">Logger.</param>
    /// <param name="typeNotificationService">Service type de notification.</param>
    public TypeNotificationController(
        ILogger<TypeNotificationController> logger,
        TypeNotificationService typeNotificationService)
    {
        // This fails at construction when dependency injection supplies no logger, rather than
        // failing later at the first log call.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        // The concrete service type is injected, not an interface, so it must be registered under
        // this exact type. A null value stops construction here.
        _typeNotificationService = typeNotificationService ?? throw new ArgumentNullException(nameof(typeNotificationService));
    }

    /// <summary>
    /// Retourne un objet de type type de notification par son identifiant.
    /// </summary>
    /// <param name="id">Identifiant de l'objet de type type de notification.</param>
    /// <returns>Objet de type type de notification avec ses données.</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenTypeNotificationObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
#pragma warning disable S6967
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The {id} segment has no route constraint. A non-numeric value fails int binding, and
        // under [ApiController] that returns 400 before this line runs. The literal segments "all"
        // and "code" take precedence over {id}, so those paths never bind here.
        var typeNotification = await _typeNotificationService.GetById(id);
        // The service result is wrapped and sent with 200 as returned. This action never turns a
        // null or empty result into 404 itself, so any other status listed above has to come from
        // outside this method.
        return Ok(ResponseHelper.SetSuccessResponseWithData(typeNotification));
    }

    /// <summary>
    /// Retourne un objet de type type de notification par son identifiant.
    /// </summary>
    /// <param name="id">Identifiant de l'objet de type type de notification.</param>
    /// <returns>Objet de type type de notification avec ses données.</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenTypeNotificationObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
#pragma warning disable S6967
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // This uses the same id binding as the plain lookup. The full view type is what goes into
        // the envelope.
        var typeNotification = await _typeNotificationService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(typeNotification));
    }

    /// <summary>
    /// Retourne un objet de type type de notification par son identifiant.
    /// </summary>
    /// <param name="id">Identifiant de l'objet de type type de notification.</param>
    /// <returns>Objet de type type de notification avec ses données.</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenTypeNotificationBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
#pragma warning disable S6967
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // This uses the same id binding as the plain lookup. The base view type is what goes into
        // the envelope.
        var typeNotification = await _typeNotificationService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(typeNotification));
    }

    /// <summary>
    /// Retourne un ensemble d'objets de type type de notification par leur identifiant.
    /// </summary>
    /// <param name="ids">Identifiants des objets de type type de notification.</param>
    /// <returns>Ensemble d'objets de type type de notification avec leur données.</returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenTypeNotificationObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
#pragma warning disable S6967
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The ids are read from the JSON body, which is why this read is a POST and not a GET. An
        // empty list, or one with duplicates, is forwarded as is, because nothing here filters or
        // deduplicates it.
        var typeNotifications = await _typeNotificationService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(typeNotifications));
    }

    /// <summary>
    /// Retourne un ensemble d'objets de type type de notification par leur identifiant.
    /// </summary>
    /// <param name="ids">Identifiants des objets de type type de notification.</param>
    /// <returns>Ensemble d'objets de type type de notification avec leur données.</returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenTypeNotificationObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
#pragma warning disable S6967
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // The ids are forwarded exactly as received, just as in get-set. Only the returned shape
        // changes, to the full view type.
        var typeNotifications = await _typeNotificationService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(typeNotifications));
    }

    /// <summary>
    /// Retourne un ensemble d'objets de type type de notification par leur identifiant.
    /// </summary>
    /// <param name="ids">Identifiants des objets de type type de notification.</param>
    /// <returns>Ensemble d'objets de type type de notification avec leur données.</returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenTypeNotificationBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
#pragma warning disable S6967
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // The ids are forwarded exactly as received, just as in get-set. Only the returned shape
        // changes, to the base view type.
        var typeNotifications = await _typeNotificationService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(typeNotifications));
    }

    /// <summary>
    /// Retourne un objet de type type de notification par son code.
    /// </summary>
    /// <param name="code">Code de l'objet de type type de notification.</param>
    /// <returns>Objet de type type de notification avec ses données.</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenTypeNotificationObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
#pragma warning disable S6967
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code comes from a single route segment and arrives URL-decoded. A code that contains
        // a slash cannot match this template. The literal "code" segment is what keeps this route
        // apart from {id}.
        var typeNotification = await _typeNotificationService.GetByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(typeNotification));
    }

    /// <summary>
    /// Retourne un objet de type type de notification par son code.
    /// </summary>
    /// <param name="code">Code de l'objet de type type de notification.</param>
    /// <returns>Objet de type type de notification avec ses données.</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenTypeNotificationObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
#pragma warning disable S6967
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // The code is passed on unchanged, just as in the plain lookup by code. The response uses
        // the full view type.
        var typeNotification = await _typeNotificationService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(typeNotification));
    }

    /// <summary>
    /// Retourne un objet de type type de notification par son code.
    /// </summary>
    /// <param name="code">Code de l'objet de type type de notification.</param>
    /// <returns>Objet de type type de notification avec ses données.</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenTypeNotificationBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
#pragma warning disable S6967
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // The code is passed on unchanged, just as in the plain lookup by code. The response uses
        // the base view type.
        var typeNotification = await _typeNotificationService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(typeNotification));
    }

    /// <summary>
    /// Retourne l'ensemble des objets de type type de notification en base.
    /// </summary>
    /// <param name="cmmKeyword">Mot-clé des commandes.</param>
    /// <param name="spName">Nom de la store procedure.</param>
    /// <param name="foreignValue">Id divers.</param>
    /// <returns>Ensemble des objets de type type de notification avec leur données.</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenTypeNotificationObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
#pragma warning disable S6967
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // All three filters are optional query values and are passed on unchanged, nulls included.
        // Nothing here checks that they are given together or are consistent, so any combination,
        // including none, reaches the service as sent.
        var typeNotifications = await _typeNotificationService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(typeNotifications));
    }

    /// <summary>
    /// Retourne l'ensemble des objets de type type de notification en base.
    /// </summary>
    /// <param name="cmmKeyword">Mot-clé des commandes.</param>
    /// <param name="spName">Nom de la store procedure.</param>
    /// <param name="foreignValue">Id divers.</param>
    /// <returns>Ensemble des objets de type type de notification avec leur données.</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenTypeNotificationObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
#pragma warning disable S6967
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // This takes the same three optional filters as the plain list and passes them through
        // unchanged. Only the returned shape differs, which is the full view type declared for
        // 200.
        var typeNotifications = await _typeNotificationService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(typeNotifications));
    }

    /// <summary>
    /// Retourne l'ensemble des objets de type type de notification en base.
    /// </summary>
    /// <param name="cmmKeyword">Mot-clé des commandes.</param>
    /// <param name="spName">Nom de la store procedure.</param>
    /// <param name="foreignValue">Id divers.</param>
    /// <returns>Ensemble des objets de type type de notification avec leur données.</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenTypeNotificationBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
#pragma warning disable S6967
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // This takes the same three optional filters again and passes them through unchanged. The
        // result is the base view type declared for 200.
        var typeNotifications = await _typeNotificationService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(typeNotifications));
    }

    /// <summary>
    /// Ajoute un object de type type de notification.
    /// </summary>
    /// <param name="typeNotification">Object de type type de notification.</param>
    /// <returns>Object de type type de notification créé.</returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<GenTypeNotificationObject>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
#pragma warning disable S6967
    public async Task<ActionResult<object>> Insert([FromBody] GenTypeNotificationObject typeNotification)
    {
        // The object from the body is sent to the service as received. The return value of the
        // service is what the client sees as the created item.
        var createdTypeNotification = await _typeNotificationService.Insert(typeNotification);
        // The HTTP status is set to 201 through StatusCode, not CreatedAtAction, so no Location
        // header is sent. The body carries StatusCodeEnum.Created, which keeps the envelope code
        // matching the HTTP status. Change both together.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, createdTypeNotification));
    }

    /// <summary>
    /// Ajoute un set d'object de type type de notification.
    /// </summary>
    /// <param name="typeNotifications">Set d'object de type type de notification.</param>
    /// <returns>Set d'object de type type de notification créé.</returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<GenTypeNotificationObject>>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
#pragma warning disable S6967
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<GenTypeNotificationObject> typeNotifications)
    {
        // The whole list goes to the service in one call. An empty list is forwarded without any
        // check at this level.
        var createdTypeNotifications = await _typeNotificationService.BulkInsert(typeNotifications);
        // This is 201 with no Location header, like the single insert. The body holds whatever
        // list the service returns, and StatusCodeEnum.Created is set in the envelope to match the
        // HTTP status.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, createdTypeNotifications));
    }

    /// <summary>
    /// Met à jour un objet de type type de notification.
    /// </summary>
    /// <param name="typeNotification">Objet de type type de notification.</param>
    /// <returns>No content.</returns>
    [IdentifierFilter]
    [HttpPut]
    [Route("update")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
#pragma warning disable S6967
    public async Task<ActionResult<object>> Update([FromBody] GenTypeNotificationObject typeNotification)
    {
        // Update answers 204 with an empty body, unlike SetActive, which answers 200 with a
        // success envelope. Callers must not expect the updated object back. Nothing is returned
        // from the service call.
        await _typeNotificationService.Update(typeNotification);
        return NoContent();
    }

    /// <summary>
    /// Met à jour un ensemble d'objets de type type de notification.
    /// </summary>
    /// <param name="typeNotifications">Objets de type type de notification.</param>
    /// <returns>No content.</returns>
    [IdentifierFilter]
    [HttpPut]
    [Route("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
#pragma warning disable S6967
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<GenTypeNotificationObject> typeNotifications)
    {
        // The list is passed to the service in a single call and the answer is 204 with no body.
        // An empty list is forwarded as is.
        await _typeNotificationService.BulkUpdate(typeNotifications);
        return NoContent();
    }

    /// <summary>
    /// Change l'état de l'objet.
    /// </summary>
    /// <param name="id">Identifiant de l'objet de type type de notification.</param>
    /// <param name="isActive">Actif ou inactif.</param>
    /// <returns>Réussite de l'opération.</returns>
    [IdentifierFilter]
    [HttpPatch]
    [Route("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
#pragma warning disable S6967
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // isActive is bound from the route as a bool. Only text that parses as a bool is accepted,
        // and anything else fails binding, so [ApiController] answers 400 before the service is
        // called. The reply is a success envelope with no data.
        await _typeNotificationService.SetActiveById(id, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Change l'état de l'objet.
    /// </summary>
    /// <param name="code">Code de l'objet de type type de notification.</param>
    /// <param name="isActive">Actif ou inactif.</param>
    /// <returns>Réussite de l'opération.</returns>
    [IdentifierFilter]
    [HttpPatch]
    [Route("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
#pragma warning disable S6967
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        // This behaves like the id variant, but the target is found by code taken from the route
        // segment. A code containing a slash cannot reach this action.
        await _typeNotificationService.SetActiveByCode(code, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }
}
