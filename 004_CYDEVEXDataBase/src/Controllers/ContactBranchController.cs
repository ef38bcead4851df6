using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

using Microsoft.AspNetCore.Mvc;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Every action below sits under this prefix. Because of [ApiController], a route, query or
    /// body value that cannot be bound to its parameter type gets an automatic 400 before the
    /// action runs. An example is a non-numeric "{id}" or a bool segment other than true or false.
    /// The actions return ActionResult&lt;object&gt;, so the Swagger response shapes come only from
    /// the ProducesResponseType attributes and must be kept in step by hand.
    /// </summary>
    [Route("api/database/contact-branch")]
    [ApiController]
    public class ContactBranchController : ControllerBase
    {
        #region Fields

        /// <summary>
        /// Log description de la classe
        /// </summary>
        private readonly ILogger<ContactBranchController> _logger;

        /// <summary>
        /// Service de ContactBranch
        /// </summary>
        private readonly ContactBranchService _contactBranchService;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// initializes a new instance of the <see cref="ContactBranchController"/> class
        /// </summary>
        /// <param name="logger">Instance du logger</param>
        /// <param name="contactBranchService">instance du service ContactBranch</param>
        /// <exception cref="ArgumentNullException">Lance une exception si une valeur nulle est reçue en paramètre</exception>
        public ContactBranchController(ILogger<ContactBranchController> logger, ContactBranchService contactBranchService)
        {
            // Both dependencies are checked here so that a missing registration fails when the
            // controller is built, not later on the first request.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _contactBranchService = contactBranchService ?? throw new ArgumentNullException(nameof(contactBranchService));
        }

        #endregion Constructors

        #region Public Methodes

        /// <summary>
        /// Retourne une ContactBranch a l'aide de son id
        /// </summary>
        /// <returns>retourne une ContactBranch</returns>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TerContactBranchObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The literal routes "all", "all/full" and "all/base" take precedence over "{id}" in
            // attribute routing. A GET to "all" therefore reaches GetAll and is never bound as an
            // id. Renaming those literals to something that could also be read as an id would
            // change which action answers.
            TerContactBranchObject returnValue = await _contactBranchService.GetById(id);
            // The entity is wrapped in the shared success envelope and not returned bare, so
            // clients read it from the envelope's data field in every read action.
            return Ok(ResponseHelper.SetSuccessResponseWithData(returnValue));
        }

        /// <summary>
        /// Retourne une ContactBranch full a l'aide de son id
        /// </summary>
        /// <returns>retourne une ContactBranch</returns>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerContactBranchObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The full and base variants share this id route shape and differ only in the view
            // type that the service returns.
            ViewTerContactBranchObject returnValue = await _contactBranchService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(returnValue));
        }

        /// <summary>
        /// Retourne une ContactBranch base a l'aide de son id
        /// </summary>
        /// <returns>retourne une ContactBranch</returns>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerContactBranchBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            ViewTerContactBranchBaseObject returnValue = await _contactBranchService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(returnValue));
        }

        /// <summary>
        /// Récupère une liste de ContactBranch a l'aide d'une liste d'id
        /// </summary>
        /// <returns>Retourne une liste de ContactBranch</returns>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TerContactBranchObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // POST is used so that the id list travels in the JSON body rather than in the query
            // string. The list is handed to the service as received, so empty lists and duplicate
            // ids are whatever the service makes of them.
            List<TerContactBranchObject> returnValue = await _contactBranchService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(returnValue));
        }

        /// <summary>
        /// Récupère une liste de ContactBranch full a l'aide d'une liste d'id
        /// </summary>
        /// <returns>Retourne une liste de ContactBranch</returns>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerContactBranchObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same body contract as get-set. Only the returned view type differs.
            List<ViewTerContactBranchObject> returnValue = await _contactBranchService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(returnValue));
        }

        /// <summary>
        /// Récupère une liste de ContactBranch base a l'aide d'une liste d'id
        /// </summary>
        /// <returns>Retourne une liste de ContactBranch</returns>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerContactBranchBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same body contract as get-set, returning the base view.
            List<ViewTerContactBranchBaseObject> returnValue = await _contactBranchService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(returnValue));
        }

        /// <summary>
        /// Recupere une liste de ContactBranch a l'aide d'une recherche
        /// </summary>
        /// <param name="cmmKeyword">recherche par mot-clé</param>
        /// <param name="spName">recherche par nom de stored procedure</param>
        /// <param name="foreignValue">recherche par valeur</param>
        /// <returns>retourne une liste de ContactBranch</returns>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TerContactBranchObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional query values and default to null. A request with none
            // of them passes three nulls straight through, so what an unfiltered call returns is
            // decided in the service.
            List<TerContactBranchObject> returnValue = await _contactBranchService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(returnValue));
        }

        /// <summary>
        /// Recupere une liste de ContactBranch full a l'aide d'une recherche
        /// </summary>
        /// <param name="cmmKeyword">recherche par mot-clé</param>
        /// <param name="spName">recherche par nom de stored procedure</param>
        /// <param name="foreignValue">recherche par valeur</param>
        /// <returns>retourne une liste de ContactBranch</returns>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerContactBranchObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same optional filters as GetAll, returning the full view.
            List<ViewTerContactBranchObject> returnValue = await _contactBranchService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(returnValue));
        }

        /// <summary>
        /// Recupere une liste de ContactBranch base a l'aide d'une recherche
        /// </summary>
        /// <param name="cmmKeyword">recherche par mot-clé</param>
        /// <param name="spName">recherche par nom de stored procedure</param>
        /// <param name="foreignValue">recherche par valeur</param>
        /// <returns>retourne une liste de ContactBranch</returns>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerContactBranchBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same optional filters as GetAll, returning the base view.
            List<ViewTerContactBranchBaseObject> returnValue = await _contactBranchService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(returnValue));
        }

        /// <summary>
        /// Création d'une ContactBranch
        /// </summary>
        /// <param name="contactBranch">instance du modèle contactBranch</param>
        /// <returns>instance du modèle contactBranch ajouté</returns>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<TerContactBranchObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] TerContactBranchObject contactBranch)
        {
            // The response carries the object the service returns, not the request body, so values
            // the service assigns reach the caller.
            TerContactBranchObject returnValue = await _contactBranchService.Insert(contactBranch);
            // The 201 is produced with StatusCode and not CreatedAtAction, so no Location header
            // is sent. The envelope is built with SetResponseWithData and an explicit Created code
            // instead of the success helper used by the read actions, which matches the
            // BaseApiResponseWithData type declared above.
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, returnValue));
        }

        /// <summary>
        /// Création d'une ContactBranch
        /// </summary>
        /// <param name="contactBranchs">instance du modèle contactBranch</param>
        /// <returns>instance du modèle contactBranch ajouté</returns>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<TerContactBranchObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<TerContactBranchObject> contactBranchs)
        {
            // The whole list goes to the service in one call, and the response holds the list the
            // service returns.
            List<TerContactBranchObject> returnValue = await _contactBranchService.BulkInsert(contactBranchs);
            // Same 201 envelope as the single insert, with no Location header.
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, returnValue));
        }

        /// <summary>
        /// Modification d'une ContactBranch
        /// </summary>
        /// <param name="contactBranch">instance du modèle contactBranch</param>
        /// <returns>aucun retour</returns>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] TerContactBranchObject contactBranch)
        {
            // Which record is changed is read from the body object, since this route has no id
            // segment.
            await _contactBranchService.Update(contactBranch);
            // 204 carries no body, so unlike the read and active-state actions no envelope is
            // returned. Clients must not try to parse one.
            return NoContent();
        }

        /// <summary>
        /// Modification d'une ContactBranch
        /// </summary>
        /// <param name="contactBranchs">instance du modèle contactBranch</param>
        /// <returns>aucun retour</returns>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<TerContactBranchObject> contactBranchs)
        {
            // The full list is handed to the service in a single call. The controller does not
            // split it up.
            await _contactBranchService.BulkUpdate(contactBranchs);
            // Same empty 204 response as the single update.
            return NoContent();
        }

        /// <summary>
        /// Modification d'une ContactBranch
        /// </summary>
        /// <returns>aucun retour</returns>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // Both the id and the new state come from the route path. A PATCH with a body adds
            // nothing here, because nothing is read from it.
            await _contactBranchService.SetActiveById(id, isActive);
            // Unlike Update, this returns 200 with a data-less success envelope, as declared by
            // BaseSuccessApiResponse above.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion Public Methodes
    }
}
