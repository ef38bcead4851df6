using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using AutoMapper;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.DTOs;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Every action here also carries PrivateIdentifierFilter, so a new endpoint added to this
    /// controller needs that attribute too if it is to go through the same filter as its
    /// neighbours.
    /// </summary>
    [Route("api/core/third")]
    [ApiController]
    public class ThirdController : ControllerBase
    {
        private readonly ILogger<ThirdController> _logger;
        private readonly IMapper _mapper;
        private readonly IThirdService _thirdService;

        public ThirdController(ILogger<ThirdController> logger, IMapper mapper, IThirdService thirdService)
        {
            // The constructor fails fast on a missing dependency, so a wiring gap in dependency
            // injection surfaces when the controller is built rather than as a
            // NullReferenceException inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _thirdService = thirdService ?? throw new ArgumentNullException(nameof(thirdService));
        }

        /// <summary>
        /// Retrieves a third by its ID.
        /// </summary>
        /// <remarks>
        /// Sample request:
        ///
        ///     GET /api/core/third/{id}
        /// </remarks>
        /// <param name="id">The ID of the third to retrieve.</param>
        /// <returns>The third with the specified ID.</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TerThirdDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The second argument passed as false is the same in every single-record lookup; keep
            // it consistent when adding another by-id or by-code view, since all three views read
            // the same service flag.
            TerThirdDTO response = _mapper.Map<TerThirdDTO>(await _thirdService.GetById(id, false));
            // Every action wraps its result in the shared success envelope, so clients always find
            // the payload in the same field whatever view they ask for.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Retrieves a full third by its ID.
        /// </summary>
        /// <remarks>
        /// Sample request:
        ///
        ///     GET /api/core/third/{id}/full
        /// </remarks>
        /// <param name="id">The ID of the third to retrieve.</param>
        /// <returns>The third with the specified ID.</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerThirdDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The full view maps to ViewTerThirdDTO; its AutoMapper profile must have a map from
            // whatever GetFullById returns, or Map throws at run time rather than at compile time.
            ViewTerThirdDTO response = _mapper.Map<ViewTerThirdDTO>(await _thirdService.GetFullById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Retrieves a base third by its ID.
        /// </summary>
        /// <remarks>
        /// Sample request:
        ///
        ///     GET /api/core/third/{id}/base
        /// </remarks>
        /// <param name="id">The ID of the third to retrieve.</param>
        /// <returns>The third with the specified ID.</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerThirdBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The base view is the third shape; the route suffix, the service method and the DTO
            // type must change together, since Swagger documents the type named in
            // ProducesResponseType, not the one actually returned.
            ViewTerThirdBaseDTO response = _mapper.Map<ViewTerThirdBaseDTO>(await _thirdService.GetBaseById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Retrieves a set of thirds by their IDs.
        /// </summary>
        /// <remarks>
        /// Sample request:
        ///
        ///     POST /api/core/third/get-set/id
        /// </remarks>
        /// <param name="ids">The IDs of the thirds to retrieve.</param>
        /// <returns>The list of the third.</returns>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TerThirdDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids come from the JSON body as a list, which is why this lookup is a POST
            // instead of a GET with a query string. An empty list, a missing body or repeated ids
            // are passed to the service as they arrive; this action does not check them.
            List<TerThirdDTO> response = _mapper.Map<List<TerThirdDTO>>(await _thirdService.GetSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Retrieves a set of full thirds by their IDs.
        /// </summary>
        /// <remarks>
        /// Sample request:
        ///
        ///     POST /api/core/third/get-set/id/full
        /// </remarks>
        /// <param name="ids">The IDs of the thirds to retrieve.</param>
        /// <returns>The list of the full third.</returns>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerThirdDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // The mapped list follows whatever order and length the service returns, so callers
            // cannot assume it lines up one to one with the ids they sent.
            List<ViewTerThirdDTO> response = _mapper.Map<List<ViewTerThirdDTO>>(await _thirdService.GetFullSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Retrieves a set of base thirds by their IDs.
        /// </summary>
        /// <remarks>
        /// Sample request:
        ///
        ///     POST /api/core/third/get-set/id/base
        /// </remarks>
        /// <param name="ids">The IDs of the thirds to retrieve.</param>
        /// <returns>The list of the base third.</returns>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerThirdBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same body rules as the other set lookups: the list reaches the service unchanged,
            // and the base DTO map decides which fields survive.
            List<ViewTerThirdBaseDTO> response = _mapper.Map<List<ViewTerThirdBaseDTO>>(await _thirdService.GetBaseSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Retrieves a third by its code.
        /// </summary>
        /// <remarks>
        /// Sample request:
        ///
        ///     GET /api/core/third/code/{code}
        /// </remarks>
        /// <returns>The third with the specified code.</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TerThirdDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is bound from the route segment, so it arrives URL-decoded and a value
            // containing a slash cannot reach this action through a single segment.
            TerThirdDTO response = _mapper.Map<TerThirdDTO>(await _thirdService.GetByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Retrieves a full third by its code.
        /// </summary>
        /// <remarks>
        /// Sample request:
        ///
        ///     GET /api/core/third/code/{code}/full
        /// </remarks>
        /// <returns>The full third with the specified code.</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerThirdDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // The literal code/ prefix keeps these routes apart from the {id} routes; without it a
            // code and an id would compete for the same single-segment path.
            ViewTerThirdDTO response = _mapper.Map<ViewTerThirdDTO>(await _thirdService.GetFullByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Retrieves a base third by its code.
        /// </summary>
        /// <remarks>
        /// Sample request:
        ///
        ///     GET /api/core/third/code/{code}/base
        /// </remarks>
        /// <returns>The base third with the specified code.</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerThirdBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // As with the by-id lookups, false is always sent to the service, so the by-code views
            // share one setting with them.
            ViewTerThirdBaseDTO response = _mapper.Map<ViewTerThirdBaseDTO>(await _thirdService.GetBaseByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Retrieves all third.
        /// </summary>
        /// <remarks>
        /// Sample request:
        ///
        ///     GET /api/core/third/all?cmmKeyword=cmmKeyword
        /// </remarks>
        /// <param name="cmmKeyword">The cmm keyword to filter all third.</param>
        /// <returns>The list of all third.</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TerThirdDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // The keyword is optional and defaults to null, so a request without the query string
            // asks the service for the unfiltered list. Unlike the lookups, these list actions
            // declare no 404 response.
            List<TerThirdDTO> response = _mapper.Map<List<TerThirdDTO>>(await _thirdService.GetAll(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Retrieves all full third.
        /// </summary>
        /// <remarks>
        /// Sample request:
        ///
        ///     GET /api/core/third/all/full?cmmKeyword=cmmKeyword
        /// </remarks>
        /// <param name="cmmKeyword">The cmm keyword to filter all full third.</param>
        /// <returns>The list of all full third.</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerThirdDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // The full list uses the same optional keyword as the other list views; how an empty
            // string differs from null is up to the service.
            List<ViewTerThirdDTO> response = _mapper.Map<List<ViewTerThirdDTO>>(await _thirdService.GetAllFull(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Retrieves all base third.
        /// </summary>
        /// <remarks>
        /// Sample request:
        ///
        ///     GET /api/core/third/all/base?cmmKeyword=cmmKeyword
        /// </remarks>
        /// <param name="cmmKeyword">The cmm keyword to filter all base third.</param>
        /// <returns>The list of all base third.</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerThirdBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // The route all/base is matched as a literal path, so it never falls through to the
            // {id}/base action; an id route would not match all anyway because id is an int.
            List<ViewTerThirdBaseDTO> response = _mapper.Map<List<ViewTerThirdBaseDTO>>(await _thirdService.GetAllBase(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }
    }
}
