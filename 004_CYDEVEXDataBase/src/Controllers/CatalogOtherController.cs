/*
 * Exposes a REST surface for catalog records in which every action awaits exactly one method of
 * the injected CatalogOtherService and wraps the result with ResponseHelper. Reads come in three
 * shapes (the default route, /full and /base), each reachable by a single route id, by an id list
 * posted in the body, or as an "all" listing narrowed by optional query filters. Writes cover
 * single and bulk insert answering 201 with the created data, single and bulk update answering
 * 204, and a patch that sets the active flag. Every action carries IdentifierFilter, and the
 * controller holds no state beyond its two injected fields. No action catches exceptions, so any
 * failure raised by the service leaves the action unhandled here.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Prefix shared by every action: each action's own Route is appended to it, so GetFullById
    /// with id 42 answers GET api/database/catalog-other/42/full.
    /// </summary>
    [Route("api/database/catalog-other")]
    [ApiController]
    public class CatalogOtherController : ControllerBase
    {
        private readonly ILogger<CatalogOtherController> _logger;
        /// <summary>
        /// Declared as the concrete CatalogOtherService rather than an interface, so dependency
        /// injection must register that exact class for this controller to be constructed.
        /// </summary>
        private readonly CatalogOtherService _catalogOtherService;

        public CatalogOtherController(ILogger<CatalogOtherController> logger, CatalogOtherService catalogOtherService)
        {
            // These guards make direct construction with a null argument fail at once with an
            // ArgumentNullException naming the parameter, instead of failing later on first use.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _catalogOtherService = catalogOtherService ?? throw new ArgumentNullException(nameof(catalogOtherService));
        }

        #region GET Method
        /// <summary>
        /// Récupère un catalogue par son identifiant
        /// </summary>
        /// <param name="id">Identifiant du catalogue</param>
        /// <returns>Catalogue trouvé</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogOtherFullObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The route segment is bound to an int before the action runs; with [ApiController], a
            // non-numeric segment such as "abc" fails binding and is answered with an automatic
            // 400 without reaching the service. The result is wrapped as
            // ViewCatCatalogOtherFullObject.
            ViewCatCatalogOtherFullObject catalogOtherFull = await _catalogOtherService.GetById(id);
            // Only Ok is returned from this code; the 404, 400 and 500 entries above only describe
            // responses for API documentation and are not produced by the method body.
            return Ok(ResponseHelper.SetSuccessResponseWithData(catalogOtherFull));
        }

        /// <summary>
        /// Récupère un catalogue complet par son identifiant
        /// </summary>
        /// <param name="id">Identifiant du catalogue</param>
        /// <returns>Catalogue complet trouvé</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogOtherObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same flow as GetById, but the service method called is GetFullById and the payload
            // is typed ViewCatCatalogOtherObject.
            ViewCatCatalogOtherObject catalogOtherSimpleFull = await _catalogOtherService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(catalogOtherSimpleFull));
        }

        /// <summary>
        /// Récupère un catalogue base par son identifiant
        /// </summary>
        /// <param name="id">Identifiant du catalogue</param>
        /// <returns>Catalogue base trouvé</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogOtherBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Same flow again, with the payload typed ViewCatCatalogOtherBaseObject.
            ViewCatCatalogOtherBaseObject catalogOtherBaseFull = await _catalogOtherService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(catalogOtherBaseFull));
        }

        /// <summary>
        /// Récupère plusieurs catalogues par leurs identifiants
        /// </summary>
        /// <param name="ids">Liste des identifiants</param>
        /// <returns>Liste des catalogues trouvés</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogOtherFullObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The route uses POST even though it only reads, so the id list travels as a JSON
            // array in the body, for example [3, 7, 12], rather than in the URL. The list is
            // handed to the service unchanged, duplicates and all, and the returned list is
            // wrapped as is.
            List<ViewCatCatalogOtherFullObject> catalogOthersFull = await _catalogOtherService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(catalogOthersFull));
        }

        /// <summary>
        /// Récupère plusieurs catalogues complets par leurs identifiants
        /// </summary>
        /// <param name="ids">Liste des identifiants</param>
        /// <returns>Liste des catalogues complets trouvés</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogOtherObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Body and flow match GetSetByIds; only the service method and the element type
            // ViewCatCatalogOtherObject differ.
            List<ViewCatCatalogOtherObject> catalogOthersFull = await _catalogOtherService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(catalogOthersFull));
        }

        /// <summary>
        /// Récupère plusieurs catalogues bases par leurs identifiants
        /// </summary>
        /// <param name="ids">Liste des identifiants</param>
        /// <returns>Liste des catalogues bases trouvés</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogOtherBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Body and flow match GetSetByIds, returning ViewCatCatalogOtherBaseObject elements.
            List<ViewCatCatalogOtherBaseObject> catalogOthersBaseFull = await _catalogOtherService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(catalogOthersBaseFull));
        }

        /// <summary>
        /// Récupère tous les catalogues avec filtres optionnels
        /// </summary>
        /// <param name="cmmKeyword">Mot-clé de commentaire (optionnel)</param>
        /// <param name="spName">Nom de la procédure stockée (optionnel)</param>
        /// <param name="foreignValue">Valeur étrangère (optionnel)</param>
        /// <returns>Liste complète des catalogues</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogOtherFullObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Each filter binds from the query string under its parameter name and stays null when
            // absent, so GET all?spName=x&foreignValue=3 passes (null, "x", 3) to the service. A
            // foreignValue that is not an integer fails binding and yields the automatic 400. Any
            // filtering happens in the service, not here.
            List<ViewCatCatalogOtherFullObject> catalogOthersFull = await _catalogOtherService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(catalogOthersFull));
        }

        /// <summary>
        /// "all/full" contains only literal segments, so attribute routing ranks it above the
        /// parameterised "{id}/full"; a GET to all/full therefore reaches this action rather than
        /// GetFullById with "all" as the id. The same precedence sends GET all to GetAll.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogOtherObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            List<ViewCatCatalogOtherObject> catalogOthersFull = await _catalogOtherService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(catalogOthersFull));
        }

        /// <summary>
        /// Literal "all/base" likewise outranks "{id}/base". The filters are forwarded exactly as
        /// in GetAll.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogOtherBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            List<ViewCatCatalogOtherBaseObject> catalogOthersBaseFull = await _catalogOtherService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(catalogOthersBaseFull));
        }
        #endregion

        #region POST/INSERT Method
        /// <summary>
        /// Insère un nouveau catalogue
        /// </summary>
        /// <param name="catalogOther">Catalogue à insérer</param>
        /// <returns>Catalogue créé</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<ViewCatCatalogOtherFullObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] ViewCatCatalogOtherFullObject catalogOther)
        {
            // The body is deserialized into a single ViewCatCatalogOtherFullObject and passed
            // straight to the service; the object the service returns, not the posted one, is what
            // the client receives.
            ViewCatCatalogOtherFullObject createdItem = await _catalogOtherService.Insert(catalogOther);
            // StatusCode is used with 201 and a Created response built by ResponseHelper, so the
            // response carries the created data in its body but adds no Location header.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, createdItem));
        }

        /// <summary>
        /// Insère plusieurs catalogues en lot
        /// </summary>
        /// <param name="catalogOthers">Catalogues à insérer</param>
        /// <returns>Catalogues créés</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<ViewCatCatalogOtherFullObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<ViewCatCatalogOtherFullObject> catalogOthers)
        {
            // The whole list goes to the service in one call, and the list it returns is wrapped
            // under the same Created status as a single insert.
            List<ViewCatCatalogOtherFullObject> createdItems = await _catalogOtherService.BulkInsert(catalogOthers);
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, createdItems));
        }
        #endregion

        #region UPDATE Method
        /// <summary>
        /// Met à jour un catalogue
        /// </summary>
        /// <param name="catalogOther">Catalogue à mettre à jour</param>
        /// <returns>Pas de contenu</returns>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] ViewCatCatalogOtherFullObject catalogOther)
        {
            // The service call returns nothing that is inspected here; once it completes without
            // throwing, the action answers 204 with an empty body.
            await _catalogOtherService.Update(catalogOther);
            return NoContent();
        }

        /// <summary>
        /// Met à jour plusieurs catalogues en lot
        /// </summary>
        /// <param name="catalogOthers">Catalogues à mettre à jour</param>
        /// <returns>Pas de contenu</returns>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<ViewCatCatalogOtherFullObject> catalogOthers)
        {
            // The entire list is forwarded in one service call, and 204 follows only after that
            // call completes.
            await _catalogOtherService.BulkUpdate(catalogOthers);
            return NoContent();
        }
        #endregion

        #region PATCH Method
        /// <summary>
        /// Définit l'état actif d'un catalogue
        /// </summary>
        /// <param name="id">Identifiant du catalogue</param>
        /// <param name="isActive">État actif</param>
        /// <returns>Résultat de l'opération</returns>
        [IdentifierFilter]
        [HttpPatch]
        [Route("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // Both values come from the path, for example PATCH 42/active/false; isActive must
            // bind as a boolean text such as true or false, and anything else fails binding before
            // the service is called.
            await _catalogOtherService.SetActiveById(id, isActive);
            // Unlike the update actions, this answers 200 with a success envelope from
            // ResponseHelper that carries no data.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
        #endregion
    }
}
