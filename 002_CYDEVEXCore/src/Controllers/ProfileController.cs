/*
 * Serves read-only profile lookups under api/core/profile: each action awaits one IProfileService
 * call, maps the result with AutoMapper into a DTO and returns it inside a success envelope from
 * ResponseHelper with a 200 status. Requests fall into four families (by numeric id, by a list of
 * ids posted in the body, by code, and all profiles with an optional keyword). Within each family
 * the plain, "full" and "base" routes differ only in the service method called and in the DTO type
 * produced (SegProfileDTO, ViewSegProfileDTO or ViewSegProfileBaseDTO). The only state is the
 * three dependencies injected once through the constructor, and PrivateIdentifierFilter is applied
 * to every action.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Each action route is appended to this prefix, so GET api/core/profile/7/full reaches
    /// GetFullById with id 7; ApiController makes the framework reject with a 400 any request whose
    /// parameters fail binding, such as a non-numeric id, before the action body runs.
    /// </summary>
    [Route("api/core/profile")]
    [ApiController]
    public class ProfileController : ControllerBase
    {
        private readonly ILogger<ProfileController> _logger;
        /// <summary>
        /// Turns the objects returned by the service into the response DTOs; a mapping must be
        /// configured for each source and DTO pair used below, otherwise Map throws at runtime and
        /// the request fails.
        /// </summary>
        private readonly IMapper _mapper;
        private readonly IProfileService _profileService;

        #region CONSTRUCTOR
        /// <summary>
        /// The null guards make a misconfigured dependency container fail when the controller is
        /// built rather than with a NullReferenceException in the middle of an action.
        /// </summary>
        public ProfileController(ILogger<ProfileController> logger, IMapper mapper, IProfileService profileService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _profileService = profileService ?? throw new ArgumentNullException(nameof(profileService));
        }
        #endregion

        #region GET

        #region GET BY ID

        /// <summary>
        /// Récupérer un profil par son identifiant
        /// </summary>
        /// <param name="id">Identifiant du profil</param>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SegProfileDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // This action checks nothing between the lookup and the mapping, so the documented 404
            // can only come from the service, the filter or other middleware, not from this
            // method.
            var segProfileObject = await _profileService.GetById(id);
            var segProfileDto = _mapper.Map<SegProfileDTO>(segProfileObject);
            // The return type is ActionResult<object>, so the envelope type in
            // ProducesResponseType is documentation only and the signature does not enforce it;
            // change both together if the payload changes.
            return Ok(ResponseHelper.SetSuccessResponseWithData(segProfileDto));
        }

        /// <summary>
        /// Récupérer un profil complet par son identifiant
        /// </summary>
        /// <param name="id">Identifiant du profil</param>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegProfileDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same flow as GetById, but it uses the service's full lookup and maps into
            // ViewSegProfileDTO, so a full-profile route needs a mapping from that service result
            // type.
            var viewSegProfileObject = await _profileService.GetFullById(id);
            var viewSegProfileDto = _mapper.Map<ViewSegProfileDTO>(viewSegProfileObject);
            return Ok(ResponseHelper.SetSuccessResponseWithData(viewSegProfileDto));
        }

        /// <summary>
        /// Récupérer un profil de base par son identifiant
        /// </summary>
        /// <param name="id">Identifiant du profil</param>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegProfileBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Base variant: the service's base lookup mapped into ViewSegProfileBaseDTO, answering
            // GET api/core/profile/{id}/base.
            var viewSegProfileBaseObject = await _profileService.GetBaseById(id);
            var viewSegProfileBaseDto = _mapper.Map<ViewSegProfileBaseDTO>(viewSegProfileBaseObject);
            return Ok(ResponseHelper.SetSuccessResponseWithData(viewSegProfileBaseDto));
        }
        #endregion

        #region GET SET BY IDS

        /// <summary>
        /// Récupérer un ensemble de profils par leurs identifiants
        /// </summary>
        /// <param name="ids">Liste des identifiants des profils</param>
        [PrivateIdentifierFilter]
        [HttpPost, ]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegProfileDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids come from the JSON body, for example [3, 5, 8], which is why this lookup is
            // a POST instead of a GET; an empty request body is refused by the framework's
            // [FromBody] binding before this line runs. An empty list is passed to the service as
            // is, and how it treats duplicate or unknown ids is decided there.
            var segProfileObject = await _profileService.GetSetByIds(ids);
            // Mapping to a List maps each element in turn, so the DTOs keep the order in which the
            // service returned the profiles, which is not necessarily the order of the posted ids.
            var segProfileDto = _mapper.Map<List<SegProfileDTO>>(segProfileObject);
            return Ok(ResponseHelper.SetSuccessResponseWithData(segProfileDto));
        }

        /// <summary>
        /// Récupérer un ensemble de profils complets par leurs identifiants
        /// </summary>
        /// <param name="ids">Liste des identifiants des profils</param>
        [PrivateIdentifierFilter]
        [HttpPost, ]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegProfileDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same list flow as GetSetByIds, with the full lookup and ViewSegProfileDTO elements.
            var viewSegProfileObject = await _profileService.GetFullSetByIds(ids);
            var viewSegProfileDto = _mapper.Map<List<ViewSegProfileDTO>>(viewSegProfileObject);
            return Ok(ResponseHelper.SetSuccessResponseWithData(viewSegProfileDto));
        }

        /// <summary>
        /// Récupérer un ensemble de profils de base par leurs identifiants
        /// </summary>
        /// <param name="ids">Liste des identifiants des profils</param>
        [PrivateIdentifierFilter]
        [HttpPost, ]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegProfileBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same list flow again, with the base lookup and ViewSegProfileBaseDTO elements.
            var viewSegProfileBaseObject = await _profileService.GetBaseSetByIds(ids);
            var viewSegProfileBaseDto = _mapper.Map<List<ViewSegProfileBaseDTO>>(viewSegProfileBaseObject);
            return Ok(ResponseHelper.SetSuccessResponseWithData(viewSegProfileBaseDto));
        }
        #endregion

        #region GET BY CODE

        /// <summary>
        /// Récupérer un profil par son code
        /// </summary>
        /// <param name="code">code du profil</param>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SegProfileDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is the raw route segment after code/, passed to the service unchanged. The
            // literal code segment keeps these routes apart from {id}: code/X1 has two segments,
            // so it cannot match the single-segment {id} route.
            var segProfileObject = await _profileService.GetByCode(code);
            var segProfileDto = _mapper.Map<SegProfileDTO>(segProfileObject);
            return Ok(ResponseHelper.SetSuccessResponseWithData(segProfileDto));
        }

        /// <summary>
        /// Récupérer un profil complet par son code
        /// </summary>
        /// <param name="code">code du profil</param>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegProfileDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Full variant of the code lookup, mapped into ViewSegProfileDTO.
            var viewSegProfileObject = await _profileService.GetFullByCode(code);
            var viewSegProfileDto = _mapper.Map<ViewSegProfileDTO>(viewSegProfileObject);
            return Ok(ResponseHelper.SetSuccessResponseWithData(viewSegProfileDto));
        }

        /// <summary>
        /// Récupérer un profil de base par son code
        /// </summary>
        /// <param name="code">code du profil</param>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegProfileBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Base variant of the code lookup, mapped into ViewSegProfileBaseDTO.
            var viewSegProfileBaseObject = await _profileService.GetBaseByCode(code);
            var viewSegProfileBaseDto = _mapper.Map<ViewSegProfileBaseDTO>(viewSegProfileBaseObject);
            return Ok(ResponseHelper.SetSuccessResponseWithData(viewSegProfileBaseDto));
        }
        #endregion

        #region GET ALL
        /// <summary>
        /// Récupérer la liste de tous les profils
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegProfileDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // GET api/core/profile/all also fits the {id} template, but routing ranks the literal
            // all above the parameter, so it lands here and not in GetById; the same holds for
            // all/full and all/base. Without a cmmKeyword query value, null is forwarded, and the
            // service decides whether null means no filter.
            var segProfileObject = await _profileService.GetAll(cmmKeyword);
            // An empty service result maps to an empty list and is still returned with 200, which
            // matches the attributes here declaring no 404.
            var segProfileDto = _mapper.Map<List<SegProfileDTO>>(segProfileObject);
            return Ok(ResponseHelper.SetSuccessResponseWithData(segProfileDto));
        }

        /// <summary>
        /// Récupérer la liste de tous les profils complets
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegProfileDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Same flow as GetAll with the full lookup; the keyword is forwarded untouched and
            // each element maps to ViewSegProfileDTO.
            var viewSegProfileObject = await _profileService.GetAllFull(cmmKeyword);
            var viewSegProfileDto = _mapper.Map<List<ViewSegProfileDTO>>(viewSegProfileObject);
            return Ok(ResponseHelper.SetSuccessResponseWithData(viewSegProfileDto));
        }

        /// <summary>
        /// Récupérer la liste de tous les profils de base
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegProfileBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Same flow as GetAll with the base lookup; each element maps to
            // ViewSegProfileBaseDTO.
            var viewSegProfileBaseObject = await _profileService.GetAllBase(cmmKeyword);
            var viewSegProfileBaseDto = _mapper.Map<List<ViewSegProfileBaseDTO>>(viewSegProfileBaseObject);
            return Ok(ResponseHelper.SetSuccessResponseWithData(viewSegProfileBaseDto));
        }
        #endregion
        #endregion
    }
}
