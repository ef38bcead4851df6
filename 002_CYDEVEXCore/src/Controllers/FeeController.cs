/*
 * Serves read-only fee lookups over HTTP. Each action awaits one IFeeService query, maps the
 * result with AutoMapper into one of three DTO shapes (CatFeeDTO, ViewCatFeeDTO or
 * ViewCatFeeBaseDTO), wraps it with ResponseHelper.SetSuccessResponseWithData and returns it with
 * status 200. Records can be looked up by numeric id, by a list of ids sent in a POST body, by
 * code, or as the whole set with an optional keyword. The only state is the three dependencies set
 * once in the constructor, so the actions do not depend on call order and do not affect one
 * another.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Models.DTOs;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Every action route is relative to this prefix, so "code/{code}/full" answers at
    /// api/core/fee/code/{code}/full. ApiController turns on binding-source inference and returns
    /// 400 automatically when model binding fails.
    /// </summary>
    [Route("api/core/fee")]
    [ApiController]
    public class FeeController : ControllerBase
    {
        private readonly ILogger<FeeController> _logger;
        private readonly IMapper _mapper;
        private readonly IFeeService _feeService;

        /// <summary>
        /// Each null dependency throws ArgumentNullException. A missing registration therefore
        /// fails when the controller is constructed, not later inside an action.
        /// </summary>
        public FeeController(ILogger<FeeController> logger, IMapper mapper, IFeeService feeService)
        {
            this._logger = logger ?? throw new ArgumentNullException(nameof(logger));
            this._mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            this._feeService = feeService ?? throw new ArgumentNullException(nameof(feeService));
        }

        /// <summary>
        /// The "{id}" segment has no type constraint, so a request such as api/core/fee/abc still
        /// matches this route. Binding then fails and ApiController answers 400. The 404, 400 and
        /// 500 declarations are only response metadata. This body itself only ever returns Ok.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatFeeDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The service result goes straight into Map with no null check here. What a missing
            // record produces therefore depends on the service and the mapping configuration.
            var result = _mapper.Map<CatFeeDTO>(await _feeService.GetById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData<CatFeeDTO>(result));
        }

        /// <summary>
        /// Same flow as GetById, but it calls the service's GetFullById and maps the result to
        /// ViewCatFeeDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatFeeDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            var result = _mapper.Map<ViewCatFeeDTO>(await _feeService.GetFullById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatFeeDTO>(result));
        }

        /// <summary>
        /// Same flow again, using GetBaseById and the ViewCatFeeBaseDTO shape.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatFeeBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            var result = _mapper.Map<ViewCatFeeBaseDTO>(await _feeService.GetBaseById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatFeeBaseDTO>(result));
        }

        /// <summary>
        /// This is POST rather than GET because the ids come as a JSON array in the body. For
        /// example, [3, 7] is sent to api/core/fee/get-set/id. Which records come back, and in what
        /// order, is decided by GetSetByIds.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatFeeDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // Mapping to List<CatFeeDTO> converts each element that the service returns into its
            // DTO.
            var result = _mapper.Map<List<CatFeeDTO>>(await _feeService.GetSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<CatFeeDTO>>(result));
        }

        /// <summary>
        /// Batch counterpart of GetFullById, with the same body-based id list and the ViewCatFeeDTO
        /// element shape.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatFeeDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            var result = _mapper.Map<List<ViewCatFeeDTO>>(await _feeService.GetFullSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatFeeDTO>>(result));
        }

        /// <summary>
        /// Batch counterpart of GetBaseById, returning ViewCatFeeBaseDTO elements.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatFeeBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            var result = _mapper.Map<List<ViewCatFeeBaseDTO>>(await _feeService.GetBaseSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatFeeBaseDTO>>(result));
        }

        /// <summary>
        /// The code is taken as a raw route string with no constraint, so any single path segment
        /// reaches GetByCode unchanged.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatFeeDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // Mapping and wrapping match GetById. Only the lookup key differs.
            var result = _mapper.Map<CatFeeDTO>(await _feeService.GetByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData<CatFeeDTO>(result));
        }

        /// <summary>
        /// Looks up by code like GetByCode, but returns the ViewCatFeeDTO shape from GetFullByCode.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatFeeDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            var result = _mapper.Map<ViewCatFeeDTO>(await _feeService.GetFullByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatFeeDTO>(result));
        }

        /// <summary>
        /// Looks up by code, returning the ViewCatFeeBaseDTO shape from GetBaseByCode.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatFeeBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            var result = _mapper.Map<ViewCatFeeBaseDTO>(await _feeService.GetBaseByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatFeeBaseDTO>(result));
        }

        /// <summary>
        /// Unlike the single-record actions, the collection actions declare no 404. The keyword is
        /// optional: api/core/fee/all?cmmKeyword=abc passes "abc", and leaving it out passes null
        /// to the service.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatFeeDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // Any filtering by cmmKeyword is done inside GetAll. The controller only maps the
            // returned list.
            var result = _mapper.Map<List<CatFeeDTO>>(await _feeService.GetAll(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<CatFeeDTO>>(result));
        }

        /// <summary>
        /// Same keyword handling as GetAll, returning ViewCatFeeDTO elements.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatFeeDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            var result = _mapper.Map<List<ViewCatFeeDTO>>(await _feeService.GetAllFull(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatFeeDTO>>(result));
        }

        /// <summary>
        /// Same keyword handling as GetAll, returning ViewCatFeeBaseDTO elements.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatFeeBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // As in every action here, the list is mapped element by element and wrapped in the
            // success envelope before it is returned with status 200.
            var result = _mapper.Map<List<ViewCatFeeBaseDTO>>(await _feeService.GetAllBase(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatFeeBaseDTO>>(result));
        }
    }
}
