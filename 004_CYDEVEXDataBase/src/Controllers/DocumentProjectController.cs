using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using Microsoft.AspNetCore.Mvc;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Every action carries [IdentifierFilter], so whatever that filter checks runs before each
    /// endpoint body here; a new action without it would skip that check.
    /// </summary>
    [Route("api/database/document-project")]
    [ApiController]
    public class DocumentProjectController : ControllerBase
    {
        private readonly ILogger<DocumentProjectController> _logger;
        /// <summary>
        /// The service is injected as the concrete DocumentProjectService, not an interface, so its
        /// registration in the container must use that exact type or resolution fails.
        /// </summary>
        private readonly DocumentProjectService _documentProjectService;

        /// <summary>
        /// Both dependencies are required; a null logger or service fails at construction with
        /// ArgumentNullException rather than later on the first request.
        /// </summary>
        public DocumentProjectController(ILogger<DocumentProjectController> logger, DocumentProjectService documentProjectService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _documentProjectService = documentProjectService ?? throw new ArgumentNullException(nameof(documentProjectService));
        }

        #region GET

        #region Summary GetById
        /// <summary>
        /// Méthode permettant de récupérer un élément par son identifiant.
        /// </summary>
        /// <param name="id">Identifiant du document-project</param>
        #endregion
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentProjectFullObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetById(int id)
        {
            // The controller returns the service result without a null check, so any 404 listed
            // for this route has to come from the service or the filter, not from this method.
            var documentProject = await _documentProjectService.GetById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(documentProject));
        }

        #region Summary GetFullById
        /// <summary>
        /// Méthode permettant de récupérer un élément complets par son identifiant.
        /// </summary>
        /// <param name="id">Identifiant du document-project</param>
        #endregion
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentProjectObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetFullById(int id)
        {
            // The route suffix "full" calls GetFullById, but the declared 200 type is
            // ViewDocDocumentProjectObject while the plain route declares
            // ViewDocDocumentProjectFullObject; the Swagger types follow the attributes, not the
            // service call.
            var documentProject = await _documentProjectService.GetFullById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(documentProject));
        }

        #region Summary GetBaseById
        /// <summary>
        /// Méthode permettant de récupérer un élément sans ses dépendances entités par son identifiant.
        /// </summary>
        /// <param name="id">Identifiant du document-project</param>
        #endregion
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentProjectBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetBaseById(int id)
        {
            var documentProject = await _documentProjectService.GetBaseById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(documentProject));
        }

        #region Summary GetSetByIds
        /// <summary>
        /// Méthode permettant de récupérer une liste d'élément par une liste d'identifiants.
        /// </summary>
        /// <param name="ids">La liste d'identifiants</param>
        #endregion
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentProjectFullObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetSetByIds([FromBody] List<int> ids)
        {
            // The id set arrives in the POST body rather than the query string, which keeps long
            // id lists out of the URL; "get-set" is a read despite the POST verb.
            var documentProjects = await _documentProjectService.GetSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(documentProjects));
        }

        #region Summary GetFullSetByIds
        /// <summary>
        /// Méthode permettant de récupérer une liste d'élément complets par une liste d'identifiants.
        /// </summary>
        /// <param name="ids">La liste d'identifiants</param>
        #endregion
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentProjectObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same pairing as the single-item routes: "get-set/full" documents
            // ViewDocDocumentProjectObject, so keep the attribute and the service result in step
            // when changing either.
            var documentProjects = await _documentProjectService.GetFullSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(documentProjects));
        }

        #region Summary GetBaseSetByIds
        /// <summary>
        /// Méthode permettant de récupérer une liste d'élément sans leurs dépendances entités par une liste d'identifiants.
        /// </summary>
        /// <param name="ids">La liste d'identifiants</param>
        #endregion
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentProjectBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // The base view is meant to come back without its dependent entities, so callers of
            // this route should not expect navigation data.
            var documentProjects = await _documentProjectService.GetBaseSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(documentProjects));
        }

        #region Summary GetAll
        /// <summary>
        /// Méthode permettant de récupérer la liste des éléments avec ses filtres optionels.
        /// </summary>
        /// <param name="cmmKeyword">Le mot clé principale permettant d'identifier les lignes à retourner</param>
        /// <param name="spName">Le champs sur lequel appliquer le filtre</param>
        /// <param name="foreignValue">La clé étrangère optionnelle permettant d'affiner le filtre</param>
        #endregion
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentProjectFullObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional and passed through unchanged; null for all of them
            // leaves the filtering choice entirely to the service.
            var documentProjects = await _documentProjectService.GetAll(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(documentProjects));
        }

        #region Summary GetAllFull
        /// <summary>
        /// Méthode permettant de récupérer la liste des éléments complets avec ses filtres optionels.
        /// </summary>
        /// <param name="cmmKeyword">Le mot clé principale permettant d'identifier les lignes à retourner</param>
        /// <param name="spName">Le champs sur lequel appliquer le filtre</param>
        /// <param name="foreignValue">La clé étrangère optionnelle permettant d'affiner le filtre</param>
        #endregion
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentProjectObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Filter arguments are forwarded as given; any validation of spName against real
            // fields is not done in this controller.
            var documentProjects = await _documentProjectService.GetAllFull(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(documentProjects));
        }

        #region Summary GetAllBase
        /// <summary>
        /// Méthode permettant de récupérer la liste des éléments sans ses dépendances entités avec ses filtres optionels.
        /// </summary>
        /// <param name="cmmKeyword">Le mot clé principale permettant d'identifier les lignes à retourner</param>
        /// <param name="spName">Le champs sur lequel appliquer le filtre</param>
        /// <param name="foreignValue">La clé étrangère optionnelle permettant d'affiner le filtre</param>
        #endregion
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentProjectBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // No 404 is declared for the "all" routes, so an empty match is expected to return 200
            // with an empty list.
            var documentProjects = await _documentProjectService.GetAllBase(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(documentProjects));
        }

        #endregion GET

        #region POST
        #region Summary Insert
        /// <summary>
        /// Méthode permettant d'ajouter un nouveau document-project avec ses dépendances entités.
        /// </summary>
        /// <param name="documentProject">Le document-project a ajouter</param>
        #endregion
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<ViewDocDocumentProjectFullObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> Insert([FromBody] ViewDocDocumentProjectFullObject documentProject)
        {
            // The created item is returned in the body with status 201, but no Location header is
            // set, since StatusCode is used instead of CreatedAtAction.
            var insertedDocumentProject = await _documentProjectService.Insert(documentProject);

            // The body uses SetResponseWithData with the Created code, unlike the GET routes that
            // use SetSuccessResponseWithData, so the envelope status matches the 201.
            return StatusCode(201, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, insertedDocumentProject));
        }

        #region Summary BulkInsert
        /// <summary>
        /// Méthode permettant d'ajouter une liste de document-projects avec leurs dépendances entités.
        /// </summary>
        /// <param name="documentProjects">La liste des document-projects a ajouter</param>
        #endregion
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<ViewDocDocumentProjectFullObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> BulkInsert([FromBody] List<ViewDocDocumentProjectFullObject> documentProjects)
        {
            // Bulk insert hands the whole list to the service in one call; whether a failure
            // partway rolls back earlier items is decided there.
            var insertedDocumentProjects = await _documentProjectService.BulkInsert(documentProjects);

            return StatusCode(201, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, insertedDocumentProjects));
        }
        #endregion POST

        #region PUT
        #region Summary Update
        /// <summary>
        /// Méthode permettant de maj un document-project avec ses dépendances entités.
        /// </summary>
        /// <param name="documentProject">Le document-project a maj</param>
        #endregion
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> Update([FromBody] ViewDocDocumentProjectFullObject documentProject)
        {
            // Update takes the id from the body object, not the route, so the route "update"
            // carries no identifier.
            await _documentProjectService.Update(documentProject);

            // A successful update returns 204 with no body, so clients get no refreshed copy and
            // must fetch it again if needed.
            return NoContent();
        }

        #region Summary BulkUpdate
        /// <summary>
        /// Méthode permettant de maj une liste de document-projects avec ses dépendances entités.
        /// </summary>
        /// <param name="documentProjects">La liste des document-projects a maj</param>
        #endregion
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> BulkUpdate([FromBody] List<ViewDocDocumentProjectFullObject> documentProjects)
        {
            // Bulk update also returns 204 only after the service call finishes; an exception from
            // the service skips this response.
            await _documentProjectService.BulkUpdate(documentProjects);

            return NoContent();
        }

        #endregion PUT

        #region PATCH
        #region Summary SetActiveById
        /// <summary>
        /// Méthode permettant d'activer ou de désactiver un document-project.
        /// </summary>
        /// <param name="id">Identifiant du document-project</param>
        /// <param name="isActive">Boolean premettant d'identifier s'il faut activer ou désactiver le document-project</param>
        #endregion
        [IdentifierFilter]
        [HttpPatch]
        [Route("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> SetActiveById(int id, bool isActive)
        {
            // The active flag comes from the route segment, so it must parse as a bool ("true" or
            // "false") or model binding rejects the request before this line.
            await _documentProjectService.SetActiveById(id, isActive);

            // Toggling returns 200 with a body-less success envelope, unlike Update which returns
            // 204.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
        #endregion PATCH
    }
}
