using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System.Collections.Generic;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Contrôleur pour la gestion des facteurs de succès
    /// </summary>
    [Route("api/core/successfactor")]
    [ApiController]
    public class SuccessfactorController : ControllerBase
    {
        private readonly ILogger<SuccessfactorController> _logger;
        private readonly IMapper _mapper;
        private readonly ISuccessfactorService _successfactorService;

        // Constructor
        public SuccessfactorController(ILogger<SuccessfactorController> logger,
                                       IMapper mapper,
                                       ISuccessfactorService successfactorService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            // Each dependency fails fast at construction, so a missing registration in the
            // container surfaces when the controller is activated rather than as a null reference
            // inside the first request that touches it.
            _successfactorService = successfactorService ?? throw new ArgumentNullException(nameof(successfactorService));
        }

        #region Get Methods

        /// <summary>
        /// Récupère un facteur de succès par son ID
        /// </summary>
        /// <param name="id">ID du facteur de succès</param>
        /// <returns>Facteur de succès</returns>
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProSuccessfactorDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The service result is mapped straight to the short view. The controller itself never
            // checks for a missing record; whatever the service returns for an unknown id is
            // passed to the mapper, and any 404 listed in the attributes must come from the
            // service or a filter, not from this method.
            var data = _mapper.Map<ProSuccessfactorDTO>(await _successfactorService.GetById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Récupère un facteur de succès complet par son ID
        /// </summary>
        /// <param name="id">ID du facteur de succès</param>
        /// <returns>Facteur de succès complet</returns>
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProSuccessfactorDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Full view of a single factor. The route suffix "/full" only selects the service call
            // and target type; binding and the envelope are the same as the short lookup.
            var data = _mapper.Map<ViewProSuccessfactorDTO>(await _successfactorService.GetFullById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Récupère un facteur de succès avec informations de base par son ID
        /// </summary>
        /// <param name="id">ID du facteur de succès</param>
        /// <returns>Facteur de succès avec informations de base</returns>
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProSuccessfactorBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Base view of a single factor, sitting between the short and full shapes. The flow is
            // the same as the other lookups by id.
            var data = _mapper.Map<ViewProSuccessfactorBaseDTO>(await _successfactorService.GetBaseById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Récupère plusieurs facteurs de succès par leurs IDs
        /// </summary>
        /// <param name="ids">Liste des IDs</param>
        /// <returns>Liste des facteurs de succès</returns>
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProSuccessfactorDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // Ids arrive in the request body, which is why these set lookups use POST instead of
            // GET. The list goes to the service unchanged: the controller does not remove
            // duplicates, check for an empty list or cap its length, so those cases behave however
            // the service treats them.
            var data = _mapper.Map<List<ProSuccessfactorDTO>>(await _successfactorService.GetSetByIds(ids));
            // The envelope wraps the mapped list as is, so an empty result still answers 200 with
            // an empty data list rather than 404.
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Récupère plusieurs facteurs de succès complets par leurs IDs
        /// </summary>
        /// <param name="ids">Liste des IDs</param>
        /// <returns>Liste des facteurs de succès complets</returns>
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProSuccessfactorDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same contract as the short set lookup, but mapped to the full view, so the per-item
            // payload is larger and the service fetches the full shape for every id sent.
            var data = _mapper.Map<List<ViewProSuccessfactorDTO>>(await _successfactorService.GetFullSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Récupère plusieurs facteurs de succès de base par leurs IDs
        /// </summary>
        /// <param name="ids">Liste des IDs</param>
        /// <returns>Liste des facteurs de succès de base</returns>
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProSuccessfactorBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same contract as the short set lookup, mapped to the base view.
            var data = _mapper.Map<List<ViewProSuccessfactorBaseDTO>>(await _successfactorService.GetBaseSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Récupère un facteur de succès par son code
        /// </summary>
        /// <param name="code">Code du facteur de succès</param>
        /// <returns>Facteur de succès</returns>
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProSuccessfactorDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code comes from the route segment as a string and is passed to the service
            // without trimming or case changes, so any normalisation depends on the service.
            var data = _mapper.Map<ProSuccessfactorDTO>(await _successfactorService.GetByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Récupère un facteur de succès complet par son code
        /// </summary>
        /// <param name="code">Code du facteur de succès</param>
        /// <returns>Facteur de succès complet</returns>
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProSuccessfactorDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Full view looked up by code; the code is forwarded exactly as in the short lookup by
            // code.
            var data = _mapper.Map<ViewProSuccessfactorDTO>(await _successfactorService.GetFullByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Récupère un facteur de succès avec informations de base par son code
        /// </summary>
        /// <param name="code">Code du facteur de succès</param>
        /// <returns>Facteur de succès avec informations de base</returns>
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProSuccessfactorBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Base view looked up by code; the code is forwarded exactly as in the short lookup by
            // code.
            var data = _mapper.Map<ViewProSuccessfactorBaseDTO>(await _successfactorService.GetBaseByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Récupère tous les facteurs de succès
        /// </summary>
        /// <param name="cmmKeyword">Mot-clé de recherche (optionnel)</param>
        /// <returns>Liste des facteurs de succès</returns>
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProSuccessfactorDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // A missing keyword binds to null and is forwarded as null. Whether null means "no
            // filter" is up to the service; an empty query value may bind differently from a
            // missing one.
            var data = _mapper.Map<List<ProSuccessfactorDTO>>(await _successfactorService.GetAll(cmmKeyword));
            // Unlike the lookups by id or code, the "all" endpoints declare no 404, so a keyword
            // that matches nothing is expected to return 200 with an empty list.
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Récupère tous les facteurs de succès complets
        /// </summary>
        /// <param name="cmmKeyword">Mot-clé de recherche (optionnel)</param>
        /// <returns>Liste des facteurs de succès complets</returns>
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProSuccessfactorDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Full view of the filtered list. Every match is mapped into the full shape, so this
            // is the heaviest of the three listing routes.
            var data = _mapper.Map<List<ViewProSuccessfactorDTO>>(await _successfactorService.GetAllFull(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Récupère tous les facteurs de succès avec informations de base
        /// </summary>
        /// <param name="cmmKeyword">Mot-clé de recherche (optionnel)</param>
        /// <returns>Liste des facteurs de succès avec informations de base</returns>
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProSuccessfactorBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Base view of the filtered list; the keyword is handled exactly as in the short
            // listing.
            var data = _mapper.Map<List<ViewProSuccessfactorBaseDTO>>(await _successfactorService.GetAllBase(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        #endregion
    }
}
