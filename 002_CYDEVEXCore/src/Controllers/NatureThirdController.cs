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
    /// Contrôleur pour la gestion des natures de tiers
    /// </summary>
    [Route("api/core/nature-third")]
    [ApiController]
    public class NatureThirdController : ControllerBase
    {
        /// <summary>
        /// The three dependencies are checked once in the constructor, so each action below can use
        /// them without a null test.
        /// </summary>
        private readonly ILogger<NatureThirdController> _logger;
        private readonly IMapper _mapper;
        private readonly INatureThirdService _natureThirdService;

        /// <summary>
        /// Constructeur du contrôleur des natures de tiers
        /// </summary>
        /// <param name="logger">Instance du logger pour tracer les erreurs</param>
        /// <param name="mapper">Instance d'AutoMapper pour mapper les objets en DTO</param>
        /// <param name="natureThirdService">Service pour la gestion des natures de tiers</param>
        public NatureThirdController(ILogger<NatureThirdController> logger,
                                    IMapper mapper,
                                    INatureThirdService natureThirdService)
        {
            // A missing registration fails here, when the controller is constructed, rather than
            // later as a NullReferenceException inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _natureThirdService = natureThirdService ?? throw new ArgumentNullException(nameof(natureThirdService));
        }

        #region GetById

        /// <summary>
        /// Récupère une nature de tiers par son identifiant
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TerNatureThirdDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetById(int id)
        {
            // The result is not checked for null. With AutoMapper's defaults, mapping a null
            // source gives a null DTO, which is then wrapped as a success.
            var natureThird = await _natureThirdService.GetById(id);

            // Mapper l'objet en DTO
            var natureThirdDTO = _mapper.Map<TerNatureThirdDTO>(natureThird);

            // This method itself only ever returns Ok. The 404, 400 and 500 codes declared above
            // are not produced here. The declared 200 type is what documents the payload, because
            // the return type is dynamic.
            return Ok(ResponseHelper.SetSuccessResponseWithData(natureThirdDTO));
        }

        /// <summary>
        /// Récupère une nature de tiers avec toutes les informations par son identifiant
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerNatureThirdDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetFullById(int id)
        {
            // The full form uses the same lookup shape as GetById but maps to
            // ViewTerNatureThirdDTO. The service method and the DTO type must stay paired, or the
            // mapping has no configuration to use.
            var natureThird = await _natureThirdService.GetFullById(id);

            // Mapper l'objet en DTO
            var natureThirdDTO = _mapper.Map<ViewTerNatureThirdDTO>(natureThird);

            // The response envelope is the same as in the standard form; only the data type
            // differs.
            return Ok(ResponseHelper.SetSuccessResponseWithData(natureThirdDTO));
        }

        /// <summary>
        /// Récupère une nature de tiers avec les informations de base par son identifiant
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerNatureThirdBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetBaseById(int id)
        {
            // The base form is paired with ViewTerNatureThirdBaseDTO. Changing one without the
            // other breaks the mapping.
            var natureThird = await _natureThirdService.GetBaseById(id);

            // Mapper l'objet en DTO
            var natureThirdDTO = _mapper.Map<ViewTerNatureThirdBaseDTO>(natureThird);

            // Like the other single-record actions, the response is always wrapped in the success
            // envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(natureThirdDTO));
        }

        #endregion

        #region GetSet

        /// <summary>
        /// Récupère plusieurs natures de tiers par leurs identifiants
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TerNatureThirdDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetSetByIds([FromBody] List<int> ids)
        {
            // POST with the identifiers in the body keeps a long list out of the URL. The list is
            // passed through unchanged, so any handling of an empty list, duplicates or null is
            // left to the service.
            var natureThirds = await _natureThirdService.GetSetByIds(ids);

            // Mapper les objets en DTO
            var natureThirdDTOs = _mapper.Map<List<TerNatureThirdDTO>>(natureThirds);

            // With AutoMapper's defaults, a null source collection maps to an empty list, so the
            // data is then an empty array rather than null.
            return Ok(ResponseHelper.SetSuccessResponseWithData(natureThirdDTOs));
        }

        /// <summary>
        /// Récupère plusieurs natures de tiers avec toutes les informations par leurs identifiants
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerNatureThirdDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same shape as GetSetByIds, but the full-form service method is paired with
            // List<ViewTerNatureThirdDTO>.
            var natureThirds = await _natureThirdService.GetFullSetByIds(ids);

            // Mapper les objets en DTO
            var natureThirdDTOs = _mapper.Map<List<ViewTerNatureThirdDTO>>(natureThirds);

            // The wrapping is the same as for the standard set.
            return Ok(ResponseHelper.SetSuccessResponseWithData(natureThirdDTOs));
        }

        /// <summary>
        /// Récupère plusieurs natures de tiers avec les informations de base par leurs identifiants
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerNatureThirdBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same shape as GetSetByIds, but the base-form service method is paired with
            // List<ViewTerNatureThirdBaseDTO>.
            var natureThirds = await _natureThirdService.GetBaseSetByIds(ids);

            // Mapper les objets en DTO
            var natureThirdDTOs = _mapper.Map<List<ViewTerNatureThirdBaseDTO>>(natureThirds);

            // The wrapping is the same as for the standard set.
            return Ok(ResponseHelper.SetSuccessResponseWithData(natureThirdDTOs));
        }

        #endregion

        #region GetByCode

        /// <summary>
        /// Récupère une nature de tiers par son code
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TerNatureThirdDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetByCode(string code)
        {
            // The literal "code" segment takes routing precedence over the "{id}" parameter, so
            // "code/ABC" never reaches GetById. The code is passed to the service as received.
            var natureThird = await _natureThirdService.GetByCode(code);

            // Mapper l'objet en DTO
            var natureThirdDTO = _mapper.Map<TerNatureThirdDTO>(natureThird);

            // As with the identifier lookups, a missing record is not handled here.
            return Ok(ResponseHelper.SetSuccessResponseWithData(natureThirdDTO));
        }

        /// <summary>
        /// Récupère une nature de tiers avec toutes les informations par son code
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerNatureThirdDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetFullByCode(string code)
        {
            // The code is passed through unchanged to the full-form lookup.
            var natureThird = await _natureThirdService.GetFullByCode(code);

            // Mapper l'objet en DTO
            var natureThirdDTO = _mapper.Map<ViewTerNatureThirdDTO>(natureThird);

            // The wrapping is the same as for the standard code lookup.
            return Ok(ResponseHelper.SetSuccessResponseWithData(natureThirdDTO));
        }

        /// <summary>
        /// Récupère une nature de tiers avec les informations de base par son code
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerNatureThirdBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetBaseByCode(string code)
        {
            // The code is passed through unchanged to the base-form lookup.
            var natureThird = await _natureThirdService.GetBaseByCode(code);

            // Mapper l'objet en DTO
            var natureThirdDTO = _mapper.Map<ViewTerNatureThirdBaseDTO>(natureThird);

            // The wrapping is the same as for the standard code lookup.
            return Ok(ResponseHelper.SetSuccessResponseWithData(natureThirdDTO));
        }

        #endregion

        #region GetAll

        /// <summary>
        /// Récupère toutes les natures de tiers
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TerNatureThirdDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // "all" is a literal segment, so it wins over "{id}". Because id is an int, a
            // non-numeric segment such as "abc" fails binding, and [ApiController] then answers
            // 400 automatically. A null cmmKeyword is forwarded as null, and the meaning of "no
            // filter" is decided by the service.
            var natureThirds = await _natureThirdService.GetAll(cmmKeyword);

            // Mapper les objets en DTO
            var natureThirdDTOs = _mapper.Map<List<TerNatureThirdDTO>>(natureThirds);

            // No 404 is declared for the list endpoints. An empty result is returned as a success
            // with an empty list.
            return Ok(ResponseHelper.SetSuccessResponseWithData(natureThirdDTOs));
        }

        /// <summary>
        /// Récupère toutes les natures de tiers avec toutes les informations
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerNatureThirdDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // The keyword is forwarded unchanged to the full-form listing.
            var natureThirds = await _natureThirdService.GetAllFull(cmmKeyword);

            // Mapper les objets en DTO
            var natureThirdDTOs = _mapper.Map<List<ViewTerNatureThirdDTO>>(natureThirds);

            // The wrapping is the same as for GetAll.
            return Ok(ResponseHelper.SetSuccessResponseWithData(natureThirdDTOs));
        }

        /// <summary>
        /// Récupère toutes les natures de tiers avec les informations de base
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerNatureThirdBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // The keyword is forwarded unchanged to the base-form listing.
            var natureThirds = await _natureThirdService.GetAllBase(cmmKeyword);

            // Mapper les objets en DTO
            var natureThirdDTOs = _mapper.Map<List<ViewTerNatureThirdBaseDTO>>(natureThirds);

            // The wrapping is the same as for GetAll.
            return Ok(ResponseHelper.SetSuccessResponseWithData(natureThirdDTOs));
        }

        #endregion
    }
}
