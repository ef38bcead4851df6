/*
 * Serves read-only HTTP endpoints under api/core/time-response that fetch time response records
 * from ITimeResponseService by integer id, by a list of ids, by code, or as a whole set narrowed
 * by an optional keyword. Every action runs the same three steps: await one service call, map the
 * result with AutoMapper into one of three DTO shapes, and wrap that DTO with
 * ResponseHelper.SetSuccessResponseWithData inside a 200 OK. Plain routes map to
 * CntTimeResponseDTO, "full" routes to ViewCntTimeResponseDTO, and "base" routes to
 * ViewCntTimeResponseBaseDTO. The only state is the three injected dependencies, which are set
 * once in the constructor and only read afterwards.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Contrôleur des temps de réponse
    /// </summary>
    [Route("api/core/time-response")]
    [ApiController]
    public class TimeResponseController : ControllerBase
    {
        private readonly ILogger<TimeResponseController> _logger;
        /// <summary>
        /// AutoMapper instance that turns each service result into the DTO type named in the
        /// matching action; each entity-to-DTO pair used here needs a mapping configured for it, or
        /// the Map call fails at run time.
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// Data access service that every action awaits exactly once; the controller does no
        /// filtering, paging or validation of its own, so the shape and content of the returned
        /// data come entirely from this service.
        /// </summary>
        private readonly ITimeResponseService _timeResponseService;
        
        /// <summary>
        /// All three dependencies come from the dependency injection container, and the controller
        /// is created per request as usual for ASP.NET Core controllers.
        /// </summary>
        public TimeResponseController(ILogger<TimeResponseController> logger, 
                                     IMapper mapper, 
                                     ITimeResponseService timeResponseService)
        {
            // Each guard throws ArgumentNullException at construction time when a dependency is
            // null, so a misconfigured container fails when the controller is built rather than in
            // the middle of an action. The actions below then use the fields without null checks.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _timeResponseService = timeResponseService ?? throw new ArgumentNullException(nameof(timeResponseService));
        }
        
        #region Get records
        
        /// <summary>
        /// Récupérer un enregistrement de l'entité via un identifiant.
        /// </summary>
        /// <param name="id">Identifiant unique</param>
        /// <returns>Résultat des données</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CntTimeResponseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The "{id}" route segment is bound to an int; because the class carries
            // [ApiController], a segment that cannot be parsed as an integer makes the framework
            // answer 400 before this line runs. The second argument false is passed the same way
            // by every single-record lookup in this class.
            var data = await _timeResponseService.GetById(id, false);
            // Maps to the plain CntTimeResponseDTO shape; the same entity type is mapped to the
            // full or base shapes by the two actions that follow.
            var dataDTO = _mapper.Map<CntTimeResponseDTO>(data);
            // No null check happens between the service call and this line, so any not-found
            // handling behind the documented 404 has to happen inside the service or a filter, not
            // here.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dataDTO));
        }
        
        /// <summary>
        /// Récupérer un enregistrement complet de l'entité via un identifiant.
        /// </summary>
        /// <param name="id">Identifiant unique</param>
        /// <returns>Résultat des données</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntTimeResponseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same flow as GetById, but it calls the service's full variant so the result can feed
            // the richer ViewCntTimeResponseDTO.
            var data = await _timeResponseService.GetFullById(id, false);
            // The destination type must match what GetFullById returns in the mapping profile;
            // changing one without the other breaks only this route.
            var dataDTO = _mapper.Map<ViewCntTimeResponseDTO>(data);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dataDTO));
        }
        
        /// <summary>
        /// Récupérer un enregistrement basique de l'entité via un identifiant.
        /// </summary>
        /// <param name="id">Identifiant unique</param>
        /// <returns>Résultat des données</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntTimeResponseBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Same flow as GetById using the base variant, again with false as the second
            // argument.
            var data = await _timeResponseService.GetBaseById(id, false);
            // Maps into the reduced ViewCntTimeResponseBaseDTO shape used by every "base" route in
            // this controller.
            var dataDTO = _mapper.Map<ViewCntTimeResponseBaseDTO>(data);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dataDTO));
        }
        
        /// <summary>
        /// Récupérer une liste d'enregistrements par des identifiants.
        /// </summary>
        /// <param name="ids">Identifiants uniques</param>
        /// <returns>Résultat des données</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CntTimeResponseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The id list comes from the JSON request body of a POST, so callers can send many ids
            // without a long URL. It is passed on unchanged: duplicates, an empty list, and ids
            // that match nothing are left for the service to handle. Unlike the single-record
            // lookups, no false flag is passed here.
            var data = await _timeResponseService.GetSetByIds(ids);
            // Maps the whole collection in one call; AutoMapper maps each element with the same
            // rule as the single-record version, so the order of the result is the order of the
            // service's collection.
            var dataDTO = _mapper.Map<List<CntTimeResponseDTO>>(data);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dataDTO));
        }
        
        /// <summary>
        /// Récupérer une liste d'enregistrements complet par des identifiants.
        /// </summary>
        /// <param name="ids">Identifiants uniques</param>
        /// <returns>Résultat des données</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntTimeResponseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Full-shape version of GetSetByIds; the body is bound the same way and passed to the
            // service untouched.
            var data = await _timeResponseService.GetFullSetByIds(ids);
            // Produces a list of ViewCntTimeResponseDTO, matching the 200 response type declared
            // for this route.
            var dataDTO = _mapper.Map<List<ViewCntTimeResponseDTO>>(data);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dataDTO));
        }
        
        /// <summary>
        /// Récupérer une liste d'enregistrements simple par des identifiants.
        /// </summary>
        /// <param name="ids">Identifiants uniques</param>
        /// <returns>Résultat des données</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntTimeResponseBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Base-shape version of GetSetByIds, with the same unfiltered pass-through of the
            // posted ids.
            var data = await _timeResponseService.GetBaseSetByIds(ids);
            // Produces a list of ViewCntTimeResponseBaseDTO, matching the 200 response type
            // declared for this route.
            var dataDTO = _mapper.Map<List<ViewCntTimeResponseBaseDTO>>(data);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dataDTO));
        }
        
        /// <summary>
        /// Récupérer un enregistrement de l'entité via un code.
        /// </summary>
        /// <param name="code">Code personnalisé</param>
        /// <returns>Résultat des données</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CntTimeResponseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is taken from the "code/{code}" route segment as a string, already
            // URL-decoded by routing. Because it sits under the literal "code/" prefix, it never
            // clashes with the integer "{id}" routes above. Like the id lookups, it passes false
            // as the second argument.
            var data = await _timeResponseService.GetByCode(code, false);
            // Maps to the plain CntTimeResponseDTO, the same shape GetById returns, so clients get
            // identical payloads whether they look up by id or by code.
            var dataDTO = _mapper.Map<CntTimeResponseDTO>(data);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dataDTO));
        }
        
        /// <summary>
        /// Récupérer un enregistrement complet de l'entité via un code.
        /// </summary>
        /// <param name="code">Code personnalisé</param>
        /// <returns>Résultat des données</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntTimeResponseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Full-shape lookup by code; same flow as GetByCode with the service's full variant.
            var data = await _timeResponseService.GetFullByCode(code, false);
            // Output shape matches GetFullById, keeping id-based and code-based full lookups
            // interchangeable for clients.
            var dataDTO = _mapper.Map<ViewCntTimeResponseDTO>(data);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dataDTO));
        }
        
        /// <summary>
        /// Récupérer un enregistrement basique de l'entité via un code.
        /// </summary>
        /// <param name="code">Code personnalisé</param>
        /// <returns>Résultat des données</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntTimeResponseBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Base-shape lookup by code; same flow as GetByCode with the service's base variant.
            var data = await _timeResponseService.GetBaseByCode(code, false);
            // Output shape matches GetBaseById.
            var dataDTO = _mapper.Map<ViewCntTimeResponseBaseDTO>(data);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dataDTO));
        }

        /// <summary>
        /// Récupère un groupe d'enregistrement de l'entité.
        /// </summary>
        /// <param name="cmmKeyword">Mot-clé de recherche</param>
        /// <returns>Résultat des données</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CntTimeResponseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // cmmKeyword is read from the query string and is null when the parameter is absent;
            // it is passed on as-is, so how a null or empty keyword limits the set is decided only
            // by the service. Unlike the id and code routes, 404 is not among the documented
            // responses, which points to an empty list rather than not-found when nothing matches.
            var data = await _timeResponseService.GetAll(cmmKeyword);
            // The whole result set is mapped and returned in one response, since this controller
            // has no paging parameters.
            var dataDTO = _mapper.Map<List<CntTimeResponseDTO>>(data);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dataDTO));
        }

        /// <summary>
        /// Récupère un groupe d'enregistrement complet de l'entité.
        /// </summary>
        /// <param name="cmmKeyword">Mot-clé de recherche</param>
        /// <returns>Résultat des données</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntTimeResponseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Full-shape version of GetAll with the same optional keyword pass-through.
            var data = await _timeResponseService.GetAllFull(cmmKeyword);
            // Produces a list of ViewCntTimeResponseDTO for the "all/full" route.
            var dataDTO = _mapper.Map<List<ViewCntTimeResponseDTO>>(data);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dataDTO));
        }
        
        /// <summary>
        /// Récupère un groupe d'enregistrement basique de l'entité.
        /// </summary>
        /// <param name="cmmKeyword">Mot-clé de recherche</param>
        /// <returns>Résultat des données</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntTimeResponseBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Base-shape version of GetAll with the same optional keyword pass-through.
            var data = await _timeResponseService.GetAllBase(cmmKeyword);
            // Produces a list of ViewCntTimeResponseBaseDTO, the lightest shape, for the
            // "all/base" route.
            var dataDTO = _mapper.Map<List<ViewCntTimeResponseBaseDTO>>(data);
            // Like every action here, the list is wrapped by ResponseHelper before Ok, so clients
            // always receive the shared success envelope rather than a bare array.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dataDTO));
        }
        
        #endregion
    }
}
