using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.DataBase.Utility.Constants;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Every action carries IdentifierFilter, so all routes here share the checks that filter
    /// applies before the body runs; the actions themselves do no validation and no try/catch, so a
    /// failure thrown by the service leaves the action uncaught.
    /// </summary>
    [ApiController]
    [Route("api/database/storage-user")]
    public class StorageUserController : ControllerBase
    {
        /// <summary>
        /// The logger is stored but no action in this controller writes to it; logging of failures,
        /// if any, happens outside these actions.
        /// </summary>
        private readonly ILogger<StorageUserController> _logger;
        /// <summary>
        /// The concrete service class is injected rather than an interface, so the DI container
        /// must register StorageUserService itself for this controller to be constructed.
        /// </summary>
        private readonly StorageUserService _storageUserService;

        /// <summary>
        /// Both dependencies are required: a null from the container fails construction at once
        /// instead of at the first request.
        /// </summary>
        public StorageUserController(ILogger<StorageUserController> logger, StorageUserService storageUserService)
        {
            // The null check turns a missing registration into an ArgumentNullException naming the
            // parameter, instead of a NullReferenceException inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _storageUserService = storageUserService ?? throw new ArgumentNullException(nameof(storageUserService));
        }

        /// <summary>
        /// Obtenir la liaison storage user par identifiant
        /// </summary>
        /// <param name="id">Identifiant</param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces(ProduceTypeConst.APPLICATION_JSON)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenStorageUserObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The 404 declared above is not produced here; any not-found outcome has to come from
            // the service or from the filter, since the result is wrapped and returned as 200
            // unchanged.
            GenStorageUserObject storageUserObject = await _storageUserService.GetById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(storageUserObject));
        }

        /// <summary>
        /// Obtenir la liaison storage user par identifiant, avec toutes les informations associées
        /// </summary>
        /// <param name="id">Identifiant</param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces(ProduceTypeConst.APPLICATION_JSON)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenStorageUserObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same shape as GetById but returns the view object with all linked details; the route
            // suffix "/full" selects this variant.
            ViewGenStorageUserObject storageUserObject = await _storageUserService.GetFullById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(storageUserObject));
        }

        /// <summary>
        /// Obtenir la liaison storage user par identifiant, avec les informations de la liaison avec objet de base
        /// </summary>
        /// <param name="id">Identifiant</param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces(ProduceTypeConst.APPLICATION_JSON)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenStorageUserBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The "/base" variant returns only the details of the link to the base object, a
            // lighter payload than "/full".
            ViewGenStorageUserBaseObject storageUserObject = await _storageUserService.GetBaseById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(storageUserObject));
        }

        /// <summary>
        /// Obtenir les liaisons storage user par identifiants
        /// </summary>
        /// <param name="ids">Identifiants</param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces(ProduceTypeConst.APPLICATION_JSON)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenStorageUserObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The identifiers come in the request body, which is why this read uses POST: a long
            // list fits in a body where it would not fit a query string. The list is passed to the
            // service as received, so empty lists, duplicates and a null body are handled, if at
            // all, by the service or the filter.
            List<GenStorageUserObject> storageUserObject = await _storageUserService.GetSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(storageUserObject));
        }

        /// <summary>
        /// Obtenir les liaisons storage user par identifiants, avec toutes les informations associées
        /// </summary>
        /// <param name="ids">Identifiants</param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces(ProduceTypeConst.APPLICATION_JSON)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenStorageUserObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Full-detail counterpart of GetSetByIds; same body contract and the same pass-through
            // of the identifier list.
            List<ViewGenStorageUserObject> storageUsersObject = await _storageUserService.GetFullSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(storageUsersObject));
        }

        /// <summary>
        /// Obtenir les liaisons storage user par identifiants, avec les informations de la liaison avec objet de base
        /// </summary>
        /// <param name="ids">Identifiants</param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces(ProduceTypeConst.APPLICATION_JSON)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenStorageUserBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Base-detail counterpart of GetSetByIds; same body contract.
            List<ViewGenStorageUserBaseObject> storageUserObject = await _storageUserService.GetBaseSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(storageUserObject));
        }

        /// <summary>
        /// Récupérer les liaisons storage user de la base de donnée
        /// </summary>
        /// <param name="cmmKeyword">La valeur du code métier</param>
        /// <param name="spName">Le nom de la procédure stockée pour la recherche</param>
        /// <param name="foreignValue">La valeur de la clef étrangère pour la recherche</param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces(ProduceTypeConst.APPLICATION_JSON)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenStorageUserObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional and default to null, so a bare call to "all" passes
            // three nulls and the service decides what an unfiltered search returns. spName names
            // the stored procedure used for the search and comes straight from the query string to
            // the service.
            List<GenStorageUserObject> storageUsersObject = await _storageUserService.GetAll(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(storageUsersObject));
        }

        /// <summary>
        /// Récupérer les liaisons storage user de la base de donnée, avec toutes les informations associées
        /// </summary>
        /// <param name="cmmKeyword">La valeur du code métier</param>
        /// <param name="spName">Le nom de la procédure stockée pour la recherche</param>
        /// <param name="foreignValue">La valeur de la clef étrangère pour la recherche</param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces(ProduceTypeConst.APPLICATION_JSON)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenStorageUserObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Full-detail counterpart of GetAll with the same optional filters.
            List<ViewGenStorageUserObject> storageUsersObject = await _storageUserService.GetAllFull(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(storageUsersObject));
        }

        /// <summary>
        /// Récupérer les liaisons storage user de la base de donnée, avec les informations de la liaison avec objet de base
        /// </summary>
        /// <param name="cmmKeyword">La valeur du code métier</param>
        /// <param name="spName">Le nom de la procédure stockée pour la recherche</param>
        /// <param name="foreignValue">La valeur de la clef étrangère pour la recherche</param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces(ProduceTypeConst.APPLICATION_JSON)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenStorageUserBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Base-detail counterpart of GetAll with the same optional filters.
            List<ViewGenStorageUserBaseObject> storageUsersObject = await _storageUserService.GetAllBase(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(storageUsersObject));
        }

        /// <summary>
        /// Insérer une liaison storage user
        /// </summary>
        /// <param name="storageUser">La liaison storage user à insérer</param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces(ProduceTypeConst.APPLICATION_JSON)]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GenStorageUserObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] GenStorageUserObject storageUser)
        {
            // The object returned by the service, not the request body, is sent back, so values
            // set during the insert reach the caller.
            GenStorageUserObject storageUserObject = await _storageUserService.Insert(storageUser);

            // The status is given twice, once as the HTTP code and once inside the envelope
            // through StatusCodeEnum.Created; changing one without the other makes them
            // disagree.
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, storageUserObject));
        }

        /// <summary>
        /// Insérer des liaisons storage user
        /// </summary>
        /// <param name="storageUsers">La liste des liaisons storage user à insérer</param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces(ProduceTypeConst.APPLICATION_JSON)]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<GenStorageUserObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<GenStorageUserObject> storageUsers)
        {
            // The bulk insert hands the whole list to the service in one call, and the returned
            // list is what the caller receives.
            List<GenStorageUserObject> storageUserObject = await _storageUserService.BulkInsert(storageUsers);

            // Like Insert, the 201 is set both on the response and inside the envelope.
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, storageUserObject));
        }

        /// <summary>
        /// Mettre à jour une liaison storage user
        /// </summary>        
        /// <param name="storageUser">La liaison storage user à mettre à jour</param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces(ProduceTypeConst.APPLICATION_JSON)]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] GenStorageUserObject storageUser)
        {
            // Nothing from the update is returned; the caller gets an empty 204, so a client
            // needing the stored state has to read it again.
            await _storageUserService.Update(storageUser);

            return NoContent();
        }

        /// <summary>
        /// Mettre à jour des liaisons storage user
        /// </summary>        
        /// <param name="storageUsers">La liste de liaisons storage user à mettre à jour</param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces(ProduceTypeConst.APPLICATION_JSON)]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<GenStorageUserObject> storageUsers)
        {
            // Bulk counterpart of Update; one service call for the whole list, then an empty 204.
            await _storageUserService.BulkUpdate(storageUsers);

            return NoContent();
        }

        /// <summary>
        /// Mettre à jour le statut actif d'une liaison storage user
        /// </summary>
        /// <param name="id">L'identifiant de la liaison storage user à mettre à jour</param>
        /// <param name="isActive">Statut actif</param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces(ProduceTypeConst.APPLICATION_JSON)]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // Both values come from the route, e.g. PATCH .../12/active/false deactivates link 12;
            // isActive has to parse as a bool or routing model binding fails before this line.
            await _storageUserService.SetActiveById(id, isActive);

            // Unlike Update, this returns 200 with a success envelope and no data rather than 204.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Obtenir les espaces de travail associés aux utilisateurs
        /// </summary>
        /// <param name="idsUser">Les identifiants des utilisateurs</param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost("get-storages-by-users")]
        [Produces(ProduceTypeConst.APPLICATION_JSON)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenStorageObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetStoragesByIdsUser([FromBody] List<int> idsUser)
        {
            // Takes user identifiers, not link identifiers, and returns storage objects rather
            // than links; POST is used so the list can travel in the body.
            List<GenStorageObject> storagesObject = await _storageUserService.GetStoragesByIdsUser(idsUser);

            return Ok(ResponseHelper.SetSuccessResponseWithData(storagesObject));
        }
    }
}
