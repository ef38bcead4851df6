using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// All routes share this prefix. Each lookup comes in three forms: the plain route returns
    /// DocStrategyPriorityDTO, /full returns ViewDocStrategyPriorityDTO and /base returns
    /// ViewDocStrategyPriorityBaseDTO. Adding a form means adding a service call, a mapping and a
    /// matching ProducesResponseType.
    /// </summary>
    [Route("api/core/strategy-priority")]
    [ApiController]
    public class StrategyPriorityController : ControllerBase
    {

        #region Injections

        /// <summary>
        /// The logger is injected and null-checked but never written to in the endpoints shown.
        /// Logging added to an endpoint can rely on it being non-null.
        /// </summary>
        private readonly ILogger<StrategyPriorityController> _logger;
        private readonly IMapper _mapper;
        private readonly IStrategyPriorityService _strategyPriorityService;

        /// <summary>
        /// Each dependency throws ArgumentNullException at construction rather than failing later
        /// inside a request. A missing registration therefore surfaces when the controller is first
        /// built.
        /// </summary>
        public StrategyPriorityController(
            ILogger<StrategyPriorityController> logger, 
            IMapper mapper, 
            IStrategyPriorityService strategyPriorityService
        )
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _strategyPriorityService = strategyPriorityService ?? throw new ArgumentNullException(nameof(strategyPriorityService));
        }

        #endregion


        #region GetById

        /// <summary>
        /// Récupère une stratégie de priorité par son identifiant
        /// </summary>
        /// <remarks>
        /// Sample request:
        ///
        ///     GET /api/core/strategy-priority/1
        ///     
        /// </remarks>
        /// <param name="id"></param>
        /// <returns></returns>
        /// <response code="200">Requête traitée avec succès</response>
        /// <response code="404">ID introuvable</response>
        /// <response code="400">Requête invalide</response>
        /// <response code="500">Une erreur inattendue</response>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocStrategyPriorityDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The false flag is passed unchanged to the service on every single-item lookup here,
            // whether by id or by code and in any form. Its meaning is defined by the service, so
            // changing it in one endpoint makes that endpoint behave differently from its
            // siblings.
            var dto = _mapper.Map<DocStrategyPriorityDTO>(await _strategyPriorityService.GetById(id, false));

            // Every endpoint wraps its payload with ResponseHelper.SetSuccessResponseWithData, so
            // clients always parse one envelope shape. This holds whether the body is a single DTO
            // or a list. Returning the bare DTO would break that contract and the documented 200
            // response type.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Récupère une stratégie de priorité finalisée par son identifiant
        /// </summary>
        /// <remarks>
        /// Sample request:
        ///
        ///     GET /api/core/strategy-priority/1/full
        ///     
        /// </remarks>
        /// <param name="id"></param>
        /// <returns></returns>
        /// <response code="200">Requête traitée avec succès</response>
        /// <response code="404">ID introuvable</response>
        /// <response code="400">Requête invalide</response>
        /// <response code="500">Une erreur inattendue</response>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocStrategyPriorityDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The /full form calls GetFullById and maps to ViewDocStrategyPriorityDTO. The service
            // method and the target DTO must stay paired, or AutoMapper will be asked for a
            // mapping that may not be configured.
            var dto = _mapper.Map<ViewDocStrategyPriorityDTO>(await _strategyPriorityService.GetFullById(id, false));

            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Récupère une stratégie de priorité finalisée par son identifiant
        /// </summary>
        /// <remarks>
        /// Sample request:
        ///
        ///     GET /api/core/strategy-priority/1/base
        ///     
        /// </remarks>
        /// <param name="id"></param>
        /// <returns></returns>
        /// <response code="200">Requête traitée avec succès</response>
        /// <response code="404">ID introuvable</response>
        /// <response code="400">Requête invalide</response>
        /// <response code="500">Une erreur inattendue</response>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocStrategyPriorityBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The /base form pairs GetBaseById with ViewDocStrategyPriorityBaseDTO. Keep these two
            // in step in the same way as the /full form.
            var dto = _mapper.Map<ViewDocStrategyPriorityBaseDTO>(await _strategyPriorityService.GetBaseById(id, false));

            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        #endregion


        #region GetSetByIds

        /// <summary>
        /// Récupère des stratégies de priorité par leurs identifiants
        /// </summary>
        /// <remarks>
        /// Sample request:
        ///
        ///     POST /api/core/strategy-priority/get-set/id
        ///
        ///         [
        ///             1, 2, 3
        ///         ]
        ///     
        /// </remarks>
        /// <param name="ids"></param>
        /// <returns></returns>
        /// <response code="200">Requête traitée avec succès</response>
        /// <response code="404">ID introuvable</response>
        /// <response code="400">Requête invalide</response>
        /// <response code="500">Une erreur inattendue</response>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocStrategyPriorityDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The body list goes to the service as received, without a check for null, empty or
            // duplicate ids. This controller does no deduplication or ordering of its own, so any
            // such handling comes from the service or the mapping.
            var dtos = _mapper.Map<List<DocStrategyPriorityDTO>>(await _strategyPriorityService.GetSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }

        /// <summary>
        /// Récupère des stratégies de priorité finalisées par leurs identifiants
        /// </summary>
        /// <remarks>
        /// Sample request:
        ///
        ///     POST /api/core/strategy-priority/get-set/id/full
        ///
        ///         [
        ///             1, 2, 3
        ///         ]
        ///     
        /// </remarks>
        /// <param name="ids"></param>
        /// <returns></returns>
        /// <response code="200">Requête traitée avec succès</response>
        /// <response code="404">ID introuvable</response>
        /// <response code="400">Requête invalide</response>
        /// <response code="500">Une erreur inattendue</response>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocStrategyPriorityDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same pairing rule as the single /full lookup, applied to a list. The destination
            // type is List of ViewDocStrategyPriorityDTO, so the source must be a collection
            // AutoMapper can map element by element.
            var dtos = _mapper.Map<List<ViewDocStrategyPriorityDTO>>(await _strategyPriorityService.GetFullSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }

        /// <summary>
        /// Récupère des stratégies de priorité finalisées par leurs identifiants
        /// </summary>
        /// <remarks>
        /// Sample request:
        ///
        ///     POST /api/core/strategy-priority/get-set/id/base
        ///
        ///         [
        ///             1, 2, 3
        ///         ]
        ///     
        /// </remarks>
        /// <param name="ids"></param>
        /// <returns></returns>
        /// <response code="200">Requête traitée avec succès</response>
        /// <response code="404">ID introuvable</response>
        /// <response code="400">Requête invalide</response>
        /// <response code="500">Une erreur inattendue</response>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocStrategyPriorityBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // List counterpart of the /base lookup; GetBaseSetByIds must stay paired with
            // ViewDocStrategyPriorityBaseDTO.
            var dtos = _mapper.Map<List<ViewDocStrategyPriorityBaseDTO>>(await _strategyPriorityService.GetBaseSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }

        #endregion


        #region GetByCode

        /// <summary>
        /// Récupère une stratégie de priorité par son code
        /// </summary>
        /// <remarks>
        /// Sample request:
        ///
        ///     GET /api/core/strategy-priority/code/PRIORITY
        ///     
        /// </remarks>
        /// <param name="code"></param>
        /// <returns></returns>
        /// <response code="200">Requête traitée avec succès</response>
        /// <response code="404">ID introuvable</response>
        /// <response code="400">Requête invalide</response>
        /// <response code="500">Une erreur inattendue</response>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocStrategyPriorityDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code comes from the route segment and is passed to the service as is. Any case
            // handling or trimming is left to the service.
            var dto = _mapper.Map<DocStrategyPriorityDTO>(await _strategyPriorityService.GetByCode(code, false));

            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Récupère une stratégie de priorité finalisée par son code
        /// </summary>
        /// <remarks>
        /// Sample request:
        ///
        ///     GET /api/core/strategy-priority/code/PRIORITY/full
        ///     
        /// </remarks>
        /// <param name="code"></param>
        /// <returns></returns>
        /// <response code="200">Requête traitée avec succès</response>
        /// <response code="404">ID introuvable</response>
        /// <response code="400">Requête invalide</response>
        /// <response code="500">Une erreur inattendue</response>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocStrategyPriorityDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Code-based /full lookup, with the same service-to-DTO pairing and the same false
            // flag as GetFullById.
            var dto = _mapper.Map<ViewDocStrategyPriorityDTO>(await _strategyPriorityService.GetFullByCode(code, false));

            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Récupère une stratégie de priorité finalisée par son code
        /// </summary>
        /// <remarks>
        /// Sample request:
        ///
        ///     GET /api/core/strategy-priority/code/PRIORITY/base
        ///     
        /// </remarks>
        /// <param name="code"></param>
        /// <returns></returns>
        /// <response code="200">Requête traitée avec succès</response>
        /// <response code="404">ID introuvable</response>
        /// <response code="400">Requête invalide</response>
        /// <response code="500">Une erreur inattendue</response>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocStrategyPriorityBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Code-based /base lookup, paired with ViewDocStrategyPriorityBaseDTO.
            var dto = _mapper.Map<ViewDocStrategyPriorityBaseDTO>(await _strategyPriorityService.GetBaseByCode(code, false));

            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        #endregion


        #region GetAll

        /// <summary>
        /// Récupère toutes les stratégies de priorité
        /// </summary>
        /// <remarks>
        /// Sample request:
        ///
        ///     GET /api/core/strategy-priority/all?cmmKeyword=PRIORITY
        ///     
        /// </remarks>
        /// <param name="cmmKeyword"></param>
        /// <returns></returns>
        /// <response code="200">Requête traitée avec succès</response>
        /// <response code="400">Requête invalide</response>
        /// <response code="500">Une erreur inattendue</response>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocStrategyPriorityDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // cmmKeyword is optional and reaches the service as null when the query string omits
            // it. The null-versus-empty distinction is therefore up to the service. The all
            // endpoints declare no 404, so callers should expect an empty list rather than an
            // error when nothing matches.
            var dtos = _mapper.Map<List<DocStrategyPriorityDTO>>(await _strategyPriorityService.GetAll(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }

        /// <summary>
        /// Récupère toutes les stratégies de priorité finalisées
        /// </summary>
        /// <remarks>
        /// Sample request:
        ///
        ///     GET /api/core/strategy-priority/all/full?cmmKeyword=PRIORITY
        ///     
        /// </remarks>
        /// <param name="cmmKeyword"></param>
        /// <returns></returns>
        /// <response code="200">Requête traitée avec succès</response>
        /// <response code="400">Requête invalide</response>
        /// <response code="500">Une erreur inattendue</response>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocStrategyPriorityDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Same keyword rule as GetAll, but the result is mapped to the full view DTO.
            var dtos = _mapper.Map<List<ViewDocStrategyPriorityDTO>>(await _strategyPriorityService.GetAllFull(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }

        /// <summary>
        /// Récupère toutes les stratégies de priorité finalisées
        /// </summary>
        /// <remarks>
        /// Sample request:
        ///
        ///     GET /api/core/strategy-priority/all/base?cmmKeyword=PRIORITY
        ///     
        /// </remarks>
        /// <param name="cmmKeyword"></param>
        /// <returns></returns>
        /// <response code="200">Requête traitée avec succès</response>
        /// <response code="400">Requête invalide</response>
        /// <response code="500">Une erreur inattendue</response>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocStrategyPriorityBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Same keyword rule as GetAll, but the result is mapped to the base view DTO.
            var dtos = _mapper.Map<List<ViewDocStrategyPriorityBaseDTO>>(await _strategyPriorityService.GetAllBase(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }

        #endregion

    }
}
