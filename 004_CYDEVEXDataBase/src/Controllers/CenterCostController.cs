using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Contrôleur pour la gestion des centres de coût
    /// </summary>
    [Route("api/database/center-cost")]
    [ApiController]
    public class CenterCostController : ControllerBase
    {
        /// <summary>
        /// Passed in through the constructor and checked for null, but no action in this controller
        /// writes to it.
        /// </summary>
        private readonly ILogger<CenterCostController> _logger;
        /// <summary>
        /// This is the concrete service class, not an interface. The DI container must register
        /// CenterCostService itself, or the controller cannot be created.
        /// </summary>
        private readonly CenterCostService _centerCostService;

        public CenterCostController(
            ILogger<CenterCostController> logger,
            CenterCostService centerCostService)
        {
            // Fails fast at construction time, so a missing registration shows up when the
            // controller is built rather than as a null dereference inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // Same guard for the service. Every action below calls it with no further null check.
            _centerCostService = centerCostService ?? throw new ArgumentNullException(nameof(centerCostService));
        }

        #region GETTERS

        /// <summary>
        /// Récupère un centre de coût par son identifiant
        /// </summary>
        /// <param name="id">Identifiant du centre de coût</param>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocCenterCostObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // Nothing in this action catches exceptions. A failure in the service, such as a
            // missing id, propagates out of the action, so the declared 404, 400 and 500 bodies
            // are not built here. The "{id}" segment has no route constraint. A non-numeric value
            // fails int binding, and [ApiController] then answers 400 before this line runs.
            var centerCost = await _centerCostService.GetById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(centerCost));
        }

        /// <summary>
        /// Récupère un centre de coût par son identifiant avec tous les détails
        /// </summary>
        /// <param name="id">Identifiant du centre de coût</param>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocCenterCostObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same route shape as GetById plus a literal "full" segment. The literal suffix is
            // what separates it from the plain and "base" forms.
            var centerCost = await _centerCostService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(centerCost));
        }

        /// <summary>
        /// Récupère un centre de coût par son identifiant avec les données de base
        /// </summary>
        /// <param name="id">Identifiant du centre de coût</param>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocCenterCostBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Returns the "base" projection. The lookup rules match GetById, and only the returned
            // shape differs.
            var centerCost = await _centerCostService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(centerCost));
        }

        /// <summary>
        /// Récupère plusieurs centres de coût par leurs identifiants
        /// </summary>
        /// <param name="ids">Liste des identifiants</param>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocCenterCostObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // This read uses POST so the id list travels in the JSON body. An empty or null list
            // is passed to the service unchanged. Duplicate ids are neither removed nor rejected
            // here.
            var centerCosts = await _centerCostService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(centerCosts));
        }

        /// <summary>
        /// Récupère plusieurs centres de coût par leurs identifiants avec tous les détails
        /// </summary>
        /// <param name="ids">Liste des identifiants</param>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocCenterCostObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same body contract as get-set, returning the detailed projection for each id.
            var centerCosts = await _centerCostService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(centerCosts));
        }

        /// <summary>
        /// Récupère plusieurs centres de coût par leurs identifiants avec les données de base
        /// </summary>
        /// <param name="ids">Liste des identifiants</param>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocCenterCostBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same body contract as get-set, returning the base projection for each id.
            var centerCosts = await _centerCostService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(centerCosts));
        }

        /// <summary>
        /// Récupère un centre de coût par son code
        /// </summary>
        /// <param name="code">Code du centre de coût</param>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocCenterCostObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // "code" is a literal first segment, so a request like "code/X" binds here and never
            // to "{id}". The code string reaches the service exactly as routed, with no trimming
            // or case change.
            var centerCost = await _centerCostService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(centerCost));
        }

        /// <summary>
        /// Récupère un centre de coût par son code avec tous les détails
        /// </summary>
        /// <param name="code">Code du centre de coût</param>
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocCenterCostObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Detailed projection looked up by code. Its error behaviour is whatever the service
            // does for an unknown code.
            var centerCost = await _centerCostService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(centerCost));
        }

        /// <summary>
        /// Récupère un centre de coût par son code avec les données de base
        /// </summary>
        /// <param name="code">Code du centre de coût</param>
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocCenterCostBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Base projection looked up by code.
            var centerCost = await _centerCostService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(centerCost));
        }

        /// <summary>
        /// Récupère tous les centres de coût avec filtres optionnels
        /// </summary>
        /// <param name="cmmKeyword">Mot-clé pour filtrer les centres de coût</param>
        /// <param name="spName">Nom de la procédure stockée</param>
        /// <param name="foreignValue">Valeur de référence externe pour filtrer les centres de coût</param>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocCenterCostObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional and default to null. Nulls are forwarded unchanged,
            // so the service decides whether an absent filter means "no filter". spName comes
            // straight from the query string and is handed to the service as given.
            var centerCosts = await _centerCostService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(centerCosts));
        }

        /// <summary>
        /// Récupère tous les centres de coût avec tous les détails et filtres optionnels
        /// </summary>
        /// <param name="cmmKeyword">Mot-clé pour filtrer les centres de coût</param>
        /// <param name="spName">Nom de la procédure stockée</param>
        /// <param name="foreignValue">Valeur de référence externe pour filtrer les centres de coût</param>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocCenterCostObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same optional filters as GetAll, returning the detailed projection.
            var centerCosts = await _centerCostService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(centerCosts));
        }

        /// <summary>
        /// Récupère tous les centres de coût avec les données de base et filtres optionnels
        /// </summary>
        /// <param name="cmmKeyword">Mot-clé pour filtrer les centres de coût</param>
        /// <param name="spName">Nom de la procédure stockée</param>
        /// <param name="foreignValue">Valeur de référence externe pour filtrer les centres de coût</param>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocCenterCostBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same optional filters as GetAll, returning the base projection.
            var centerCosts = await _centerCostService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(centerCosts));
        }

        #endregion

        #region POSTERS

        /// <summary>
        /// Insère un nouveau centre de coût
        /// </summary>
        /// <param name="centerCost">Centre de coût à insérer</param>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<DocCenterCostObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] DocCenterCostObject centerCost)
        {
            // The service result is wrapped with StatusCodeEnum.Created, and the HTTP status is
            // set to 201 to match. The body carries whatever Insert returns, so any change to the
            // service's return type changes this endpoint's payload.
            var insertedId = await _centerCostService.Insert(centerCost);
            // StatusCode(201, ...) is used instead of CreatedAtAction, so no Location header is
            // sent.
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, insertedId));
        }

        /// <summary>
        /// Insère plusieurs centres de coût
        /// </summary>
        /// <param name="centerCosts">Liste des centres de coût à insérer</param>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<DocCenterCostObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<DocCenterCostObject> centerCosts)
        {
            // One call for the whole list. Whether a failing item stops or rolls back the others
            // is decided by the service, not here.
            var insertedIds = await _centerCostService.BulkInsert(centerCosts);
            // As with Insert, the payload is whatever BulkInsert returns, wrapped with the Created
            // code.
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, insertedIds));
        }

        #endregion

        #region PUTTERS

        /// <summary>
        /// Met à jour un centre de coût
        /// </summary>
        /// <param name="centerCost">Centre de coût à mettre à jour</param>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] DocCenterCostObject centerCost)
        {
            // The id to update is taken from inside the body, since the route carries none.
            await _centerCostService.Update(centerCost);
            // On success the response is 204 with no body, unlike SetActive, which answers 200
            // with a wrapped success body. Clients relying on a uniform envelope must handle both.
            return NoContent();
        }

        /// <summary>
        /// Met à jour plusieurs centres de coût
        /// </summary>
        /// <param name="centerCosts">Liste des centres de coût à mettre à jour</param>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<DocCenterCostObject> centerCosts)
        {
            // The whole list goes to the service in one call. An empty list still ends in 204
            // unless the service throws.
            await _centerCostService.BulkUpdate(centerCosts);
            return NoContent();
        }

        #endregion

        #region DELETERS

        /// <summary>
        /// Change le statut actif d'un centre de coût
        /// </summary>
        /// <param name="id">Identifiant du centre de coût</param>
        /// <param name="isActive">Nouveau statut</param>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // isActive is bound from the route, so the path must end in a value that parses as
            // bool, such as "true" or "false". Anything else fails binding and gets 400. The same
            // call both enables and disables, and no row is deleted by this "deleter".
            await _centerCostService.SetActiveById(id, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Change le statut actif d'un centre de coût par son code
        /// </summary>
        /// <param name="code">Code du centre de coût</param>
        /// <param name="isActive">Nouveau statut</param>
        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // Same semantics as SetActiveById, keyed by code. The literal "code" segment keeps
            // this route apart from "{id}/active/{isActive}".
            await _centerCostService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion
    }
}
