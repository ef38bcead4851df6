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
    /// Controller for managing physical resource information.
    /// </summary>
    [Route("api/core/resource-physical")]
    [ApiController]
    public class ResourcePhysicalController : ControllerBase
    {
        /// <summary>
        /// Never null after construction; the constructor rejects a missing dependency.
        /// </summary>
        private readonly ILogger<ResourcePhysicalController> _logger;
        private readonly IMapper _mapper;
        private readonly IResourcePhysicalService _resourcePhysicalService;

        /// <summary>
        /// Initializes a new instance of the <see cref="ResourcePhysicalController"/> class.
        /// </summary>
        /// <param name="logger">The logger instance.</param>
        /// <param name="mapper">The AutoMapper instance.</param>
        /// <param name="resourcePhysicalService">The resource physical service.</param>
        public ResourcePhysicalController(
            ILogger<ResourcePhysicalController> logger,
            IMapper mapper,
            IResourcePhysicalService resourcePhysicalService)
        {
            // Failing here surfaces a missing registration when the controller is created, not
            // later as a null reference inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _resourcePhysicalService = resourcePhysicalService ?? throw new ArgumentNullException(nameof(resourcePhysicalService));
        }

        /// <summary>
        /// Retrieves a physical resource by its identifier.
        /// </summary>
        /// <param name="id">The resource physical identifier.</param>
        /// <returns>The requested resource physical information.</returns>
        /// <response code="200">Resource physical retrieved successfully.</response>
        /// <response code="404">Resource physical not found.</response>
        /// <response code="400">Invalid request parameters.</response>
        /// <response code="500">Internal server error.</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProResourcePhysicalDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The declared return type is object, so the API docs take the 200 body shape only
            // from the ProducesResponseType attributes. Keep those attributes in step with the DTO
            // mapped here. The id has no route constraint: a non-numeric segment such as "abc"
            // fails int binding, and ApiController answers 400 before this runs. The literal
            // routes "all" and "code/..." never reach here, because routing prefers literal
            // segments over the {id} parameter. The second argument is fixed at false, as in every
            // single-record lookup in this controller. Change it in all of them together so the
            // plain, full and base variants stay consistent.
            var resourcePhysical = _mapper.Map<ProResourcePhysicalDTO>(await _resourcePhysicalService.GetById(id, false));
            // Whatever the mapper returns is wrapped and sent with 200. A 404 can only come from
            // the service call or a filter, never from this method.
            return Ok(ResponseHelper.SetSuccessResponseWithData(resourcePhysical));
        }

        /// <summary>
        /// Retrieves a physical resource with full details by its identifier.
        /// </summary>
        /// <param name="id">The resource physical identifier.</param>
        /// <returns>The requested resource physical information with full details.</returns>
        /// <response code="200">Resource physical retrieved successfully.</response>
        /// <response code="404">Resource physical not found.</response>
        /// <response code="400">Invalid request parameters.</response>
        /// <response code="500">Internal server error.</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProResourcePhysicalDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same lookup as GetById, but the full service variant is mapped into the wider view
            // DTO. The route "{id}/full" only matches when a second segment is present, so it does
            // not clash with "{id}".
            var resourcePhysical = _mapper.Map<ViewProResourcePhysicalDTO>(await _resourcePhysicalService.GetFullById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(resourcePhysical));
        }

        /// <summary>
        /// Retrieves a physical resource with base details by its identifier.
        /// </summary>
        /// <param name="id">The resource physical identifier.</param>
        /// <returns>The requested resource physical information with base details.</returns>
        /// <response code="200">Resource physical retrieved successfully.</response>
        /// <response code="404">Resource physical not found.</response>
        /// <response code="400">Invalid request parameters.</response>
        /// <response code="500">Internal server error.</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProResourcePhysicalBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Base variant: the base service call is mapped to the base view DTO. If the source
            // and target types here stop matching, AutoMapper fails at runtime.
            var resourcePhysical = _mapper.Map<ViewProResourcePhysicalBaseDTO>(await _resourcePhysicalService.GetBaseById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(resourcePhysical));
        }

        /// <summary>
        /// Retrieves multiple physical resources, filtered by specified identifiers.
        /// </summary>
        /// <param name="ids">A list of resource physical identifiers.</param>
        /// <returns>The list of requested resource physical information.</returns>
        /// <response code="200">Resources retrieved successfully.</response>
        /// <response code="404">Resources not found.</response>
        /// <response code="400">Invalid request parameters.</response>
        /// <response code="500">Internal server error.</response>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProResourcePhysicalDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids come from a JSON array in the request body, which is why this lookup is a
            // POST and not a GET. A missing body is rejected by ApiController with 400 before this
            // runs. An empty array [] is valid and is passed to the service as an empty list.
            // Duplicates and order are passed on unchanged; any de-duplication belongs to the
            // service.
            var resourcePhysical = _mapper.Map<List<ProResourcePhysicalDTO>>(await _resourcePhysicalService.GetSetByIds(ids));
            // The list is mapped element by element, so the response keeps the count and order the
            // service returned.
            return Ok(ResponseHelper.SetSuccessResponseWithData(resourcePhysical));
        }

        /// <summary>
        /// Retrieves multiple physical resources with full details, filtered by specified identifiers.
        /// </summary>
        /// <param name="ids">A list of resource physical identifiers.</param>
        /// <returns>The list of requested resource physical information with full details.</returns>
        /// <response code="200">Resources retrieved successfully.</response>
        /// <response code="404">Resources not found.</response>
        /// <response code="400">Invalid request parameters.</response>
        /// <response code="500">Internal server error.</response>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProResourcePhysicalDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Full-detail set lookup. The same body rules as GetSetByIds apply: a missing body
            // gives 400, and an empty array is passed through.
            var resourcePhysical = _mapper.Map<List<ViewProResourcePhysicalDTO>>(await _resourcePhysicalService.GetFullSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(resourcePhysical));
        }

        /// <summary>
        /// Retrieves multiple physical resources with base details, filtered by specified identifiers.
        /// </summary>
        /// <param name="ids">A list of resource physical identifiers.</param>
        /// <returns>The list of requested resource physical information with base details.</returns>
        /// <response code="200">Resources retrieved successfully.</response>
        /// <response code="404">Resources not found.</response>
        /// <response code="400">Invalid request parameters.</response>
        /// <response code="500">Internal server error.</response>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProResourcePhysicalBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Base-detail set lookup. The same body rules as GetSetByIds apply.
            var resourcePhysical = _mapper.Map<List<ViewProResourcePhysicalBaseDTO>>(await _resourcePhysicalService.GetBaseSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(resourcePhysical));
        }

        /// <summary>
        /// Retrieves a physical resource by its business code.
        /// </summary>
        /// <param name="code">The resource physical code.</param>
        /// <returns>The requested resource physical information.</returns>
        /// <response code="200">Resource physical retrieved successfully.</response>
        /// <response code="404">Resource physical not found.</response>
        /// <response code="400">Invalid request parameters.</response>
        /// <response code="500">Internal server error.</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProResourcePhysicalDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is taken from the path, so it arrives URL-decoded. A code containing '/'
            // cannot be sent as one segment. The literal "code" prefix keeps this route apart from
            // "{id}".
            var resourcePhysical = _mapper.Map<ProResourcePhysicalDTO>(await _resourcePhysicalService.GetByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(resourcePhysical));
        }

        /// <summary>
        /// Retrieves a physical resource with full details by its business code.
        /// </summary>
        /// <param name="code">The resource physical code.</param>
        /// <returns>The requested resource physical information with full details.</returns>
        /// <response code="200">Resource physical retrieved successfully.</response>
        /// <response code="404">Resource physical not found.</response>
        /// <response code="400">Invalid request parameters.</response>
        /// <response code="500">Internal server error.</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProResourcePhysicalDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Full-detail lookup by code. The trailing "/full" segment separates it from
            // GetByCode. The second argument is false, as in GetByCode.
            var resourcePhysical = _mapper.Map<ViewProResourcePhysicalDTO>(await _resourcePhysicalService.GetFullByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(resourcePhysical));
        }

        /// <summary>
        /// Retrieves a physical resource with base details by its business code.
        /// </summary>
        /// <param name="code">The resource physical code.</param>
        /// <returns>The requested resource physical information with base details.</returns>
        /// <response code="200">Resource physical retrieved successfully.</response>
        /// <response code="404">Resource physical not found.</response>
        /// <response code="400">Invalid request parameters.</response>
        /// <response code="500">Internal server error.</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProResourcePhysicalBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Base-detail lookup by code, with the same path rules as GetByCode.
            var resourcePhysical = _mapper.Map<ViewProResourcePhysicalBaseDTO>(await _resourcePhysicalService.GetBaseByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(resourcePhysical));
        }

        /// <summary>
        /// Retrieves a list of physical resources.
        /// </summary>
        /// <returns>The list of resource physical records.</returns>
        /// <response code="200">Resources retrieved successfully.</response>
        /// <response code="400">Invalid request parameters.</response>
        /// <response code="500">Internal server error.</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProResourcePhysicalDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // The keyword is optional and bound from the query string as "cmmKeyword". When it is
            // absent, null reaches the service unchanged, and the service decides what an empty
            // filter means.
            var resourcePhysical = _mapper.Map<List<ProResourcePhysicalDTO>>(await _resourcePhysicalService.GetAll(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(resourcePhysical));
        }

        /// <summary>
        /// Retrieves a list of physical resources with full details.
        /// </summary>
        /// <returns>The list of resource physical records with full details.</returns>
        /// <response code="200">Resources retrieved successfully.</response>
        /// <response code="400">Invalid request parameters.</response>
        /// <response code="500">Internal server error.</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProResourcePhysicalDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Same optional keyword handling as GetAll, with results mapped into the full view
            // DTO.
            var resourcePhysical = _mapper.Map<List<ViewProResourcePhysicalDTO>>(await _resourcePhysicalService.GetAllFull(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(resourcePhysical));
        }

        /// <summary>
        /// Retrieves a list of physical resources with base details.
        /// </summary>
        /// <returns>The list of resource physical records with base details.</returns>
        /// <response code="200">Resources retrieved successfully.</response>
        /// <response code="400">Invalid request parameters.</response>
        /// <response code="500">Internal server error.</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProResourcePhysicalBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Same optional keyword handling as GetAll, with results mapped into the base view
            // DTO.
            var resourcePhysical = _mapper.Map<List<ViewProResourcePhysicalBaseDTO>>(await _resourcePhysicalService.GetAllBase(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(resourcePhysical));
        }
    }
}
