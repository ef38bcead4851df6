using CYDEVEX.Core.Utility.ActionFilters;
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// ApiController makes the framework reject a request with a 400 before the action runs when
    /// binding fails. That covers a non-numeric id segment, a body that is not a JSON array of
    /// integers, or a keyword that fails validation, so the actions never see those inputs.
    /// </summary>
    [ApiController]
    [Route("api/core/state-equipment")]
    public class StateEquipmentController : ControllerBase
    {
        /// <summary>
        /// The private read-only fields are set once in the constructor and never reassigned, so
        /// the controller holds no per-request state beyond what is passed in.
        /// </summary>
        private readonly ILogger<StateEquipmentController> _logger;
        private readonly IMapper _mapper;
        private readonly IStateEquipmentService _stateEquipmentService;
        /// <summary>
        /// All three dependencies are required. The constructor fails at resolution time instead of
        /// on first use if any registration is missing.
        /// </summary>
        public StateEquipmentController(ILogger<StateEquipmentController> logger,
            IMapper mapper,
            IStateEquipmentService stateEquipmentService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _stateEquipmentService = stateEquipmentService ?? throw new ArgumentNullException(nameof(stateEquipmentService));
        }
        #region Get By Id
        /// <summary>
        /// Retrieves a state equipment by its ID. Only private identifiers are allowed.
        /// </summary>
        /// <param name="id">The ID of the state equipment to retrieve</param>
        /// <returns>ActionResult containing EquStateEquipmentDTO if found</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquStateEquipmentDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // No null check sits between the service and the mapper. The controller itself never
            // returns 404 even though one is declared, so any not-found answer has to come from
            // the service or a filter.
            var resultDTO = _mapper.Map<EquStateEquipmentDTO>(await _stateEquipmentService.GetById(id));

            // Every success is wrapped the same way, so the 200 body is a
            // BaseSuccessApiResponseWithData and never the bare DTO. Clients must unwrap it.
            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }
        #endregion
        #region Get Full By Id
        /// <summary>
        /// Retrieves a state equipment with full details by its ID. Only private identifiers are allowed.
        /// </summary>
        /// <param name="id">The ID of the state equipment to retrieve</param>
        /// <returns>ActionResult containing ViewEquStateEquipmentDTO if found</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquStateEquipmentDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // This matches the GetById flow, but it maps to the full view DTO. The service call
            // and the Map target must change together, or the mapper gets a source type it has no
            // profile for.
            var resultDTO = _mapper.Map<ViewEquStateEquipmentDTO>(await _stateEquipmentService.GetFullById(id));

            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }
        #endregion
        #region Get Base By Id
        /// <summary>
        /// Retrieves a state equipment with basic details by its ID. Only private identifiers are allowed.
        /// </summary>
        /// <param name="id">The ID of the state equipment to retrieve</param>
        /// <returns>ActionResult containing ViewEquStateEquipmentBaseDTO if found</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquStateEquipmentBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // This is the basic variant of the lookup by number. The Map target has to stay paired
            // with the type GetBaseById returns.
            var resultDTO = _mapper.Map<ViewEquStateEquipmentBaseDTO>(await _stateEquipmentService.GetBaseById(id));

            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }
        #endregion
        #region GetSetByIds
        /// <summary>
        /// Retrieves multiple state equipment by their IDs. Only private identifiers are allowed.
        /// </summary>
        /// <param name="ids">List of state equipment IDs to retrieve</param>
        /// <returns>ActionResult containing a list of EquStateEquipmentDTO if found</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquStateEquipmentDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The list goes to the service as bound. Duplicates, an empty array and ordering are
            // neither removed nor checked here, so how many items come back and in what order is
            // up to the service.
            var resultDTO = _mapper.Map<List<EquStateEquipmentDTO>>(await _stateEquipmentService.GetSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }
        #endregion
        #region GetFullSetByIds
        /// <summary>
        /// Retrieves detailed information of multiple state equipment by their IDs. Only private identifiers are allowed.
        /// </summary>
        /// <param name="ids">List of state equipment IDs to retrieve</param>
        /// <returns>ActionResult containing a list of ViewEquStateEquipmentDTO if found</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquStateEquipmentDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This is the batch form of the full view. The list type given to Map must match the
            // element type the service returns.
            var resultDTO = _mapper.Map<List<ViewEquStateEquipmentDTO>>(await _stateEquipmentService.GetFullSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }
        #endregion
        #region GetBaseSetByIds
        /// <summary>
        /// Retrieves basic details of multiple state equipment by their IDs. Only private identifiers are allowed.
        /// </summary>
        /// <param name="ids">List of state equipment IDs to retrieve</param>
        /// <returns>ActionResult containing a list of ViewEquStateEquipmentBaseDTO if found</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquStateEquipmentBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This is the batch form of the basic view. It has the same pairing rule between
            // service result and Map target.
            var resultDTO = _mapper.Map<List<ViewEquStateEquipmentBaseDTO>>(await _stateEquipmentService.GetBaseSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }
        #endregion
        #region Get By Code
        /// <summary>
        /// Retrieves a state equipment by its code. Only private identifiers are allowed.
        /// </summary>
        /// <param name="code">The code of the state equipment to retrieve</param>
        /// <returns>ActionResult containing EquStateEquipmentDTO if found</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquStateEquipmentDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The literal "code" prefix keeps this route apart from "{id}", because it adds a
            // second path segment.
            var resultDTO = _mapper.Map<EquStateEquipmentDTO>(await _stateEquipmentService.GetByCode(code));

            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }
        #endregion
        #region Get Full By Code
        /// <summary>
        /// Retrieves a state equipment with full details by its code. Only private identifiers are allowed.
        /// </summary>
        /// <param name="code">The code of the state equipment to retrieve</param>
        /// <returns>ActionResult containing ViewEquStateEquipmentDTO if found</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquStateEquipmentDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Full view by code. The code string is passed through as received from the route,
            // with no trimming or case handling here.
            var resultDTO = _mapper.Map<ViewEquStateEquipmentDTO>(await _stateEquipmentService.GetFullByCode(code));

            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }
        #endregion
        #region Get Base By Code
        /// <summary>
        /// Retrieves a state equipment with basic details by its code. Only private identifiers are allowed.
        /// </summary>
        /// <param name="code">The code of the state equipment to retrieve</param>
        /// <returns>ActionResult containing ViewEquStateEquipmentBaseDTO if found</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquStateEquipmentBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Basic view by code. As with the other code lookups, the raw route value goes
            // straight to the service.
            var resultDTO = _mapper.Map<ViewEquStateEquipmentBaseDTO>(await _stateEquipmentService.GetBaseByCode(code));

            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }
        #endregion
        #region Get All
        /// <summary>
        /// Retrieves all state equipment, optionally filtered by a keyword. Only private identifiers are allowed.
        /// </summary>
        /// <param name="cmmKeyword">(Optional) The keyword to filter by.</param>
        /// <returns>ActionResult containing a list of EquStateEquipmentDTO</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquStateEquipmentDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // A null or omitted keyword is passed on unchanged. Whether that means "no filter" is
            // decided by the service, not here.
            var resultsDTO = _mapper.Map<List<EquStateEquipmentDTO>>(await _stateEquipmentService.GetAll(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData(resultsDTO));
        }
        #endregion
        #region Get All Full
        /// <summary>
        /// Retrieves all state equipment with full details, optionally filtered by a keyword. Only private identifiers are allowed.
        /// </summary>
        /// <param name="cmmKeyword">(Optional) The keyword to filter by.</param>
        /// <returns>ActionResult containing a list of ViewEquStateEquipmentDTO</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquStateEquipmentDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Full-detail list, with the same optional keyword handling as GetAll. This endpoint
            // declares no 404, so an empty result is still a success.
            var resultsDTO = _mapper.Map<List<ViewEquStateEquipmentDTO>>(await _stateEquipmentService.GetAllFull(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData(resultsDTO));
        }
        #endregion
        #region Get All Base
        /// <summary>
        /// Retrieves all state equipment with basic details, optionally filtered by a keyword. Only private identifiers are allowed.
        /// </summary>
        /// <param name="cmmKeyword">(Optional) The keyword to filter by.</param>
        /// <returns>ActionResult containing a list of ViewEquStateEquipmentBaseDTO</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquStateEquipmentBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Basic-detail list, with the same optional keyword handling as GetAll. An empty match
            // is still returned as a success.
            var resultsDTO = _mapper.Map<List<ViewEquStateEquipmentBaseDTO>>(await _stateEquipmentService.GetAllBase(cmmKeyword));

            // The name resultsDTO is kept in line with the other list endpoints. It is wrapped the
            // same way as the single-item responses.
            return Ok(ResponseHelper.SetSuccessResponseWithData(resultsDTO));
        }
        #endregion
    }
}
