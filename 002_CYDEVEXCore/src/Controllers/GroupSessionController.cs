using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Core.Utility.ActionFilters;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Controller de gestion des séances collectives
    /// </summary>
    [Route("api/core/group-session")]
    [ApiController]
    public class GroupSessionController : ControllerBase
    {
        /// <summary>
        /// Each endpoint carries PrivateIdentifierFilter, which runs before the action body, so the
        /// services are only reached for requests that filter lets through.
        /// </summary>
        private readonly ILogger<GroupSessionController> _logger;
        private readonly IMapper _mapper;
        private readonly IGroupSessionService _groupSessionService;

        /// <summary>
        /// Constructeur du <br/>
        /// <b>GroupSessionController</b>
        /// </summary>
        public GroupSessionController(ILogger<GroupSessionController> logger, IMapper mapper, IGroupSessionService groupSessionService)
        {
            // Guards fail at construction, so a missing registration in the container surfaces
            // when the controller is activated rather than as a null reference inside an action.
            if (logger == null)
                throw new ArgumentNullException(nameof(logger));

            if (mapper == null)
                throw new ArgumentNullException(nameof(mapper));

            if (groupSessionService == null)
                throw new ArgumentNullException(nameof(groupSessionService));

            _logger = logger;
            _mapper = mapper;
            _groupSessionService = groupSessionService;
        }

        /// <summary>
        /// Méthode permettant de récupérer une séance grâce à son id
        /// </summary>
        /// <param name="id">ID de la séance</param>
        /// <response code="200">Retourne la séance trouvée</response>
        /// <response code="404">La séance n'a pas été trouvée ou n'existe pas</response>
        /// <response code="400">Une erreur est survenue lors du paramétrage de l'appel</response>
        /// <response code="500">Une erreur est survenue lors du traitement de la demande</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProGroupSessionDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // No null check follows the service call here, so the 404 documented above can only
            // come from the service or from a filter or middleware; if the service returned null,
            // AutoMapper would map it and the response would be a 200 with null data.
            var groupSession = await _groupSessionService.GetById(id);
            // The service result is mapped to the standard projection; the full and base routes
            // use their own DTO types, so a field added to one projection does not appear in the
            // others unless its mapping is changed too.
            var result = _mapper.Map<ProGroupSessionDTO>(groupSession);

            // Every success is wrapped by ResponseHelper in the same envelope, whose declared type
            // is BaseSuccessApiResponseWithData; the action returns ActionResult<object>, so
            // Swagger relies on ProducesResponseType for the schema.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Méthode permettant de récupérer la version complète d'une séance grâce à son id
        /// </summary>
        /// <param name="id">ID de la séance</param>
        /// <response code="200">Retourne la séance trouvée</response>
        /// <response code="404">La séance n'a pas été trouvée ou n'existe pas</response>
        /// <response code="400">Une erreur est survenue lors du paramétrage de l'appel</response>
        /// <response code="500">Une erreur est survenue lors du traitement de la demande</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProGroupSessionDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same shape as GetById with the full lookup; the route suffix "/full" must stay
            // distinct from "{id}", and since id is bound as int a non-numeric segment does not
            // reach this action.
            var groupSession = await _groupSessionService.GetFullById(id);
            var result = _mapper.Map<ViewProGroupSessionDTO>(groupSession);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Méthode permettant de récupérer la version de base d'une séance grâce à son id
        /// </summary>
        /// <param name="id">ID de la séance</param>
        /// <response code="200">Retourne la séance trouvée</response>
        /// <response code="404">La séance n'a pas été trouvée ou n'existe pas</response>
        /// <response code="400">Une erreur est survenue lors du paramétrage de l'appel</response>
        /// <response code="500">Une erreur est survenue lors du traitement de la demande</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProGroupSessionBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Base lookup mirrors the full one; the three by-id actions differ only in service
            // call and target DTO, so a change to one usually needs repeating in the other two.
            var groupSession = await _groupSessionService.GetBaseById(id);
            var result = _mapper.Map<ViewProGroupSessionBaseDTO>(groupSession);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Méthode permettant de récupérer une liste de séances grâce à leurs ids
        /// </summary>
        /// <param name="ids">Liste contenant les ids des séances recherchées</param>
        /// <response code="200">Retourne la liste des séances trouvées</response>
        /// <response code="404">La séance n'a pas été trouvée ou n'existe pas</response>
        /// <response code="400">Une erreur est survenue lors du paramétrage de l'appel</response>
        /// <response code="500">Une erreur est survenue lors du traitement de la demande</response>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProGroupSessionDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // Ids come from the JSON body, which is why this is a POST rather than a GET with a
            // query string. The list goes to the service as received, so an empty list, duplicates
            // or a null body are left for the service to handle; nothing here dedupes or checks
            // them.
            var groupSessions = await _groupSessionService.GetSetByIds(ids);
            // Mapping a list keeps the order and count of what the service returned, so any
            // ordering relative to the requested ids is decided by the service, not here.
            var result = _mapper.Map<List<ProGroupSessionDTO>>(groupSessions);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Méthode permettant de récupérer une liste des versions complètes de séances grâce à leurs ids
        /// </summary>
        /// <param name="ids">Liste contenant les ids des séances recherchées</param>
        /// <response code="200">Retourne la liste des séances trouvées</response>
        /// <response code="404">La séance n'a pas été trouvée ou n'existe pas</response>
        /// <response code="400">Une erreur est survenue lors du paramétrage de l'appel</response>
        /// <response code="500">Une erreur est survenue lors du traitement de la demande</response>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProGroupSessionDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Full variant of the set lookup; body binding and the absence of checks on the list
            // are the same as in GetSetByIds.
            var groupSessions = await _groupSessionService.GetFullSetByIds(ids);
            var result = _mapper.Map<List<ViewProGroupSessionDTO>>(groupSessions);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Méthode permettant de récupérer une liste des versions de base de séances grâce à leurs ids
        /// </summary>
        /// <param name="ids">Liste contenant les ids des séances recherchées</param>
        /// <response code="200">Retourne la liste des séances trouvées</response>
        /// <response code="404">La séance n'a pas été trouvée ou n'existe pas</response>
        /// <response code="400">Une erreur est survenue lors du paramétrage de l'appel</response>
        /// <response code="500">Une erreur est survenue lors du traitement de la demande</response>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProGroupSessionBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Base variant of the set lookup; same body rules as the other two set endpoints.
            var groupSessions = await _groupSessionService.GetBaseSetByIds(ids);
            var result = _mapper.Map<List<ViewProGroupSessionBaseDTO>>(groupSessions);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Méthode permettant de récupérer une séance grâce à son code
        /// </summary>
        /// <param name="code">Code de la séance</param>
        /// <response code="200">Retourne la séance trouvée</response>
        /// <response code="404">La séance n'a pas été trouvée ou n'existe pas</response>
        /// <response code="400">Une erreur est survenue lors du paramétrage de l'appel</response>
        /// <response code="500">Une erreur est survenue lors du traitement de la demande</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProGroupSessionDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code arrives as a route segment, so it is URL-decoded by routing before the
            // call, and a code containing a slash cannot match this single-segment template.
            var groupSession = await _groupSessionService.GetByCode(code);
            var result = _mapper.Map<ProGroupSessionDTO>(groupSession);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Méthode permettant de récupérer une version complète d'une séance grâce à son code
        /// </summary>
        /// <param name="code">Code de la séance</param>
        /// <response code="200">Retourne la séance trouvée</response>
        /// <response code="404">La séance n'a pas été trouvée ou n'existe pas</response>
        /// <response code="400">Une erreur est survenue lors du paramétrage de l'appel</response>
        /// <response code="500">Une erreur est survenue lors du traitement de la demande</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProGroupSessionDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // The "code/" prefix keeps these routes apart from the integer "{id}" routes; removing
            // it would make "{code}" compete with "{id}" for numeric values.
            var groupSession = await _groupSessionService.GetFullByCode(code);
            var result = _mapper.Map<ViewProGroupSessionDTO>(groupSession);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Méthode permettant de récupérer une version de base d'une séance grâce à son code
        /// </summary>
        /// <param name="code">Code de la séance</param>
        /// <response code="200">Retourne la séance trouvée</response>
        /// <response code="404">La séance n'a pas été trouvée ou n'existe pas</response>
        /// <response code="400">Une erreur est survenue lors du paramétrage de l'appel</response>
        /// <response code="500">Une erreur est survenue lors du traitement de la demande</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProGroupSessionBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Base variant of the by-code lookup; same routing rules as the other two.
            var groupSession = await _groupSessionService.GetBaseByCode(code);
            var result = _mapper.Map<ViewProGroupSessionBaseDTO>(groupSession);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Méthode permettant de rechercher l'ensemble des séances
        /// </summary>
        /// <param name="cmmKeyword">Filtre par contenu textuel</param>
        /// <response code="200">Retourne la liste des séances trouvées</response>
        /// <response code="400">Une erreur est survenue lors du paramétrage de l'appel</response>
        /// <response code="500">Une erreur est survenue lors du traitement de la demande</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProGroupSessionDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // cmmKeyword is optional and passed on unchanged, so both null and an empty query
            // value reach the service, and how each filters is decided there. Unlike the other
            // lookups, no 404 is declared for this endpoint, so an unmatched keyword is expected
            // to give an empty list rather than an error.
            var groupSessions = await _groupSessionService.GetAll(cmmKeyword);
            var result = _mapper.Map<List<ProGroupSessionDTO>>(groupSessions);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Méthode permettant de rechercher l'ensemble des versions complètes de séances
        /// </summary>
        /// <param name="cmmKeyword">Filtre par contenu textuel</param>
        /// <response code="200">Retourne la liste des séances trouvées</response>
        /// <response code="400">Une erreur est survenue lors du paramétrage de l'appel</response>
        /// <response code="500">Une erreur est survenue lors du traitement de la demande</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProGroupSessionDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Full variant of the keyword search; the keyword is passed through the same way as in
            // GetAll.
            var groupSessions = await _groupSessionService.GetAllFull(cmmKeyword);
            var result = _mapper.Map<List<ViewProGroupSessionDTO>>(groupSessions);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Méthode permettant de rechercher l'ensemble des versions de base de séances
        /// </summary>
        /// <param name="cmmKeyword">Filtre par contenu textuel</param>
        /// <response code="200">Retourne la liste des séances trouvées</response>
        /// <response code="400">Une erreur est survenue lors du paramétrage de l'appel</response>
        /// <response code="500">Une erreur est survenue lors du traitement de la demande</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProGroupSessionBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Base variant of the keyword search; null and empty keywords are forwarded unchanged
            // to the service, as in the other two.
            var groupSessions = await _groupSessionService.GetAllBase(cmmKeyword);
            var result = _mapper.Map<List<ViewProGroupSessionBaseDTO>>(groupSessions);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }
    }
}
