/*
 * Exposes read-only HTTP endpoints for reports under api/core/report, each following one pattern:
 * await a lookup on the report service, map the entity or entity list to a DTO shape with
 * AutoMapper, and wrap it in the shared success envelope before returning 200. Three shapes exist:
 * RepReportDTO (plain), ViewRepReportDTO (full) and ViewRepReportBaseDTO (base). Each shape can be
 * fetched by numeric id, by code, as a set from a posted id list, or as the whole table with an
 * optional keyword. No state is shared between requests beyond the injected dependencies.
 */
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
    /// Attribute routing joins this prefix with each action's template, so GetFullById answers GET
    /// api/core/report/42/full. The literal templates all and all/full outrank {id} and {id}/full,
    /// so GET api/core/report/all reaches GetAll and not GetById.
    /// </summary>
    [Route("api/core/report")]
    [ApiController]
    public class ReportController : ControllerBase
    {
        #region private properties

        /// <summary>
        /// Dependencies are supplied by dependency injection and stay fixed for the controller's
        /// lifetime.
        /// </summary>
        private readonly ILogger<ReportController> _logger;
        private readonly IMapper _mapper;
        private readonly IReportService _reportService;

        #endregion

        #region public constructor

        /// <summary>
        /// Fails fast with ArgumentNullException if any dependency is null, so the actions never
        /// have to check these fields.
        /// </summary>
        public ReportController(ILogger<ReportController> logger,
            IMapper mapper,
            IReportService reportService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _reportService = reportService ?? throw new ArgumentNullException(nameof(reportService));
        }

        #endregion

        #region public methods

        /// <summary>
        /// Permet de récupérer le doc
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<RepReportDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // Passes a fixed false as the second argument, as do every id and code lookup here.
            // The action has no null check, so the service's result, whatever it is, is mapped and
            // wrapped as-is. With ApiController, a non-numeric id such as abc fails int binding
            // and is answered with 400 before this runs.
            var dto = _mapper.Map<RepReportDTO>(await _reportService.GetById(id, false));
            // SetSuccessResponseWithData builds the envelope type named in the 200
            // ProducesResponseType above; Ok sends it with status 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Permet de récupérer le doc complet
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepReportDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same flow as GetById, but the service's full lookup is mapped to ViewRepReportDTO,
            // the type declared for this route's 200 response.
            var dto = _mapper.Map<ViewRepReportDTO>(await _reportService.GetFullById(id, false));
            // The result type is ActionResult of object, so the envelope's real type is known to
            // clients only through the ProducesResponseType attributes.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Permet de récupérer le doc de base
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepReportBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Same flow as GetById, using the base lookup and the ViewRepReportBaseDTO shape.
            var dto = _mapper.Map<ViewRepReportBaseDTO>(await _reportService.GetBaseById(id, false));
            // Wraps the base DTO in the same success envelope as the other single-record actions.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Permet de récupérer les docs sur la base de leurs id
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<RepReportDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // POST is used so the ids travel as a JSON array in the body, e.g. [3, 7, 12]. The
            // list goes to the service unchanged; this action does not deduplicate or validate it,
            // and takes the order and count of results from what the service returns.
            var dtos = _mapper.Map<List<RepReportDTO>>(await _reportService.GetSetByIds(ids));
            // A list of DTOs is wrapped the same way as a single one, matching the
            // List<RepReportDTO> declared for 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }

        /// <summary>
        /// Permet de récupérer les docs full sur la base de leurs id
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepReportDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same as GetSetByIds, but the service's full set lookup is used and each element is
            // mapped to ViewRepReportDTO.
            var dtos = _mapper.Map<List<ViewRepReportDTO>>(await _reportService.GetFullSetByIds(ids));
            // Wraps the full DTO list in the success envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }

        /// <summary>
        /// Permet de récupérer les docs base sur la base de leurs id
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepReportBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same as GetSetByIds, with the base set lookup and ViewRepReportBaseDTO elements.
            var dtos = _mapper.Map<List<ViewRepReportBaseDTO>>(await _reportService.GetBaseSetByIds(ids));
            // Wraps the base DTO list in the success envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }

        /// <summary>
        /// Permet de récupérer le doc
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<RepReportDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code comes from the last route segment, e.g. GET api/core/report/code/ABC gives
            // "ABC". Because code/{code} has two segments, it never competes with the one-segment
            // {id} route.
            var dto = _mapper.Map<RepReportDTO>(await _reportService.GetByCode(code, false));
            // Wraps the DTO found by code in the success envelope, as GetById does for ids.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Permet de récupérer le doc complet
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepReportDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Full shape looked up by code; the route code/{code}/full keeps it apart from
            // code/{code}/base and code/{code}.
            var dto = _mapper.Map<ViewRepReportDTO>(await _reportService.GetFullByCode(code, false));
            // Wraps the full DTO in the success envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Permet de récupérer le doc de base
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepReportBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Base shape looked up by code, with the same fixed false argument as the other single
            // lookups.
            var dto = _mapper.Map<ViewRepReportBaseDTO>(await _reportService.GetBaseByCode(code, false));
            // Wraps the base DTO in the success envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Permet de récupérer l'ensemble des enregistrements
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<RepReportDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // cmmKeyword is read from the query string, e.g. api/core/report/all?cmmKeyword=abc;
            // when it is omitted, null reaches the service. Unlike the lookups above, these list
            // actions declare no 404 response.
            var dtos = _mapper.Map<List<RepReportDTO>>(await _reportService.GetAll(cmmKeyword));
            // Wraps the list of all matching records in the success envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }

        /// <summary>
        /// Permet de récupérer l'ensemble des enregistrements complets
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepReportDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Same as GetAll, with the full list lookup and ViewRepReportDTO elements; the keyword
            // is passed through unchanged.
            var dtos = _mapper.Map<List<ViewRepReportDTO>>(await _reportService.GetAllFull(cmmKeyword));
            // Wraps the full list in the success envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }

        /// <summary>
        /// Permet de récupérer l'ensemble des enregistrements
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepReportBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Same as GetAll, with the base list lookup and ViewRepReportBaseDTO elements.
            var dtos = _mapper.Map<List<ViewRepReportBaseDTO>>(await _reportService.GetAllBase(cmmKeyword));
            // Wraps the base list in the success envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }


        #endregion
    }
}
