using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// API REST pour la gestion des adresses email d'expédition
    /// </summary>
    [Route("api/database/sender-mail")]
    [ApiController]
    public class SenderMailController : ControllerBase
    {
        private readonly ILogger<SenderMailController> _logger;
        private readonly SenderMailService _senderMailService;

        public SenderMailController(
            ILogger<SenderMailController> logger,
            SenderMailService senderMailService)
        {
            // Null checks here make a missing registration fail when the controller is built, not
            // at the first request that uses the dependency.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // The concrete service type is injected, so it must be registered under this exact
            // class, not only under an interface.
            _senderMailService = senderMailService ?? throw new ArgumentNullException(nameof(senderMailService));
        }

        #region =================================== # GET № 1 # ===================================

        /// <summary>
        /// Récupère une adresse email d'expédition par son ID
        /// </summary>
        /// <param name="id">L'identifiant de l'adresse email</param>
        /// <returns>L'adresse email d'expédition</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenSenderMailObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // This body only ever returns 200. The 404, 400 and 500 codes declared above are never
            // produced here, so any such response has to come from the service throwing or from
            // the filter.
            var senderMail = await _senderMailService.GetById(id);
            // The result is wrapped without a null check, so whatever the service returns,
            // including null, is sent back as data with a success status.
            return Ok(ResponseHelper.SetSuccessResponseWithData(senderMail));
        }

        #endregion
        #region =================================== # GET № 2 # ===================================

        /// <summary>
        /// Récupère une adresse email d'expédition avec tous ses détails par son ID
        /// </summary>
        /// <param name="id">L'identifiant de l'adresse email</param>
        /// <returns>L'adresse email d'expédition avec tous les détails</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSenderMailObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // This is the same lookup as GetById, but it returns the full view object. Keep the
            // "full" suffix routes in step with the service method of the same name.
            var senderMail = await _senderMailService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(senderMail));
        }

        #endregion
        #region =================================== # GET № 3 # ===================================

        /// <summary>
        /// Récupère une adresse email d'expédition avec les détails essentiels par son ID
        /// </summary>
        /// <param name="id">L'identifiant de l'adresse email</param>
        /// <returns>L'adresse email d'expédition avec les détails essentiels</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSenderMailBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The "base" view is the essential subset. The route differs from GetFullById only by
            // its last segment.
            var senderMail = await _senderMailService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(senderMail));
        }

        #endregion
        #region =================================== # GET № 4 # ===================================

        /// <summary>
        /// Récupère plusieurs adresses email d'expédition par leurs IDs
        /// </summary>
        /// <param name="ids">Liste des identifiants des adresses email</param>
        /// <returns>Liste des adresses email d'expédition</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenSenderMailObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // POST is used for a read because the id list travels in the body. Its order,
            // duplicates and an empty list are passed through unchanged, so how those are handled
            // depends on the service.
            var senderMails = await _senderMailService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(senderMails));
        }

        #endregion
        #region =================================== # GET № 5 # ===================================

        /// <summary>
        /// Récupère plusieurs adresses email d'expédition avec tous leurs détails par leurs IDs
        /// </summary>
        /// <param name="ids">Liste des identifiants des adresses email</param>
        /// <returns>Liste des adresses email d'expédition avec tous les détails</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSenderMailObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This takes the same id list as get-set, but each item comes back as the full view.
            var senderMails = await _senderMailService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(senderMails));
        }

        #endregion
        #region =================================== # GET № 6 # ===================================

        /// <summary>
        /// Récupère plusieurs adresses email d'expédition avec les détails essentiels par leurs IDs
        /// </summary>
        /// <param name="ids">Liste des identifiants des adresses email</param>
        /// <returns>Liste des adresses email d'expédition avec les détails essentiels</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSenderMailBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This takes the same id list as get-set, but each item comes back as the essential
            // view.
            var senderMails = await _senderMailService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(senderMails));
        }

        #endregion
        #region =================================== # GET № 7 # ===================================

        /// <summary>
        /// Récupère une adresse email d'expédition par son code
        /// </summary>
        /// <param name="code">Le code unique de l'adresse email</param>
        /// <returns>L'adresse email d'expédition</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenSenderMailObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The literal "code" segment makes this template more specific than "{id}", so
            // "code/x" routes here. It is never bound as an id.
            var senderMail = await _senderMailService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(senderMail));
        }

        #endregion
        #region =================================== # GET № 8 # ===================================

        /// <summary>
        /// Récupère une adresse email d'expédition avec tous ses détails par son code
        /// </summary>
        /// <param name="code">Le code unique de l'adresse email</param>
        /// <returns>L'adresse email d'expédition avec tous les détails</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSenderMailObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // A code can hold characters that need URL escaping. It is received already decoded as
            // a single path segment.
            var senderMail = await _senderMailService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(senderMail));
        }

        #endregion
        #region =================================== # GET № 9 # ===================================

        /// <summary>
        /// Récupère une adresse email d'expédition avec les détails essentiels par son code
        /// </summary>
        /// <param name="code">Le code unique de l'adresse email</param>
        /// <returns>L'adresse email d'expédition avec les détails essentiels</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSenderMailBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // This is the essential view by code, and it mirrors GetBaseById.
            var senderMail = await _senderMailService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(senderMail));
        }

        #endregion
        #region =================================== # GET № 10 # ===================================

        /// <summary>
        /// Récupère toutes les adresses email d'expédition avec filtres optionnels
        /// </summary>
        /// <param name="cmmKeyword">Mot-clé pour filtrer les résultats (optionnel)</param>
        /// <param name="spName">Nom de la procédure stockée (optionnel)</param>
        /// <param name="foreignValue">Valeur de référence externe (optionnel)</param>
        /// <returns>Liste de toutes les adresses email d'expédition</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenSenderMailObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional and default to null. They go to the service exactly
            // as received, so an empty query string and an omitted one can reach it differently:
            // one as "", the other as null.
            var senderMails = await _senderMailService.GetAll(cmmKeyword, spName, foreignValue);
            // The literal "all" segment takes precedence over "{id}", so GET "all" reaches this
            // action. No 404 is declared for it.
            return Ok(ResponseHelper.SetSuccessResponseWithData(senderMails));
        }

        #endregion
        #region =================================== # GET № 11 # ===================================

        /// <summary>
        /// Récupère toutes les adresses email d'expédition avec tous les détails avec filtres optionnels
        /// </summary>
        /// <param name="cmmKeyword">Mot-clé pour filtrer les résultats (optionnel)</param>
        /// <param name="spName">Nom de la procédure stockée (optionnel)</param>
        /// <param name="foreignValue">Valeur de référence externe (optionnel)</param>
        /// <returns>Liste de toutes les adresses email d'expédition avec tous les détails</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSenderMailObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // This uses the same filter set as GetAll, with the full view.
            var senderMails = await _senderMailService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(senderMails));
        }

        #endregion
        #region =================================== # GET № 12 # ===================================

        /// <summary>
        /// Récupère toutes les adresses email d'expédition avec les détails essentiels avec filtres optionnels
        /// </summary>
        /// <param name="cmmKeyword">Mot-clé pour filtrer les résultats (optionnel)</param>
        /// <param name="spName">Nom de la procédure stockée (optionnel)</param>
        /// <param name="foreignValue">Valeur de référence externe (optionnel)</param>
        /// <returns>Liste de toutes les adresses email d'expédition avec les détails essentiels</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSenderMailBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // This uses the same filter set as GetAll, with the essential view.
            var senderMails = await _senderMailService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(senderMails));
        }

        #endregion

        #region =================================== # POST № 1 # ===================================

        /// <summary>
        /// Insère une nouvelle adresse email d'expédition
        /// </summary>
        /// <param name="senderMail">L'adresse email d'expédition à insérer</param>
        /// <returns>L'adresse email d'expédition insérée</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GenSenderMailObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] GenSenderMailObject senderMail)
        {
            // The object is taken from the body as sent. Whatever the service returns, typically
            // the stored row, is echoed back.
            var result = await _senderMailService.Insert(senderMail);
            // The 201 is set explicitly with a matching Created code in the body envelope. No
            // Location header is added.
            return StatusCode(StatusCodes.Status201Created,
                ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
        }

        #endregion
        #region =================================== # POST № 2 # ===================================

        /// <summary>
        /// Insère plusieurs adresses email d'expédition en une seule fois
        /// </summary>
        /// <param name="senderMails">Liste des adresses email d'expédition à insérer</param>
        /// <returns>Liste des adresses email d'expédition insérées</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<GenSenderMailObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<GenSenderMailObject> senderMails)
        {
            // The whole list goes in one call. Whether a failing item rejects the batch or only
            // itself is decided by the service.
            var result = await _senderMailService.BulkInsert(senderMails);
            // Like Insert, this returns 201 with the Created code in the envelope and no Location
            // header.
            return StatusCode(StatusCodes.Status201Created,
                ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
        }

        #endregion

        #region =================================== # PUT № 1 # ===================================

        /// <summary>
        /// Met à jour une adresse email d'expédition
        /// </summary>
        /// <param name="senderMail">L'adresse email d'expédition à mettre à jour</param>
        /// <returns>Confirmation de la mise à jour</returns>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] GenSenderMailObject senderMail)
        {
            // The item to update is identified inside the body, not by the route.
            await _senderMailService.Update(senderMail);
            // This returns 204 with no body, unlike the PATCH actions, which return 200 with a
            // success envelope. Clients must not expect data here.
            return NoContent();
        }

        #endregion
        #region =================================== # PUT № 2 # ===================================

        /// <summary>
        /// Met à jour plusieurs adresses email d'expédition en une seule fois
        /// </summary>
        /// <param name="senderMails">Liste des adresses email d'expédition à mettre à jour</param>
        /// <returns>Confirmation de la mise à jour</returns>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<GenSenderMailObject> senderMails)
        {
            // The list is passed in a single call, and an empty list is forwarded as is.
            await _senderMailService.BulkUpdate(senderMails);
            // This returns 204 with no body, the same as the single Update.
            return NoContent();
        }

        #endregion

        #region =================================== # PATCH № 1 # ===================================

        /// <summary>
        /// Active ou désactive une adresse email d'expédition par son ID
        /// </summary>
        /// <param name="id">L'identifiant de l'adresse email</param>
        /// <param name="isActive">True pour activer, false pour désactiver</param>
        /// <returns>Confirmation de la mise à jour</returns>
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
            // A route value that is not a valid bool fails model binding. [ApiController] then
            // answers 400 before this line runs.
            await _senderMailService.SetActiveById(id, isActive);
            // This returns a success envelope without data, so the new state has to be fetched
            // again if needed.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion
        #region =================================== # PATCH № 2 # ===================================

        /// <summary>
        /// Active ou désactive une adresse email d'expédition par son code
        /// </summary>
        /// <param name="code">Le code unique de l'adresse email</param>
        /// <param name="isActive">True pour activer, false pour désactiver</param>
        /// <returns>Confirmation de la mise à jour</returns>
        [IdentifierFilter]
        [HttpPatch]
        [Route("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // The "code/{code}/active/{isActive}" template is more specific than
            // "{id}/active/{isActive}" because of its literal first segment, so codes never bind
            // as ids.
            await _senderMailService.SetActiveByCode(code, isActive);
            // This returns a success envelope without data, the same as SetActiveById.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion
    }
}
