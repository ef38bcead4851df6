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
    /// Literal segments such as "all", "current" and "get-set" take precedence over the "{id}"
    /// parameter in ASP.NET Core routing. So "api/core/user/current" reaches GetCurrentUser and not
    /// GetById, even though "{id}" has no int constraint. Keep new literal routes distinct from
    /// "code/..." so they do not overlap the code lookups.
    /// </summary>
    [Route("api/core/user")]
    [ApiController]
    public class UserController : ControllerBase
    {
        private readonly ILogger<UserController> _logger;
        private readonly IMapper _mapper;
        private readonly IUserService _userService;
        public UserController(ILogger<UserController> logger, IMapper mapper, IUserService userService)
        {
            // Each dependency is checked here so a missing registration fails when the controller
            // is built, not halfway through a request.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _userService = userService ?? throw new ArgumentNullException(nameof(userService));
        }



        /// <summary>
        ///     Recupere un utilisateur par son id
        /// </summary>
        /// <remarks>
        ///    L'utilisation d'un filtre de privilege par code d'identifiant est obligatoire
        /// </remarks>
        [PrivateIdentifierFilter()]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SegUserDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // A non-numeric "{id}" fails model binding, and [ApiController] then returns 400
            // before this body runs. The service is always called with false as its second
            // argument, on every single-item lookup in this controller. Keep that argument in step
            // with GetFullById, GetBaseById and the code lookups, so the three detail levels stay
            // consistent.
            var result = _mapper.Map<SegUserDTO>(await _userService.GetById(id, false));
            // The return type is ActionResult<object>, so Swagger learns the payload shape only
            // from the ProducesResponseType attributes. If the DTO passed here changes, update the
            // attribute too. This action never produces a 404 itself. If the service returns null,
            // AutoMapper maps it to null by default and the success wrapper is still sent with
            // 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData<SegUserDTO>(result));
        }


        /// <summary>
        ///     Recupere l'utilisateur pour l'id fourni avec full relationship
        /// </summary>
        /// <remarks>
        ///    L'utilisation d'un filtre de privilege par code d'identifiant est obligatoire
        /// </remarks>
        [PrivateIdentifierFilter()]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegUserDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same pattern as GetById, but the result maps to ViewSegUserDTO, the
            // full-relationship shape. The service result must have a mapping registered to that
            // type, or AutoMapper throws at runtime.
            var result = _mapper.Map<ViewSegUserDTO>(await _userService.GetFullById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewSegUserDTO>(result));
        }

        /// <summary>
        ///     Recupere l'utilisateur pour l'id fourni avec valeur de base uniquement
        /// </summary>
        /// <remarks>
        ///    L'utilisation d'un filtre de privilege par code d'identifiant est obligatoire
        /// </remarks>
        [PrivateIdentifierFilter()]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegUserBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Same as GetById, but the result maps to ViewSegUserBaseDTO, the base-only shape.
            var result = _mapper.Map<ViewSegUserBaseDTO>(await _userService.GetBaseById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewSegUserBaseDTO>(result));
        }


        /// <summary>
        ///     Recupere les utilisateurs pour les ids fournis
        /// </summary>
        /// <remarks>
        ///    L'utilisation d'un filtre de privilege par code d'identifiant est obligatoire
        /// </remarks>
        [PrivateIdentifierFilter()]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegUserDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids come from the body because a set does not fit a route segment, which is also
            // why this lookup uses POST. With [ApiController], a missing or empty body is rejected
            // with 400 before this line. The list goes to the service unchanged, so duplicates and
            // ordering are whatever GetSetByIds does with them. By default AutoMapper turns a null
            // source collection into an empty list, so callers get [] rather than null.
            var result = _mapper.Map<List<SegUserDTO>>(await _userService.GetSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<SegUserDTO>>(result));
        }


        /// <summary>
        ///     Recupere l'ensemble des utilisateurs avec full relationship pour les ids fournis
        /// </summary>
        /// <remarks>
        ///    L'utilisation d'un filtre de privilege par code d'identifiant est obligatoire
        /// </remarks>
        [PrivateIdentifierFilter()]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegUserDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Full-relationship counterpart of GetSetByIds. The body rules and empty-list mapping
            // are the same.
            var result = _mapper.Map<List<ViewSegUserDTO>>(await _userService.GetFullSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewSegUserDTO>>(result));
        }

        /// <summary>
        ///     Recupere l'ensemble des utilisateurs avec valeur de base uniquement pour les ids fournis
        /// </summary>
        /// <remarks>
        ///    L'utilisation d'un filtre de privilege par code d'identifiant est obligatoire
        /// </remarks>
        [PrivateIdentifierFilter()]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegUserBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Base-only counterpart of GetSetByIds. The body rules and empty-list mapping are the
            // same.
            var result = _mapper.Map<List<ViewSegUserBaseDTO>>(await _userService.GetBaseSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewSegUserBaseDTO>>(result));
        }

        /// <summary>
        ///     Recupere un utilisateur par son code
        /// </summary>
        /// <remarks>
        ///    L'utilisation d'un filtre de privilege par code d'identifiant est obligatoire
        /// </remarks>
        [PrivateIdentifierFilter()]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SegUserDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is taken from the route segment as is, with no trimming or case change
            // here. Any normalization happens in the service.
            var result = _mapper.Map<SegUserDTO>(await _userService.GetByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData<SegUserDTO>(result));
        }


        /// <summary>
        ///     Recupere l'utilisateur pour le code fourni avec full relationship
        /// </summary>
        /// <remarks>
        ///    L'utilisation d'un filtre de privilege par code d'identifiant est obligatoire
        /// </remarks>
        [PrivateIdentifierFilter()]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegUserDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Full-relationship counterpart of GetByCode. It passes the same false second
            // argument.
            var result = _mapper.Map<ViewSegUserDTO>(await _userService.GetFullByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewSegUserDTO>(result));
        }

        /// <summary>
        ///     Recupere l'utilisateur pour le code fourni avec valeur de base uniquement
        /// </summary>
        /// <remarks>
        ///    L'utilisation d'un filtre de privilege par code d'identifiant est obligatoire
        /// </remarks>
        [PrivateIdentifierFilter()]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegUserBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Base-only counterpart of GetByCode. It passes the same false second argument.
            var result = _mapper.Map<ViewSegUserBaseDTO>(await _userService.GetBaseByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewSegUserBaseDTO>(result));
        }

        /// <summary>
        ///     Recupere tous les utilisateurs avec le keyword
        /// </summary>
        /// <remarks>
        ///    L'utilisation d'un filtre de privilege par code d'identifiant est obligatoire
        /// </remarks>
        [PrivateIdentifierFilter()]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegUserDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // cmmKeyword is optional. When it is absent, null is passed straight to the service,
            // and the meaning of null is decided there.
            var result = _mapper.Map<List<SegUserDTO>>(await _userService.GetAll(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<SegUserDTO>>(result));
        }

        /// <summary>
        ///     Recupere tous les utilisateurs avec le keyword
        /// </summary>
        /// <remarks>
        ///    L'utilisation d'un filtre de privilege par code d'identifiant est obligatoire
        /// </remarks>
        [PrivateIdentifierFilter()]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegUserDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Full-relationship variant of GetAll. It takes the same optional keyword.
            var result = _mapper.Map<List<ViewSegUserDTO>>(await _userService.GetAllFull(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewSegUserDTO>>(result));
        }

        /// <summary>
        ///     Recupere tous les utilisateurs avec le keyword
        /// </summary>
        /// <remarks>
        ///    L'utilisation d'un filtre de privilege par code d'identifiant est obligatoire
        /// </remarks>
        [PrivateIdentifierFilter()]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegUserBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Base-only variant of GetAll. It takes the same optional keyword.
            var result = _mapper.Map<List<ViewSegUserBaseDTO>>(await _userService.GetAllBase(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewSegUserBaseDTO>>(result));
        }

        /// <summary>
        ///     Recupere tous les utilisateurs par groupe 
        /// </summary>
        /// <remarks>
        ///    L'utilisation d'un filtre de privilege par code d'identifiant est obligatoire
        ///    Possibilite d'utiliser un filtrage par statut pour que les utilisateurs ne puissent pas etre Actif ou Inactif
        /// </remarks>
        [PrivateIdentifierFilter()]
        [HttpPost]
        [Route("get-by-groups")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegUserDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetUsersByGroups([FromBody] List<int> idsGroups, [FromQuery]bool? isEnabled)
        {
            // Group ids come from the body and isEnabled from the query string, so one POST
            // carries both. isEnabled is nullable: omitting it sends null, which is distinct from
            // false. The service decides whether null means no status filter. Do not replace it
            // with a plain bool, or omitted values would become false.
            var result = _mapper.Map<List<SegUserDTO>>(await _userService.GetByGroups(idsGroups, isEnabled));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<SegUserDTO>>(result));
        }


        /// <summary>
        ///     Recupere tous les utilisateurs filtres par statut ou par coordonateur
        /// </summary>
        /// <remarks>
        ///    L'utilisation d'un filtre de privilege par code d'identifiant est obligatoire
        /// </remarks>
        [PrivateIdentifierFilter()]
        [HttpGet]
        [Route("all/filtered")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegUserDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFiltered([FromQuery] bool? isCoordinator, [FromQuery] bool? isEnabled)
        {
            // Both flags are nullable and independent, and each null is passed through unchanged.
            // Any combination is allowed, including both null.
            var result = _mapper.Map<List<SegUserDTO>>(await _userService.GetAllFiltered(isCoordinator, isEnabled));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<SegUserDTO>>(result));
        }


        /// <summary>
        ///     Recupere l'utilisateur en cours
        /// </summary>
        /// <remarks>
        ///    L'utilisation d'un filtre de privilege par code d'identifiant est obligatoire
        /// </remarks>
        [PrivateIdentifierFilter()]
        [HttpGet]
        [Route("current")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SegUserDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetCurrentUser()
        {
            // No identity is read in this action, so the current user is resolved entirely inside
            // the service.
            var result = _mapper.Map<SegUserDTO>(await _userService.GetCurrentUser());
            return Ok(ResponseHelper.SetSuccessResponseWithData<SegUserDTO>(result));
        }
    }


}
