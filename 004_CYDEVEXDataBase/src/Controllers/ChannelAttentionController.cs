using Microsoft.AspNetCore.Mvc;

using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Implémentation de ChannelAttentionController
/// </summary>
[Route("api/database/channel-attention")]
[ApiController]
public class ChannelAttentionController : ControllerBase
{
    private readonly ILogger<ChannelAttentionController> _logger;
    private readonly ChannelAttentionService _channelAttentionService;
    
    public ChannelAttentionController(ILogger<ChannelAttentionController> logger, ChannelAttentionService channelAttentionService)
    {
        // A missing dependency fails here, when the controller is built, rather than as a null
        // reference on the first request.
        this._logger = logger ?? throw new ArgumentNullException(nameof(logger));
        // The concrete ChannelAttentionService is injected, not an interface, so the container
        // must register that class itself for this controller to be built.
        this._channelAttentionService = channelAttentionService ?? throw new ArgumentNullException(nameof(channelAttentionService));
    }

    #region GetById

    /// <summary>
    /// Récupère un(e) ChannelAttention par son identifiant
    /// </summary>
    /// <param name="id">Identifiant de l'objet</param>
    /// <returns>Object OrtChannelAttentionObject</returns>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<OrtChannelAttentionObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The id route segment has no int constraint. A non-numeric value still matches this
        // route, fails binding, and is answered with 400 by [ApiController]. This method itself
        // only ever produces 200. Any other status listed in the attributes has to come from
        // outside this body.
        var result = await this._channelAttentionService.GetById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    #endregion

    #region GetFullById

    /// <summary>
    /// Récupère un(e) ChannelAttention par son identifiant avec détails complets
    /// </summary>
    /// <param name="id">Identifiant de l'objet</param>
    /// <returns>Object ViewOrtChannelAttentionObject</returns>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtChannelAttentionObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Same binding and status behaviour as GetById. Only the detail level of the result
        // differs.
        var result = await this._channelAttentionService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    #endregion

    #region GetBaseById

    /// <summary>
    /// Récupère un(e) ChannelAttention par son identifiant avec détails de base
    /// </summary>
    /// <param name="id">Identifiant de l'objet</param>
    /// <returns>Object ViewOrtChannelAttentionBaseObject</returns>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtChannelAttentionBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // Same binding and status behaviour as GetById, returning the base detail level.
        var result = await this._channelAttentionService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    #endregion

    #region GetSetByIds

    /// <summary>
    /// Récupère une liste de ChannelAttention par leurs identifiants
    /// </summary>
    /// <param name="ids">Liste d'identifiants</param>
    /// <returns>List OrtChannelAttentionObject</returns>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<OrtChannelAttentionObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The identifiers come from the JSON body, which is why a read uses POST here. A list of
        // any length, including an empty array, is passed straight to the service. Duplicates are
        // not removed in this method.
        var result = await this._channelAttentionService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    #endregion

    #region GetFullSetByIds

    /// <summary>
    /// Récupère une liste de ChannelAttention par leurs identifiants avec détails complets
    /// </summary>
    /// <param name="ids">Liste d'identifiants</param>
    /// <returns>List ViewOrtChannelAttentionObject</returns>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtChannelAttentionObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Same body rules as GetSetByIds, returning the full detail level.
        var result = await this._channelAttentionService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    #endregion

    #region GetBaseSetByIds

    /// <summary>
    /// Récupère une liste de ChannelAttention par leurs identifiants avec détails de base
    /// </summary>
    /// <param name="ids">Liste d'identifiants</param>
    /// <returns>List ViewOrtChannelAttentionBaseObject</returns>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtChannelAttentionBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Same body rules as GetSetByIds, returning the base detail level.
        var result = await this._channelAttentionService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    #endregion

    #region GetByCode

    /// <summary>
    /// Récupère un(e) ChannelAttention par son code
    /// </summary>
    /// <param name="code">Code de l'objet</param>
    /// <returns>Object OrtChannelAttentionObject</returns>
    [IdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<OrtChannelAttentionObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // Every endpoint here wraps the service result with the same success helper and returns
        // 200. Only the route and the detail level vary between the id and code variants.
        var result = await this._channelAttentionService.GetByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    #endregion

    #region GetFullByCode

    /// <summary>
    /// Récupère un(e) ChannelAttention par son code avec détails complets
    /// </summary>
    /// <param name="code">Code de l'objet</param>
    /// <returns>Object ViewOrtChannelAttentionObject</returns>
    [IdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtChannelAttentionObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // Same contract as GetByCode, returning the full detail level.
        var result = await this._channelAttentionService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    #endregion

    #region GetBaseByCode

    /// <summary>
    /// Récupère un(e) ChannelAttention par son code avec détails de base
    /// </summary>
    /// <param name="code">Code de l'objet</param>
    /// <returns>Object ViewOrtChannelAttentionBaseObject</returns>
    [IdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtChannelAttentionBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // Same contract as GetByCode, returning the base detail level.
        var result = await this._channelAttentionService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    #endregion

    #region GetAll

    /// <summary>
    /// Récupère tous les ChannelAttention avec filtres optionnels
    /// </summary>
    /// <param name="cmmKeyword">Identifiant du cmmKeyword</param>
    /// <param name="spName">Nom SP du appelants</param>
    /// <param name="foreignValue">Valeur utilisateur (int)</param>
    /// <returns>Liste des OrtChannelAttentionObject</returns>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<OrtChannelAttentionObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // All three filters are optional, and a filter left out arrives here as null. A
        // non-numeric foreignValue fails binding and gets an automatic 400, while empty strings
        // for the text filters are passed on as they are. How null or empty filters narrow the
        // list is decided by the service.
        var result = await this._channelAttentionService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    #endregion

    #region GetAllFull

    /// <summary>
    /// Récupère tous les ChannelAttention avec détails complets et filtres optionnels
    /// </summary>
    /// <param name="cmmKeyword">Identifiant du cmmKeyword</param>
    /// <param name="spName">Nom SP du appelants</param>
    /// <param name="foreignValue">Valeur utilisateur (int)</param>
    /// <returns>Liste des ViewOrtChannelAttentionObject</returns>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtChannelAttentionObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Same filters and binding rules as GetAll. Only the detail level of the returned items
        // differs.
        var result = await this._channelAttentionService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    #endregion

    #region GetAllBase

    /// <summary>
    /// Récupère tous les ChannelAttention avec détails de base et filtres optionnels
    /// </summary>
    /// <param name="cmmKeyword">Identifiant du cmmKeyword</param>
    /// <param name="spName">Nom SP du appelants</param>
    /// <param name="foreignValue">Valeur utilisateur (int)</param>
    /// <returns>Liste des ViewOrtChannelAttentionBaseObject</returns>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtChannelAttentionBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Same filters and binding rules as GetAll, returning the base detail level.
        var result = await this._channelAttentionService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    #endregion


    #region Insert

    /// <summary>
    /// Crée un(e) ChannelAttention
    /// </summary>
    /// <param name="channelAttention">Object à créer</param>
    /// <returns>Object créé OrtChannelAttentionObject</returns>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<OrtChannelAttentionObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] OrtChannelAttentionObject channelAttention)
    {
        var result = await this._channelAttentionService.Insert(channelAttention);
        // This returns a bare 201 through StatusCode, not CreatedAtAction, so the response carries
        // no Location header. Callers must take the new record, including any generated
        // identifier, from the body. The envelope comes from SetResponseWithData with Created
        // rather than from the success helper the read endpoints use. This matches the type
        // declared for 201, BaseApiResponseWithData.
        return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
    }

    #endregion

    #region BulkInsert

    /// <summary>
    /// Crée plusieurs ChannelAttention
    /// </summary>
    /// <param name="channelAttentions">Liste des objects à créer</param>
    /// <returns>Liste des objects créés OrtChannelAttentionObject</returns>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<OrtChannelAttentionObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<OrtChannelAttentionObject> channelAttentions)
    {
        var result = await this._channelAttentionService.BulkInsert(channelAttentions);
        // Same contract as the single insert: 201 with the created list in the body and no
        // Location header. Whether the items are saved one by one or together, and in which order,
        // is left to the service.
        return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
    }

    #endregion

    #region Update

    /// <summary>
    /// Met à jour un(e) ChannelAttention
    /// </summary>
    /// <param name="channelAttention">Object à mettre à jour</param>
    /// <returns>No Content</returns>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] OrtChannelAttentionObject channelAttention)
    {
        await this._channelAttentionService.Update(channelAttention);
        // An update answers 204 with no body, so the updated record is not echoed back. A caller
        // that needs the stored values must read it again through one of the get endpoints.
        return NoContent();
    }

    #endregion

    #region BulkUpdate

    /// <summary>
    /// Met à jour plusieurs ChannelAttention
    /// </summary>
    /// <param name="channelAttentions">Liste des objects à mettre à jour</param>
    /// <returns>No Content</returns>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<OrtChannelAttentionObject> channelAttentions)
    {
        await this._channelAttentionService.BulkUpdate(channelAttentions);
        // Like the single update, this answers 204 with no body and gives no per-item result. A
        // caller cannot tell from the response which records were touched.
        return NoContent();
    }

    #endregion

    #region Delete

    #region SetActiveById

    /// <summary>
    /// Active ou désactive un(e) ChannelAttention
    /// </summary>
    /// <param name="id">Identifiant de l'objet</param>
    /// <param name="isActive">Nouvel état actif</param>
    /// <returns>Succès de l'opération</returns>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // isActive comes from the route. Model binding accepts "true" or "false" in any case. Any
        // other segment fails binding, and because the controller has [ApiController], ASP.NET
        // Core answers 400 before this method runs.
        await this._channelAttentionService.SetActiveById(id, isActive);
        // Only a plain success envelope is returned, not the record, so the new state must be read
        // back if it is needed.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    #endregion
    #region SetActiveByCode

    /// <summary>
    /// Active ou désactive un(e) ChannelAttention
    /// </summary>
    /// <param name="code">Code de l'objet</param>
    /// <param name="isActive">Nouvel état actif</param>
    /// <returns>Succès de l'opération</returns>
    [IdentifierFilter]
    [HttpPatch("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        // The code is taken from the route segment after URL decoding, so a code holding '/'
        // cannot reach this endpoint unless it is encoded. The "code/" prefix keeps these paths
        // apart from the "{id}" routes, which take one segment before "active".
        await this._channelAttentionService.SetActiveByCode(code, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    #endregion
    #endregion
}
