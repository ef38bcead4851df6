#region Using

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AutoMapper;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;

#endregion

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Gestion des opérations [ScheduleJobController]
    /// </summary>
    [Route("api/core/schedule-job")]
    [ApiController]
    public class ScheduleJobController : ControllerBase
    {
        #region Constructeurs et attributs

        // Attributs
        private readonly ILogger<ScheduleJobController> _logger;
        /// <summary>
        /// The mapper needs a profile for every service type paired with its DTO as used below. A
        /// missing pair shows up only when that endpoint is called.
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// Every endpoint delegates to this service. The controller adds no checks beyond binding
        /// and [PrivateIdentifierFilter].
        /// </summary>
        private readonly IScheduleJobService _scheduleJobService;

        // Constructeur 
        public ScheduleJobController(ILogger<ScheduleJobController> logger, IMapper mapper, IScheduleJobService scheduleJobService)
        {
            // Each dependency is checked here so that a missing registration fails when the
            // controller is built, not partway through a request.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _scheduleJobService = scheduleJobService ?? throw new ArgumentNullException(nameof(scheduleJobService));
        }

        #endregion

        #region Get

        /// <summary>
        /// Retourner un élément [<see cref="ProScheduleJobDTO"/>] en spécifiant son id
        /// </summary>
        /// <remarks>Clé privée nécessaire en paramètre [via PrivateIdentifierFilter]</remarks>
        /// <param name="id">Id [int] de l'élément</param>
        /// <returns>Retourne un élément du modèle [<see cref="ProScheduleJobDTO"/>], en cas d'erreur retourne un élément du modèle [<see cref="BaseBadRequestApiResponse"/>]</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProScheduleJobDTO>), 200)]  // Retours attendus de la méthode : ne pas inclure les retours d'erreurs exceptionnelles
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetById(Int32 id)
        {
            // The literal segments "all" and "code" take priority over the "{id}" parameter in
            // ASP.NET Core routing, so "all" never reaches this action. The route has no int
            // constraint, so a non-numeric segment such as "abc" still lands here, fails binding,
            // and [ApiController] answers 400 before this line runs. The second argument is passed
            // as false in every single-item lookup in this controller; the set and keyword lookups
            // take no such flag. Keep the three single-item forms (plain, full, base) in step if
            // this value ever changes.
            ProScheduleJobDTO _dto = _mapper.Map<ProScheduleJobDTO>(await _scheduleJobService.GetById(id, false));
            // Whatever the service returns is wrapped unchanged. If it returns null, AutoMapper
            // with its default settings maps null to null, so the 200 envelope carries a null
            // payload. Any 404 therefore has to come from the service or a filter, not from this
            // line.
            return Ok(ResponseHelper.SetSuccessResponseWithData(_dto));
        }

        /// <summary>
        /// Retourner un élément [<see cref="ViewProScheduleJobDTO"/>] en spécifiant son id [version full]
        /// </summary>
        /// <remarks>Clé privée nécessaire en paramètre [via PrivateIdentifierFilter]</remarks>
        /// <param name="id">Id [int] de l'élément</param>
        /// <returns>Retourne un élément du modèle [<see cref="ViewProScheduleJobDTO"/>], en cas d'erreur retourne un élément du modèle [<see cref="BaseBadRequestApiResponse"/>]</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProScheduleJobDTO>), 200)]  // Retours attendus de la méthode : ne pas inclure les retours d'erreurs exceptionnelles
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetFullById(Int32 id)
        {
            // The full form reads through GetFullById and maps to ViewProScheduleJobDTO. A mapping
            // for that source type has to exist in the AutoMapper profile, or Map throws at
            // runtime rather than at startup.
            ViewProScheduleJobDTO _dto = _mapper.Map<ViewProScheduleJobDTO>(await _scheduleJobService.GetFullById(id, false));
            // The same success envelope is used as in the plain form, so clients tell the forms
            // apart only by the route suffix.
            return Ok(ResponseHelper.SetSuccessResponseWithData(_dto));
        }

        /// <summary>
        /// Retourner un élément [<see cref="ViewProScheduleJobBaseDTO"/>] en spécifiant son id [version base]
        /// </summary>
        /// <remarks>Clé privée nécessaire en paramètre [via PrivateIdentifierFilter]</remarks>
        /// <param name="id">Id [int] de l'élément</param>
        /// <returns>Retourne un élément du modèle [<see cref="ViewProScheduleJobBaseDTO"/>], en cas d'erreur retourne un élément du modèle [<see cref="BaseBadRequestApiResponse"/>]</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProScheduleJobBaseDTO>), 200)]  // Retours attendus de la méthode : ne pas inclure les retours d'erreurs exceptionnelles
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetBaseById(Int32 id)
        {
            // The base form mirrors the full form but targets ViewProScheduleJobBaseDTO, and the
            // same false argument is passed.
            ViewProScheduleJobBaseDTO _dto = _mapper.Map<ViewProScheduleJobBaseDTO>(await _scheduleJobService.GetBaseById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(_dto));
        }

        /// <summary>
        /// Retourner ou construire un ensemble d'éléments [<see cref="ProScheduleJobDTO"/>] en spécifiant leur id [liste]
        /// </summary>
        /// <remarks>Clé privée nécessaire en paramètre [via PrivateIdentifierFilter]</remarks>
        /// <param name="ids">Liste des ids [List Int32] des éléments</param>
        /// <returns>Retourne un ensemble d'éléments du modèle [<see cref="ProScheduleJobDTO"/>], en cas d'erreur retourne un élément du modèle [<see cref="BaseBadRequestApiResponse"/>]</returns>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProScheduleJobDTO>>), 200)]  // Retours attendus de la méthode : ne pas inclure les retours d'erreurs exceptionnelles
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetSetByIds([FromBody] List<Int32> ids)
        {
            // This is POST rather than GET so the id list can travel in the body. With [FromBody]
            // and [ApiController], a missing or malformed body is rejected with 400 before this
            // runs, while an empty JSON array "[]" binds to an empty list and is passed on.
            // Duplicate ids and ids with no match are handed to the service as sent, and this
            // action does not reorder or deduplicate them.
            List<ProScheduleJobDTO> _dto = _mapper.Map<List<ProScheduleJobDTO>>(await _scheduleJobService.GetSetByIds(ids));
            // If the service returns null for the list, AutoMapper's default collection handling
            // yields an empty list, so clients see an empty set rather than null.
            return Ok(ResponseHelper.SetSuccessResponseWithData(_dto));
        }

        /// <summary>
        /// Retourner ou construire un ensemble d'éléments [<see cref="ViewProScheduleJobDTO"/>] en spécifiant leur id [liste] [version full]
        /// </summary>
        /// <remarks>Clé privée nécessaire en paramètre [via PrivateIdentifierFilter]</remarks>
        /// <param name="ids">Liste des ids [List Int32] des éléments</param>
        /// <returns>Retourne un ensemble d'éléments du modèle [<see cref="ViewProScheduleJobDTO"/>], en cas d'erreur retourne un élément du modèle [<see cref="BaseBadRequestApiResponse"/>]</returns>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProScheduleJobDTO>>), 200)]  // Retours attendus de la méthode : ne pas inclure les retours d'erreurs exceptionnelles
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetFullSetByIds([FromBody] List<Int32> ids)
        {
            // This follows the same body rules as the plain set lookup. Only the service method
            // and the target DTO differ.
            List<ViewProScheduleJobDTO> _dto = _mapper.Map<List<ViewProScheduleJobDTO>>(await _scheduleJobService.GetFullSetByIds(ids));
            // The payload is always a list here, even for a single id.
            return Ok(ResponseHelper.SetSuccessResponseWithData(_dto));
        }

        /// <summary>
        /// Retourner ou construire un ensemble d'éléments [<see cref="ViewProScheduleJobBaseDTO"/>] en spécifiant leur id [liste] [version base]
        /// </summary>
        /// <remarks>Clé privée nécessaire en paramètre [via PrivateIdentifierFilter]</remarks>
        /// <param name="ids">Liste des ids [List Int32] des éléments</param>
        /// <returns>Retourne un ensemble d'éléments du modèle [<see cref="ViewProScheduleJobBaseDTO"/>], en cas d'erreur retourne un élément du modèle [<see cref="BaseBadRequestApiResponse"/>]</returns>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProScheduleJobBaseDTO>>), 200)]  // Retours attendus de la méthode : ne pas inclure les retours d'erreurs exceptionnelles
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetBaseSetByIds([FromBody] List<Int32> ids)
        {
            // This follows the same body rules as the plain set lookup and targets
            // ViewProScheduleJobBaseDTO.
            List<ViewProScheduleJobBaseDTO> _dto = _mapper.Map<List<ViewProScheduleJobBaseDTO>>(await _scheduleJobService.GetBaseSetByIds(ids));
            // The payload is always a list here, even for a single id.
            return Ok(ResponseHelper.SetSuccessResponseWithData(_dto));
        }

        /// <summary>
        /// Retourner un élément [<see cref="ProScheduleJobDTO"/>] en spécifiant son code
        /// </summary>
        /// <remarks>Clé privée nécessaire en paramètre [via PrivateIdentifierFilter]</remarks>
        /// <param name="code">Code [string] de l'élément</param>
        /// <returns>Retourne un élément du modèle [<see cref="ProScheduleJobDTO"/>], en cas d'erreur retourne un élément du modèle [<see cref="BaseBadRequestApiResponse"/>]</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProScheduleJobDTO>), 200)]  // Retours attendus de la méthode : ne pas inclure les retours d'erreurs exceptionnelles
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetByCode(String code)
        {
            // The code is taken from the path as a string and forwarded untrimmed. Any case or
            // whitespace handling depends on the service. A code containing "/" cannot be reached
            // through this single-segment route unless it is encoded.
            ProScheduleJobDTO _dto = _mapper.Map<ProScheduleJobDTO>(await _scheduleJobService.GetByCode(code, false));
            // A null result maps to a null payload inside a 200 response, as in the id lookup.
            return Ok(ResponseHelper.SetSuccessResponseWithData(_dto));
        }

        /// <summary>
        /// Retourner un élément [<see cref="ViewProScheduleJobDTO"/>] en spécifiant son code [version full]
        /// </summary>
        /// <remarks>Clé privée nécessaire en paramètre [via PrivateIdentifierFilter]</remarks>
        /// <param name="code">Code [string] de l'élément</param>
        /// <returns>Retourne un élément du modèle [<see cref="ViewProScheduleJobDTO"/>], en cas d'erreur retourne un élément du modèle [<see cref="BaseBadRequestApiResponse"/>]</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProScheduleJobDTO>), 200)]  // Retours attendus de la méthode : ne pas inclure les retours d'erreurs exceptionnelles
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetFullByCode(String code)
        {
            // The full form by code uses the same false argument as the other single-item lookups.
            ViewProScheduleJobDTO _dto = _mapper.Map<ViewProScheduleJobDTO>(await _scheduleJobService.GetFullByCode(code, false));
            // This returns the same envelope shape as GetFullById.
            return Ok(ResponseHelper.SetSuccessResponseWithData(_dto));
        }

        /// <summary>
        /// Retourner un élément [<see cref="ViewProScheduleJobBaseDTO"/>] en spécifiant son code [version base]
        /// </summary>
        /// <remarks>Clé privée nécessaire en paramètre [via PrivateIdentifierFilter]</remarks>
        /// <param name="code">Code [string] de l'élément</param>
        /// <returns>Retourne un élément du modèle [<see cref="ViewProScheduleJobBaseDTO"/>], en cas d'erreur retourne un élément du modèle [<see cref="BaseBadRequestApiResponse"/>]</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProScheduleJobBaseDTO>), 200)]  // Retours attendus de la méthode : ne pas inclure les retours d'erreurs exceptionnelles
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetBaseByCode(String code)
        {
            // The base form by code uses the same false argument as the other single-item lookups.
            ViewProScheduleJobBaseDTO _dto = _mapper.Map<ViewProScheduleJobBaseDTO>(await _scheduleJobService.GetBaseByCode(code, false));
            // This returns the same envelope shape as GetBaseById.
            return Ok(ResponseHelper.SetSuccessResponseWithData(_dto));
        }

        /// <summary>
        /// Retourner un ensemble d'éléments [<see cref="ProScheduleJobDTO"/>]
        /// </summary>
        /// <remarks>Clé privée nécessaire en paramètre [via PrivateIdentifierFilter]</remarks>
        /// <param name="cmmKeyword">Mot clé [string] (facultatif)</param>
        /// <returns>Retourne un ensemble d'éléments du modèle [<see cref="ProScheduleJobDTO"/>], en cas d'erreur retourne un élément du modèle [<see cref="BaseBadRequestApiResponse"/>]</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProScheduleJobDTO>>), 200)]  // Retours attendus de la méthode : ne pas inclure les retours d'erreurs exceptionnelles
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetAll([FromQuery] String cmmKeyword = null)
        {
            // cmmKeyword is optional and defaults to null when the query string omits it. An empty
            // "?cmmKeyword=" also reaches the service as null or empty, and the service decides
            // whether either value means "no filter". Unlike the single-item routes, no 404 is
            // declared here, because an empty result is a normal outcome.
            List<ProScheduleJobDTO> _dto = _mapper.Map<List<ProScheduleJobDTO>>(await _scheduleJobService.GetAll(cmmKeyword));
            // The payload is a list that may be empty, and it is not paged here.
            return Ok(ResponseHelper.SetSuccessResponseWithData(_dto));
        }

        /// <summary>
        /// Retourner un ensemble d'éléments [<see cref="ViewProScheduleJobDTO"/>] [version full]
        /// </summary>
        /// <remarks>Clé privée nécessaire en paramètre [via PrivateIdentifierFilter]</remarks>
        /// <param name="cmmKeyword">Mot clé [string] (facultatif)</param>
        /// <returns>Retourne un ensemble d'éléments du modèle [<see cref="ViewProScheduleJobDTO"/>], en cas d'erreur retourne un élément du modèle [<see cref="BaseBadRequestApiResponse"/>]</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProScheduleJobDTO>>), 200)]  // Retours attendus de la méthode : ne pas inclure les retours d'erreurs exceptionnelles
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetAllFull([FromQuery] String cmmKeyword = null)
        {
            // This passes the keyword through to GetAllFull under the same null rules as GetAll.
            List<ViewProScheduleJobDTO> _dto = _mapper.Map<List<ViewProScheduleJobDTO>>(await _scheduleJobService.GetAllFull(cmmKeyword));
            // The payload is a list of ViewProScheduleJobDTO that may be empty.
            return Ok(ResponseHelper.SetSuccessResponseWithData(_dto));
        }

        /// <summary>
        /// Retourner un ensemble d'éléments [<see cref="ViewProScheduleJobBaseDTO"/>] [version base]
        /// </summary>
        /// <remarks>Clé privée nécessaire en paramètre [via PrivateIdentifierFilter]</remarks>
        /// <param name="cmmKeyword">Mot clé [string] (facultatif)</param>
        /// <returns>Retourne un ensemble d'éléments du modèle [<see cref="ViewProScheduleJobBaseDTO"/>], en cas d'erreur retourne un élément du modèle [<see cref="BaseBadRequestApiResponse"/>]</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProScheduleJobBaseDTO>>), 200)]  // Retours attendus de la méthode : ne pas inclure les retours d'erreurs exceptionnelles
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetAllBase([FromQuery] String cmmKeyword = null)
        {
            // This passes the keyword through to GetAllBase under the same null rules as GetAll.
            List<ViewProScheduleJobBaseDTO> _dto = _mapper.Map<List<ViewProScheduleJobBaseDTO>>(await _scheduleJobService.GetAllBase(cmmKeyword));
            // The payload is a list of ViewProScheduleJobBaseDTO that may be empty.
            return Ok(ResponseHelper.SetSuccessResponseWithData(_dto));
        }

        #endregion
    }
}
