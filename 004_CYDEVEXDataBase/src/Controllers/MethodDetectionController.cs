using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Réprésente le contrôleur Dis_MethodDetection.
/// </summary>
[Route("api/database/method-detection")]
[ApiController]
public class MethodDetectionController(ILogger<MethodDetectionController> logger, MethodDetectionService methodDetectionService) : ControllerBase
{
    /// <summary>
    /// Logger
    /// </summary>
    private readonly ILogger<MethodDetectionController> _logger = logger
        ?? throw new ArgumentNullException(nameof(logger));

    /// <summary>
    /// Service
    /// </summary>
    private readonly MethodDetectionService _methodDetectionService = methodDetectionService
        ?? throw new ArgumentNullException(nameof(methodDetectionService));

    #region Get

    /// <summary>
    /// Action pour récupérer un enregistrement via son Id.
    /// </summary>
    /// <param name="id">Id à récuppérer.</param>
    /// <returns>Réponse au format Json.</returns>
    /// <response code="200">
    /// Indique que la requête à bien été traitée et retourne les données demandées.
    /// </response>
    /// <response code="400">
    /// Indique que la requête a echouée.
    /// </response>
    /// <response code="404">
    /// Indique que l'enregistrement n'existe pas.
    /// </response>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DisMethodDetectionObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(Int32 id)
    {
        // The action itself only ever answers 200; the documented 404, 400 and 500 replies are not
        // produced here. Because of [ApiController], a non-numeric id fails model binding and is
        // answered with 400 before this line runs, since the route has no int constraint.
        var methodDetection = await _methodDetectionService.GetById(id);

        // The explicit type argument fixes the payload type that the Swagger contract declares for
        // 200. Changing the service's return type without changing this argument breaks the build
        // rather than silently changing the contract.
        return Ok(ResponseHelper.SetSuccessResponseWithData<DisMethodDetectionObject>(methodDetection));
    }

    /// <summary>
    /// Action pour récupérer un enregistrement via son Id.
    /// </summary>
    /// <param name="id">Id à récuppérer.</param>
    /// <returns>Réponse au format Json.</returns>
    /// <response code="200">
    /// Indique que la requête à bien été traitée et retourne les données demandées.
    /// </response>
    /// <response code="400">
    /// Indique que la requête a echouée.
    /// </response>
    /// <response code="404">
    /// Indique que l'enregistrement n'existe pas.
    /// </response>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisMethodDetectionObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(Int32 id)
    {
        // The "full" variant returns the ViewDisMethodDetectionObject shape, not the table object.
        // The "/full" literal after "{id}" is what separates this route from GetById, so both
        // segments must stay in step with the route attribute.
        var methodDetection = await _methodDetectionService.GetFullById(id);

        // This type argument must match the 200 ProducesResponseType above, or the generated
        // documentation will describe a different body than the one sent.
        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDisMethodDetectionObject>(methodDetection));
    }
    

    /// <summary>
    /// Action pour récupérer un enregistrement via son Id.
    /// </summary>
    /// <param name="id">Id à récuppérer.</param>
    /// <returns>Réponse au format Json.</returns>
    /// <response code="200">
    /// Indique que la requête à bien été traitée et retourne les données demandées.
    /// </response>
    /// <response code="400">
    /// Indique que la requête a echouée.
    /// </response>
    /// <response code="404">
    /// Indique que l'enregistrement n'existe pas.
    /// </response>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisMethodDetectionBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(Int32 id)
    {
        // The "base" variant returns ViewDisMethodDetectionBaseObject. The route differs from
        // GetFullById only by its last literal segment, so renaming either literal changes which
        // action a client reaches.
        var methodDetection = await _methodDetectionService.GetBaseById(id);

        // This type argument is kept equal to the declared 200 response type.
        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDisMethodDetectionBaseObject>(methodDetection));
    }

    /// <summary>
    /// Action pour récupérer un ensemble d'enregistrement via_ une liste d'Ids.
    /// </summary>
    /// <param name="ids">Ids à récuppérer.</param>
    /// <returns>Réponse au format Json.</returns>
    /// <response code="200">
    /// Indique que la requête à bien été traitée et retourne les données demandées.
    /// </response>
    /// <response code="400">
    /// Indique que la requête a echouée.
    /// </response>
    /// <response code="404">
    /// Indique qu'aucun enregistrement n'existe.
    /// </response>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DisMethodDetectionObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<Int32> ids)
    {
        // This uses POST instead of GET so the id list can travel in the JSON body, for example
        // [3, 7, 12], without query-string length limits. The list is passed on unchanged; the
        // controller does not remove duplicates or check for an empty list.
        var methodDetection = await _methodDetectionService.GetSetByIds(ids);

        // The list is wrapped as is, so element order and count are whatever the service returns
        // for the given ids.
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<DisMethodDetectionObject>>(methodDetection));
    }

    /// <summary>
    /// Action pour récupérer un ensemble d'enregistrement via_ une liste d'Ids.
    /// </summary>
    /// <param name="ids">Ids à récuppérer.</param>
    /// <returns>Réponse au format Json.</returns>
    /// <response code="200">
    /// Indique que la requête à bien été traitée et retourne les données demandées.
    /// </response>
    /// <response code="400">
    /// Indique que la requête a echouée.
    /// </response>
    /// <response code="404">
    /// Indique qu'aucun enregistrement n'existe.
    /// </response>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisMethodDetectionObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<Int32> ids)
    {
        // This has the same body contract as GetSetByIds, but the service returns the full view
        // shape for each id.
        var methodDetection = await _methodDetectionService.GetFullSetByIds(ids);

        // The type argument mirrors the declared 200 response type
        // List<ViewDisMethodDetectionObject>.
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDisMethodDetectionObject>>(methodDetection));
    }

    /// <summary>
    /// Action pour récupérer un ensemble d'enregistrement via_ une liste d'Ids.
    /// </summary>
    /// <param name="ids">Ids à récuppérer.</param>
    /// <returns>Réponse au format Json.</returns>
    /// <response code="200">
    /// Indique que la requête à bien été traitée et retourne les données demandées.
    /// </response>
    /// <response code="400">
    /// Indique que la requête a echouée.
    /// </response>
    /// <response code="404">
    /// Indique qu'aucun enregistrement n'existe.
    /// </response>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisMethodDetectionBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<Int32> ids)
    {
        // This has the same body contract as GetSetByIds, returning the base view shape.
        var methodDetection = await _methodDetectionService.GetBaseSetByIds(ids);

        // The type argument mirrors the declared 200 response type
        // List<ViewDisMethodDetectionBaseObject>.
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDisMethodDetectionBaseObject>>(methodDetection));
    }

    /// <summary>
    /// Action pour récupérer un enregistrement via sont code.
    /// </summary>
    /// <param name="code">Code à récupérer.</param>
    /// <returns>Réponse au format Json.</returns>
    /// <response code="200">
    /// Indique que la requête à bien été traitée et retourne les données demandées.
    /// </response>
    /// <response code="400">
    /// Indique que la requête a echouée.
    /// </response>
    /// <response code="404">
    /// Indique que l'enregistrement n'existe pas.
    /// </response>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DisMethodDetectionObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(String code)
    {
        // The "code/" literal prefix keeps code lookups apart from id lookups. A request such as
        // "code/full" reaches this action rather than GetFullById, because routing prefers the
        // literal first segment over the "{id}" parameter.
        var methodDetection = await _methodDetectionService.GetByCode(code);

        // The code is taken from the route as a raw string and is not trimmed or case-normalised
        // here.
        return Ok(ResponseHelper.SetSuccessResponseWithData<DisMethodDetectionObject>(methodDetection));
    }

    /// <summary>
    /// Action pour récupérer un enregistrement via sont code.
    /// </summary>
    /// <param name="code">Code à récupérer.</param>
    /// <returns>Réponse au format Json.</returns>
    /// <response code="200">
    /// Indique que la requête à bien été traitée et retourne les données demandées.
    /// </response>
    /// <response code="400">
    /// Indique que la requête a echouée.
    /// </response>
    /// <response code="404">
    /// Indique que l'enregistrement n'existe pas.
    /// </response>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisMethodDetectionObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(String code)
    {
        // This follows the same routing rule as GetByCode, but the trailing "/full" literal
        // selects the full view shape.
        var methodDetection = await _methodDetectionService.GetFullByCode(code);

        // The type argument mirrors the declared 200 response type ViewDisMethodDetectionObject.
        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDisMethodDetectionObject>(methodDetection));
    }

    /// <summary>
    /// Action pour récupérer un enregistrement via sont code.
    /// </summary>
    /// <param name="code">Code à récupérer.</param>
    /// <returns>Réponse au format Json.</returns>
    /// <response code="200">
    /// Indique que la requête à bien été traitée et retourne les données demandées.
    /// </response>
    /// <response code="400">
    /// Indique que la requête a echouée.
    /// </response>
    /// <response code="404">
    /// Indique que l'enregistrement n'existe pas.
    /// </response>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisMethodDetectionBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(String code)
    {
        // The trailing "/base" literal selects the base view shape for the code lookup.
        var methodDetection = await _methodDetectionService.GetBaseByCode(code);

        // The type argument mirrors the declared 200 response type
        // ViewDisMethodDetectionBaseObject.
        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDisMethodDetectionBaseObject>(methodDetection));
    }

    /// <summary>
    /// Action pour récupérer tous les enregistrements.
    /// </summary>
    /// <param name="cmmKeyword">Keyword.</param>
    /// <param name="spName">Nom du stored procédure.</param>
    /// <param name="foreignValue">Id de la table dépendante.</param> 
    /// <returns>Réponse au format Json.</returns>
    /// <response code="200">
    /// Indique que la requête à bien été traitée et retourne les données demandées.
    /// </response>
    /// <response code="400">
    /// Indique que la requête a echouée.
    /// </response>
    [IdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DisMethodDetectionObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] String? cmmKeyword = null,
        [FromQuery] String? spName = null, [FromQuery] Int32? foreignValue = null)
    {
        // All three filters are optional query values and reach the service as null when omitted,
        // for example "all?foreignValue=5" sends null, null, 5. No 404 is documented for this
        // route, so an empty result is expected to come back as a 200 with an empty list.
        var listMethodDetection = await _methodDetectionService.GetAll(cmmKeyword, spName, foreignValue);

        // Unlike the single lookups, the payload type here is inferred from the service result.
        // Changing the service's return type would therefore change the response silently, without
        // a build error.
        return Ok(ResponseHelper.SetSuccessResponseWithData(listMethodDetection));
    }

    /// <summary>
    /// Action pour récupérer tous les enregistrements.
    /// </summary>
    /// <param name="cmmKeyword">Keyword.</param>
    /// <param name="spName">Nom du stored procédure.</param>
    /// <param name="foreignValue">Id de la table dépendante.</param> 
    /// <returns>Réponse au format Json.</returns>
    /// <response code="200">
    /// Indique que la requête à bien été traitée et retourne les données demandées.
    /// </response>
    /// <response code="400">
    /// Indique que la requête a echouée.
    /// </response>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisMethodDetectionObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] String? cmmKeyword = null,
        [FromQuery] String? spName = null, [FromQuery] Int32? foreignValue = null)
    {
        // The filters are forwarded exactly as received; they are not checked or combined in the
        // controller.
        var listMethodDetection = await _methodDetectionService.GetAllFull(cmmKeyword, spName, foreignValue);

        // The payload type is inferred, so it must stay consistent with the declared
        // List<ViewDisMethodDetectionObject>.
        return Ok(ResponseHelper.SetSuccessResponseWithData(listMethodDetection));
    }

    /// <summary>
    /// Action pour récupérer tous les enregistrements.
    /// </summary>
    /// <param name="cmmKeyword">Keyword.</param>
    /// <param name="spName">Nom du stored procédure.</param>
    /// <param name="foreignValue">Id de la table dépendante.</param> 
    /// <returns>Réponse au format Json.</returns>
    /// <response code="200">
    /// Indique que la requête à bien été traitée et retourne les données demandées.
    /// </response>
    /// <response code="400">
    /// Indique que la requête a echouée.
    /// </response>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisMethodDetectionBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] String? cmmKeyword = null,
        [FromQuery] String? spName = null, [FromQuery] Int32? foreignValue = null)
    {
        // The filters are forwarded exactly as received to the base-shape listing.
        var listMethodDetection = await _methodDetectionService.GetAllBase(cmmKeyword, spName, foreignValue);

        // The payload type is inferred, so it must stay consistent with the declared
        // List<ViewDisMethodDetectionBaseObject>.
        return Ok(ResponseHelper.SetSuccessResponseWithData(listMethodDetection));
    }
    #endregion

    #region Add, Update and set active
    /// <summary>
    /// Action pour ajouter un nouvelle enregistrement.
    /// </summary>
    /// <param name="methodDetection">Nouveau enregistrement.</param>
    /// <response code="201">
    /// Indique que l'enregistrement a bien été ajouté.
    /// </response>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<DisMethodDetectionObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] DisMethodDetectionObject methodDetection)
    {
        // The record returned by the service is what goes back to the caller, so any values it
        // fills in on insert appear in the reply, not the posted body.
        var newMethodDetection = await _methodDetectionService.Insert(methodDetection);

        // The 201 status appears twice, as the HTTP status and as the Created enum inside the
        // body, and the two must be changed together. StatusCode is used instead of
        // CreatedAtAction, so no Location header is sent.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, newMethodDetection));
    }

    /// <summary>
    /// Action pour ajouter un nouvelle enregistrement.
    /// </summary>
    /// <param name="methodDetections">Nouveau enregistrement.</param>
    /// <response code="201">
    /// Indique que l'enregistrement a bien été ajouté.
    /// </response>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<DisMethodDetectionObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<DisMethodDetectionObject> methodDetections)
    {
        // The whole posted list is handed over in one call. The controller does not split it,
        // count it, or reject an empty list.
        var newMethodDetections = await _methodDetectionService.BulkInsert(methodDetections);

        // As with Insert, the HTTP 201 and the Created enum in the body must stay aligned.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, newMethodDetections));
    }

    /// <summary>
    /// Action pour mettre un jour un enregistrement.
    /// </summary>
    /// <param name="methodDetection">Enregistrement à mettre à jour.</param>
    /// <returns>Réponse au format Json.</returns>
    /// <response code="204">
    /// Indique que l'enregistrement a bien été mise à jour.
    /// </response>
    /// <response code="400">
    /// Indique que la requête a echouée.
    /// </response>
    /// <response code="404">
    /// Indique que l'enregistrement n'existe pas.
    /// </response>
    [IdentifierFilter]
    [HttpPut]
    [Route("update")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] DisMethodDetectionObject methodDetection)
    {
        // The record's identity comes from the body, since the route carries no id. The controller
        // never compares the two.
        await _methodDetectionService.Update(methodDetection);

        // The reply is 204 with no body, even though Produces names JSON, so clients must not
        // expect a response object.
        return NoContent();
    }

    /// <summary>
    /// Action pour mettre un jour un enregistrement.
    /// </summary>
    /// <param name="methodDetections">Enregistrement à mettre à jour.</param>
    /// <returns>Réponse au format Json.</returns>
    /// <response code="204">
    /// Indique que l'enregistrement a bien été mise à jour.
    /// </response>
    /// <response code="400">
    /// Indique que la requête a echouée.
    /// </response>
    /// <response code="404">
    /// Indique que l'enregistrement n'existe pas.
    /// </response>
    [IdentifierFilter]
    [HttpPut]
    [Route("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<DisMethodDetectionObject> methodDetections)
    {
        // The whole list goes to the service in a single call; the controller does not report
        // per-item outcomes.
        await _methodDetectionService.BulkUpdate(methodDetections);

        // This returns the same empty 204 reply as Update.
        return NoContent();
    }

    /// <summary>
    /// Action pour annuler la suppréssion d'un enregistrement.
    /// </summary>
    /// <param name="id">L'Id de l'enregistrement à annuler la suppréssion.</param>
    /// <param name="isActive">
    /// <see cref="true" /> pour annuler la suppréssion.
    /// <see cref="false" /> pour la suppréssion.
    /// </param>
    /// <returns>Réponse au format Json.</returns>
    /// <response code="200">
    /// Indique que la requête à bien été traitée et l'enregistrement est visible.
    /// </response>
    /// <response code="400">
    /// Indique que la requête a echouée.
    /// </response>
    /// <response code="404">
    /// Indique que l'enregistrement n'existe pas.
    /// </response>
    [IdentifierFilter]
    [HttpPatch]
    [Route("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveById(Int32 id, Boolean isActive)
    {
        // isActive is bound from the route and accepts "true" or "false". Any other value fails
        // binding and gets an automatic 400 from [ApiController]. The same route serves both
        // deactivating and restoring a record.
        await _methodDetectionService.SetActiveById(id, isActive);

        // The success reply carries no data, so callers who need the record's new state must fetch
        // it again.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Action pour annuler la suppréssion d'un enregistrement.
    /// </summary>
    /// <param name="code">Le code de l'enregistrement à annuler la suppréssion.</param>
    /// <param name="isActive">
    /// <see cref="true" /> pour annuler la suppréssion.
    /// <see cref="false" /> pour la suppréssion.
    /// </param>
    /// <returns>Réponse au format Json.</returns>
    /// <response code="200">
    /// Indique que la requête à bien été traitée et l'enregistrement est visible.
    /// </response>
    /// <response code="400">
    /// Indique que la requête a echouée.
    /// </response>
    /// <response code="404">
    /// Indique que l'enregistrement n'existe pas.
    /// </response>
    [IdentifierFilter]
    [HttpPatch]
    [Route("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveByCode(String code, Boolean isActive)
    {
        // This behaves the same as SetActiveById but is keyed by code. The "code/" prefix keeps it
        // from matching the "{id}/active/{isActive}" route.
        await _methodDetectionService.SetActiveByCode(code, isActive);

        // This returns the same data-less success reply as SetActiveById.
        return Ok(ResponseHelper.SetSuccessResponse());
    }
    #endregion
}
