using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.DataBase.Utility.ActionFilters;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Contrôleur gérant l'accès aux données de la table PRO_RESOURCE_PHYSICAL.
    /// </summary>
    [Route("api/database/resource-physical")]
    [ApiController]
    public class ResourcePhysicalController : ControllerBase
    {

        /// <summary>
        /// Logger interne.
        /// </summary>
        private readonly ILogger<ResourcePhysicalController> _logger;
        /// <summary>
        /// Service gérant l'accès aux données de la table PRO_RESOURCE_PHYSICAL.
        /// </summary>
        private readonly ResourcePhysicalService _resourcePhysicalService;


        /// <summary>
        /// Constructeur.
        /// </summary>
        /// <param name="logger">Logger interne</param>
        /// <param name="resourcePhysicalService">Service gérant l'accès aux données de la table PRO_RESOURCE_PHYSICAL.</param>
        public ResourcePhysicalController(ILogger<ResourcePhysicalController> logger, ResourcePhysicalService resourcePhysicalService)
        {
            // Fail at construction rather than on the first request. A missing logger or service
            // then shows up when the controller is created, not as a null reference inside an
            // action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _resourcePhysicalService = resourcePhysicalService ?? throw new ArgumentNullException(nameof(resourcePhysicalService));
        }




        /// <summary>
        /// Permet de récupérer un objet d'une ressource physique par son identifiant.
        /// </summary>
        /// <param name="id">Identifiant de la ressource physique.</param>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProResourcePhysicalObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // This action never checks the result itself. It returns whatever the service gives
            // back. The 404, 400 and 500 responses declared above can only come from the service,
            // from IdentifierFilter or from the pipeline, never from this method body.
            var resourcePhysical = await _resourcePhysicalService.GetById(id);
            // The service result is wrapped in the common success envelope. The declared 200 type
            // is then BaseSuccessApiResponseWithData of the plain record, not the bare record.
            return Ok(ResponseHelper.SetSuccessResponseWithData(resourcePhysical));
        }

        /// <summary>
        /// Permet de récupérer un objet de VIEW d'une ressource physique avec les objets liés par son identifiant de ressource physique.
        /// </summary>
        /// <param name="id">Identifiant de la ressource physique.</param>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProResourcePhysicalObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The route "{id}/full" has no type constraint. A request such as "code/full" could
            // also fit "code/{code}". ASP.NET Core routing gives the literal segment "code"
            // precedence, so that request goes to the code lookup. A non-numeric id here fails int
            // binding instead.
            var resourcePhysical = await _resourcePhysicalService.GetFullById(id);
            // The full view carries the linked data. Its envelope type differs from GetById's only
            // by the wrapped view type.
            return Ok(ResponseHelper.SetSuccessResponseWithData(resourcePhysical));
        }

        /// <summary>
        /// Permet de récupérer un objet de VIEW d'une ressource physique avec les objets liés par son identifiant de ressource physique.
        /// </summary>
        /// <param name="id">Identifiant de la ressource physique.</param>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProResourcePhysicalBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The base view variant. It uses the same identifier and the same error paths as the
            // full one and differs only in the service call and the wrapped type.
            var resourcePhysical = await _resourcePhysicalService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(resourcePhysical));
        }

        /// <summary>
        /// Permet de récupérer un ensemble d'objets d'une ressource physique par son ensemble d'identifiant.
        /// </summary>
        /// <param name="ids">Ensemble des identifiants des res sources physiques.</param>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProResourcePhysicalObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The identifier list travels in the request body, which is why this read uses POST
            // rather than GET. The list is passed as bound, so an empty list, duplicate ids or a
            // missing body reach the service unchanged.
            var resourcePhysicals = await _resourcePhysicalService.GetSetByIds(ids);
            // The response shape is a list inside the success envelope. How many items come back
            // for missing or duplicate ids is decided by the service.
            return Ok(ResponseHelper.SetSuccessResponseWithData(resourcePhysicals));
        }

        /// <summary>
        /// Permet de récupérer un ensemble d'objets de VIEW d'une ressource physique avec les objets liés par son ensemble d'identifiant de ressource physique.
        /// </summary>
        /// <param name="ids">Ensemble des identifiants des ressources physiques.</param>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProResourcePhysicalObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same body contract as GetSetByIds: the ids come from the POST body and reach the
            // service as they are. Only the view type of each item differs.
            var resourcePhysicals = await _resourcePhysicalService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(resourcePhysicals));
        }

        /// <summary>
        /// Permet de récupérer un ensemble d'objets de VIEW d'une ressource physique avec les objets liés par son ensemble d'identifiant de ressource physique.
        /// </summary>
        /// <param name="ids">Ensemble des identifiants des ressources physiques.</param>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProResourcePhysicalBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same body contract as GetSetByIds, returning base views.
            var resourcePhysicals = await _resourcePhysicalService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(resourcePhysicals));
        }

        /// <summary>
        /// Permet de récupérer un objet d'une ressource physique par sa clé unique.
        /// </summary>
        /// <param name="code">Clé de la ressource physique.</param>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProResourcePhysicalObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // Both "code/{code}" and "{id}" can see a request under "code/...". The literal first
            // segment makes this route win for two-segment paths, while a lone "code" goes to
            // "{id}" and fails int binding. The code string is passed to the service without
            // trimming or case change.
            var resourcePhysical = await _resourcePhysicalService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(resourcePhysical));
        }

        /// <summary>
        /// Permet de récupérer un objet de VIEW d'une ressource physique par sa clé unique.
        /// </summary>
        /// <param name="code">Clé de la ressource physique.</param>
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProResourcePhysicalObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // The code is forwarded exactly as it was taken from the route.
            var resourcePhysical = await _resourcePhysicalService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(resourcePhysical));
        }

        /// <summary>
        /// Permet de récupérer un objet de VIEW d'une ressource physique par sa clé unique.
        /// </summary>
        /// <param name="code">Clé de la ressource physique.</param>
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProResourcePhysicalBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // The code is forwarded exactly as it was taken from the route, this time for the base
            // view.
            var resourcePhysical = await _resourcePhysicalService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(resourcePhysical));
        }

        /// <summary>
        /// Permet de récupérer tous les objets d'une ressource physique avec les filtres donnés.
        /// </summary>
        /// <param name="cmmKeyword">Le mot-clé pour filtrer les résultats.</param>
        /// <param name="spName">La résolution spatiale pour filtrer les résultats.</param>
        /// <param name="foreignValue">L'identifiant pour filtrer les résultats.</param>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProResourcePhysicalObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null, 
            [FromQuery] string? spName = null, 
            [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional query values and default to null. Passing all null
            // asks the service for every record. Unlike the single lookups, no 404 is declared
            // here, so an empty result is returned as a success.
            var resourcePhysical = await _resourcePhysicalService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(resourcePhysical));
        }

        /// <summary>
        /// Permet de récupérer tous les objets de VIEW d'une ressource physique avec les objets liés avec les filtres donnés.
        /// </summary>
        /// <param name="cmmKeyword">Le mot-clé pour filtrer les résultats.</param>
        /// <param name="spName">La résolution spatiale pour filtrer les résultats.</param>
        /// <param name="foreignValue">L'identifiant pour filtrer les résultats.</param>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProResourcePhysicalObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // The same optional filters as GetAll. The literal route "all/full" takes precedence
            // over "{id}/full", so "all" is never bound as an id.
            var resourcePhysical = await _resourcePhysicalService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(resourcePhysical));
        }

        /// <summary>
        /// Permet de récupérer tous les objets de VIEW d'une ressource physique avec les objets liés avec les filtres donnés.
        /// </summary>
        /// <param name="cmmKeyword">Le mot-clé pour filtrer les résultats.</param>
        /// <param name="spName">La résolution spatiale pour filtrer les résultats.</param>
        /// <param name="foreignValue">L'identifiant pour filtrer les résultats.</param>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProResourcePhysicalBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // The same optional filters as GetAll, returning base views.
            var resourcePhysical = await _resourcePhysicalService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(resourcePhysical));
        }

        /// <summary>
        /// Permet d'insérer un objet d'une ressource physique.
        /// </summary>
        /// <param name="resourcePhysical">Objet à insérer.</param>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<ProResourcePhysicalObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] ProResourcePhysicalObject resourcePhysical)
        {
            // The object is handed to the service as bound from the body. Any check of its fields
            // happens in the filter, in model validation or in the service.
            var addedObject = await _resourcePhysicalService.Insert(resourcePhysical);
            // Creation answers 201 with the added object in an envelope built from
            // StatusCodeEnum.Created. The HTTP status and the envelope code are set separately
            // here and must be kept in step. No Location header is produced.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, addedObject));
        }

        /// <summary>
        /// Permet d'insérer une liste d'objets de ressource physique.
        /// </summary>
        /// <param name="resourcePhysicals">Ensemble d'objets à insérer.</param>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<ProResourcePhysicalObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<ProResourcePhysicalObject> resourcePhysicals)
        {
            // The whole list is passed in one call. Whether a failing item stops the others is
            // decided by the service.
            var addedObjects = await _resourcePhysicalService.BulkInsert(resourcePhysicals);
            // The 201 status and the Created envelope code must be kept in step, as in Insert.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, addedObjects));
        }

        /// <summary>
        /// Permet de mettre à jour un objet d'une ressource physique.
        /// </summary>
        /// <param name="resourcePhysical">Objet à mettre à jour.</param>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] ProResourcePhysicalObject resourcePhysical)
        {
            // The record to change is identified only by data inside the body. No id comes from
            // the route.
            await _resourcePhysicalService.Update(resourcePhysical);
            // Success returns 204 with an empty body, even though the action declares a JSON
            // content type.
            return NoContent();
        }

        /// <summary>
        /// Permet de mettre à jour plusieurs objets d'une ressource physique.
        /// </summary>
        /// <param name="resourcePhysicals">Objets à mettre à jour.</param>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<ProResourcePhysicalObject> resourcePhysicals)
        {
            // The list is forwarded in one call. A 404 for any item can only come from the
            // service.
            await _resourcePhysicalService.BulkUpdate(resourcePhysicals);
            // As in Update, success has no body.
            return NoContent();
        }

        /// <summary>
        /// Permet d'activer ou de désactiver un objet de ressource physique par son identifiant.
        /// </summary>
        /// <param name="id">Identifiant de la ressource physique.</param>
        /// <param name="isActive">Nouvelle valeur d'activité de l'objet.</param>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // The route value for isActive is bound as a bool. "true" and "false" bind in any
            // case, and any other text is a binding error, which under ApiController becomes an
            // automatic 400 before this line runs.
            await _resourcePhysicalService.SetActiveById(id, isActive);
            // Unlike Update, this change answers 200 with an envelope that carries no data.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Permet d'activer ou de désactiver un objet de ressource physique par sa clé unique.
        /// </summary>
        /// <param name="code">Clé de la ressource physique.</param>
        /// <param name="isActive">Nouvelle valeur d'activité de l'objet.</param>
        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // The same bool binding rule as SetActiveById applies. The literal "code" segment
            // keeps this route apart from "{id}/active/{isActive}".
            await _resourcePhysicalService.SetActiveByCode(code, isActive);
            // The reply is the same success envelope as SetActiveById, without data.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
