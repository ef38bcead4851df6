using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.DataBase.Services.Implementations;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// With ApiController, model binding failures on the [FromBody] lists and objects return 400
    /// before any action runs. The [IdentifierFilter] on each action also runs before its body.
    /// </summary>
    [ApiController]
    [Route("api/database/type-contract")]
    public class TypeContractController : ControllerBase
    {
        private readonly ILogger<TypeContractController> _logger;
        /// <summary>
        /// This field is typed as the concrete TypeContractService, not an interface. The
        /// dependency injection container must therefore register that concrete class itself, or
        /// the controller cannot be activated.
        /// </summary>
        private readonly TypeContractService _typeContractService;

        /// <summary>
        /// Both dependencies come from dependency injection. A null from a misconfigured container
        /// fails here rather than later inside a request.
        /// </summary>
        public TypeContractController(
            ILogger<TypeContractController> logger,
            TypeContractService typeContractService)
        {
            // The logger is only stored here. No action in this controller writes to it, but the
            // constructor still requires it to be non-null.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // A missing service is rejected at construction, so every action below can call it
            // without a null check.
            _typeContractService = typeContractService ?? throw new ArgumentNullException(nameof(typeContractService));
        }

        #region Méthodes GET

        /// <summary>
        /// Récupère un type de contrat par son identifiant.
        /// </summary>
        /// <param name="id">Identifiant du type de contrat.</param>
        /// <returns>Réponse contenant les données du type de contrat.</returns>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CntTypeContractObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(
            int id)
        {
            // Whatever GetById returns, including null, is wrapped in a success envelope with
            // status 200. A 404 can only come from an exception thrown by the service.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _typeContractService.GetById(id)));
        }

        /// <summary>
        /// Récupère le type de contrat complet par son identifiant.
        /// </summary>
        /// <param name="id">Identifiant du type de contrat.</param>
        /// <returns>Réponse contenant les données du type de contrat complet.</returns>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntTypeContractObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(
            int id)
        {
            // The full form returns the view object type declared in the 200 response above, not
            // CntTypeContractObject.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _typeContractService.GetFullById(id)));
        }

        /// <summary>
        /// Récupère le type de contrat de base par son identifiant.
        /// </summary>
        /// <param name="id">Identifiant du type de contrat.</param>
        /// <returns>Réponse contenant les données du type de contrat de base.</returns>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntTypeContractBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(
            int id)
        {
            // The base form returns the base view type. A null result would still be wrapped as
            // success.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _typeContractService.GetBaseById(id)));
        }

        /// <summary>
        /// Récupère les types de contrat par leurs identifiants.
        /// </summary>
        /// <param name="ids">Liste des identifiants des types de contrat.</param>
        /// <returns>Réponse contenant les données des types de contrat.</returns>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CntTypeContractObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds(
            [FromBody] List<int> ids)
        {
            // The ids arrive in a POST body because a list does not fit a GET route. This endpoint
            // reads data only and does not write any.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _typeContractService.GetSetByIds(ids)));
        }

        /// <summary>
        /// Récupère les types de contrat complets par leurs identifiants.
        /// </summary>
        /// <param name="ids">Liste des identifiants des types de contrat.</param>
        /// <returns>Réponse contenant les données des types de contrat complets.</returns>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntTypeContractObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds(
            [FromBody] List<int> ids)
        {
            // This is the full-view variant of the POST lookup of a set of ids. It is read-only
            // despite the verb.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _typeContractService.GetFullSetByIds(ids)));
        }

        /// <summary>
        /// Récupère les types de contrat de base par leurs identifiants.
        /// </summary>
        /// <param name="ids">Liste des identifiants des types de contrat.</param>
        /// <returns>Réponse contenant les données des types de contrat de base.</returns>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntTypeContractBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds(
            [FromBody] List<int> ids)
        {
            // This is the base-view variant of the POST lookup of a set of ids. It is read-only
            // despite the verb.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _typeContractService.GetBaseSetByIds(ids)));
        }

        /// <summary>
        /// Récupère un type de contrat par son code.
        /// </summary>
        /// <param name="code">Code du type de contrat.</param>
        /// <returns>Réponse contenant les données du type de contrat.</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CntTypeContractObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(
            string code)
        {
            // The code is taken from the route as a raw string, so the bound value has no length
            // or format check at this level.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _typeContractService.GetByCode(code)));
        }

        /// <summary>
        /// Récupère le type de contrat complet par son code.
        /// </summary>
        /// <param name="code">Code du type de contrat.</param>
        /// <returns>Réponse contenant les données du type de contrat complet.</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntTypeContractObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(
            string code)
        {
            // This is a lookup by code that returns the full view shape.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _typeContractService.GetFullByCode(code)));
        }

        /// <summary>
        /// Récupère le type de contrat de base par son code.
        /// </summary>
        /// <param name="code">Code du type de contrat.</param>
        /// <returns>Réponse contenant les données du type de contrat de base.</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntTypeContractBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(
            string code)
        {
            // This is a lookup by code that returns the base view shape.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _typeContractService.GetBaseByCode(code)));
        }

        /// <summary>
        /// Récupère tous les types de contrat.
        /// </summary>
        /// <returns>Réponse contenant les données de tous les types de contrat.</returns>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CntTypeContractObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // Each filter is optional and is passed through as null when omitted from the query
            // string. The combination rules for the three filters live entirely in the service.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _typeContractService.GetAll(cmmKeyword, spName, foreignValue)));
        }

        /// <summary>
        /// Récupère tous les types de contrat complets.
        /// </summary>
        /// <returns>Réponse contenant les données de tous les types de contrat complets.</returns>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntTypeContractObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // This takes the same three optional filters as GetAll and returns the full view
            // shape. Keep the parameter names identical across the three list endpoints, because
            // they are bound by name from the query string.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _typeContractService.GetAllFull(cmmKeyword, spName, foreignValue)));
        }

        /// <summary>
        /// Récupère tous les types de contrat de base.
        /// </summary>
        /// <returns>Réponse contenant les données de tous les types de contrat de base.</returns>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntTypeContractBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // This is the base-shape counterpart of GetAll, with the same null-means-absent
            // filters.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _typeContractService.GetAllBase(cmmKeyword, spName, foreignValue)));
        }

        #endregion

        #region Méthodes POST

        /// <summary>
        /// Insère un type de contrat.
        /// </summary>
        /// <param name="typeContract">Objet type de contrat à insérer.</param>
        /// <returns>Réponse contenant les données du type de contrat inséré.</returns>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<CntTypeContractObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert(
            [FromBody] CntTypeContractObject typeContract)
        {
            // The 201 status is set twice, once for HTTP through StatusCode and once inside the
            // response envelope through StatusCodeEnum.Created. Change both together or clients
            // will see a mismatch. No Location header is produced, because this is not
            // CreatedAtAction.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, await _typeContractService.Insert(typeContract)));
        }

        /// <summary>
        /// Insère des types de contrat en masse.
        /// </summary>
        /// <param name="typeContracts">Liste des objets types de contrat à insérer.</param>
        /// <returns>Réponse contenant les données des types de contrat insérés.</returns>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<CntTypeContractObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert(
            [FromBody] List<CntTypeContractObject> typeContracts)
        {
            // The whole inserted list is returned inside one 201 envelope. Per-item failures
            // cannot be reported here; they can only come back as an exception from BulkInsert.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, await _typeContractService.BulkInsert(typeContracts)));
        }

        #endregion

        #region Méthodes PUT

        /// <summary>
        /// Met à jour un type de contrat.
        /// </summary>
        /// <param name="typeContract">Objet type de contrat à mettre à jour.</param>
        /// <returns>Réponse indiquant le résultat de l'opération.</returns>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update(
            [FromBody] CntTypeContractObject typeContract)
        {
            // The service result is discarded and no body is returned, so any failure for a
            // missing or invalid item must surface as an exception from Update. Nothing in this
            // action can produce the 404 or 400 declared above.
            await _typeContractService.Update(typeContract);
            // NoContent sends no body, so the BaseSuccessApiResponse envelope used elsewhere is
            // absent here.
            return NoContent();
        }

        /// <summary>
        /// Met à jour des types de contrat en masse.
        /// </summary>
        /// <param name="typeContracts">Liste des objets types de contrat à mettre à jour.</param>
        /// <returns>Réponse indiquant le résultat de l'opération.</returns>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate(
            [FromBody] List<CntTypeContractObject> typeContracts)
        {
            // As with the single update, the outcome of the batch is known only through
            // exceptions. A normal return always becomes 204, whatever the list contained,
            // including an empty list.
            await _typeContractService.BulkUpdate(typeContracts);
            // This returns 204 with no body, the same as the single update.
            return NoContent();
        }

        #endregion

        #region Méthodes PATCH

        /// <summary>
        /// Met à jour le statut actif/inactif d'un type de contrat par son identifiant.
        /// </summary>
        /// <param name="id">Identifiant du type de contrat.</param>
        /// <param name="isActive">Statut actif (true/false).</param>
        /// <returns>Réponse indiquant le résultat de l'opération.</returns>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveById(
            int id,
            bool isActive)
        {
            // Both id and isActive come from the route. A non-boolean segment fails binding with
            // 400 before this line runs.
            await _typeContractService.SetActiveById(id, isActive);
            // A success envelope without data is returned with 200 here, unlike the PUT actions,
            // which return 204 with no body.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Met à jour le statut actif/inactif d'un type de contrat par son code.
        /// </summary>
        /// <param name="code">Code du type de contrat.</param>
        /// <param name="isActive">Statut actif (true/false).</param>
        /// <returns>Réponse indiquant le résultat de l'opération.</returns>
        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveByCode(
            string code,
            bool isActive)
        {
            // The code is used as-is from the route, and matching rules such as case are decided
            // by the service.
            await _typeContractService.SetActiveByCode(code, isActive);
            // This returns 200 with an empty success envelope, the same as the id-based variant.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion
    }
}
