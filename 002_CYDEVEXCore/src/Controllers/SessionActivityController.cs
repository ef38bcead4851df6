/*
 * Exposes session activities over HTTP under api/core/session-activity as twelve lookup endpoints.
 * Every action follows the same three steps. It forwards its route, body or query value to
 * ISessionActivityService in one awaited call, maps the result through AutoMapper, and wraps the
 * mapped value with SetSuccessResponseWithData before returning 200. There are three response
 * shapes: the plain ProSessionActivityDTO, the full ViewProSessionActivityDTO and the base
 * ViewProSessionActivityBaseDTO. Each shape can be fetched by id, by code, by a posted list of
 * ids, or as a whole listing. Apart from its three injected dependencies, the controller keeps no
 * state between requests.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{

    /// <summary>
    /// Contrôleur pour la gestion des activités des sessions
    /// </summary>
    [Route("api/core/session-activity")]
    [ApiController]
    public class SessionActivityController : ControllerBase
    {
        private readonly ILogger<SessionActivityController> _logger;
        /// <summary>
        /// Every action uses this mapper to convert service results into the type named by that
        /// action's 200 ProducesResponseType.
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// The only data source; no action filters or validates input itself, so any such rule must
        /// live behind this interface.
        /// </summary>
        private readonly ISessionActivityService _sessionActivityService;

        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="mapper"></param>
        /// <param name="sessionActivityService"></param>
        public SessionActivityController(
            ILogger<SessionActivityController> logger,
            IMapper mapper,
            ISessionActivityService sessionActivityService)
        {
            // These guards throw at construction, so a missing dependency fails when the
            // controller is created rather than partway through a request.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _sessionActivityService = sessionActivityService ?? throw new ArgumentNullException(nameof(sessionActivityService));
        }

        /// <summary>
        /// Récupérer une activité par son identifiant
        /// </summary>
        /// <param name="id">Identifiant de l'activité</param>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProSessionActivityDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The second argument is the constant false here and in the other five id and code
            // lookups, while the set and listing calls take no such flag. A non-numeric id such as
            // "abc" still matches the {id} template but fails int binding, and the ApiController
            // attribute turns that into an automatic 400 before this line runs.
            var sessionActivity = await _sessionActivityService.GetById(id, false);
            // The target type must agree with the 200 response type declared above.
            // ActionResult<object> accepts anything, so only the attribute documents the contract
            // and nothing checks the two against each other.
            var retour = _mapper.Map<ProSessionActivityDTO>(sessionActivity);
            // SetSuccessResponseWithData wraps the DTO in the success envelope, and Ok then sends
            // it with status 200.
            return Ok(retour.SetSuccessResponseWithData());
        }


        /// <summary>
        /// Récupérer une activité complète par son identifiant
        /// </summary>
        /// <param name="id">Identifiant de l'activité</param>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProSessionActivityDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Follows the same flow as GetById but calls the full variant, so the result maps to
            // ViewProSessionActivityDTO.
            var sessionActivity = await _sessionActivityService.GetFullById(id, false);
            // If this target type changes, the ProducesResponseType above must change with it to
            // keep the published schema accurate.
            var retour = _mapper.Map<ViewProSessionActivityDTO>(sessionActivity);
            return Ok(retour.SetSuccessResponseWithData());
        }

        /// <summary>
        /// Récupérer une activité par son identifiant - Version base
        /// </summary>
        /// <param name="id">Identifiant de l'activité</param>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProSessionActivityBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Base variant of the id lookup, reached through the extra literal segment in
            // {id}/base.
            var sessionActivity = await _sessionActivityService.GetBaseById(id, false);
            // Maps to ViewProSessionActivityBaseDTO, matching the 200 type declared for this
            // route.
            var retour = _mapper.Map<ViewProSessionActivityBaseDTO>(sessionActivity);
            return Ok(retour.SetSuccessResponseWithData());
        }


        /// <summary>
        /// Récupérer plusieurs activités par leurs identifiants
        /// </summary>
        /// <param name="ids">Identifiants des activités</param>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProSessionActivityDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids arrive as a JSON array body, for example [3, 7, 3]. The list is passed on
            // unchanged, so the controller does not remove duplicates, reorder entries or reject
            // an empty list.
            var sessionActivities = await _sessionActivityService.GetSetByIds(ids);
            // Collection mapping converts each element and always produces a List, whatever
            // collection type the service returns.
            var retour = _mapper.Map<List<ProSessionActivityDTO>>(sessionActivities);
            // The whole list goes into a single envelope rather than one envelope per item.
            return Ok(retour.SetSuccessResponseWithData());
        }


        /// <summary>
        /// Récupérer plusieurs activités complètes par leurs identifiants
        /// </summary>
        /// <param name="ids">Identifiants des activités</param>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProSessionActivityDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Body handling is identical to GetSetByIds; only the service method and the DTO type
            // differ.
            var sessionActivities = await _sessionActivityService.GetFullSetByIds(ids);
            // Each element becomes a ViewProSessionActivityDTO, the full shape.
            var retour = _mapper.Map<List<ViewProSessionActivityDTO>>(sessionActivities);
            return Ok(retour.SetSuccessResponseWithData());
        }


        /// <summary>
        /// Récupérer plusieurs activités - Version base
        /// </summary>
        /// <param name="ids">Identifiants des activités</param>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProSessionActivityBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Base counterpart of the set lookups, again taking the posted id list as it is.
            var sessionActivities = await _sessionActivityService.GetBaseSetByIds(ids);
            // Each element becomes a ViewProSessionActivityBaseDTO.
            var retour = _mapper.Map<List<ViewProSessionActivityBaseDTO>>(sessionActivities);
            return Ok(retour.SetSuccessResponseWithData());
        }

        /// <summary>
        /// Récupérer une activité par son code
        /// </summary>
        /// <param name="code">Code de l'activité</param>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProSessionActivityDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The literal code segment outranks the {id} parameter, so GET code/ABC is routed here
            // and never reaches GetById. The code string goes to the service unchanged, together
            // with the same false flag.
            var sessionActivity = await _sessionActivityService.GetByCode(code, false);
            // Same plain shape as GetById, so lookups by id and by code return identical JSON for
            // the same activity.
            var retour = _mapper.Map<ProSessionActivityDTO>(sessionActivity);
            return Ok(retour.SetSuccessResponseWithData());
        }


        /// <summary>
        /// Récupérer une activité complète par son code
        /// </summary>
        /// <param name="code">Code de l'activité</param>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProSessionActivityDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Full lookup by code; the route adds the literal full segment after the code value.
            var sessionActivity = await _sessionActivityService.GetFullByCode(code, false);
            // Uses the same target type as GetFullById.
            var retour = _mapper.Map<ViewProSessionActivityDTO>(sessionActivity);
            return Ok(retour.SetSuccessResponseWithData());
        }

        /// <summary>
        /// Récupérer une activité par son code - Version base
        /// </summary>
        /// <param name="code">Code de l'activité</param>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProSessionActivityBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Base lookup by code with the same false flag as the other single-item calls.
            var sessionActivity = await _sessionActivityService.GetBaseByCode(code, false);
            // Uses the same target type as GetBaseById.
            var retour = _mapper.Map<ViewProSessionActivityBaseDTO>(sessionActivity);
            return Ok(retour.SetSuccessResponseWithData());
        }


        /// <summary>
        /// Récupérer toutes les activités
        /// </summary>
        /// <param name="cmmKeyword">Mot-clé de recherche</param>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProSessionActivityDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // The literal all segment also outranks {id}, so GET all is routed here rather than
            // failing int binding in GetById. When the query string omits cmmKeyword it is null,
            // and it is passed on without trimming or checks.
            var sessionActivities = await _sessionActivityService.GetAll(cmmKeyword);
            // The list holds whatever the service returns for the keyword, with no paging applied
            // at this layer.
            var retour = _mapper.Map<List<ProSessionActivityDTO>>(sessionActivities);
            return Ok(retour.SetSuccessResponseWithData());
        }


        /// <summary>
        /// Récupérer toutes les activités complètes
        /// </summary>
        /// <param name="cmmKeyword">Mot-clé de recherche</param>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProSessionActivityDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Full listing, which takes the same optional keyword as GetAll.
            var sessionActivities = await _sessionActivityService.GetAllFull(cmmKeyword);
            // Maps each element to the full shape.
            var retour = _mapper.Map<List<ViewProSessionActivityDTO>>(sessionActivities);
            return Ok(retour.SetSuccessResponseWithData());
        }


        /// <summary>
        /// Récupérer toutes les activités - Version base
        /// </summary>
        /// <param name="cmmKeyword">Mot-clé de recherche</param>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProSessionActivityBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Base listing, which takes the same optional keyword as GetAll.
            var sessionActivities = await _sessionActivityService.GetAllBase(cmmKeyword);
            // Maps each element to the base shape.
            var retour = _mapper.Map<List<ViewProSessionActivityBaseDTO>>(sessionActivities);
            // Wrapped and returned like every other action in this controller.
            return Ok(retour.SetSuccessResponseWithData());
        }
    }
}
