/*
 * Exposes read-only HTTP endpoints under api/core/type-failure that look up type-failure records
 * by a single id, by a list of ids, by code, or all at once. Each lookup comes in three shapes: a
 * plain DTO, a "full" view DTO and a "base" view DTO. Every action follows the same path: it
 * awaits the matching ITypeFailureService method, converts the result with AutoMapper into the
 * declared DTO type, wraps it with ResponseHelper.SetSuccessResponseWithData, and returns it as
 * 200 OK. The controller keeps no state beyond its injected dependencies, so the actions are
 * independent and can be called in any order.
 */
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
    [Route("api/core/type-failure")]
    [ApiController]
    public class TypeFailureController : ControllerBase
    {
        private readonly ILogger<TypeFailureController> _logger;
        private readonly IMapper _mapper;
        private readonly ITypeFailureService _typeFailureService;

        /// <summary>
        /// The dependencies come from dependency injection. The null checks make a missing
        /// registration fail when the controller is constructed rather than partway through a
        /// request.
        /// </summary>
        public TypeFailureController(ILogger<TypeFailureController> logger, IMapper mapper, ITypeFailureService typeFailureService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _typeFailureService = typeFailureService ?? throw new ArgumentNullException(nameof(typeFailureService));
        }

        #region Get

        #region GetById

        /// <summary>
        /// The ProducesResponseType attributes on this and every other action only describe
        /// possible responses for API documentation. The body itself only returns through Ok, so
        /// any 404, 400 or 500 has to come from the service, the filter or the pipeline.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquTypeFailureDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The service result is mapped into EquTypeFailureDTO using whatever AutoMapper
            // configuration is registered for that source type. What a missing id produces here
            // depends on what GetById returns or throws.
            EquTypeFailureDTO typeFailureDto = _mapper.Map<EquTypeFailureDTO>(await _typeFailureService.GetById(id));

            // Every action wraps its payload in the same success envelope before Ok, so clients
            // always parse a BaseSuccessApiResponseWithData shape on 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(typeFailureDto));
        }

        /// <summary>
        /// Same lookup as GetById, but it calls the service's full variant and maps to
        /// ViewEquTypeFailureDTO. The "/full" suffix keeps its route separate from "{id}".
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquTypeFailureDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            ViewEquTypeFailureDTO typeFailureDto = _mapper.Map<ViewEquTypeFailureDTO>(await _typeFailureService.GetFullById(id));

            return Ok(ResponseHelper.SetSuccessResponseWithData(typeFailureDto));
        }

        /// <summary>
        /// The "base" counterpart of GetFullById. It differs only in the service method it calls
        /// and the target type ViewEquTypeFailureBaseDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquTypeFailureBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            ViewEquTypeFailureBaseDTO typeFailureDto = _mapper.Map<ViewEquTypeFailureBaseDTO>(await _typeFailureService.GetBaseById(id));

            return Ok(ResponseHelper.SetSuccessResponseWithData(typeFailureDto));
        }

        #endregion

        #region GetSetById

        /// <summary>
        /// Uses POST so the list of ids can travel as a JSON array in the request body. For
        /// example, a body of [3, 7] binds ids to a two-element list.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquTypeFailureDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids list goes to the service unchanged. Duplicates, an empty list or ids with no
            // match are handled, or not, by GetSetByIds. Mapping a list yields a list of the same
            // length as the service result.
            List<EquTypeFailureDTO> typeFailuresDtos = _mapper.Map<List<EquTypeFailureDTO>>(await _typeFailureService.GetSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(typeFailuresDtos));
        }

        /// <summary>
        /// The full-view counterpart of GetSetByIds, with the same body binding but mapping each
        /// element to ViewEquTypeFailureDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquTypeFailureDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            List<ViewEquTypeFailureDTO> typeFailuresDtos = _mapper.Map<List<ViewEquTypeFailureDTO>>(await _typeFailureService.GetFullSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(typeFailuresDtos));
        }

        /// <summary>
        /// The base-view counterpart of GetSetByIds. Each returned element is mapped to
        /// ViewEquTypeFailureBaseDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquTypeFailureBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            List<ViewEquTypeFailureBaseDTO> typesFailuresDtos = _mapper.Map<List<ViewEquTypeFailureBaseDTO>>(await _typeFailureService.GetBaseSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(typesFailuresDtos));
        }

        #endregion

        #region GetByCode

        /// <summary>
        /// The literal "code" prefix keeps this route from clashing with "{id}". The code segment
        /// is bound as a raw string and handed to the service without trimming or validation.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquTypeFailureDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            EquTypeFailureDTO typesFailuresDto = _mapper.Map<EquTypeFailureDTO>(await _typeFailureService.GetByCode(code));

            return Ok(ResponseHelper.SetSuccessResponseWithData(typesFailuresDto));
        }

        /// <summary>
        /// Code lookup returning the full view. It calls GetFullByCode and maps to
        /// ViewEquTypeFailureDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquTypeFailureDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            ViewEquTypeFailureDTO typesFailuresDto = _mapper.Map<ViewEquTypeFailureDTO>(await _typeFailureService.GetFullByCode(code));

            return Ok(ResponseHelper.SetSuccessResponseWithData(typesFailuresDto));
        }

        /// <summary>
        /// Code lookup returning the base view. It calls GetBaseByCode and maps to
        /// ViewEquTypeFailureBaseDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquTypeFailureBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            ViewEquTypeFailureBaseDTO typesFailuresDto = _mapper.Map<ViewEquTypeFailureBaseDTO>(await _typeFailureService.GetBaseByCode(code));

            return Ok(ResponseHelper.SetSuccessResponseWithData(typesFailuresDto));
        }

        #endregion

        #region GetAll

        /// <summary>
        /// Unlike the id and code lookups, the "all" actions declare no 404, matching a list result
        /// that can simply be empty.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquTypeFailureDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            List<EquTypeFailureDTO> typesFailuresDtos = _mapper.Map<List<EquTypeFailureDTO>>(await _typeFailureService.GetAll(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData(typesFailuresDtos));
        }

        /// <summary>
        /// Same query-string handling as GetAll, but it calls GetAllFull and maps each item to
        /// ViewEquTypeFailureDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquTypeFailureDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            List<ViewEquTypeFailureDTO> typesFailuresDtos = _mapper.Map<List<ViewEquTypeFailureDTO>>(await _typeFailureService.GetAllFull(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData(typesFailuresDtos));
        }

        /// <summary>
        /// Same query-string handling as GetAll, but it calls GetAllBase and maps each item to
        /// ViewEquTypeFailureBaseDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquTypeFailureBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Any filtering on cmmKeyword has already been applied by the service. This step only
            // converts the shape of each element.
            List<ViewEquTypeFailureBaseDTO> typesFailuresDtos = _mapper.Map<List<ViewEquTypeFailureBaseDTO>>(await _typeFailureService.GetAllBase(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData(typesFailuresDtos));
        }

        #endregion

        #endregion
    }
}
