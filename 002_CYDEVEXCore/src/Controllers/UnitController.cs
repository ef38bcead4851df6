/*
 * Exposes read-only HTTP endpoints under api/core/unit that look up units by numeric id, by a list
 * of ids, by code, or all at once with an optional keyword. Every action follows the same three
 * steps: await one IUnitService query, convert the result with AutoMapper, and wrap it with
 * ResponseHelper.SetSuccessResponseWithData inside a 200 Ok. There are three DTO shapes:
 * GenUnitDTO for the plain routes, ViewGenUnitDTO for the /full routes and ViewGenUnitBaseDTO for
 * the /base routes. The controller keeps no state beyond its three injected services, so actions
 * can be called in any order. The method bodies only return Ok; the other declared status codes
 * are response metadata rather than paths taken here.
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
    /// Unit controller.
    /// </summary>
    [Route(_urlBase)]
    [ApiController]
    public class UnitController : ControllerBase
    {
        /// <summary>
        /// The base route of the controller.
        /// </summary>
        private const string _urlBase = "api/core/unit";

        /// <summary>
        /// The logger.
        /// </summary>
        private readonly ILogger<UnitController> _logger;

        /// <summary>
        /// The mapper.
        /// </summary>
        private readonly IMapper _mapper;

        /// <summary>
        /// The unit service.
        /// </summary>
        private readonly IUnitService _unitService;

        /// <summary>
        /// Initializes a new instance of the <see cref="UnitController"/> class.
        /// </summary>
        /// <param name="logger">The logger.</param>
        /// <param name="mapper">The mapper.</param>
        /// <param name="unitService">The unit service.</param>
        /// <exception cref="ArgumentNullException">Thrown when one or more required services are null.</exception>
        public UnitController(ILogger<UnitController> logger, IMapper mapper, IUnitService unitService)
        {
            // Each dependency is checked as it is stored, so a null argument, for example when the
            // controller is built by hand in a test, fails here with the parameter name instead of
            // as a NullReferenceException inside a later request.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _unitService = unitService ?? throw new ArgumentNullException(nameof(unitService));
        }

        /// <summary>
        /// Gets by identifier asynchronous.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns>
        /// The element with the specified id.
        /// </returns>
        [HttpGet]
        [PrivateIdentifierFilter]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenUnitDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The route segment binds to int, but the template has no constraint. A non-numeric
            // value such as api/core/unit/abc still selects this action, fails binding, and
            // [ApiController] answers 400 before this line runs. The false argument is passed
            // through unchanged, and every single-item lookup in this controller passes the same
            // value.
            var unit = await _unitService.GetById(id, false);
            // The configuration must contain a map from the service's result type to GenUnitDTO;
            // without it, Map throws at run time rather than failing at compile time.
            var dto = _mapper.Map<GenUnitDTO>(unit);
            // Because the return type is ActionResult<object>, nothing checks the declared
            // response types against what the helper builds, so keep the ProducesResponseType
            // entries in step with the DTO passed here.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Gets the full by identifier asynchronous.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        [HttpGet]
        [PrivateIdentifierFilter]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenUnitDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // This action routes as api/core/unit/{id}/full. The literal full suffix is what
            // separates it from GetById, and it asks the service for the full variant of the same
            // record.
            var unit = await _unitService.GetFullById(id, false);
            // The full result maps to ViewGenUnitDTO; changing the service method without changing
            // this type argument needs a matching AutoMapper map.
            var dto = _mapper.Map<ViewGenUnitDTO>(unit);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Gets the base by identifier asynchronous.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        [HttpGet]
        [PrivateIdentifierFilter]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenUnitBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The base variant pairs GetBaseById with ViewGenUnitBaseDTO. The three id routes
            // differ only in this service call and the target DTO, so a change to one usually
            // belongs in all three.
            var unit = await _unitService.GetBaseById(id, false);
            var dto = _mapper.Map<ViewGenUnitBaseDTO>(unit);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Gets the set by ids asynchronous.
        /// </summary>
        /// <param name="ids">The ids.</param>
        /// <returns>the list of units with the specified ids.</returns>
        [HttpPost]
        [PrivateIdentifierFilter]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenUnitDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // Ids come from the JSON body, for example [3, 7, 7], and the list is passed as given,
            // so duplicates and order reach the service untouched. An empty array binds to an
            // empty list, while a missing body is rejected with 400 under the default MVC options.
            var units = await _unitService.GetSetByIds(ids);
            // Mapping to List<GenUnitDTO> maps element by element, so the response keeps the count
            // and order of what the service returned.
            var dtos = _mapper.Map<List<GenUnitDTO>>(units);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }

        /// <summary>
        /// Gets the full set by ids asynchronous.
        /// </summary>
        /// <param name="ids">The ids.</param>
        /// <returns></returns>
        [HttpPost]
        [PrivateIdentifierFilter]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenUnitDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // POST lets the id list travel in the body. The full suffix selects the full variant,
            // and unlike the single-item lookups no flag argument is passed.
            var units = await _unitService.GetFullSetByIds(ids);
            var dtos = _mapper.Map<List<ViewGenUnitDTO>>(units);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }

        /// <summary>
        /// Gets the base set by ids asynchronous.
        /// </summary>
        /// <param name="ids">The ids.</param>
        /// <returns></returns>
        [HttpPost]
        [PrivateIdentifierFilter]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenUnitBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This action uses the same body contract as GetSetByIds, but each element is mapped
            // to ViewGenUnitBaseDTO.
            var units = await _unitService.GetBaseSetByIds(ids);
            var dtos = _mapper.Map<List<ViewGenUnitBaseDTO>>(units);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }

        /// <summary>
        /// Gets by code asynchronous.
        /// </summary>
        /// <param name="code">The code.</param>
        /// <returns>
        /// The element with the specified code.
        /// </returns>
        [HttpGet]
        [PrivateIdentifierFilter]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenUnitDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code comes from the path and is passed unchanged. Routing prefers the literal
            // code segment, so api/core/unit/code/full reaches this action with code "full" rather
            // than GetFullById. Since {code} covers one segment, a code containing a slash cannot
            // be addressed through this template.
            var unit = await _unitService.GetByCode(code, false);
            var dto = _mapper.Map<GenUnitDTO>(unit);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Gets the full by code asynchronous.
        /// </summary>
        /// <param name="code">The code.</param>
        /// <returns></returns>
        [HttpGet]
        [PrivateIdentifierFilter]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenUnitDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // The literal full suffix is needed to reach this action; code/{code}/full has three
            // segments, so it never collides with code/{code}.
            var unit = await _unitService.GetFullByCode(code, false);
            var dto = _mapper.Map<ViewGenUnitDTO>(unit);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Gets the base by code asynchronous.
        /// </summary>
        /// <param name="code">The code.</param>
        /// <returns></returns>
        [HttpGet]
        [PrivateIdentifierFilter]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenUnitBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // The result is mapped to ViewGenUnitBaseDTO, mirroring GetBaseById but keyed by code.
            var unit = await _unitService.GetBaseByCode(code, false);
            var dto = _mapper.Map<ViewGenUnitBaseDTO>(unit);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// Gets all asynchronous.
        /// </summary>
        /// <param name="cmmKeyword">The common keyword.</param>
        /// <returns></returns>
        [HttpGet]
        [PrivateIdentifierFilter]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenUnitDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // cmmKeyword is optional. When the query string omits it, or sends it empty as
            // ?cmmKeyword=, MVC binds null, so the service receives null in both cases. The
            // literal all route takes precedence over {id}, which is why api/core/unit/all does
            // not reach GetById.
            var units = await _unitService.GetAll(cmmKeyword);
            // No match still produces a 200 with whatever list the service returned, which is why
            // only 400 and 500 are declared beside 200 here.
            var dtos = _mapper.Map<List<GenUnitDTO>>(units);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }

        /// <summary>
        /// Gets all full asynchronous.
        /// </summary>
        /// <param name="cmmKeyword">The common keyword.</param>
        /// <returns></returns>
        [HttpGet]
        [PrivateIdentifierFilter]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenUnitDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Keyword handling is the same as in GetAll, routed through all/full to the full
            // service variant.
            var units = await _unitService.GetAllFull(cmmKeyword);
            var dtos = _mapper.Map<List<ViewGenUnitDTO>>(units);
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }

        /// <summary>
        /// Gets all base asynchronous.
        /// </summary>
        /// <param name="cmmKeyword">The common keyword.</param>
        /// <returns></returns>
        [HttpGet]
        [PrivateIdentifierFilter]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenUnitBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Keyword handling is the same as in GetAll, returning the base variant mapped to
            // ViewGenUnitBaseDTO.
            var units = await _unitService.GetAllBase(cmmKeyword);
            var dtos = _mapper.Map<List<ViewGenUnitBaseDTO>>(units);
            // As in every action, ResponseHelper builds the envelope, so all endpoints share one
            // success format.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtos));
        }
    }
}
