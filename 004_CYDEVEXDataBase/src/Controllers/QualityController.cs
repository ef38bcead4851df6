using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Every route here sits under this prefix. Literal segments such as "all", "get-set" and "code"
/// share a level with "{id}". GetById takes an int, so a request like "all" can still be matched
/// against the wrong template if route constraints are ever loosened.
/// </summary>
[Route("api/database/quality")]
[ApiController]
public class QualityController : ControllerBase
{
    private readonly ILogger<QualityController> _logger;
    private readonly QualityService _qualityService;

    /// <summary>
    /// Constructeur du __Controller_Quality__
    /// </summary>
    /// <param name="logger">Le logger</param>
    /// <param name="qualityService">Le service _Quality_</param>
    public QualityController(ILogger<QualityController> logger, QualityService qualityService)
    {
        // The null check fails at construction, so a missing registration shows up as an error on
        // the first request rather than later inside an action.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        // The concrete QualityService is injected, not an interface. It must be registered under
        // this exact type in the container.
        _qualityService = qualityService ?? throw new ArgumentNullException(nameof(qualityService));
    }
    
    /// <summary>
    /// Récupérer une quality par son id
    /// </summary>
    /// <param name="id">L'id de la quality</param>
    /// <returns>La quality trouvée ou erreur si elle n'existe pas</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProQualityObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // No branch in this action produces 404 or 400. Those documented responses can only come
        // from the service throwing or from IdentifierFilter, so a null result here would be
        // wrapped and returned as 200.
        ProQualityObject result = await _qualityService.GetById(id);
        // The second argument is the message slot of the wrapper. Null leaves it empty on every
        // success response in this class.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result, null));
    }

    /// <summary>
    /// Récupérer une quality complète par son id
    /// </summary>
    /// <param name="id">L'id de la quality</param>
    /// <returns>La quality trouvée ou erreur si elle n'existe pas</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProQualityObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // The full view is a separate type from ProQualityObject, so its shape can change without
        // touching the plain endpoints.
        ViewProQualityObject result = await _qualityService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result, null));
    }

    /// <summary>
    /// Récupérer une quality avec les données essentielles (Unité & Qty par défaut) par id
    /// </summary>
    /// <param name="id">L'id de la quality</param>
    /// <returns>La quality avec données essentielles trouvée ou erreur si elle n'existe pas</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProQualityBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // The base view holds only the essential fields, per its summary: unit and default
        // quantity.
        ViewProQualityBaseObject result = await _qualityService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result, null));
    }
    
    /// <summary>
    /// Récupérer la liste des Quality par les ids passés en paramètre
    /// </summary>
    /// <param name="ids">Les ids des Quality à récupérer</param>
    /// <returns>La liste de Quality récupérée ou erreur si cela échoue</returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProQualityObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The ids list comes straight from the body and is not checked for null, empty or
        // duplicate entries here. What an empty or repeated id yields is decided by the service.
        // POST is used so the id list can travel in the body instead of the query string.
        List<ProQualityObject> result = await _qualityService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result, null));
    }

    /// <summary>
    /// Récupérer les Quality complètes par les ids passés en paramètre
    /// </summary>
    /// <param name="ids">Les ids des Quality à récupérer</param>
    /// <returns>La liste de Quality complètes récupérée ou erreur si cela échoue</returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProQualityObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // The same body rules as GetSetByIds apply, returning the full view.
        List<ViewProQualityObject> result = await _qualityService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result, null));
    }
    
    /// <summary>
    /// Récupérer les Quality avec données essentielles par les ids passés en paramètre
    /// </summary>
    /// <param name="ids">Les ids des Quality à récupérer</param>
    /// <returns>La liste de Quality avec données essentielles récupérées ou erreur si cela échoue</returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProQualityBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // The same body rules as GetSetByIds apply, returning the base view.
        List<ViewProQualityBaseObject> result = await _qualityService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result, null));
    }

    /// <summary>
    /// Récupérer une quality par son code
    /// </summary>
    /// <param name="code">Le code de la quality</param>
    /// <returns>La quality trouvée ou erreur si elle n'existe pas</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProQualityObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code is passed through as received. No trimming or case handling happens in this
        // controller.
        ProQualityObject result = await _qualityService.GetByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result, null));
    }

    /// <summary>
    /// Récupérer une quality complète par son code
    /// </summary>
    /// <param name="code">Le code de la quality</param>
    /// <returns>La quality trouvée ou erreur si elle n'existe pas</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProQualityObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // The code rules are the same as in GetByCode.
        ViewProQualityObject result = await _qualityService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result, null));
    }

    /// <summary>
    /// Récupérer une quality avec les données essentielles par son code
    /// </summary>
    /// <param name="code">Le code de la quality</param>
    /// <returns>La quality avec données essentielles trouvée ou erreur si elle n'existe pas</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProQualityBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // The code rules are the same as in GetByCode.
        ViewProQualityBaseObject result = await _qualityService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result, null));
    }
    
    /// <summary>
    /// Récupérer toutes les Quality non supprimées
    /// </summary>
    /// <param name="cmmKeyword">Le mot clé de filtre pour le CMM</param>
    /// <param name="spName">Le nom du procédé stocké pour filtrer</param>
    /// <param name="foreignValue">La valeur de la clé étrangère pour le procédé</param>
    /// <returns>La liste des Quality récupérées ou erreur si cela échoue</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProQualityObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // The three filters go to the service unchanged and may each be null. This method applies
        // no rule of its own, such as requiring spName and foreignValue together; any such rule
        // lives in the service.
        List<ProQualityObject> result = await _qualityService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result, null));
    }

    /// <summary>
    /// Récupérer toutes les Quality complètes non supprimées
    /// </summary>
    /// <param name="cmmKeyword">Le mot clé de filtre pour le CMM</param>
    /// <param name="spName">Le nom du procédé stocké pour filtrer</param>
    /// <param name="foreignValue">La valeur de la clé étrangère pour le procédé</param>
    /// <returns>La liste des Quality complètes récupérées ou erreur si cela échoue</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProQualityObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // The filters behave as in GetAll. Only the returned view differs.
        List<ViewProQualityObject> result = await _qualityService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result, null));
    }
    
    /// <summary>
    /// Récupérer toutes les Quality avec données essentielles non supprimées
    /// </summary>
    /// <param name="cmmKeyword">Le mot clé de filtre pour le CMM</param>
    /// <param name="spName">Le nom du procédé stocké pour filtrer</param>
    /// <param name="foreignValue">La valeur de la clé étrangère pour le procédé</param>
    /// <returns>La liste des Quality avec données essentielles récupérées ou erreur si cela échoue</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProQualityBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // The filters behave as in GetAll. Only the returned view differs.
        List<ViewProQualityBaseObject> result = await _qualityService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result, null));
    }

    /// <summary>
    /// Insérer une nouvelle quality
    /// </summary>
    /// <param name="quality">La quality à insérer</param>
    /// <returns>La quality insérée</returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<ProQualityObject>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Insert([FromBody] ProQualityObject quality)
    {
        // The body is not checked for null here. Any validation of its fields is done by the model
        // state or the service.
        ProQualityObject result = await _qualityService.Insert(quality);
        // The 201 status is set twice on purpose: once on the HTTP result and once inside the body
        // through StatusCodeEnum.Created. If one of them is changed, change the other too, or
        // the body and the transport status will disagree.
        return StatusCode(StatusCodes.Status201Created, 
            ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result, null));
    }
    
    /// <summary>
    /// Inserer un bulk de quality
    /// </summary>
    /// <param name="qualitys">Le bulk à insérer</param>
    /// <returns>Le bulk de quality inserés</returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<ProQualityObject>>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<ProQualityObject> qualitys)
    {
        // An empty list reaches the service as is. What comes back for it depends on the service.
        List<ProQualityObject> result = await _qualityService.BulkInsert(qualitys);
        // Same double 201 as single insert. The body carries the list the service returns, so
        // callers read the stored records from it, not the list they sent.
        return StatusCode(StatusCodes.Status201Created, 
            ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result, null));
    }

    /// <summary>
    /// Mettre à jour une quality
    /// </summary>
    /// <param name="quality">La quality à mettre à jour</param>
    /// <returns>Aucun contenu ou erreur</returns>
    [IdentifierFilter]
    [HttpPut]
    [Route("update")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Update([FromBody] ProQualityObject quality)
    {
        // The record's identity is taken from the body, not from the route. A 404 can only come
        // from the service when that identity does not match an existing record.
        await _qualityService.Update(quality);
        // NoContent sends no body, unlike the other actions, so callers get no wrapped success
        // response on update.
        return NoContent();
    }
    
    /// <summary>
    /// Mettre à jour un bulk de quality
    /// </summary>
    /// <param name="qualitys">Le bulk à mettre à jour</param>
    /// <returns>Aucun contenu ou erreur</returns>
    [IdentifierFilter]
    [HttpPut]
    [Route("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<ProQualityObject> qualitys)
    {
        // The whole list is handed over in one call. Whether a failure on one item stops the rest
        // is decided by the service, not here.
        await _qualityService.BulkUpdate(qualitys);
        return NoContent();
    }

    /// <summary>
    /// Changer le statut d'une quality par id
    /// </summary>
    /// <param name="id">L'Id de la quality dont on veut changer le statut</param>
    /// <param name="isActive">Le nouveau statut</param>
    /// <returns>Succès ou erreur</returns>
    [IdentifierFilter]
    [HttpPatch]
    [Route("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // The route segment isActive is bound as bool. A value that cannot be parsed as true or
        // false fails model binding before this line runs.
        await _qualityService.SetActiveById(id, isActive);
        // The response carries no data, only the success wrapper, so callers must fetch the record
        // again to see its new state.
        return Ok(ResponseHelper.SetSuccessResponse(null));
    }

    /// <summary>
    /// Changer le statut d'une quality par code
    /// </summary>
    /// <param name="code">Le code de la quality dont on veut changer le statut</param>
    /// <param name="isActive">Le nouveau statut</param>
    /// <returns>Succès ou erreur</returns>
    [IdentifierFilter]
    [HttpPatch]
    [Route("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        // The code comes from a single route segment. A code containing "/" therefore cannot reach
        // this action unless the caller encodes it.
        await _qualityService.SetActiveByCode(code, isActive);
        return Ok(ResponseHelper.SetSuccessResponse(null));
    }
}
