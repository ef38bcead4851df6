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
    /// Read-only endpoints over detection methods. Every action runs behind
    /// PrivateIdentifierFilter, and each lookup comes in three shapes: plain
    /// (DisMethodDetectionDTO), full (ViewDisMethodDetectionDTO) and base
    /// (ViewDisMethodDetectionBaseDTO). The service call and the mapping target must be changed
    /// together, or AutoMapper is asked for a pair it may not have configured.
    /// </summary>
    [Route("api/core/method-detection")]
    [ApiController]
    public class MethodDetectionController : ControllerBase
    {
        private readonly ILogger<MethodDetectionController> _logger;
        private readonly IMapper _mapper;
        private readonly IMethodDetectionService _methodDetectionService;

        public MethodDetectionController(
            ILogger<MethodDetectionController> logger,
            IMapper mapper,
            IMethodDetectionService methodDetectionService)
        {
            // Fails at construction rather than on first request if the container cannot supply a
            // dependency. The same holds for the mapper and the service below.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _methodDetectionService = methodDetectionService ?? throw new ArgumentNullException(nameof(methodDetectionService));
        }


        #region Read — by ID

        /// <summary>
        /// Fetches a single detection method by its private identifier (id).
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DisMethodDetectionDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The single-item lookups pass nullable: false, so a missing record is not found.
            var objectResult = _mapper.Map<DisMethodDetectionDTO>(
                await _methodDetectionService.GetById(id, nullable: false));

            // Success is always wrapped by ResponseHelper.SetSuccessResponseWithData, so clients
            // see one envelope shape. Nothing in this action returns the 404 or 400 declared
            // above; those can only come from the filter, the service or shared error handling.
            return Ok(ResponseHelper.SetSuccessResponseWithData(objectResult));
        }

        /// <summary>
        /// Fetches the full detail of a detection method by its private identifier (id).
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisMethodDetectionDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same flow as GetById, but it calls GetFullById and maps to the full-detail view DTO.
            var objectResult = _mapper.Map<ViewDisMethodDetectionDTO>(
                await _methodDetectionService.GetFullById(id, nullable: false));

            return Ok(ResponseHelper.SetSuccessResponseWithData(objectResult));
        }

        /// <summary>
        /// Fetches the base detail of a detection method by its private identifier (id).
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisMethodDetectionBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Same flow as GetById, but it calls GetBaseById and maps to the base-detail view DTO.
            var objectResult = _mapper.Map<ViewDisMethodDetectionBaseDTO>(
                await _methodDetectionService.GetBaseById(id, nullable: false));

            return Ok(ResponseHelper.SetSuccessResponseWithData(objectResult));
        }

        #endregion

        #region Read — many by IDs

        /// <summary>
        /// Fetches a set of detection methods by their private identifiers.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DisMethodDetectionDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // This is a POST so the id list can travel in the body. The list goes to the service
            // as posted, so an empty list, duplicate ids or ids that do not exist are left to the
            // service. The set lookups take no nullable argument, unlike the single lookups.
            var objectResult = _mapper.Map<List<DisMethodDetectionDTO>>(
                await _methodDetectionService.GetSetByIds(ids));

            // The declared response type is a list, so the mapped List<DisMethodDetectionDTO> is
            // wrapped whole in the success envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(objectResult));
        }

        /// <summary>
        /// Fetches the full detail of a set of detection methods by their private identifiers.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisMethodDetectionDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Full-detail counterpart of GetSetByIds, mapped to a list of
            // ViewDisMethodDetectionDTO.
            var objectResult = _mapper.Map<List<ViewDisMethodDetectionDTO>>(
                await _methodDetectionService.GetFullSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(objectResult));
        }

        /// <summary>
        /// Fetches the base detail of a set of detection methods by their private identifiers.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisMethodDetectionBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Base-detail counterpart of GetSetByIds, mapped to a list of
            // ViewDisMethodDetectionBaseDTO.
            var objectResult = _mapper.Map<List<ViewDisMethodDetectionBaseDTO>>(
                await _methodDetectionService.GetBaseSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(objectResult));
        }

        #endregion

        #region Read — by code
        
        /// <summary>
        /// Fetches a single detection method by its code.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DisMethodDetectionDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code comes from the route segment and is passed to the service unchanged, with
            // no trimming or case folding here.
            var objectResult = _mapper.Map<DisMethodDetectionDTO>(
                await _methodDetectionService.GetByCode(code, nullable: false));

            return Ok(ResponseHelper.SetSuccessResponseWithData(objectResult));
        }


                /// <summary>
        /// Fetches the full detail of a detection method by its code.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisMethodDetectionDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Full-detail counterpart of GetByCode, mapped to ViewDisMethodDetectionDTO.
            var objectResult = _mapper.Map<ViewDisMethodDetectionDTO>(
                await _methodDetectionService.GetFullByCode(code, nullable: false));

            return Ok(ResponseHelper.SetSuccessResponseWithData(objectResult));
        }

        /// <summary>
        /// Fetches the base detail of a detection method by its code.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDisMethodDetectionBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Base-detail counterpart of GetByCode, mapped to ViewDisMethodDetectionBaseDTO.
            var objectResult = _mapper.Map<ViewDisMethodDetectionBaseDTO>(
                await _methodDetectionService.GetBaseByCode(code, nullable: false));

            return Ok(ResponseHelper.SetSuccessResponseWithData(objectResult));
        }

        #endregion

        #region Read — all

        /// <summary>
        /// Fetches all detection methods, filtered by keyword.
        /// </summary>
        /// <param name="cmmKeyword">The keyword search filter.</param>
        /// <returns>A list of all available detection methods.</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DisMethodDetectionDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // cmmKeyword is optional and defaults to null. It is handed straight to the service,
            // which decides how a null or empty keyword filters the list. Unlike the lookups, no
            // 404 is declared for this route.
            var objectResult = _mapper.Map<List<DisMethodDetectionDTO>>(
                await _methodDetectionService.GetAll(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData(objectResult));
        }

        /// <summary>
        /// Fetches all full-detail detection methods, filtered by keyword.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisMethodDetectionDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Full-detail listing, using the same optional keyword handling as GetAll.
            var objectResult = _mapper.Map<List<ViewDisMethodDetectionDTO>>(
                await _methodDetectionService.GetAllFull(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData(objectResult));
        }

        /// <summary>
        /// Fetches all base-detail detection methods, filtered by keyword.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDisMethodDetectionBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Base-detail listing, using the same optional keyword handling as GetAll.
            var objectResult = _mapper.Map<List<ViewDisMethodDetectionBaseDTO>>(
                await _methodDetectionService.GetAllBase(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData(objectResult));
        }

        #endregion
    }
}
