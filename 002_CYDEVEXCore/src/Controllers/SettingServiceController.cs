using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Literal segments such as "all" and "code" outrank the "{id}" parameter in attribute routing.
    /// So GET all reaches GetAll rather than GetById, and "all/full" beats "{id}/full".
    /// </summary>
    [Route("api/core/setting-service")]
    [ApiController]
    public class SettingServiceController : ControllerBase
    {
        /// <summary>
        /// The logger is checked for null and stored but not written to by any action here.
        /// </summary>
        private readonly ILogger<SettingServiceController> _logger;
        /// <summary>
        /// Each action maps service results to one of three DTO shapes: standard, full (View...DTO)
        /// or base (View...BaseDTO).
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// All data access goes through this service. The controller adds only mapping and the
        /// success wrapper.
        /// </summary>
        private readonly ISettingServiceService _settingServiceService;

        /// <summary>
        /// Dependencies come from dependency injection. Each is checked once here so the actions
        /// never have to test them for null.
        /// </summary>
        public SettingServiceController(ILogger<SettingServiceController> logger, IMapper mapper
            , ISettingServiceService settingServiceService
        )
        {
            // Failing at construction makes a missing registration show up on the first request to
            // this controller, not later as a NullReferenceException.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _settingServiceService = settingServiceService ?? throw new ArgumentNullException(nameof(settingServiceService));
        }

        #region GetById

        /// <summary>
        /// [UTILIZED IN HIL TRACEABILITY] "SETTING SERVICE 1 ➤ 11"
        /// <para>API permettant de récupérer un GenSettingService en spécifiant un identifiant.</para>
        /// </summary>
        /// <remarks>
        /// **Description :**
        /// 
        /// Cette API permet de récupérer un GenSettingService en spécifiant un identifiant (**ID**).
        /// 
        /// **Attributs :**
        /// 
        /// * **ID :** Identifiant unique du GenSettingService à récupérer.
        /// 
        /// **Exemple de Requête :**
        ///
        ///    GET api/core/setting-service/{ID}
        ///    
        /// </remarks>
        /// <response code="200">OK. **GenSettingServiceDTO** récupéré avec succès retourné.</response>
        /// <response code="404">BAD REQUEST. **Message d'erreur :** NOT_PARAMETERIZED_SETTING_SERVICE.</response>
        /// <response code="400">BAD REQUEST. Requête incorrecte. Veuillez vérifier les paramètres de la requête.</response>
        /// <response code="500">BAD REQUEST. Erreur interne du serveur. Veuillez réessayer plus tard.</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenSettingServiceDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The single-item lookups by id and by code all pass false as the second argument, and
            // so does this one. Keep that consistent across the standard, full and base variants.
            // This action only ever returns Ok, so the 404 and 500 responses listed above are not
            // produced in this method.
            var setting = await _settingServiceService.GetById(id, false);

            // The mapper result is wrapped as it is. The controller does not check for a missing
            // setting, so what a caller gets for an unknown id depends on the service call above.
            var settingDTO = _mapper.Map<GenSettingServiceDTO>(setting);

            // Every success goes through ResponseHelper, so all endpoints share the
            // BaseSuccessApiResponseWithData envelope named in ProducesResponseType.
            return Ok(ResponseHelper.SetSuccessResponseWithData(settingDTO));
        }

        /// <summary>
        /// [UTILIZED IN HIL TRACEABILITY] "SETTING SERVICE 2.0 ➤ 4"
        /// <para>API permettant de récupérer le GenSettingService détaillé en spécifiant un identifiant.</para>
        /// </summary>
        /// <remarks>
        /// **Description :**
        /// 
        /// Cette API permet de récupérer un GenSettingService en spécifiant un identifiant (**ID**).
        /// 
        /// **Attributs :**
        /// 
        /// * **ID :** Identifiant unique du GenSettingService à récupérer.
        /// 
        /// **Exemple de Requête :**
        ///
        ///    GET api/core/setting-service/{ID}/full
        ///    
        /// </remarks>
        /// <response code="200">OK. **ViewGenSettingServiceDTO** récupéré avec succès retourné.</response>
        /// <response code="404">BAD REQUEST. **Message d'erreur :** NOT_PARAMETERIZED_SETTING_SERVICE.</response>
        /// <response code="400">BAD REQUEST. Requête incorrecte. Veuillez vérifier les paramètres de la requête.</response>
        /// <response code="500">BAD REQUEST. Erreur interne du serveur. Veuillez réessayer plus tard.</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSettingServiceDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same flow as GetById, but it asks for the full form and maps to
            // ViewGenSettingServiceDTO. The service method and the DTO type must change together.
            var setting = await _settingServiceService.GetFullById(id, false);

            // The target type must match the 200 response type declared for this action, or the
            // Swagger schema will describe the wrong shape.
            var settingDTO = _mapper.Map<ViewGenSettingServiceDTO>(setting);

            return Ok(ResponseHelper.SetSuccessResponseWithData(settingDTO));
        }

        /// <summary>
        /// [UTILIZED IN HIL TRACEABILITY] "SETTING SERVICE 2.1 ➤ 4"
        /// <para>API permettant de récupérer le GenSettingService de base en spécifiant un identifiant.</para>
        /// </summary>
        /// <remarks>
        /// **Description :**
        /// 
        /// Cette API permet de récupérer le GenSettingService de base en spécifiant un identifiant (**ID**).
        /// 
        /// **Attributs :**
        /// 
        /// * **ID :** Identifiant unique du GenSettingService à récupérer.
        /// 
        /// **Exemple de Requête :**
        ///
        ///    GET api/core/setting-service/{ID}/base
        ///    
        /// </remarks>
        /// <response code="200">OK. **ViewGenSettingServiceBaseDTO** récupéré avec succès retourné.</response>
        /// <response code="404">BAD REQUEST. **Message d'erreur :** NOT_PARAMETERIZED_SETTING_SERVICE.</response>
        /// <response code="400">BAD REQUEST. Requête incorrecte. Veuillez vérifier les paramètres de la requête.</response>
        /// <response code="500">BAD REQUEST. Erreur interne du serveur. Veuillez réessayer plus tard.</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSettingServiceBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Base variant of GetById. It pairs GetBaseById with ViewGenSettingServiceBaseDTO and
            // passes the same false flag.
            var setting = await _settingServiceService.GetBaseById(id, false);

            // If the mapped type changes, the 200 ProducesResponseType above must change with it.
            var settingDTO = _mapper.Map<ViewGenSettingServiceBaseDTO>(setting);

            return Ok(ResponseHelper.SetSuccessResponseWithData(settingDTO));
        }

        /// <summary>
        /// [UTILIZED IN HIL TRACEABILITY] "SETTING SERVICE 1 ➤ 14"
        /// <para>API permettant de récupérer une liste de GenSettingService en spécifiant une liste d'identifiants.</para>
        /// </summary>
        /// <remarks>
        /// **Description :**
        /// 
        /// Cette API permet de récupérer une liste des GenSettingService en spécifiant une liste d'identifiants (**IDs**). 
        /// 
        /// **Attributs :**
        /// 
        /// * **IDs :** Liste des identifiants des GenSettingService à récupérer (dans le corps de la requête).
        /// 
        /// **Exemple de Requête :**
        ///
        ///    POST api/core/setting-service/get-set/id
        ///    
        /// </remarks>
        /// <response code="200">OK. Liste des **GenSettingServiceDTO** récupérée avec succès retournée.</response>
        /// <response code="404">BAD REQUEST. **Message d'erreur :** SETTING_NOT_FOUND.</response>
        /// <response code="404">BAD REQUEST. **Message d'erreur :** NOT_PARAMETERIZED_SETTING_SERVICE.</response>
        /// <response code="400">BAD REQUEST. Requête incorrecte. Veuillez vérifier les paramètres de la requête.</response>
        /// <response code="500">BAD REQUEST. Erreur interne du serveur. Veuillez réessayer plus tard.</response>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenSettingServiceDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids come from the JSON body, which is why this read uses POST. Unlike the single
            // lookups, the set lookups take no flag. An empty list is passed through unchanged,
            // and the controller applies no duplicate or length rules.
            var settings = await _settingServiceService.GetSetByIds(ids);

            // AutoMapper maps the collection element by element and keeps the order the service
            // returned. The order of the ids in the request is not reapplied here.
            var settingDTOs = _mapper.Map<List<GenSettingServiceDTO>>(settings);

            // A list is wrapped even when it is empty, so callers get 200 with empty data rather
            // than an error from this method.
            return Ok(ResponseHelper.SetSuccessResponseWithData(settingDTOs));
        }

        /// <summary>
        /// [UTILIZED IN HIL TRACEABILITY] "SETTING SERVICE 2.0 ➤ 5"
        /// <para>API permettant de récupérer une liste de GenSettingService détaillés en spécifiant une liste d'identifiants.</para>
        /// </summary>
        /// <remarks>
        /// **Description :**
        /// 
        /// Cette API permet de récupérer une liste des GenSettingService détaillés en spécifiant une liste d'identifiants (**IDs**).
        /// 
        /// **Attributs :**
        /// 
        /// * **IDs :** Liste des identifiants des GenSettingService à récupérer (dans le corps de la requête).
        /// 
        /// **Exemple de Requête :**
        ///
        ///    POST api/core/setting-service/get-set/id/full
        ///    
        /// </remarks>
        /// <response code="200">OK. Liste des **ViewGenSettingServiceDTO** récupérée avec succès retournée.</response>
        /// <response code="404">BAD REQUEST. **Message d'erreur :** NOT_PARAMETERIZED_SETTING_SERVICE.</response>
        /// <response code="400">BAD REQUEST. Requête incorrecte. Veuillez vérifier les paramètres de la requête.</response>
        /// <response code="500">BAD REQUEST. Erreur interne du serveur. Veuillez réessayer plus tard.</response>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSettingServiceDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Full-form counterpart of GetSetByIds. It binds from the body the same way and
            // applies no extra validation on the ids.
            var settings = await _settingServiceService.GetFullSetByIds(ids);

            // The element type must stay ViewGenSettingServiceDTO to match the declared List
            // response type.
            var settingDTOs = _mapper.Map<List<ViewGenSettingServiceDTO>>(settings);

            return Ok(ResponseHelper.SetSuccessResponseWithData(settingDTOs));
        }

        /// <summary>
        /// [UTILIZED IN HIL TRACEABILITY] "SETTING SERVICE 2.1 ➤ 5"
        /// <para>API permettant de récupérer une liste de GenSettingService de base en spécifiant une liste d'identifiants.</para>
        /// </summary>
        /// <remarks>
        /// **Description :**
        /// 
        /// Cette API permet de récupérer une liste des GenSettingService de base en spécifiant une liste d'identifiants (**IDs**).
        /// 
        /// **Attributs :**
        /// 
        /// * **IDs :** Liste des identifiants des GenSettingService à récupérer (dans le corps de la requête).
        /// 
        /// **Exemple de Requête :**
        ///
        ///    POST api/core/setting-service/get-set/id/base
        ///    
        /// </remarks>
        /// <response code="200">OK. Liste des **ViewGenSettingServiceBaseDTO** récupérée avec succès retournée.</response>
        /// <response code="404">BAD REQUEST. **Message d'erreur :** NOT_PARAMETERIZED_SETTING_SERVICE.</response>
        /// <response code="404">BAD REQUEST. **Message d'erreur :** SETTING_NOT_FOUND.</response>
        /// <response code="400">BAD REQUEST. Requête incorrecte. Veuillez vérifier les paramètres de la requête.</response>
        /// <response code="500">BAD REQUEST. Erreur interne du serveur. Veuillez réessayer plus tard.</response>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSettingServiceBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Base-form counterpart of GetSetByIds. It passes the id list through unchanged.
            var settings = await _settingServiceService.GetBaseSetByIds(ids);

            // The result is mapped to a list of ViewGenSettingServiceBaseDTO, matching the 200
            // response type.
            var settingDTOs = _mapper.Map<List<ViewGenSettingServiceBaseDTO>>(settings);

            return Ok(ResponseHelper.SetSuccessResponseWithData(settingDTOs));
        }

        /// <summary>
        /// [UTILIZED IN HIL TRACEABILITY] "SETTING SERVICE 1 ➤ 19"
        /// <para>API permettant de récupérer un GenSettingService en spécifiant un code.</para>
        /// </summary>
        /// <remarks>
        /// **Description :**
        /// 
        /// Cette API permet de récupérer un GenSettingService en spécifiant un code (**Code**).
        /// 
        /// **Attributs :**
        /// 
        /// * **Code :** Code unique du GenSettingService à récupérer.
        /// 
        /// **Exemple de Requête :**
        ///
        ///    GET api/core/setting-service/code/{Code}
        ///    
        /// </remarks>
        /// <response code="200">OK. **GenSettingServiceDTO** récupéré avec succès retourné.</response>
        /// <response code="404">BAD REQUEST. **Message d'erreur :** NOT_PARAMETERIZED_SETTING_SERVICE.</response>
        /// <response code="400">BAD REQUEST. Requête incorrecte. Veuillez vérifier les paramètres de la requête.</response>
        /// <response code="500">BAD REQUEST. Erreur interne du serveur. Veuillez réessayer plus tard.</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenSettingServiceDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code comes from the route segment after "code/", so it cannot contain an
            // unescaped slash. It is passed through without trimming or case changes, along with
            // the same false flag used by the id lookups.
            var setting = await _settingServiceService.GetByCode(code, false);

            // As with the id lookups, a not-found result is not checked here before mapping.
            var settingDTO = _mapper.Map<GenSettingServiceDTO>(setting);

            return Ok(ResponseHelper.SetSuccessResponseWithData(settingDTO));
        }

        /// <summary>
        /// [UTILIZED IN HIL TRACEABILITY] "SETTING SERVICE 2.0 ➤ 10"
        /// <para>API permettant de récupérer le GenSettingService détaillé en spécifiant un code.</para>
        /// </summary>
        /// <remarks>
        /// **Description :**
        /// 
        /// Cette API permet de récupérer un GenSettingService en spécifiant un code (**Code**).
        /// 
        /// **Attributs :**
        /// 
        /// * **Code :** Code unique du GenSettingService à récupérer.
        /// 
        /// **Exemple de Requête :**
        ///
        ///    GET api/core/setting-service/code/{Code}/full
        ///    
        /// </remarks>
        /// <response code="200">OK. **ViewGenSettingServiceDTO** récupéré avec succès retourné.</response>
        /// <response code="404">BAD REQUEST. **Message d'erreur :** NOT_PARAMETERIZED_SETTING_SERVICE.</response>
        /// <response code="400">BAD REQUEST. Requête incorrecte. Veuillez vérifier les paramètres de la requête.</response>
        /// <response code="500">BAD REQUEST. Erreur interne du serveur. Veuillez réessayer plus tard.</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSettingServiceDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Full-form lookup by code. It pairs GetFullByCode with ViewGenSettingServiceDTO.
            var setting = await _settingServiceService.GetFullByCode(code, false);

            // Keep this type aligned with the 200 response type declared for this action.
            var settingDTO = _mapper.Map<ViewGenSettingServiceDTO>(setting);

            return Ok(ResponseHelper.SetSuccessResponseWithData(settingDTO));
        }

        /// <summary>
        /// [UTILIZED IN HIL TRACEABILITY] "SETTING SERVICE 2.1 ➤ 10"
        /// <para>API permettant de récupérer le GenSettingService de base en spécifiant un code.</para>
        /// </summary>
        /// <remarks>
        /// **Description :**
        /// 
        /// Cette API permet de récupérer le GenSettingService de base en spécifiant un code (**Code**).
        /// 
        /// **Attributs :**
        /// 
        /// * **Code :** Code unique du GenSettingService à récupérer.
        /// 
        /// **Exemple de Requête :**
        ///
        ///    GET api/core/setting-service/code/{Code}/base
        ///    
        /// </remarks>
        /// <response code="200">OK. **ViewGenSettingServiceBaseDTO** récupéré avec succès retourné.</response>
        /// <response code="404">BAD REQUEST. **Message d'erreur :** NOT_PARAMETERIZED_SETTING_SERVICE.</response>
        /// <response code="400">BAD REQUEST. Requête incorrecte. Veuillez vérifier les paramètres de la requête.</response>
        /// <response code="500">BAD REQUEST. Erreur interne du serveur. Veuillez réessayer plus tard.</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSettingServiceBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Base-form lookup by code. It pairs GetBaseByCode with ViewGenSettingServiceBaseDTO.
            var setting = await _settingServiceService.GetBaseByCode(code, false);

            // Keep this type aligned with the 200 response type declared for this action.
            var settingDTO = _mapper.Map<ViewGenSettingServiceBaseDTO>(setting);

            return Ok(ResponseHelper.SetSuccessResponseWithData(settingDTO));
        }

        #endregion

        #region Get All

        /// <summary>
        /// [UTILIZED IN HIL TRACEABILITY] "SETTING SERVICE 1 ➤ 22"
        /// <para>API permettant de récupérer tous les GenSettingService.</para>
        /// </summary>
        /// <remarks>
        /// **Description :**
        /// 
        /// Cette API permet de récupérer tous les GenSettingService.
        /// 
        /// **Paramètres :**
        /// 
        /// * **cmmKeyword :** Mot-clé utilisé pour la recherche des GenSettingService par code et valeur (optionnel).
        /// 
        /// **Exemple de Requête :**
        /// 
        /// 	GET api/core/setting-service/all
        /// 
        /// </remarks>
        /// <response code="200">OK. **GenSettingServiceDTO** récupéré avec succès retourné.</response>
        /// <response code="400">BAD REQUEST. Requête incorrecte. Veuillez vérifier les paramètres de la requête.</response>
        /// <response code="500">BAD REQUEST. Erreur interne du serveur. Veuillez réessayer plus tard.</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenSettingServiceDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // cmmKeyword is optional and comes from the query string. A missing parameter arrives
            // as null and is passed through, so any filtering or no-filter behaviour is decided by
            // the service. No 404 is declared because an empty match is returned as an empty list.
            var settings = await _settingServiceService.GetAll(cmmKeyword);

            // The mapping keeps the order of the service results.
            var settingDTOs = _mapper.Map<List<GenSettingServiceDTO>>(settings);

            return Ok(ResponseHelper.SetSuccessResponseWithData(settingDTOs));
        }

        /// <summary>
        /// [UTILIZED IN HIL TRACEABILITY] "SETTING SERVICE 2.0 ➤ 6"
        /// <para>API permettant de récupérer tous les GenSettingService travaillés.</para>
        /// </summary>
        /// <remarks>
        /// **Description :**
        /// 
        /// Cette API permet de récupérer tous les GenSettingService travaillés.
        /// 
        /// **Paramètres :**
        /// 
        /// * **cmmKeyword :** Mot-clé utilisé pour la recherche des GenSettingService par code et valeur (optionnel).
        /// 
        /// **Exemple de Requête :**
        /// 
        /// 	GET api/core/setting-service/all/full
        /// 
        /// </remarks>
        /// <response code="200">OK. **ViewGenSettingServiceDTO** récupéré avec succès retourné.</response>
        /// <response code="400">BAD REQUEST. Requête incorrecte. Veuillez vérifier les paramètres de la requête.</response>
        /// <response code="500">BAD REQUEST. Erreur interne du serveur. Veuillez réessayer plus tard.</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSettingServiceDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Full-form counterpart of GetAll. The keyword is handled the same way, with null
            // forwarded when the parameter is absent.
            var settings = await _settingServiceService.GetAllFull(cmmKeyword);

            // The element type must stay ViewGenSettingServiceDTO to match the declared List
            // response type.
            var settingDTOs = _mapper.Map<List<ViewGenSettingServiceDTO>>(settings);

            return Ok(ResponseHelper.SetSuccessResponseWithData(settingDTOs));
        }

        /// <summary>
        /// [UTILIZED IN HIL TRACEABILITY] "SETTING SERVICE 2.1 ➤ 6"
        /// <para>API permettant de récupérer tous les GenSettingService de base.</para>
        /// </summary>
        /// <remarks>
        /// **Description :**
        /// 
        /// Cette API permet de récupérer tous les GenSettingService de base.
        /// 
        /// **Paramètres :**
        /// 
        /// * **cmmKeyword :** Mot-clé utilisé pour la recherche des GenSettingService par code et valeur (optionnel).
        /// 
        /// **Exemple de Requête :**
        /// 
        /// 	GET api/core/setting-service/all/base
        /// 
        /// </remarks>
        /// <response code="200">OK. **ViewGenSettingServiceBaseDTO** récupéré avec succès retourné.</response>
        /// <response code="400">BAD REQUEST. Requête incorrecte. Veuillez vérifier les paramètres de la requête.</response>
        /// <response code="500">BAD REQUEST. Erreur interne du serveur. Veuillez réessayer plus tard.</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSettingServiceBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Base-form counterpart of GetAll. The keyword is handled the same way, with null
            // forwarded when the parameter is absent.
            var settings = await _settingServiceService.GetAllBase(cmmKeyword);

            // The element type must stay ViewGenSettingServiceBaseDTO to match the declared List
            // response type.
            var settingDTOs = _mapper.Map<List<ViewGenSettingServiceBaseDTO>>(settings);

            return Ok(ResponseHelper.SetSuccessResponseWithData(settingDTOs));
        }

        #endregion
    }
}
