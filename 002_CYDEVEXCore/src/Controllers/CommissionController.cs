using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static Microsoft.AspNetCore.Http.StatusCodes;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Csm récupération de barèmes.
    /// </summary>
    [Route("api/core/commission")]
    [ApiController]
    public class CommissionController : ControllerBase
    {
        private readonly ILogger<CommissionController> _logger;
        private readonly IMapper _mapper;

        private readonly ICommissionService _commissionService;

        #region Constructeurs

        /// <summary>
        /// Injected dependencies are checked here so that a missing registration fails when the
        /// controller is built, not partway through a request.
        /// </summary>
        public CommissionController(ILogger<CommissionController> logger, IMapper mapper, ICommissionService commissionService)
        {
            // The logger is stored for consistency with the other dependencies, even though no
            // action below writes to it.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _commissionService = commissionService ?? throw new ArgumentNullException(nameof(commissionService));
        }

        #endregion

        #region Méthodes publiques

        #region GetById

        /// <summary>
        /// Récupère les données d'un barème par son Identifiant
        /// </summary> 
        /// <response code="200">Le barème existe.</response>
        /// <response code="400">Impossible d'effectuer la requête.</response>
        /// <response code="404">Le barème n'existe pas.</response>
        /// <response code="500">Erreur interne du serveur.</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ComCommissionDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetById(int id)
        {
            // The service result goes through AutoMapper before reaching the client, so the JSON
            // shape is set by the ComCommissionDTO mapping, not by the service type. The variable
            // name is kept as it stands.
            ComCommissionDTO? dicplomaAdired = _mapper.Map<ComCommissionDTO>(await _commissionService.GetById(id));

            // This action only ever returns Ok. Any other status listed in the summary does not
            // come from a return in this method.
            return Ok(ResponseHelper.SetSuccessResponseWithData<ComCommissionDTO>(dicplomaAdired));
        }

        /// <summary>
        /// Récupère les données d'un barème complet par son Identifiant
        /// </summary> 
        /// <response code="200">Le barème existe.</response>
        /// <response code="400">Impossible d'effectuer la requête.</response>
        /// <response code="404">Le barème n'existe pas.</response>
        /// <response code="500">Erreur interne du serveur.</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewComCommissionDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetFullById(int id)
        {
            // Same flow as GetById, but it calls the full lookup and maps to ViewComCommissionDTO.
            // The route "{id}/full" has a literal second segment, so it never collides with
            // "{id}".
            ViewComCommissionDTO? dicplomaAdired = _mapper.Map<ViewComCommissionDTO>(await _commissionService.GetFullById(id));

            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewComCommissionDTO>(dicplomaAdired));
        }

        /// <summary>
        /// Récupère les données d'un barème sans son contenu par son Identifiant
        /// </summary> 
        /// <response code="200">Le barème existe.</response>
        /// <response code="400">Impossible d'effectuer la requête.</response>
        /// <response code="404">Le barème n'existe pas.</response>
        /// <response code="500">Erreur interne du serveur.</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewComCommissionBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetBaseById(int id)
        {
            // The summary variant maps to ViewComCommissionBaseDTO, the shape without the schedule
            // content.
            ViewComCommissionBaseDTO? dicplomaAdired = _mapper.Map<ViewComCommissionBaseDTO>(await _commissionService.GetBaseById(id));

            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewComCommissionBaseDTO>(dicplomaAdired));
        }
        #endregion

        #region GetByIds

        /// <summary>
        /// Récupre les données d'un ensemble de barèmes à partir d'un ensemble d'Identifiants.
        /// </summary>
        /// <response code="200">Le barème existe.</response>
        /// <response code="400">Impossible d'effectuer la requête.</response>
        /// <response code="404">Le barème n'existe pas.</response>
        /// <response code="500">Erreur interne du serveur.</response>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ComCommissionDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetSetByIds([FromBody] List<int> ids)
        {
            // The identifier list comes from the JSON body, which is why this lookup is a POST
            // rather than a GET. The list goes to the service unchanged, so duplicates, ordering
            // and an empty list are whatever the service makes of them.
            List<ComCommissionDTO>? dicplomasAdired = _mapper.Map<List<ComCommissionDTO>>(await _commissionService.GetSetByIds(ids));

            // The mapped list is wrapped in the standard success envelope, the same way the
            // single-item actions are.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ComCommissionDTO>>(dicplomasAdired));
        }

        /// <summary>
        /// Récupre les données complètes d'un ensemble de barèmes à partir d'un ensemble d'Identifiants.
        /// </summary>
        /// <response code="200">Le barème existe.</response>
        /// <response code="400">Impossible d'effectuer la requête.</response>
        /// <response code="404">Le barème n'existe pas.</response>
        /// <response code="500">Erreur interne du serveur.</response>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewComCommissionDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Full-detail version of GetSetByIds. Each element is mapped to ViewComCommissionDTO.
            List<ViewComCommissionDTO>? dicplomasAdired = _mapper.Map<List<ViewComCommissionDTO>>(await _commissionService.GetFullSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewComCommissionDTO>>(dicplomasAdired));
        }

        /// <summary>
        /// Récupre les données sans contenu d'un ensemble de barèmes à partir d'un ensemble d'Identifiants.
        /// </summary>
        /// <response code="200">Le barème existe.</response>
        /// <response code="400">Impossible d'effectuer la requête.</response>
        /// <response code="404">Le barème n'existe pas.</response>
        /// <response code="500">Erreur interne du serveur.</response>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewComCommissionBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Summary-detail version of GetSetByIds. Each element is mapped to
            // ViewComCommissionBaseDTO.
            List<ViewComCommissionBaseDTO>? dicplomasAdired = _mapper.Map<List<ViewComCommissionBaseDTO>>(await _commissionService.GetBaseSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewComCommissionBaseDTO>>(dicplomasAdired));
        }
        #endregion

        #region GetByCode

        /// <summary>
        /// Récupère les données d'un barème par son Code
        /// </summary>
        /// <response code="200">Le barème existe.</response>
        /// <response code="400">Impossible d'effectuer la requête.</response>
        /// <response code="404">Le barème n'existe pas.</response>
        /// <response code="500">Internal server error.</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ComCommissionDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetByCode(string code)
        {
            // The code is taken from the path segment after the literal "code/". Because of that
            // prefix, a code never competes with the numeric "{id}" routes. The value is passed on
            // as received, with no trimming or case change here.
            ComCommissionDTO? dicplomaAdired = _mapper.Map<ComCommissionDTO>(await _commissionService.GetByCode(code));

            return Ok(ResponseHelper.SetSuccessResponseWithData<ComCommissionDTO>(dicplomaAdired));
        }

        /// <summary>
        /// Récupère les données complètes d'un barème par son Code
        /// </summary>
        /// <response code="200">Le barème existe.</response>
        /// <response code="400">Impossible d'effectuer la requête.</response>
        /// <response code="404">Le barème n'existe pas.</response>
        /// <response code="500">Internal server error.</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewComCommissionDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetFullByCode(string code)
        {
            // Full-detail lookup by code. It follows the same binding rules as GetByCode.
            ViewComCommissionDTO? dicplomaAdired = _mapper.Map<ViewComCommissionDTO>(await _commissionService.GetFullByCode(code));

            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewComCommissionDTO>(dicplomaAdired));
        }

        /// <summary>
        /// Récupère les données sans contenu d'un barème par son Code
        /// </summary>
        /// <response code="200">Le barème existe.</response>
        /// <response code="400">Impossible d'effectuer la requête.</response>
        /// <response code="404">Le barème n'existe pas.</response>
        /// <response code="500">Internal server error.</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewComCommissionBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetBaseByCode(string code)
        {
            // Summary-detail lookup by code. It follows the same binding rules as GetByCode.
            ViewComCommissionBaseDTO? dicplomaAdired = _mapper.Map<ViewComCommissionBaseDTO>(await _commissionService.GetBaseByCode(code));

            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewComCommissionBaseDTO>(dicplomaAdired));
        }
        #endregion

        #region GetAll
        /// <summary>
        /// Récupère les données de tous les barèmes.
        /// * Peut se filtrer du mot clé contenu dans le code ou le libellé du barème.
        /// </summary>
        /// <response code="200">Le barème existe.</response>
        /// <response code="400">Impossible d'effectuer la requête.</response>
        /// <response code="500">Internal server error.</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ComCommissionDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // Routing prefers the literal "all" segment over the "{id}" template, so this route is
            // never read as an identifier. The keyword is optional and defaults to null, and it is
            // forwarded as is. Per the summary above, it filters on the schedule code or label.
            List<ComCommissionDTO>? dicplomasAdired = _mapper.Map<List<ComCommissionDTO>>(await _commissionService.GetAll(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ComCommissionDTO>>(dicplomasAdired));
        }

        /// <summary>
        /// Récupère les données complètes de tous les barèmes.
        ///  * Peut se filtrer du mot clé contenu dans le code ou le libellé du barème.
        /// </summary>
        /// <response code="200">Le barème existe.</response>
        /// <response code="400">Impossible d'effectuer la requête.</response>
        /// <response code="500">Internal server error.</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewComCommissionDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Full-detail listing. It forwards the keyword the same way GetAll does.
            List<ViewComCommissionDTO>? dicplomasAdired = _mapper.Map<List<ViewComCommissionDTO>>(await _commissionService.GetAllFull(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewComCommissionDTO>>(dicplomasAdired));
        }

        /// <summary>
        /// Récupère les données sans contenu de tous les barèmes.
        ///  * Peut se filtrer du mot clé contenu dans le code ou le libellé du barème.
        /// </summary>
        /// <response code="200">Le barème existe.</response>
        /// <response code="400">Impossible d'effectuer la requête.</response>
        /// <response code="500">Internal server error.</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewComCommissionBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Summary-detail listing. It forwards the keyword the same way GetAll does.
            List<ViewComCommissionBaseDTO>? dicplomasAdired = _mapper.Map<List<ViewComCommissionBaseDTO>>(await _commissionService.GetAllBase(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewComCommissionBaseDTO>>(dicplomasAdired));
        }
        #endregion
        #endregion
    }
}
