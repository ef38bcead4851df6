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
    /// All routes share this prefix; "code/..." and "all" stay distinct from "{id}" only because id
    /// is an int parameter that won't bind those words, so giving id a constraint-free string type
    /// would make them collide.
    /// </summary>
    [Route("api/core/detail-form")]
    [ApiController]
    public class DetailFormController : ControllerBase
    {
        private readonly ILogger<DetailFormController> _logger;
        private readonly IMapper _mapper;
        private readonly IDetailFormService _detailFormService;

        /// <summary>
        /// The constructor checks each dependency so that a missing registration fails when the
        /// controller is built instead of on the first request.
        /// </summary>
        public DetailFormController(ILogger<DetailFormController> logger, IMapper mapper, IDetailFormService detailFormService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _detailFormService = detailFormService ?? throw new ArgumentNullException(nameof(detailFormService));
        }
        /// <summary>
        /// Gets a detail form by its ID
        /// </summary>
        /// <param name="id">The detail form ID</param>
        /// <returns>The detail form data</returns>
        [PrivateIdentifierFilter]
        [HttpGet, Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenDetailFormDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The false passed here is the same value in every single-record lookup below; keep
            // the lookups in step if it changes, since the plain, full and base views are expected
            // to differ only in shape.
            var dto = _mapper.Map<GenDetailFormDTO>(await _detailFormService.GetById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Gets a detail form with full details including related entities
        /// </summary>
        /// <param name="id">The detail form ID</param>
        /// <returns>The detail form data with related entities</returns>
        [PrivateIdentifierFilter]
        [HttpGet, Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenDetailFormDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The service returns an entity with related data loaded, and AutoMapper needs a
            // ViewGenDetailFormDTO map for that result type; a missing map surfaces only at
            // runtime on this route.
            var dto = _mapper.Map<ViewGenDetailFormDTO>(await _detailFormService.GetFullById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Gets a detail form with base entity details
        /// </summary>
        /// <param name="id">The detail form ID</param>
        /// <returns>The detail form data with base entity details</returns>
        [PrivateIdentifierFilter]
        [HttpGet, Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenDetailFormBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The base view maps to ViewGenDetailFormBaseDTO, a separate DTO from the full view,
            // so a field added to one view does not appear in the other unless both mappings are
            // updated.
            var dto = _mapper.Map<ViewGenDetailFormBaseDTO>(await _detailFormService.GetBaseById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Gets multiple detail forms by a set of IDs
        /// </summary>
        /// <param name="ids">List of detail form IDs</param>
        /// <returns>List of detail forms</returns>
        [PrivateIdentifierFilter]
        [HttpPost, Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenDetailFormDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids come from the request body, so the list can be empty or null if the body is
            // empty, and it can hold duplicates; whatever the service returns for those cases is
            // mapped and wrapped as a success without further checks here.
            var dto = _mapper.Map<List<GenDetailFormDTO>>(await _detailFormService.GetSetByIds(ids));
            // Every endpoint wraps its payload in the same success envelope, which is what the 200
            // ProducesResponseType attributes describe to Swagger; changing the helper's output
            // shape means updating those attributes too.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Gets multiple detail forms with full details by a set of IDs
        /// </summary>
        /// <param name="ids">List of detail form IDs</param>
        /// <returns>List of detail forms with full details</returns>
        [PrivateIdentifierFilter]
        [HttpPost, Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenDetailFormDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Unlike the single lookups, the set lookups take no second flag, so whatever default
            // the service applies is the only behaviour these routes get.
            var dto = _mapper.Map<List<ViewGenDetailFormDTO>>(await _detailFormService.GetFullSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Gets multiple detail forms with base details by a set of IDs
        /// </summary>
        /// <param name="ids">List of detail form IDs</param>
        /// <returns>List of detail forms with base details</returns>
        [PrivateIdentifierFilter]
        [HttpPost, Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenDetailFormBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Mapping to List<T> keeps the order and count the service returns, so any reordering
            // or dropping of unknown ids happens in the service, not here.
            var dto = _mapper.Map<List<ViewGenDetailFormBaseDTO>>(await _detailFormService.GetBaseSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Gets a detail form by its code
        /// </summary>
        /// <param name="code">The detail form code</param>
        /// <returns>The detail form data</returns>
        [PrivateIdentifierFilter]
        [HttpGet, Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenDetailFormDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code arrives as a route segment and is passed through unchanged, so any case or
            // whitespace matching is left to the service.
            var dto = _mapper.Map<GenDetailFormDTO>(await _detailFormService.GetByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Gets a detail form by its code with full details
        /// </summary>
        /// <param name="code">The detail form code</param>
        /// <returns>The detail form data with full details</returns>
        [PrivateIdentifierFilter]
        [HttpGet, Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenDetailFormDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Same lookup as GetFullById but keyed by code; the two must return the same full view
            // for one record so that clients can use either key.
            var dto = _mapper.Map<ViewGenDetailFormDTO>(await _detailFormService.GetFullByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Gets a detail form by its code with base details
        /// </summary>
        /// <param name="code">The detail form code</param>
        /// <returns>The detail form data with base details</returns>
        [PrivateIdentifierFilter]
        [HttpGet, Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenDetailFormBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Same lookup as GetBaseById but keyed by code, returning the base view.
            var dto = _mapper.Map<ViewGenDetailFormBaseDTO>(await _detailFormService.GetBaseByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }
        /// <summary>
        /// Get all detail forms with optional keyword filtering
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword to filter detail forms</param>
        /// <returns>List of detail forms</returns>
        [PrivateIdentifierFilter]
        [HttpGet, Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenDetailFormDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // A null keyword is forwarded as is, so an absent query parameter and an empty one can
            // reach the service as different values, and the filtering rule for each lives there.
            var dto = _mapper.Map<List<GenDetailFormDTO>>(await _detailFormService.GetAll(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Gets all detail forms with full details and optional keyword filtering
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword to filter detail forms</param>
        /// <returns>List of detail forms with full details</returns>
        [PrivateIdentifierFilter]
        [HttpGet, Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenDetailFormDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // The full view of every matching record can be large, because no paging is applied at
            // this layer.
            var dto = _mapper.Map<List<ViewGenDetailFormDTO>>(await _detailFormService.GetAllFull(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Gets all detail forms with base details and optional keyword filtering
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword to filter detail forms</param>
        /// <returns>List of detail forms with base details</returns>
        [PrivateIdentifierFilter]
        [HttpGet, Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenDetailFormBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // The base view is the lighter list form; the keyword is handled the same way as in
            // the plain and full lists.
            var dto = _mapper.Map<List<ViewGenDetailFormBaseDTO>>(await _detailFormService.GetAllBase(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }
    }
}
