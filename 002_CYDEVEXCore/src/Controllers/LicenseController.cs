/*
 * Serves read-only HTTP endpoints for license records. Each action awaits one call on the injected
 * license service, converts the returned entity or list to a DTO with AutoMapper, and wraps it in
 * the shared success envelope from ResponseHelper before returning 200. Lookups come in four
 * forms: by a single id, by a list of ids posted in the body, by code, or all records with an
 * optional keyword. Each form has a plain, a full and a base variant, which differ only in the
 * service method called and the DTO type mapped to. Requests share no state beyond the three
 * injected dependencies.
 */
namespace CYDEVEX.Core.Controllers
{
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.Extensions.Logging;
    using AutoMapper;
    using CYDEVEX.Transverse.Models.DTOs;
    using CYDEVEX.Transverse.Models.Objects;
    using CYDEVEX.Core.Utility.ActionFilters;
    using CYDEVEX.Transverse.Models.Response.BaseApi;
    using CYDEVEX.Core.Services.DAL.Interfaces;
    using CYDEVEX.Transverse.Helpers;

    /// <summary>
    /// Every action route below is relative to this prefix, so GetById answers GET
    /// api/core/license/5 and GetAll answers GET api/core/license/all.
    /// </summary>
    [Route("api/core/license")]
    [ApiController]
    public class LicenseController : ControllerBase
    {
        private readonly ILogger<LicenseController> _logger;
        private readonly IMapper _mapper;
        private readonly ILicenseService _licenseService;

        /// <summary>
        /// Dependencies come from the DI container. Each null check stops construction with an
        /// ArgumentNullException naming the missing parameter, so the actions can use the fields
        /// without checking them.
        /// </summary>
        public LicenseController(ILogger<LicenseController> logger, IMapper mapper, ILicenseService licenseService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _licenseService = licenseService ?? throw new ArgumentNullException(nameof(licenseService));
        }

        /// <summary>
        /// PrivateIdentifierFilter sits on all twelve actions here. The ProducesResponseType lines
        /// only describe responses for API description tools, because the declared return type
        /// object gives them no shape to infer. Under ApiController, a non-numeric id such as abc
        /// fails int binding and gets an automatic 400 before the body runs.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<LicLicenseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The service call is awaited first and its result is handed to the mapper. The DTO
            // type named in Map decides which fields reach the client, so changing it changes the
            // contract declared by the 200 attribute above.
            LicLicenseDTO dtoResult = _mapper.Map<LicLicenseDTO>(
            await _licenseService.GetById(id));

            // In every action here, Ok receives the envelope rather than the bare DTO, so clients
            // read the payload from inside the success response object.
            return Ok(ResponseHelper.SetSuccessResponseWithData(
            dtoResult));
        }

        /// <summary>
        /// Follows the same flow as GetById but calls GetFullById and maps to ViewLicLicenseDTO. A
        /// request for api/core/license/7/full binds id = 7 from the first segment.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewLicLicenseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            ViewLicLicenseDTO dtoResult = _mapper.Map<ViewLicLicenseDTO>(
            await _licenseService.GetFullById(id));

            return Ok(ResponseHelper.SetSuccessResponseWithData(
            dtoResult));
        }

        /// <summary>
        /// The base variant calls GetBaseById and maps to ViewLicLicenseBaseDTO, with the same flow
        /// as the plain and full id lookups.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewLicLicenseBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            ViewLicLicenseBaseDTO dtoResult = _mapper.Map<ViewLicLicenseBaseDTO>(
            await _licenseService.GetBaseById(id));

            return Ok(ResponseHelper.SetSuccessResponseWithData(
            dtoResult));
        }

        /// <summary>
        /// Uses POST so the ids travel as a JSON array in the body, for example [3, 8, 12], instead
        /// of in the URL. The list goes to the service unchanged, so order, duplicates and unknown
        /// ids are handled only by GetSetByIds.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<LicLicenseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds(
            [FromBody] List<int> ids)
        {
            // The service result is mapped as one List, so the response holds one DTO per element
            // the service returned, in the same order.
            List<LicLicenseDTO> dtoResults = _mapper.Map<List<LicLicenseDTO>>(
            await _licenseService.GetSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(
            dtoResults));
        }

        /// <summary>
        /// This set lookup has the same body and binding as GetSetByIds but returns the full view
        /// DTOs from GetFullSetByIds.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewLicLicenseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds(
            [FromBody] List<int> ids)
        {
            List<ViewLicLicenseDTO> dtoResults = _mapper.Map<List<ViewLicLicenseDTO>>(
            await _licenseService.GetFullSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(
            dtoResults));
        }

        /// <summary>
        /// This set lookup has the same body and binding as GetSetByIds but returns the base view
        /// DTOs from GetBaseSetByIds.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewLicLicenseBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds(
            [FromBody] List<int> ids)
        {
            List<ViewLicLicenseBaseDTO> dtoResults = _mapper.Map<List<ViewLicLicenseBaseDTO>>(
            await _licenseService.GetBaseSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(
            dtoResults));
        }

        /// <summary>
        /// The literal first segment code gives this route precedence over {id}/full and {id}/base.
        /// As a result, GET api/core/license/code/full reaches this action with code = "full"
        /// rather than GetFullById.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<LicLicenseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(
            string code)
        {
            // The code arrives from the route already URL-decoded and goes to the service as is;
            // nothing here trims it or changes its case.
            LicLicenseDTO dtoResult = _mapper.Map<LicLicenseDTO>(
            await _licenseService.GetByCode(code));

            return Ok(ResponseHelper.SetSuccessResponseWithData(
            dtoResult));
        }

        /// <summary>
        /// This code lookup matches only three-segment paths ending in full, such as code/AB1/full,
        /// and maps the result to ViewLicLicenseDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewLicLicenseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(
            string code)
        {
            ViewLicLicenseDTO dtoResult = _mapper.Map<ViewLicLicenseDTO>(
            await _licenseService.GetFullByCode(code));

            return Ok(ResponseHelper.SetSuccessResponseWithData(
            dtoResult));
        }

        /// <summary>
        /// This code lookup matches paths such as code/AB1/base and maps the result to
        /// ViewLicLicenseBaseDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewLicLicenseBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(
            string code)
        {
            ViewLicLicenseBaseDTO dtoResult = _mapper.Map<ViewLicLicenseBaseDTO>(
            await _licenseService.GetBaseByCode(code));

            return Ok(ResponseHelper.SetSuccessResponseWithData(
            dtoResult));
        }

        /// <summary>
        /// The literal all outranks the {id} template, so api/core/license/all reaches this action
        /// instead of GetById failing to bind all as an int.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<LicLicenseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null)
        {
            // cmmKeyword comes from the query string, for example ?cmmKeyword=abc. When it is
            // omitted, the default null is passed on and the service decides what null means.
            List<LicLicenseDTO> dtoResults = _mapper.Map<List<LicLicenseDTO>>(
            await _licenseService.GetAll(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData(
            dtoResults));
        }

        /// <summary>
        /// The literal segments all/full outrank {id}/full, so this route wins for that path and
        /// hands the same optional keyword to GetAllFull.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewLicLicenseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null)
        {
            List<ViewLicLicenseDTO> dtoResults = _mapper.Map<List<ViewLicLicenseDTO>>(
            await _licenseService.GetAllFull(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData(
            dtoResults));
        }

        /// <summary>
        /// The literal segments all/base outrank {id}/base. The optional keyword is passed through
        /// unchanged to GetAllBase.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewLicLicenseBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null)
        {
            // As in the other list actions, the list is mapped in one call, giving one
            // ViewLicLicenseBaseDTO per returned entity.
            List<ViewLicLicenseBaseDTO> dtoResults = _mapper.Map<List<ViewLicLicenseBaseDTO>>(
            await _licenseService.GetAllBase(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData(
            dtoResults));
        }
    }
}
