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
    /// <summary>
    /// Controller for managing DetailRental-related operations
    /// this controller provides endpoints for retrieving rental details with different modes
    /// base: minimal info, full: all includes, normal: standard info
    /// </summary>
    [Route("api/core/detail-rental")]
    [ApiController]
    public class DetailRentalController : ControllerBase
    {
        /// <summary>
        /// The logger is kept but not used by any action here. Failures surface through the service
        /// or the pipeline, not through this class.
        /// </summary>
        private readonly ILogger<DetailRentalController> _logger;
        private readonly IMapper _mapper;
        private readonly IDetailRentalService _detailRentalService;

        /// <summary>
        /// Initializes a new instance of the <see cref="DetailRentalController"/> class
        /// </summary>
        /// <param name="logger">Logger instance</param>
        /// <param name="mapper">AutoMapper instance</param>
        /// <param name="detailRentalService">Rental detail service instance</param>
        public DetailRentalController(
            ILogger<DetailRentalController> logger,
            IMapper mapper,
            IDetailRentalService detailRentalService)
        {
            // These guards make a missing registration fail when the controller is built rather
            // than on the first request. Each dependency is checked separately so the exception
            // names the one that was absent.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _detailRentalService = detailRentalService ?? throw new ArgumentNullException(nameof(detailRentalService));
        }

        /// <summary>
        /// Gets rental detail by identifier using normal mode (standard rental detail info)
        /// </summary>
        /// <param name="id">Identifier of the rental detail</param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquDetailRentalDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // This action has no null or not-found branch; whatever the service returns is mapped
            // and wrapped as success. The 404, 400 and 500 attributes above only describe
            // responses for the API description and do not produce them. With AutoMapper's
            // defaults, a null source maps to a null DTO, so a missing record would reach the
            // client as success with null data unless the service or a filter stops it first.
            EquDetailRentalDTO equDetailRentalDTO = (this._mapper.Map<EquDetailRentalDTO>(
                await this._detailRentalService.GetById(id)));
            // The cast to object matches the declared ActionResult<object>. The wrapped response
            // is written as the body of a 200.
            return this.Ok(ResponseHelper.SetSuccessResponseWithData<EquDetailRentalDTO>(equDetailRentalDTO));
        }

        /// <summary>
        /// Gets rental detail by identifier using full mode (with all includes)
        /// </summary>
        /// <param name="id">Identifier of the rental detail</param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquDetailRentalDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // A route id that is not a valid int fails model binding. Under [ApiController] that
            // becomes an automatic 400 before this body runs.
            ViewEquDetailRentalDTO viewEquDetailRentalDTO = (this._mapper.Map<ViewEquDetailRentalDTO>(
                await this._detailRentalService.GetFullById(id)));
            return this.Ok(ResponseHelper.SetSuccessResponseWithData<ViewEquDetailRentalDTO>(viewEquDetailRentalDTO));
        }

        /// <summary>
        /// Gets rental detail by identifier using base mode (minimal rental detail info)
        /// </summary>
        /// <param name="id">Identifier of the rental detail</param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquDetailRentalBaseDTO>),
            StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // This matches the base-mode Swagger type only if the AutoMapper profile maps the
            // service's base result to ViewEquDetailRentalBaseDTO. A missing map throws at run
            // time, not at compile time.
            ViewEquDetailRentalBaseDTO viewEquDetailRentalBaseDTO = (this._mapper
                .Map<ViewEquDetailRentalBaseDTO>(await this._detailRentalService.GetBaseById(id)));
            // Every lookup goes through this shared wrapper so that all three modes return the
            // same outer success shape.
            return this.Ok(ResponseHelper.SetSuccessResponseWithData<ViewEquDetailRentalBaseDTO>(
                viewEquDetailRentalBaseDTO));
        }

        /// <summary>
        /// Gets a set of rental details by their identifiers using normal mode (standard rental detail info)
        /// </summary>
        /// <param name="ids">List of rental identifiers</param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquDetailRentalDTO>>),
            StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids arrive in the JSON body, which is why this lookup is a POST; a long list
            // would not fit comfortably in a GET route. The list goes to the service unchanged, so
            // an empty array, repeated numbers and the order of the numbers are all handled there.
            // When the source is null, AutoMapper's default collection mapping gives an empty list
            // rather than null, so callers get [] instead of null.
            List<EquDetailRentalDTO> equDetailRentalDTOList = (this._mapper
                .Map<List<EquDetailRentalDTO>>(await this._detailRentalService.GetSetByIds(ids)));
            return this.Ok(ResponseHelper.SetSuccessResponseWithData<List<EquDetailRentalDTO>>(
                equDetailRentalDTOList));
        }

        /// <summary>
        /// Gets a set of rental details by their identifiers using full mode (with all includes)
        /// </summary>
        /// <param name="ids">List of rental identifiers</param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquDetailRentalDTO>>),
            StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This follows the same body and list rules as the standard set lookup, but calls the
            // service's full variant and maps to the full view DTO. That DTO must stay in step
            // with what the full service call loads.
            List<ViewEquDetailRentalDTO> viewEquDetailRentalDTOList = (this._mapper
                .Map<List<ViewEquDetailRentalDTO>>(await this._detailRentalService.GetFullSetByIds(ids)));
            return this.Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewEquDetailRentalDTO>>(
                viewEquDetailRentalDTOList));
        }

        /// <summary>
        /// Gets a set of rental details by their identifiers using base mode (minimal rental detail info)
        /// </summary>
        /// <param name="ids">List of rental identifiers</param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquDetailRentalBaseDTO>>),
            StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This follows the same body and list rules as the standard set lookup, but maps to
            // the minimal base view. An empty id list still passes through to the service.
            List<ViewEquDetailRentalBaseDTO> viewEquDetailRentalBaseDTOList = (this._mapper
                .Map<List<ViewEquDetailRentalBaseDTO>>(await this._detailRentalService.GetBaseSetByIds(ids)));
            return this.Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewEquDetailRentalBaseDTO>>(
                viewEquDetailRentalBaseDTOList));
        }

        /// <summary>
        /// Gets rental detail by code using normal mode (standard rental detail info)
        /// </summary>
        /// <param name="code">Code of the rental detail</param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquDetailRentalDTO>),
            StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The "code/" prefix keeps code lookups apart from the numeric "{id}" routes. Without
            // it, a numeric code and an id would compete for the same path. The code is passed as
            // given, with no trimming or case change here.
            EquDetailRentalDTO equDetailRentalDTO =
                this._mapper.Map<EquDetailRentalDTO>(await this._detailRentalService.GetByCode(code));
            return this.Ok(ResponseHelper.SetSuccessResponseWithData<EquDetailRentalDTO>(
                equDetailRentalDTO));
        }

        /// <summary>
        /// Gets rental detail by code using full mode (with all includes)
        /// </summary>
        /// <param name="code">Code of the rental detail</param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquDetailRentalDTO>),
            StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // This is the full-mode lookup by code and maps to the full view DTO. The same null
            // rule as the id lookups applies.
            ViewEquDetailRentalDTO viewEquDetailRentalDTO =
                this._mapper.Map<ViewEquDetailRentalDTO>(
                await this._detailRentalService.GetFullByCode(code));
            return this.Ok(ResponseHelper.SetSuccessResponseWithData<ViewEquDetailRentalDTO>(
                viewEquDetailRentalDTO));
        }

        /// <summary>
        /// Gets rental detail by code using base mode (minimal rental detail info)
        /// </summary>
        /// <param name="code">Code of the rental detail</param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquDetailRentalBaseDTO>),
            StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // This is the base-mode lookup by code and maps to the minimal view DTO.
            ViewEquDetailRentalBaseDTO viewEquDetailRentalBaseDTO =
                this._mapper.Map<ViewEquDetailRentalBaseDTO>(
                await this._detailRentalService.GetBaseByCode(code));
            return this.Ok(
                ResponseHelper.SetSuccessResponseWithData<ViewEquDetailRentalBaseDTO>(
                viewEquDetailRentalBaseDTO));
        }

        /// <summary>
        /// Gets all rental details using normal mode (standard rental detail info)
        /// </summary>
        /// <param name="cmmKeyword">Search keyword</param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquDetailRentalDTO>>),
            StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // This literal "all" route outranks the "{id}" parameter route because ASP.NET Core
            // routing prefers literal segments. So "all" is never bound as an id, even though
            // "{id}" carries no int constraint. A missing or empty cmmKeyword reaches the service
            // as null or empty, and the service decides whether that means no filter.
            List<EquDetailRentalDTO> equDetailRentalDTOList =
                (this._mapper.Map<List<EquDetailRentalDTO>>(
                await this._detailRentalService.GetAll(cmmKeyword)));
            return this.Ok(ResponseHelper.SetSuccessResponseWithData<List<EquDetailRentalDTO>>(
                equDetailRentalDTOList));
        }

        /// <summary>
        /// Gets all rental details using full mode (with all includes)
        /// </summary>
        /// <param name="cmmKeyword">Search keyword</param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquDetailRentalDTO>>),
            StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // "all/full" likewise outranks "{id}/full". The keyword is passed through unchanged.
            List<ViewEquDetailRentalDTO> viewEquDetailRentalDTOList =
                (this._mapper.Map<List<ViewEquDetailRentalDTO>>(
                await this._detailRentalService.GetAllFull(cmmKeyword)));
            return this.Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewEquDetailRentalDTO>>(
                viewEquDetailRentalDTOList));
        }

        /// <summary>
        /// Gets all rental details using base mode (minimal rental detail info)
        /// </summary>
        /// <param name="cmmKeyword">Search keyword</param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquDetailRentalBaseDTO>>),
            StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // "all/base" likewise outranks "{id}/base". The keyword is passed through unchanged.
            List<ViewEquDetailRentalBaseDTO> viewEquDetailRentalBaseDTOList =
                (this._mapper.Map<List<ViewEquDetailRentalBaseDTO>>(
                await this._detailRentalService.GetAllBase(cmmKeyword)));
            return this.Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewEquDetailRentalBaseDTO>>(
                viewEquDetailRentalBaseDTOList));
        }
    }
}
