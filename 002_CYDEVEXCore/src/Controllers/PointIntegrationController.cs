/*
 * Exposes read-only HTTP endpoints under api/core/point-integration that look up point-integration
 * records in four ways: by numeric id, by code, by a list of ids, or all at once with an optional
 * keyword. Each action makes one awaited call to the injected IPointIntegrationService. It then
 * maps the result with AutoMapper into one of three shapes (the plain record, the "full" view or
 * the "base" view) and wraps it with ResponseHelper in a success envelope returned as 200. The
 * controller keeps no state beyond its three injected dependencies, so the actions are independent
 * and need no calling order.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;


namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Literal segments such as "all" and "code" outrank the "{id}" parameter in ASP.NET Core
    /// routing, so GET .../all reaches GetAll while GET .../42 reaches GetById with id 42.
    /// </summary>
    [Route("api/core/point-integration")]
    [ApiController]
    public class PointIntegrationController : ControllerBase
    {
        #region Constructor

        private readonly ILogger<PointIntegrationController> _logger;
        /// <summary>
        /// Each action chooses its own target type here, and that type matches the one its 200
        /// ProducesResponseType attribute declares.
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// Every action reads data only through this service, so any filtering or lookup rule lives
        /// behind it rather than in this controller.
        /// </summary>
        private readonly IPointIntegrationService _pointIntegrationService;

        /// <summary>
        /// Dependency injection resolves the constructor; the null checks make a missing dependency
        /// fail when the controller is created rather than inside a later action.
        /// </summary>
        public PointIntegrationController(ILogger<PointIntegrationController> logger,
            IMapper mapper,
            IPointIntegrationService pointIntegrationService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _pointIntegrationService = pointIntegrationService ?? throw new ArgumentNullException(nameof(pointIntegrationService));
        }

        #endregion

        #region API

        #region GET

        /// <summary>
        /// Obtiene los datos de un registro en la tabla synPointIntegration.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SynPointIntegrationDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The id is bound from the route segment. A value that is not an integer, such as
            // "abc", fails model binding, and [ApiController] answers 400 before this line runs.
            var item = await _pointIntegrationService.GetById(id, false);

            // This body returns 200 for whatever the service yields and has no branch of its own
            // for a missing record.
            return Ok(ResponseHelper.SetSuccessResponseWithData(_mapper.Map<SynPointIntegrationDTO>(item)));
        }

        /// <summary>
        /// Obtiene la entidad completa con sus entidades relacionadas.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSynPointIntegrationDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same id lookup as GetById but through GetFullById, reached as GET .../42/full, whose
            // result feeds the view with related entities.
            var item = await _pointIntegrationService.GetFullById(id, false);

            // The target type here is ViewSynPointIntegrationDTO rather than the plain
            // SynPointIntegrationDTO, so the response carries the richer shape.
            return Ok(ResponseHelper.SetSuccessResponseWithData(_mapper.Map<ViewSynPointIntegrationDTO>(item)));
        }

        /// <summary>
        /// Obtiene los datos de un registro en la tabla synPointIntegration con el nivel base de entidades relacionadas del endpoint 'full'.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSynPointIntegrationBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Reached as GET .../42/base; the service call returns the entity with only the base
            // level of related data used by the full endpoint.
            var item = await _pointIntegrationService.GetBaseById(id, false);

            // Maps into ViewSynPointIntegrationBaseDTO, the shape between the plain record and the
            // full view.
            return Ok(ResponseHelper.SetSuccessResponseWithData(_mapper.Map<ViewSynPointIntegrationBaseDTO>(item)));
        }

        /// <summary>
        /// Obtiene una lista de datos desde la tabla synPointIntegration por id.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SynPointIntegrationDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // POST is used so the id list travels in the JSON body, e.g. [3, 7, 12]. A body that
            // does not bind as an int array is rejected with 400 by [ApiController]. Unlike the
            // single-record lookups, no second argument is passed to the service.
            var item = await _pointIntegrationService.GetSetByIds(ids);

            // Mapping into a list yields one DTO per element the service returned, in the
            // service's order; that count may differ from the number of ids sent.
            return Ok(ResponseHelper.SetSuccessResponseWithData(_mapper.Map<List<SynPointIntegrationDTO>>(item)));
        }

        /// <summary>
        /// Obtiene una lista de datos completos desde la vista synPointIntegration por id.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSynPointIntegrationDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same body format as GetSetByIds, e.g. [3, 7], but the service call returns full-view
            // rows.
            var item = await _pointIntegrationService.GetFullSetByIds(ids);

            // Each element maps to ViewSynPointIntegrationDTO, so this is the batch counterpart of
            // GetFullById.
            return Ok(ResponseHelper.SetSuccessResponseWithData(_mapper.Map<List<ViewSynPointIntegrationDTO>>(item)));
        }

        /// <summary>
        /// Obtiene una lista de datos completos desde la vista synPointIntegration por id con el nivel base de entidades relacionadas del endpoint 'full'.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSynPointIntegrationBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Batch counterpart of GetBaseById; the ids come from the JSON body exactly as in the
            // other get-set routes.
            var item = await _pointIntegrationService.GetBaseSetByIds(ids);

            // Each element maps to ViewSynPointIntegrationBaseDTO, matching the single-record base
            // endpoint.
            return Ok(ResponseHelper.SetSuccessResponseWithData(_mapper.Map<List<ViewSynPointIntegrationBaseDTO>>(item)));
        }

        /// <summary>
        /// Obtiene los datos de un registro en la tabla synPointIntegration por el código.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SynPointIntegrationDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is bound as a raw string from the route, e.g. GET .../code/X1. It is passed
            // on without any check in this method, along with the same false argument the id
            // lookups use.
            var item = await _pointIntegrationService.GetByCode(code, false);

            // Uses the same response shape as GetById, so callers receive identical JSON whether
            // they look up by id or by code.
            return Ok(ResponseHelper.SetSuccessResponseWithData(_mapper.Map<SynPointIntegrationDTO>(item)));
        }

        /// <summary>
        /// Obtiene la entidad completa con sus entidades relacionadas.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSynPointIntegrationDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Code-based twin of GetFullById, reached as GET .../code/X1/full.
            var item = await _pointIntegrationService.GetFullByCode(code, false);

            // Maps to the full view type, as in GetFullById.
            return Ok(ResponseHelper.SetSuccessResponseWithData(_mapper.Map<ViewSynPointIntegrationDTO>(item)));
        }

        /// <summary>
        /// Obtiene los datos de un registro en la tabla synPointIntegration con el nivel base de entidades relacionadas del endpoint 'full'.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSynPointIntegrationBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Code-based twin of GetBaseById, reached as GET .../code/X1/base.
            var item = await _pointIntegrationService.GetBaseByCode(code, false);

            // Maps to the base view type, as in GetBaseById.
            return Ok(ResponseHelper.SetSuccessResponseWithData(_mapper.Map<ViewSynPointIntegrationBaseDTO>(item)));
        }

        /// <summary>
        /// Obtiene los datos de todos los registros en la tabla synPointIntegration.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SynPointIntegrationDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // cmmKeyword comes from the query string, e.g. .../all?cmmKeyword=x. When it is
            // omitted it stays null and is still passed straight to the service, which decides how
            // a null keyword affects the result.
            var item = await _pointIntegrationService.GetAll(cmmKeyword);

            // Returns the list mapped to plain DTOs. Unlike the id and code routes, the attributes
            // declare no 404 for this endpoint.
            return Ok(ResponseHelper.SetSuccessResponseWithData(_mapper.Map<List<SynPointIntegrationDTO>>(item)));
        }

        /// <summary>
        /// Obtiene las entidades completas con sus entidades relacionadas.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSynPointIntegrationDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Same optional keyword handling as GetAll, but the service returns full-view rows
            // with related entities.
            var item = await _pointIntegrationService.GetAllFull(cmmKeyword);

            // Each row maps to ViewSynPointIntegrationDTO, the same element type as
            // get-set/id/full.
            return Ok(ResponseHelper.SetSuccessResponseWithData(_mapper.Map<List<ViewSynPointIntegrationDTO>>(item)));
        }

        /// <summary>
        /// Obtiene una lista de datos completos desde la vista synPointIntegration con el nivel base de entidades relacionadas del endpoint 'full'.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSynPointIntegrationBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Same optional keyword handling as GetAll, returning rows with only the base level of
            // related data.
            var item = await _pointIntegrationService.GetAllBase(cmmKeyword);

            // Each row maps to ViewSynPointIntegrationBaseDTO, the same element type as the other
            // base endpoints.
            return Ok(ResponseHelper.SetSuccessResponseWithData(_mapper.Map<List<ViewSynPointIntegrationBaseDTO>>(item)));
        }

        #endregion

        #endregion
    }
}
