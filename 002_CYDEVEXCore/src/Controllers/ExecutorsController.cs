using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Gère les exécutants
    /// </summary>
    [ApiController]
    [Route("api/core/executors")]
    public class ExecutorsController : ControllerBase
    {
        /// <summary>
        /// The logger is kept, but no action in this controller writes to it.
        /// </summary>
        private readonly ILogger<ExecutorsController> _logger;
        private readonly IMapper _mapper;
        private readonly IExecutorsService _executorsService;


        /// <summary>
        /// All three dependencies come from dependency injection. Each one is checked at
        /// construction, so a missing registration fails when the controller is created rather than
        /// on the first request.
        /// </summary>
        public ExecutorsController(ILogger<ExecutorsController> logger, IMapper mapper, IExecutorsService executorsService)
        {
            // Throwing here names the missing dependency at once. Without the check, the error
            // would surface later as a NullReferenceException inside an action.
            _logger             = logger            ?? throw new ArgumentNullException(nameof(logger));
            // The mapper must have profiles for every service object to DTO pair used below.
            // Otherwise Map throws at run time.
            _mapper             = mapper            ?? throw new ArgumentNullException(nameof(mapper));
            // Every endpoint delegates data access to this service. The controller itself only
            // maps results and wraps them in the response envelope.
            _executorsService    = executorsService   ?? throw new ArgumentNullException(nameof(executorsService));
        }

        // Primary key

        /// <summary>
        /// Obtenir les données d'un exécutant par son identifiant
        /// </summary>
        /// <param name="id">Primary key de l'exécutant</param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProExecutorsDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The route value is bound to an int before this runs. A path segment that is not
            // numeric fails model binding, and the ApiController attribute then answers with a 400
            // automatically. Any 404 listed for this action has to come from the service or a
            // filter, because this body has no not-found branch.
            var executorObject = await _executorsService.GetById(id);
            // The service result is mapped to the standard DTO before it leaves the controller.
            // Changing the target type here also changes the payload documented by the 200
            // response attribute above, so keep the two in step.
            var executorDTO = _mapper.Map<ProExecutorsDTO>(executorObject);

            // Every action wraps its payload with the same helper, so clients always see one
            // envelope shape. Returning the DTO directly would break that shape.
            return Ok(ResponseHelper.SetSuccessResponseWithData(executorDTO));
        }


        /// <summary>
        /// Obtenir les données <u>complètes</u> d'un exécutant par son identifiant
        /// </summary>
        /// <param name="id">Primary key de l'exécutant</param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProExecutorsDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The full form uses its own service call rather than the standard one. The full and
            // standard forms may therefore load different data for the same id.
            var executorObject = await _executorsService.GetFullById(id);
            // The full form maps to the view DTO. Its mapping profile must cover the object type
            // that GetFullById returns.
            var executorDTO = _mapper.Map<ViewProExecutorsDTO>(executorObject);

            return Ok(ResponseHelper.SetSuccessResponseWithData(executorDTO));
        }


        /// <summary>
        /// Obtenir les données <u>de base</u> d'un exécutant par son identifiant
        /// </summary>
        /// <param name="id">Primary key de l'exécutant</param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProExecutorsBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The base form is the lightest of the three lookups by id. It follows the same
            // sequence: fetch, map, then wrap.
            var executorObject = await _executorsService.GetBaseById(id);
            var executorDTO = _mapper.Map<ViewProExecutorsBaseDTO>(executorObject);

            return Ok(ResponseHelper.SetSuccessResponseWithData(executorDTO));
        }

        // Set by ids

        /// <summary>
        /// Obtenir un ensemble d'exécutants à partir d'un ensemble d'identifiants
        /// </summary>
        /// <param name="ids">Ensemble d'identifiants de primary key</param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProExecutorsDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The id list comes from the JSON body, which is why this lookup is a POST even though
            // it only reads. Order, duplicates and an empty list are passed on unchanged; this
            // action does not check or normalize them.
            var executorObjectSet = await _executorsService.GetSetByIds(ids);
            // By default, AutoMapper maps a null source collection to an empty list. The element
            // type here must match what the service returns for the standard form, or mapping
            // fails at run time.
            var executorDTOSet = _mapper.Map<List<ProExecutorsDTO>>(executorObjectSet);

            return Ok(ResponseHelper.SetSuccessResponseWithData(executorDTOSet));
        }


        /// <summary>
        /// Obtenir un ensemble d'exécutants (complets) à partir d'un ensemble d'identifiants
        /// </summary>
        /// <param name="ids">Ensemble d'identifiants de primary key</param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProExecutorsDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // The full batch follows the same body binding rules as the standard batch. Only the
            // service call and the DTO type differ.
            var executorObjectSet = await _executorsService.GetFullSetByIds(ids);
            var executorDTOSet = _mapper.Map<List<ViewProExecutorsDTO>>(executorObjectSet);

            return Ok(ResponseHelper.SetSuccessResponseWithData(executorDTOSet));
        }

        /// <summary>
        /// Obtenir un ensemble d'exécutants (de base) à partir d'un ensemble d'identifiants
        /// </summary>
        /// <param name="ids">Ensemble d'identifiants de primary key</param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProExecutorsBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // The base batch mirrors the other two batches. Keep all three routes under get-set/id
            // so clients can switch forms by suffix alone.
            var executorObjectSet = await _executorsService.GetBaseSetByIds(ids);
            var executorDTOSet = _mapper.Map<List<ViewProExecutorsBaseDTO>>(executorObjectSet);

            return Ok(ResponseHelper.SetSuccessResponseWithData(executorDTOSet));
        }

        // Code

        /// <summary>
        /// Obtenir les données d'un exécutant par son code
        /// </summary>
        /// <param name="code">Code de l'exécutant</param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProExecutorsDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is taken from the route segment as a string. Any matching, including case
            // or trimming, is left to the service.
            var executorObject = await _executorsService.GetByCode(code);
            var executorDTO = _mapper.Map<ProExecutorsDTO>(executorObject);

            return Ok(ResponseHelper.SetSuccessResponseWithData(executorDTO));
        }


        /// <summary>
        /// Obtenir les données <u>complètes</u> d'un exécutant par son code
        /// </summary>
        /// <param name="code">Code de l'exécutant</param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProExecutorsDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // The full lookup by code mirrors GetFullById. It maps to the same view DTO, so the
            // response shape is identical whether the client looks up by id or by code.
            var executorObject = await _executorsService.GetFullByCode(code);
            var executorDTO = _mapper.Map<ViewProExecutorsDTO>(executorObject);

            return Ok(ResponseHelper.SetSuccessResponseWithData(executorDTO));
        }


        /// <summary>
        /// Obtenir les données <u>de base</u> d'un exécutant par son code
        /// </summary>
        /// <param name="code">Code de l'exécutant</param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProExecutorsBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // The base lookup by code mirrors GetBaseById and returns the same base DTO.
            var executorObject = await _executorsService.GetBaseByCode(code);
            var executorDTO = _mapper.Map<ViewProExecutorsBaseDTO>(executorObject);

            return Ok(ResponseHelper.SetSuccessResponseWithData(executorDTO));
        }

        // All

        /// <summary>
        /// Obtenir tous les exécutants
        /// </summary>
        /// <param name="cmmKeyword">Mot-clé pour la recherche, comparé à la colonne "comment" de la requête SQL (optionnel)</param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProExecutorsDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // The keyword is optional. When the query string omits it, null reaches the service,
            // which then receives no filter value. Any filtering on the comment column happens in
            // the service, not here.
            var executorObjectSet = await _executorsService.GetAll(cmmKeyword);
            var executorDTOSet = _mapper.Map<List<ProExecutorsDTO>>(executorObjectSet);

            return Ok(ResponseHelper.SetSuccessResponseWithData(executorDTOSet));
        }


        /// <summary>
        /// Obtenir tous les exécutants (complets)
        /// </summary>
        /// <param name="cmmKeyword">Mot-clé pour la recherche, comparé à la colonne "comment" de la requête SQL (optionnel)</param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProExecutorsDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // The full list accepts the same optional keyword as the standard list. Only the
            // service call and the DTO differ.
            var executorObjectSet = await _executorsService.GetAllFull(cmmKeyword);
            var executorDTOSet = _mapper.Map<List<ViewProExecutorsDTO>>(executorObjectSet);

            return Ok(ResponseHelper.SetSuccessResponseWithData(executorDTOSet));
        }


        /// <summary>
        /// Obtenir tous les exécutants (de base)
        /// </summary>
        /// <param name="cmmKeyword">Mot-clé pour la recherche, comparé à la colonne "comment" de la requête SQL (optionnel)</param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProExecutorsBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // The base list completes the three forms of the full listing. The all routes declare
            // no 404, since an empty result is still a success.
            var executorObjectSet = await _executorsService.GetAllBase(cmmKeyword);
            var executorDTOSet = _mapper.Map<List<ViewProExecutorsBaseDTO>>(executorObjectSet);

            return Ok(ResponseHelper.SetSuccessResponseWithData(executorDTOSet));
        }
    }
}
