using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Gère les opérations liées à l'entité DetailMaintenanceroutine.
    /// </summary>
    [Route("api/core/detail-maintenanceroutine")]
    [ApiController]
    public class DetailMaintenanceroutineController : ControllerBase
    {
        /// <summary>
        /// Le service de journalisation (logger).
        /// Utilisé pour enregistrer les informations, erreurs et événements dans le contrôleur.
        /// Injecté via le contructeur
        /// </summary>
        private readonly ILogger<DetailMaintenanceroutineController> _logger;
        
        /// <summary>
        /// Le service de mappage entre les objets métiers et les DTOs.
        /// Utilisé pour effectuer des transformations entre les données d'entrée/sortie et les entités internes.
        /// Injecté via le contructeur
        /// </summary>
        private readonly IMapper _mapper;
        
        /// <summary>
        /// Le service utilisé pour gérer les opérations liées à l'entité métier DetailMaintenanceroutine.
        /// Il encapsule la logique d'accès aux données via le dépôt DetailMaintenanceroutine.
        /// </summary>
        private readonly IDetailMaintenanceroutineService _detailMaintenanceroutineService;
        


        /// <summary>
        /// Initializes a new instance of the <see cref="DetailMaintenanceroutineController"/> class.
        /// </summary>
        /// <param name="logger">Le service de logging.</param>
        /// <param name="mapper">Le service de mappage.</param>
        /// <param name="detailMaintenanceroutineService">Le service métier DetailMaintenanceroutine.</param>
        /// <exception cref="System.ArgumentNullException">Levée si un des services injectés est null.</exception>
        public DetailMaintenanceroutineController(
            ILogger<DetailMaintenanceroutineController> logger,
            IMapper mapper,
            IDetailMaintenanceroutineService detailMaintenanceroutineService)
        {
            // Each dependency is rejected at construction when null. A misconfigured container
            // then fails on the first request that builds this controller, not later inside an
            // action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // The mapper must hold maps for every pair used below: the plain entity, the full view
            // and the base view, each for single items and lists.
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            // All data access in this controller goes through this service, and the controller
            // itself holds no state between requests.
            _detailMaintenanceroutineService = detailMaintenanceroutineService ?? throw new ArgumentNullException(nameof(detailMaintenanceroutineService));
        }

        #region get

        /// <summary>
        /// Récupère une entité unique par son identifiant.
        /// </summary>
        /// <param name="id">Identifiant de l'entité à récupérer.</param>
        /// <returns>
        /// Si succès :(ActionResult) <br />
        /// objet BaseSuccessApiResponse avec un DTO de l'entité complète.<br />
        /// </returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatDetailMaintenanceroutineDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(
            int id)
        {
            // The service call is awaited before mapping, so Map sees the stored entity, never a
            // task. This action checks nothing on the result and writes no error status itself; it
            // only ever returns 200 with whatever the mapping yields. The 404, 400 and 500
            // responses declared above come from outside this method body.
            var result = _mapper.Map<CatDetailMaintenanceroutineDTO>(await _detailMaintenanceroutineService.GetById(id));
            
            // Every success is wrapped by ResponseHelper so all endpoints share one JSON envelope.
            // The declared 200 type is BaseSuccessApiResponseWithData of the DTO, and it must stay
            // in step with the mapped type on the line above for Swagger to describe the body
            // correctly.
            return Ok(ResponseHelper.SetSuccessResponseWithData(
                data: result )) ;
        }

        /// <summary>
        /// Récupère l'entité complète par son identifiant.
        /// </summary>
        /// <param name="id">Identifiant de l'entité à récupérer.</param>
        /// <returns>
        /// Si succès :(ActionResult) <br />
        /// objet BaseSuccessApiResponse avec un DTO d'une vue complète de l'entité.<br />
        /// </returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatDetailMaintenanceroutineDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(
            int id)
        {
            // The full view has its own DTO and its own service call. The mapped type must match
            // what GetFullById returns, or AutoMapper throws at run time for a missing map.
            var result = _mapper.Map<ViewCatDetailMaintenanceroutineDTO>(await _detailMaintenanceroutineService.GetFullById(id));
            
            // The full view result is returned in the shared envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(
                data: result )) ;
        }

        /// <summary>
        /// Récupère l'entité de base par son identifiant.
        /// </summary>
        /// <param name="id">Identifiant de l'entité à récupérer.</param>
        /// <returns>
        /// Si succès :(ActionResult) <br />
        /// objet BaseSuccessApiResponse avec un DTO de la base d'une vue de l'entité.<br />
        /// </returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatDetailMaintenanceroutineBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(
            int id)
        {
            // The base view uses ViewCatDetailMaintenanceroutineBaseDTO. The same pairing between
            // the service method and the DTO type applies as for the full view.
            var result = _mapper.Map<ViewCatDetailMaintenanceroutineBaseDTO>(await _detailMaintenanceroutineService.GetBaseById(id));
            
            // The base view result is returned in the shared envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(
                data: result )) ;
        }

        /// <summary>
        /// Récupère une ou plusieures entités par un ensemble d'identifiants.
        /// </summary>
        /// <param name="ids">Liste des identifiants des enregistrements à récupérer.</param>
        /// <returns>
        /// Si succès :(ActionResult) <br />
        /// objet BaseSuccessApiResponse avec une collection de DTO de l'entité complète.<br />
        /// </returns>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatDetailMaintenanceroutineDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds(
            [FromBody] List<int> ids)
        {
            // The id list is passed to the service as posted, with no check here for an empty
            // list, duplicate ids or a missing body. How those cases behave is decided by the
            // service. POST is used so the set travels in the JSON body rather than the URL, for
            // example [3, 7, 12].
            var result = _mapper.Map<List<CatDetailMaintenanceroutineDTO>>(await _detailMaintenanceroutineService.GetSetByIds(ids));
            
            // The list is wrapped in the same envelope as single results, so clients read the data
            // field the same way in both cases.
            return Ok(ResponseHelper.SetSuccessResponseWithData(
                data: result )) ;
        }
        
        /// <summary>
        /// Récupère une ou plusieures entités par un ensemble d'identifiants.
        /// </summary>
        /// <param name="ids">Liste des identifiants des enregistrements à récupérer.</param>
        /// <returns>
        /// Si succès :(ActionResult) <br />
        /// objet BaseSuccessApiResponse avec une collection de DTO de la vue complète de l'entité.<br />
        /// </returns>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatDetailMaintenanceroutineDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds(
            [FromBody] List<int> ids)
        {
            // This is the batch form of GetFullById. The list mapping relies on a configured
            // element map from the service's view type to ViewCatDetailMaintenanceroutineDTO.
            var result = _mapper.Map<List<ViewCatDetailMaintenanceroutineDTO>>(await _detailMaintenanceroutineService.GetFullSetByIds(ids));
            
            // The full view set is returned in the shared envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(
                data: result )) ;
        }
        
        /// <summary>
        /// Récupère une ou plusieures entités par un ensemble d'identifiants.
        /// </summary>
        /// <param name="ids">Liste des identifiants des enregistrements à récupérer.</param>
        /// <returns>
        /// Si succès :(ActionResult) <br />
        /// objet BaseSuccessApiResponse avec une collection de DTO de la base de la vue de l'entité.<br />
        /// </returns>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatDetailMaintenanceroutineBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds(
            [FromBody] List<int> ids)
        {
            // This is the batch form of GetBaseById. Each element is mapped to the base view DTO.
            var result = _mapper.Map<List<ViewCatDetailMaintenanceroutineBaseDTO>>(await _detailMaintenanceroutineService.GetBaseSetByIds(ids));
            
            // The base view set is returned in the shared envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(
                data: result )) ;
        }

        /// <summary>
        /// Récupère une entité unique par son code.
        /// </summary>
        /// <param name="code">Code de l'entité à récupérer.</param>
        /// <returns>
        /// Si succès :(ActionResult) <br />
        /// objet BaseSuccessApiResponse avec un DTO de l'entité complète.<br />
        /// </returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatDetailMaintenanceroutineDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(
            string code)
        {
            // The code comes from the URL segment as a raw string and is not trimmed or validated
            // here. Characters that are not safe in a URL must arrive percent-encoded to bind to
            // {code}.
            var result = _mapper.Map<CatDetailMaintenanceroutineDTO>(await _detailMaintenanceroutineService.GetByCode(code));
            
            // The code lookup result is returned in the shared envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(
                data: result )) ;
        }

        /// <summary>
        /// Récupère l'entité complète par son code.
        /// </summary>
        /// <param name="code">Code de l'entité à récupérer.</param>
        /// <returns>
        /// Si succès :(ActionResult) <br />
        /// objet BaseSuccessApiResponse avec un DTO d'une vue complète de l'entité.<br />
        /// </returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatDetailMaintenanceroutineDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(
            string code)
        {
            // This is the code-based lookup of the full view. It follows the same flow as
            // GetFullById, keyed by string instead of int.
            var result = _mapper.Map<ViewCatDetailMaintenanceroutineDTO>(await _detailMaintenanceroutineService.GetFullByCode(code));
            
            // The full view found by code is returned in the shared envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(
                data: result )) ;
        }

        /// <summary>
        /// Récupère l'entité de base par son code.
        /// </summary>
        /// <param name="code">Code de l'entité à récupérer.</param>
        /// <returns>
        /// Si succès :(ActionResult) <br />
        /// objet BaseSuccessApiResponse avec un DTO de la base d'une vue de l'entité.<br />
        /// </returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatDetailMaintenanceroutineBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(
            string code)
        {
            // This is the code-based lookup of the base view. Because the {code} route parameter
            // is separate from {id}, a numeric-looking code still routes here under the code/
            // prefix.
            var result = _mapper.Map<ViewCatDetailMaintenanceroutineBaseDTO>(await _detailMaintenanceroutineService.GetBaseByCode(code));
            
            // The base view found by code is returned in the shared envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(
                data: result )) ;
        }

        /// <summary>
        /// Récupère toutes les entités correspondant au(x) mot(s)-clé(s).
        /// </summary>
        /// <param name="cmmKeyword">cmmKeyword du ou des mot(s)-clé(s) à utiliser pour la recherche.</param>
        /// <returns>
        /// Si succès :(ActionResult) <br />
        /// objet BaseSuccessApiResponse avec une collection de DTO de l'entité complète.<br />
        /// </returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatDetailMaintenanceroutineDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll(
             [FromQuery] string? cmmKeyword = null)
        {
            // cmmKeyword is optional and defaults to null when the query string omits it, for
            // example GET api/core/detail-maintenanceroutine/all. It is forwarded unchanged, so
            // null, empty and whitespace keywords all reach the service as sent. No paging is
            // applied, and every matching record is mapped in one list.
            var result = _mapper.Map<List<CatDetailMaintenanceroutineDTO>>(await _detailMaintenanceroutineService.GetAll(cmmKeyword));
            
            // The listing result shares the envelope used by the lookups.
            return Ok(ResponseHelper.SetSuccessResponseWithData(
                data: result )) ;
        }

        /// <summary>
        /// Récupère toutes les entités complètes correspondant au(x) mot(s)-clé(s).
        /// </summary>
        /// <param name="cmmKeyword">cmmKeyword du ou des mot(s)-clé(s) à utiliser pour la recherche.</param>
        /// <returns>
        /// Si succès :(ActionResult) <br />
        /// objet BaseSuccessApiResponse avec une collection de DTO de la vue complète de l'entité.<br />
        /// </returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatDetailMaintenanceroutineDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull(
             [FromQuery] string? cmmKeyword = null)
        {
            // The full view listing takes the keyword exactly as GetAll does. Only the service
            // method and the target DTO differ.
            var result = _mapper.Map<List<ViewCatDetailMaintenanceroutineDTO>>(await _detailMaintenanceroutineService.GetAllFull(cmmKeyword));
            
            // The full view listing is returned in the shared envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(
                data: result )) ;
        }

        /// <summary>
        /// Récupère toutes les entités correspondant au(x) mot(s)-clé(s).
        /// </summary>
        /// <param name="cmmKeyword">cmmKeyword du ou des mot(s)-clé(s) à utiliser pour la recherche.</param>
        /// <returns>
        /// Si succès :(ActionResult) <br />
        /// objet BaseSuccessApiResponse avec une collection de DTO de la base de la vue de l'entité.<br />
        /// </returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatDetailMaintenanceroutineBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase(
             [FromQuery] string? cmmKeyword = null)
        {
            // The base view listing takes the keyword exactly as GetAll does. Only the service
            // method and the target DTO differ.
            var result = _mapper.Map<List<ViewCatDetailMaintenanceroutineBaseDTO>>(await _detailMaintenanceroutineService.GetAllBase(cmmKeyword));
            
            // The base view listing is returned in the shared envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(
                data: result )) ;
        }
        #endregion
    }
}
