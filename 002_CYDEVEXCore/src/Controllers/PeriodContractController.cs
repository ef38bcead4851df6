/*
 * Exposes read-only HTTP endpoints for period contracts under one route prefix, each of which
 * awaits a single call on the injected period-contract service, maps the result to a DTO with
 * AutoMapper and wraps it with ResponseHelper in a 200 response. Lookups come in three keys (a
 * numeric id, a list of ids, or a string code) plus a list-everything query with an optional
 * keyword. Each key has three variants: the plain one maps to CntPeriodContractDTO, the "full" one
 * to ViewCntPeriodContractDTO and the "base" one to ViewCntPeriodContractBaseDTO. The controller
 * holds no state between requests beyond its three injected dependencies.
 */
using System;
using System.Threading.Tasks;
using AutoMapper;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using System.Collections.Generic;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Every action route below is appended to this prefix, so GET api/core/period-contract/5/full
    /// reaches GetFullById with id 5. Literal segments such as "all" take routing precedence over
    /// the "{id}" parameter segment, so GET api/core/period-contract/all goes to GetAll and not to
    /// GetById.
    /// </summary>
    [Route("api/core/period-contract")]
    [ApiController]
    public class PeriodContractController : ControllerBase
    {
        private readonly ILogger<PeriodContractController> _logger;
        /// <summary>
        /// Turns the service's return values into the response DTOs; each source type must have a
        /// configured map to its target DTO, or the Map call throws at request time.
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// Sole data source for every action; the controller does no querying or filtering of its
        /// own.
        /// </summary>
        private readonly IPeriodContractService _periodContractService;

        /// <summary>
        /// Dependencies arrive through ASP.NET Core dependency injection when a controller instance
        /// is created for a request.
        /// </summary>
        public PeriodContractController(
            ILogger<PeriodContractController> logger,
            IMapper mapper,
            IPeriodContractService periodContractService)
        {
            // These null checks make a missing registration fail when the controller is
            // constructed, instead of surfacing later as a NullReferenceException inside an
            // action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _periodContractService = periodContractService ?? throw new ArgumentNullException(nameof(periodContractService));
        }

        // Get by ID
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CntPeriodContractDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The route value is bound to the int parameter; a non-numeric segment such as "abc"
            // does not bind, and [ApiController] answers with 400 before this line runs.
            var entityObject = await _periodContractService.GetById(id);
            // Maps to the plain DTO shape; the "full" and "base" variants below differ only in the
            // service method called and the target DTO type.
            var dto = _mapper.Map<CntPeriodContractDTO>(entityObject);
            // The method body itself only ever returns 200; the other status codes listed in the
            // attributes are documentation for the OpenAPI description, since ActionResult<object>
            // gives no schema by itself.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        // Get by ID (Full)
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntPeriodContractDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same id lookup as GetById, but through the service's "full" query, whose result is
            // mapped to ViewCntPeriodContractDTO.
            var entityObject = await _periodContractService.GetFullById(id);
            var dto = _mapper.Map<ViewCntPeriodContractDTO>(entityObject);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        // Get by ID (Base)
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntPeriodContractBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Same id lookup again, through the service's "base" query, mapped to
            // ViewCntPeriodContractBaseDTO.
            var entityObject = await _periodContractService.GetBaseById(id);
            var dto = _mapper.Map<ViewCntPeriodContractBaseDTO>(entityObject);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        // Get set by IDs
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CntPeriodContractDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // POST is used here so the ids can travel as a JSON array body, e.g. [3, 7, 12]; a
            // body that is not an integer array fails binding and [ApiController] returns 400
            // before the action runs. The list is passed to the service exactly as received,
            // duplicates included.
            var entityObjects = await _periodContractService.GetSetByIds(ids);
            // Mapping to List<CntPeriodContractDTO> converts each element in turn, so the response
            // array follows the order the service returns.
            var dtos = _mapper.Map<List<CntPeriodContractDTO>>(entityObjects);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }


        // Get set by IDs (Full)
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntPeriodContractDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Batch form of GetFullById; takes the same JSON array body and returns the service's
            // "full" results mapped element by element to ViewCntPeriodContractDTO.
            var entityObjects = await _periodContractService.GetFullSetByIds(ids);
            var dtos = _mapper.Map<List<ViewCntPeriodContractDTO>>(entityObjects);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }


        // Get set by IDs (Base)
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntPeriodContractBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Batch form of GetBaseById; same JSON array body, with results mapped to
            // ViewCntPeriodContractBaseDTO.
            var entityObjects = await _periodContractService.GetBaseSetByIds(ids);
            var dtos = _mapper.Map<List<ViewCntPeriodContractBaseDTO>>(entityObjects);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }


        // Get by Code
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CntPeriodContractDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is taken verbatim from the URL segment after "code/", so GET .../code/ABC1
            // passes "ABC1"; any matching rules such as case are left to the service.
            var entityObject = await _periodContractService.GetByCode(code);
            var dto = _mapper.Map<CntPeriodContractDTO>(entityObject);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        // Get by Code (Full)
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntPeriodContractDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Code lookup through the service's "full" query; the "/full" suffix is a separate
            // literal segment, so a code cannot itself contain a slash and still reach this
            // action.
            var entityObject = await _periodContractService.GetFullByCode(code);
            var dto = _mapper.Map<ViewCntPeriodContractDTO>(entityObject);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        // Get by Code (Base)
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntPeriodContractBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Code lookup through the service's "base" query, mapped to
            // ViewCntPeriodContractBaseDTO.
            var entityObject = await _periodContractService.GetBaseByCode(code);
            var dto = _mapper.Map<ViewCntPeriodContractBaseDTO>(entityObject);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        // Get all
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CntPeriodContractDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string cmmKeyword = null)
        {
            // cmmKeyword comes from the query string, e.g. GET .../all?cmmKeyword=abc passes
            // "abc"; when the parameter is absent the default null is passed on, and how null or
            // an empty string affects the result is decided by the service.
            var entityObjects = await _periodContractService.GetAll(cmmKeyword);
            var dtos = _mapper.Map<List<CntPeriodContractDTO>>(entityObjects);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }

        // Get all (Full)
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntPeriodContractDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string cmmKeyword = null)
        {
            // Same optional keyword handling as GetAll, but through the service's "full" listing,
            // mapped to ViewCntPeriodContractDTO.
            var entityObjects = await _periodContractService.GetAllFull(cmmKeyword);
            var dtos = _mapper.Map<List<ViewCntPeriodContractDTO>>(entityObjects);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }

        // Get all (Base)
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntPeriodContractBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string cmmKeyword = null)
        {
            // Same optional keyword handling as GetAll, through the service's "base" listing,
            // mapped to ViewCntPeriodContractBaseDTO.
            var entityObjects = await _periodContractService.GetAllBase(cmmKeyword);
            var dtos = _mapper.Map<List<ViewCntPeriodContractBaseDTO>>(entityObjects);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }
    }
}
