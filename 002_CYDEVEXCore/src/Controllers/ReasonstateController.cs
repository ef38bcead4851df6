/*
 * Serves read-only HTTP lookups of reasonstate records under api/core/reasonstate. Each action
 * awaits exactly one call on the injected IReasonstateService, maps the result with AutoMapper
 * into one of three shapes (DocReasonstateDTO for the plain routes, ViewDocReasonstateDTO for the
 * "full" routes, ViewDocReasonstateBaseDTO for the "base" routes), and wraps it with
 * ResponseHelper.SetSuccessResponseWithData inside a 200 Ok. Records are selected by a route id,
 * by a list of ids in a POST body, by a route code, or as all records with an optional keyword
 * query. The only state is the three dependencies set once in the constructor, and every action
 * carries the PrivateIdentifierFilter attribute.
 */
using AutoMapper;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Controllers
{
        /// <summary>
        /// With [ApiController], a route value or body that fails model binding (for example GET
        /// api/core/reasonstate/abc for an int id) is answered with 400 before any action below
        /// runs. Literal route segments outrank the {id} parameter in ASP.NET Core routing, so GET
        /// .../all reaches GetAll rather than GetById with id "all".
        /// </summary>
        [Route("api/core/reasonstate")]
        [ApiController]
        public class ReasonstateController : ControllerBase
    {
            /// <summary>
            /// Logger injected for this controller's category.
            /// </summary>
            private readonly ILogger<ReasonstateController> _logger;
            /// <summary>
            /// Converts service results into the DTO type named in each action's Map call.
            /// </summary>
            private readonly IMapper _mapper;
    
            /// <summary>
            /// Source of every record; each action depends on exactly one method of this service.
            /// </summary>
            private readonly IReasonstateService _reasonstateService;

            /// <summary>
            /// Dependencies arrive through ASP.NET Core dependency injection, once per controller
            /// instance.
            /// </summary>
            public ReasonstateController(ILogger<ReasonstateController> logger, IMapper mapper, IReasonstateService reasonstateService)
            {
                // The null checks throw while the controller is being built, so a missing
                // registration surfaces as a construction error instead of a
                // NullReferenceException inside a later request.
                _logger = logger ?? throw new ArgumentNullException(nameof(logger));
                // Same guard for the mapper, which every action dereferences.
                _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
                // Same guard for the service, which every action calls before mapping.
                _reasonstateService = reasonstateService ?? throw new ArgumentNullException(nameof(reasonstateService));
            }
        /// <summary>
        /// Get docReasonstate By identifier
        /// </summary>
        /// <param name="id"></param>
        /// <returns>Return docReasonstate</returns>
        /// <response code="200">Return docReasonstate</response>
        /// <response code="404">Bad request</response>
        /// <response code="400">Bad request</response>
        /// <response code="500">Bad request</response>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocReasonstateDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The service call is awaited before mapping, so whatever it returns for this id
            // (including the effect of an unknown id) decides what is mapped; no try/catch here,
            // so an exception from the service or the mapper leaves the action unhandled.
            var dto = _mapper.Map<DocReasonstateDTO>(await _reasonstateService.GetById(id));
            // This action, like every other one here, only ever returns Ok; the other documented
            // codes can only come from outside the method body, such as model-binding failures or
            // propagated exceptions.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Get docReasonstate complete By identifier
        /// </summary>
        /// <param name="id"></param>
        /// <returns>Return docReasonstate</returns>
        /// <response code="200">Return docReasonstate</response>
        /// <response code="404">Bad request</response>
        /// <response code="400">Bad request</response>
        /// <response code="500">Bad request</response>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocReasonstateDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same flow as GetById but asks the service for the full record and maps it to the
            // view DTO used by the "full" routes.
            var dto = _mapper.Map<ViewDocReasonstateDTO>(await _reasonstateService.GetFullById(id));
            // Wrapped in the same success envelope as the plain lookup so clients parse all routes
            // alike.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Get docReasonstate base identifier
        /// </summary>
        /// <param name="id"></param>
        /// <returns>Return docReasonstate</returns>
        /// <response code="200">Return docReasonstate</response>
        /// <response code="404">Bad request</response>
        /// <response code="400">Bad request</response>
        /// <response code="500">Bad request</response>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocReasonstateBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Base variant: the service's base lookup is mapped to the reduced
            // ViewDocReasonstateBaseDTO.
            var dto = _mapper.Map<ViewDocReasonstateBaseDTO>(await _reasonstateService.GetBaseById(id));
            // Same envelope, now carrying the base DTO.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Get docReasonstate set By identifier
        /// </summary>
        /// <returns>Return docReasonstate set</returns>
        /// <response code="200">Return docReasonstate</response>
        /// <response code="404">Bad request</response>
        /// <response code="400">Bad request</response>
        /// <response code="500">Bad request</response>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocReasonstateDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // POST is used because the ids travel in the JSON body, e.g. [3, 7, 7]; the list goes
            // to the service unchanged, so duplicates or an empty list are left for the service to
            // handle. With [ApiController] and default settings, an empty request body fails
            // binding and yields 400.
            var dto = _mapper.Map<List<DocReasonstateDTO>>(await _reasonstateService.GetSetByIds(ids));
            // The mapped list is returned as a whole inside one success envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Get docReasonstate complete set By identifier
        /// </summary>
        /// <returns>Return docReasonstate set</returns>
        /// <response code="200">Return docReasonstate</response>
        /// <response code="404">Bad request</response>
        /// <response code="400">Bad request</response>
        /// <response code="500">Bad request</response>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocReasonstateDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Full-set variant: same body shape as GetSetByIds, with each element mapped to
            // ViewDocReasonstateDTO.
            var dto = _mapper.Map<List<ViewDocReasonstateDTO>>(await _reasonstateService.GetFullSetByIds(ids));
            // One envelope around the full list.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Get docReasonstate base set By identifier
        /// </summary>
        /// <returns>Return docReasonstate set</returns>
        /// <response code="200">Return docReasonstate</response>
        /// <response code="404">Bad request</response>
        /// <response code="400">Bad request</response>
        /// <response code="500">Bad request</response>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocReasonstateBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Base-set variant: the id list goes to GetBaseSetByIds and the result is mapped to a
            // list of ViewDocReasonstateBaseDTO.
            var dto = _mapper.Map<List<ViewDocReasonstateBaseDTO>>(await _reasonstateService.GetBaseSetByIds(ids));
            // One envelope around the base list.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Get docReasonstate By code
        /// </summary>
        /// <param name="code"></param>
        /// <returns>Return docReasonstate</returns>
        /// <response code="200">Return docReasonstate</response>
        /// <response code="404">Bad request</response>
        /// <response code="400">Bad request</response>
        /// <response code="500">Bad request</response>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocReasonstateDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code comes from the route segment after "code/" as a string and is passed to the
            // service as given, with no trimming or case change here.
            var dto = _mapper.Map<DocReasonstateDTO>(await _reasonstateService.GetByCode(code));
            // Same success envelope as the id-based lookup.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Get docReasonstate complete By code
        /// </summary>
        /// <param name="code"></param>
        /// <returns>Return docReasonstate</returns>
        /// <response code="200">Return docReasonstate</response>
        /// <response code="404">Bad request</response>
        /// <response code="400">Bad request</response>
        /// <response code="500">Bad request</response>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocReasonstateDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Full record by code. A request such as GET .../code/full matches the literal "code"
            // segment first, so it lands in GetByCode with code "full", not in GetFullById.
            var dto = _mapper.Map<ViewDocReasonstateDTO>(await _reasonstateService.GetFullByCode(code));
            // Envelope around the full DTO.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Get docReasonstate base By code
        /// </summary>
        /// <param name="code"></param>
        /// <returns>Return docReasonstate</returns>
        /// <response code="200">Return docReasonstate</response>
        /// <response code="404">Bad request</response>
        /// <response code="400">Bad request</response>
        /// <response code="500">Bad request</response>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocReasonstateBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Base record by code, mapped to the reduced base DTO.
            var dto = _mapper.Map<ViewDocReasonstateBaseDTO>(await _reasonstateService.GetBaseByCode(code));
            // Envelope around the base DTO.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Get all 
        /// </summary>
        /// <returns>complete</returns>
        /// <response code="200">No error</response>
        /// <response code="400">Bad request</response>
        /// <response code="500">Bad request</response>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocReasonstateDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // cmmKeyword is optional in the query string; without ?cmmKeyword=... the service
            // receives null, and any filtering it applies is decided there, not here.
            var dto = _mapper.Map<List<DocReasonstateDTO>>(await _reasonstateService.GetAll(cmmKeyword));
            // The whole mapped list goes back in one envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Get all full 
        /// </summary>
        /// <returns>complete</returns>
        /// <response code="200">No error</response>
        /// <response code="400">Bad request</response>
        /// <response code="500">Bad request</response>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocReasonstateDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Same optional keyword handling, with each element mapped to the full view DTO.
            var dto = _mapper.Map<List<ViewDocReasonstateDTO>>(await _reasonstateService.GetAllFull(cmmKeyword));
            // One envelope around the full list.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Get all base
        /// </summary>
        /// <returns>complete</returns>
        /// <response code="200">No error</response>
        /// <response code="400">Bad request</response>
        /// <response code="500">Bad request</response>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocReasonstateBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Same optional keyword handling, with each element mapped to the base view DTO.
            var dto = _mapper.Map<List<ViewDocReasonstateBaseDTO>>(await _reasonstateService.GetAllBase(cmmKeyword));
            // One envelope around the base list, ending the three all-record variants.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }
    }
}
