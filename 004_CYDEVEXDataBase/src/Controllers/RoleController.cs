using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using Microsoft.AspNetCore.Mvc;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Every action here hands its arguments straight to RoleService and wraps the result. The 404
    /// and 400 codes declared on each action are never returned from these method bodies, so they
    /// have to come from outside them (the service, the filter or the framework).
    /// </summary>
    [Route("api/database/role")]
    [ApiController]
    public class RoleController : ControllerBase
    {
        #region fields

        private readonly ILogger<RoleController> _logger;
        private readonly RoleService _roleService;

        #endregion

        #region constructors

        public RoleController(ILogger<RoleController> logger, RoleService roleService)
        {
            // A missing registration fails when the controller is constructed, not later inside an
            // action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // RoleService is injected as the concrete class, so it has to be registered under that
            // type for this constructor to resolve.
            _roleService = roleService ?? throw new ArgumentNullException(nameof(roleService));
        }

        #endregion

        #region http verbs implementations

        /// <summary>
        /// Récupère un rôle par son identifiant
        /// </summary>
        /// <param name="id">Id du rôle</param>
        /// <returns>Ok, NotFound, Erreur de validation d'url avec identifiant incorrect</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProRoleObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // This only ever returns 200. When no role matches, the 404 listed above cannot come
            // from this line. Changing the service so that it returns null instead of failing
            // would send a 200 with empty data.
            ProRoleObject role = await _roleService.GetById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(role));
        }

        /// <summary>
        /// Récupère un rôle complet par son identifiant
        /// </summary>
        /// <param name="id">Id du rôle</param>
        /// <returns>Ok, NotFound, Erreur de validation d'url avec identifiant incorrect</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProRoleObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same lookup as GetById, returning the full ViewProRoleObject form.
            ViewProRoleObject role = await _roleService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(role));
        }

        /// <summary>
        /// Récupère un rôle de base par son identifiant
        /// </summary>
        /// <param name="id">Id du rôle</param>
        /// <returns>Ok, NotFound, Erreur de validation d'url avec identifiant incorrect</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProRoleBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Same lookup as GetById, returning the reduced ViewProRoleBaseObject form.
            ViewProRoleBaseObject role = await _roleService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(role));
        }

        /// <summary>
        /// Récupère une série de rôles par leurs identifiants
        /// </summary>
        /// <param name="ids">Tableau d'identifiants des rôles</param>
        /// <returns>Ok, NotFound, Erreur de validation d'url avec identifiants incorrects</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProRoleObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids arrive in the JSON body, which is why this read is a POST. A long list does
            // not lengthen the URL. The list is passed on as received, so empty lists, duplicate
            // ids and a missing body are left to the service.
            List<ProRoleObject> roles = await _roleService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(roles));
        }

        /// <summary>
        /// Récupère une série de rôles complets par leurs identifiants
        /// </summary>
        /// <param name="ids">Tableau d'identifiants des rôles</param>
        /// <returns>Ok, NotFound, Erreur de validation d'url avec identifiants incorrects</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProRoleObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same contract as get-set: the ids come from the body unchanged, and the response
            // carries the full ViewProRoleObject form instead of ProRoleObject.
            List<ViewProRoleObject> roles = await _roleService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(roles));
        }

        /// <summary>
        /// Récupère une série de rôles de base par leurs identifiants
        /// </summary>
        /// <param name="ids">Tableau d'identifiants des rôles</param>
        /// <returns>Ok, NotFound, Erreur de validation d'url avec identifiants incorrects</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProRoleBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same contract as get-set, returning the base ViewProRoleBaseObject form.
            List<ViewProRoleBaseObject> roles = await _roleService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(roles));
        }

        /// <summary>
        /// Récupère un rôle par son Code
        /// </summary>
        /// <param name="code">Code du rôle</param>
        /// <returns>Ok, NotFound, Erreur de validation d'url avec Code incorrect</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProRoleObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is taken from the route as text and forwarded without trimming or case
            // changes. The "code/" prefix keeps these routes apart from "{id}", so a numeric code
            // here is still read as a code.
            ProRoleObject role = await _roleService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(role));
        }

        /// <summary>
        /// Récupère un rôle complet par son Code
        /// </summary>
        /// <param name="code">Code du rôle</param>
        /// <returns>Ok, NotFound, Erreur de validation d'url avec Code incorrect</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProRoleObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Same lookup by code as GetByCode, returning the full form.
            ViewProRoleObject role = await _roleService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(role));
        }

        /// <summary>
        /// Récupère un rôle de base par son Code
        /// </summary>
        /// <param name="code">Code du rôle</param>
        /// <returns>Ok, NotFound, Erreur de validation d'url avec Code incorrect</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProRoleBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Same lookup by code as GetByCode, returning the base form.
            ViewProRoleBaseObject role = await _roleService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(role));
        }

        /// <summary>
        /// Récupère la liste des rôles
        /// </summary>
        /// <returns>Ok, NotFound, Erreur de validation d'url avec identifiants incorrects</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProRoleObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Each filter defaults to null when its query parameter is absent and is forwarded
            // unchanged. Whether null means "no filter" is decided by the service. Routing matches
            // the literal "all" segment ahead of the "{id}" template, so "all" never reaches
            // GetById.
            List<ProRoleObject> roles = await _roleService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(roles));
        }

        /// <summary>
        /// Récupère la liste des rôles complets
        /// </summary>
        /// <returns>Ok, NotFound, Erreur de validation d'url avec identifiants incorrects</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProRoleObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Takes the same three optional filters as GetAll and returns the full form.
            List<ViewProRoleObject> roles = await _roleService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(roles));
        }

        /// <summary>
        /// Récupère la liste des rôles de base
        /// </summary>
        /// <returns>Ok, NotFound, Erreur de validation d'url avec identifiants incorrects</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProRoleBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Takes the same three optional filters as GetAll and returns the base form.
            List<ViewProRoleBaseObject> roles = await _roleService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(roles));
        }

        /// <summary>
        /// Insère un rôle
        /// </summary>
        /// <param name="role">Role à insérer</param>
        /// <returns>Created</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<ProRoleObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] ProRoleObject role)
        {
            ProRoleObject insertedRole = await _roleService.Insert(role);
            // The 201 is built with StatusCode, not CreatedAtAction, so the response carries no
            // Location header. The body returns the role as produced by the service, not the role
            // the client posted. The enum code in the body has to stay in step with the HTTP
            // status passed as the first argument.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, insertedRole));
        }

        /// <summary>
        /// Insère une liste de rôles
        /// </summary>
        /// <param name="roles">Liste de roles à insérer</param>
        /// <returns>Created</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<ProRoleObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<ProRoleObject> roles)
        {
            List<ProRoleObject> insertedRoles = await _roleService.BulkInsert(roles);
            // The roles are passed on as one list. Whether a failing item stops the whole batch is
            // decided by the service. The body echoes the service's returned list with the same
            // 201 pairing as Insert.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, insertedRoles));
        }

        /// <summary>
        /// Met à jour un rôle
        /// </summary>
        /// <param name="role">rôle à mettre à jour</param>
        /// <returns>No content</returns>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] ProRoleObject role)
        {
            // The body carries the role, and nothing in the route names which role to change. The
            // identity therefore has to come from the posted object itself. The updated entity is
            // not returned.
            await _roleService.Update(role);
            // A 204 response carries no body, so clients do not get the ResponseHelper wrapper
            // that the other actions send.
            return NoContent();
        }

        /// <summary>
        /// Met à jour une liste de rôles
        /// </summary>
        /// <param name="roles">Liste de rôles à mettre à jour</param>
        /// <returns>No content</returns>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<ProRoleObject> roles)
        {
            // All roles are sent to the service in one call. A 404 for any one role fails the
            // whole request, with no per-item report here.
            await _roleService.BulkUpdate(roles);
            return NoContent();
        }

        /// <summary>
        /// Active/Désactive un rôle par son Id
        /// </summary>
        /// <param name="id">Identifiant du rôle</param>
        /// <param name="isActive">valeur d'activation</param>
        /// <returns>Ok</returns>
        [IdentifierFilter]
        [HttpPatch]
        [Route("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // isActive is bound from the route. Under [ApiController], text that is not a valid
            // bool ("true"/"false") is rejected with an automatic 400 before this line runs. A
            // non-numeric id is rejected the same way. The reply carries no data, only the success
            // wrapper.
            await _roleService.SetActiveById(id, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Active/Désactive un rôle par son code
        /// </summary>
        /// <param name="code">Code du rôle</param>
        /// <param name="isActive">valeur d'activation</param>
        /// <returns>Ok</returns>
        [IdentifierFilter]
        [HttpPatch]
        [Route("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // Same binding rules as SetActiveById. The code stays text, and isActive must parse as
            // a bool.
            await _roleService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion
    }
}
