#region packages
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
#endregion

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Contrôleur pour la gestion des équipements de catalogue
    /// </summary>
    [Route("api/database/catalog-equipment")]
    [ApiController]
    public class CatalogEquipmentController : ControllerBase
    {
        #region fields

        /// <summary>
        /// Objet du logger
        /// </summary>
        private readonly ILogger<CatalogEquipmentController> _logger;

        /// <summary>
        /// Service des équipements de catalogue
        /// </summary>
        private readonly CatalogEquipmentService _catalogEquipmentService;

        #endregion fields

        #region constructors

        /// <summary>
        /// Constructeur pour le contrôleur
        /// </summary>
        /// <param name="logger"> Logger </param>
        /// <param name="catalogEquipmentService"> Service </param>
        /// <exception cref="ArgumentNullException"> InputParamsError </exception>
        public CatalogEquipmentController(ILogger<CatalogEquipmentController> logger, CatalogEquipmentService catalogEquipmentService)
        {
            // The null checks make a missing logger or service fail when the controller is built,
            // not later inside a request action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // The concrete service type is injected, not an interface, so the container must
            // register CatalogEquipmentService itself.
            _catalogEquipmentService = catalogEquipmentService ?? throw new ArgumentNullException(nameof(catalogEquipmentService));
        }

        #endregion constructors

        #region BDD requests

        /// <summary>
        /// Récupérer un élément avec détails seuls
        /// </summary>
        /// <param name="id"> Identifiant </param>
        /// <returns> Objet Vue </returns>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogEquipmentFullObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // No action in this controller catches exceptions, so a failure from the service
            // leaves the action unhandled. The 404, 400 and 500 response types declared above are
            // not produced here.
            var result = await _catalogEquipmentService.GetById(id);

            // The service result is wrapped unchanged. If the service returns null, it is still
            // sent as a 200 success with null data.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Récupérer un élément avec détails
        /// </summary>
        /// <param name="id"> Identifiant </param>
        /// <returns> Objet Vue </returns>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogEquipmentObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The "/full" route calls GetFullById. The 200 type Swagger advertises for it is
            // whatever the ProducesResponseType attribute above says, not what the service
            // returns. Keep the attribute and the service return type in step when either changes.
            var result = await _catalogEquipmentService.GetFullById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Récupérer un élément sans liens avec détails
        /// </summary>
        /// <param name="id"> Identifiant </param>
        /// <returns> Objet Vue </returns>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogEquipmentBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The "/base" level reads the item without its links. This route differs from "/full"
            // only by its segment, so route templates must stay distinct for the three detail
            // levels.
            var result = await _catalogEquipmentService.GetBaseById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Récupérer des éléments par leurs identifiants avec détails
        /// </summary>
        /// <param name="ids"> Identifiants </param>
        /// <returns> Liste d'objets Vue </returns>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogEquipmentFullObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids come from the JSON body, so this is POST rather than GET. An empty or
            // missing body list is passed straight to the service, and duplicates are not removed
            // here.
            var result = await _catalogEquipmentService.GetSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Récupérer des éléments par leurs identifiants avec détails
        /// </summary>
        /// <param name="ids"> Identifiants </param>
        /// <returns> Liste d'objets Vue </returns>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogEquipmentObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same contract as get-set. Only the detail level of each returned item differs.
            var result = await _catalogEquipmentService.GetFullSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Récupérer des éléments par leurs identifiants sans leurs liens avec détails
        /// </summary>
        /// <param name="ids"> Identifiants </param>
        /// <returns> Liste d'objets Vue </returns>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogEquipmentBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same contract as get-set, at the base level without links.
            var result = await _catalogEquipmentService.GetBaseSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Récupérer tous les éléments filtrés avec détails
        /// </summary>
        /// <param name="cmmKeyword"> Mot-clé de commentaire </param>
        /// <param name="spName"> Nom sp </param>
        /// <param name="foreignValue"> Valeur de la clé étrangère </param>
        /// <returns> Liste d'objets Vue </returns>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogEquipmentFullObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional query values. A filter left out arrives as null and
            // is forwarded as null, so the service alone decides whether null means "no filter".
            var result = await _catalogEquipmentService.GetAll(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Récupérer tous les éléments filtrés avec détails
        /// </summary>
        /// <param name="cmmKeyword"> Mot-clé de commentaire </param>
        /// <param name="spName"> Nom sp </param>
        /// <param name="foreignValue"> Valeur de la clé étrangère </param>
        /// <returns> Liste d'objets Vue </returns>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogEquipmentObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same filters as "all". Only the detail level returned differs.
            var result = await _catalogEquipmentService.GetAllFull(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Récupérer tous les éléments filtrés avec détails
        /// </summary>
        /// <param name="cmmKeyword"> Mot-clé de commentaire </param>
        /// <param name="spName"> Nom sp </param>
        /// <param name="foreignValue"> Valeur de la clé étrangère </param>
        /// <returns> Liste d'objets Vue </returns>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogEquipmentBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same filters as "all", at the base level without links.
            var result = await _catalogEquipmentService.GetAllBase(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        #endregion BDD requests

        #region BDD manipulations

        /// <summary>
        /// Inserer un nouvel objet
        /// </summary>
        /// <param name="catalogEquipment"> Objet à insérer </param>
        /// <returns> Représentation As Json de l'objet ajouté </returns>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<ViewCatCatalogEquipmentFullObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] ViewCatCatalogEquipmentFullObject catalogEquipment)
        {
            // The body is model-bound and, under ApiController, an invalid model state is answered
            // with 400 before this line runs.
            var result = await _catalogEquipmentService.Insert(catalogEquipment);

            // StatusCode(201, ...) sets no Location header, unlike CreatedAtAction. Clients get
            // the created item only from the wrapped body. The enum is fully qualified to avoid a
            // name clash with the StatusCodes class used in the attributes.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Inserer plusieurs nouveaux objets
        /// </summary>
        /// <param name="catalogEquipments"> Objets à insérer </param>
        /// <returns> Représentation As Json des objets ajoutés </returns>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<ViewCatCatalogEquipmentFullObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<ViewCatCatalogEquipmentFullObject> catalogEquipments)
        {
            // The whole list goes to the service in one call. Whether the inserts are applied
            // together or one by one is decided there.
            var result = await _catalogEquipmentService.BulkInsert(catalogEquipments);

            // Same 201 response as a single insert, with the created list as data and no Location
            // header.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Mettre à jour un objet
        /// </summary>
        /// <param name="catalogEquipment"> Objet à mettre à jour </param>
        /// <returns> Réponse sans contenu </returns>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] ViewCatCatalogEquipmentFullObject catalogEquipment)
        {
            // The identifier of the item to update travels inside the body, not in the route.
            await _catalogEquipmentService.Update(catalogEquipment);

            // NoContent sends an empty body even though the action is marked as producing JSON.
            return NoContent();
        }

        /// <summary>
        /// Mettre à jour plusieurs objets
        /// </summary>
        /// <param name="catalogEquipments"> Objets à mettre à jour </param>
        /// <returns> Réponse sans contenu </returns>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<ViewCatCatalogEquipmentFullObject> catalogEquipments)
        {
            // The whole list is handed to the service in one call, and an empty list is forwarded
            // as is.
            await _catalogEquipmentService.BulkUpdate(catalogEquipments);

            // An empty 204 is returned only when the service call completes without throwing.
            return NoContent();
        }

        /// <summary>
        /// Activer ou désactiver un objet
        /// </summary>
        /// <param name="id"> Identifiant </param>
        /// <param name="isActive"> Valeur à assigner </param>
        /// <returns> Représentation Json String </returns>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // Both values come from the route. A non-integer id or a value that does not bind to
            // bool fails model binding, and ApiController answers with 400 before this runs.
            await _catalogEquipmentService.SetActiveById(id, isActive);

            // No data is returned. The caller learns only that the change went through.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion BDD manipulations
    }
}
