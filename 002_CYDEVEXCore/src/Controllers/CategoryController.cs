/*
 * Serves category lookups over HTTP under api/core/category. Each action asks ICategoryService for
 * data, converts the result with AutoMapper into RepCategoryDTO, ViewRepCategoryDTO or
 * ViewRepCategoryBaseDTO, and returns it with status 200 inside the envelope built by
 * ResponseHelper.SetSuccessResponseWithData. Lookups come in four kinds: by one id, by a posted
 * list of ids, by code, and all items with an optional keyword. Each kind has a plain, a full and
 * a base variant. The controller keeps no state beyond its three injected dependencies, so
 * requests need no call order.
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
    /// The route combines with each action's own template. Literal segments take precedence over
    /// parameters, so "all/full" reaches GetAllFull rather than GetFullById. Likewise "code/full"
    /// reaches GetByCode with code "full" rather than GetFullById.
    /// </summary>
    [Route("api/core/category")]
    [ApiController]
    public class CategoryController : ControllerBase
    {
        private readonly ILogger<CategoryController> _logger;
        private readonly IMapper _mapper;
        private readonly ICategoryService _categoryService;

        #region Constructor

        /// <summary>
        /// Every dependency is checked at construction, so a missing registration fails when the
        /// controller is created instead of with a NullReferenceException partway through a
        /// request.
        /// </summary>
        public CategoryController(ILogger<CategoryController> logger, IMapper mapper, ICategoryService categoryService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _categoryService = categoryService ?? throw new ArgumentNullException(nameof(categoryService));
        }

        #endregion

        #region Methode GET

        /// <summary>
        /// Every action in this class carries PrivateIdentifierFilter. The ProducesResponseType
        /// attributes only describe responses for API metadata: this body itself returns nothing
        /// but Ok. Because of [ApiController], an id that does not bind to int, such as "abc", is
        /// answered with 400 before the body runs.
        /// </summary>
        [PrivateIdentifierFilter()]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<RepCategoryDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The single-item lookups by id and by code all pass a literal false as the second
            // argument. The set and list calls take no such argument.
            var resultObj = await _categoryService.GetById(id, false);

            // The mapping needs an AutoMapper map from the service's return type to
            // RepCategoryDTO. Without one, AutoMapper throws at runtime on this call rather than
            // at compile time.
            var resultDTO = _mapper.Map<RepCategoryDTO>(resultObj);

            // The DTO is wrapped in the shared success envelope, so clients read the data from
            // that wrapper rather than from the raw body.
            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }

        /// <summary>
        /// Same flow as GetById, but the service's full variant is paired with ViewRepCategoryDTO.
        /// Changing either side of that pair needs a matching AutoMapper configuration.
        /// </summary>
        [PrivateIdentifierFilter()]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepCategoryDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            var resultObj = await _categoryService.GetFullById(id, false);

            var resultDTO = _mapper.Map<ViewRepCategoryDTO>(resultObj);

            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }

        /// <summary>
        /// The base variant is paired with ViewRepCategoryBaseDTO. The trio of plain, full and base
        /// repeats for the id, id-set, code and all lookups.
        /// </summary>
        [PrivateIdentifierFilter()]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepCategoryBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            var resultObj = await _categoryService.GetBaseById(id, false);
            
            var resultDTO = _mapper.Map<ViewRepCategoryBaseDTO>(resultObj);
            
            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }

        /// <summary>
        /// This uses POST so the id list can travel in the JSON body, for example [3, 7, 12]. With
        /// [ApiController], a body that does not parse as a list of integers gets an automatic 400.
        /// </summary>
        [PrivateIdentifierFilter()]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<RepCategoryDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The list is handed to the service unchanged. Duplicate or unknown ids are whatever
            // the service makes of them, since nothing here deduplicates or checks them.
            var resultObj = await _categoryService.GetSetByIds(ids);

            // The service result is mapped as a whole into a List of DTOs, so each element needs
            // the same element map as the single-item GetById.
            var resultDTO = _mapper.Map<List<RepCategoryDTO>>(resultObj);

            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }

        /// <summary>
        /// This is the set counterpart of GetFullById, returning ViewRepCategoryDTO items for the
        /// posted ids.
        /// </summary>
        [PrivateIdentifierFilter()]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepCategoryDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            var resultObj = await _categoryService.GetFullSetByIds(ids);

            var resultDTO = _mapper.Map<List<ViewRepCategoryDTO>>(resultObj);

            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }

        /// <summary>
        /// This is the set counterpart of GetBaseById, returning ViewRepCategoryBaseDTO items for
        /// the posted ids.
        /// </summary>
        [PrivateIdentifierFilter()]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepCategoryBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            var resultObj = await _categoryService.GetBaseSetByIds(ids);

            var resultDTO = _mapper.Map<List<ViewRepCategoryBaseDTO>>(resultObj);

            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }

        /// <summary>
        /// The code arrives as a route segment string, so any text binds, including "full" or
        /// "base" as in the class route note. Nothing here trims or validates it before the service
        /// call.
        /// </summary>
        [PrivateIdentifierFilter()]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<RepCategoryDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            var resultObj = await _categoryService.GetByCode(code, false);

            var resultDTO = _mapper.Map<RepCategoryDTO>(resultObj);

            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }

        /// <summary>
        /// This is the code-based counterpart of GetFullById, using the same DTO pairing and the
        /// same false second argument.
        /// </summary>
        [PrivateIdentifierFilter()]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepCategoryDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            var resultObj = await _categoryService.GetFullByCode(code, false);

            var resultDTO = _mapper.Map<ViewRepCategoryDTO>(resultObj);

            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }

        /// <summary>
        /// This is the code-based counterpart of GetBaseById.
        /// </summary>
        [PrivateIdentifierFilter()]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepCategoryBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            var resultObj = await _categoryService.GetBaseByCode(code, false);

            var resultDTO = _mapper.Map<ViewRepCategoryBaseDTO>(resultObj);

            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }


        /// <summary>
        /// This action declares no 404, unlike the lookups by id or code. cmmKeyword comes from the
        /// query string and is null when the parameter is absent.
        /// </summary>
        [PrivateIdentifierFilter()]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<RepCategoryDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // The keyword, possibly null, is passed to the service as received.
            var resultObj = await _categoryService.GetAll(cmmKeyword);
            var resultDTO = _mapper.Map<List<RepCategoryDTO>>(resultObj);

            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }

        /// <summary>
        /// This is the full variant of GetAll, with the same optional cmmKeyword query parameter
        /// and the same null default.
        /// </summary>
        [PrivateIdentifierFilter()]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepCategoryDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            var resultObj = await _categoryService.GetAllFull(cmmKeyword);

            var resultDTO = _mapper.Map<List<ViewRepCategoryDTO>>(resultObj);

            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }

        /// <summary>
        /// This is the base variant of GetAll, mapping each item to ViewRepCategoryBaseDTO.
        /// </summary>
        [PrivateIdentifierFilter()]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepCategoryBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            var resultObj = await _categoryService.GetAllBase(cmmKeyword);

            var resultDTO = _mapper.Map<List<ViewRepCategoryBaseDTO>>(resultObj);

            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }

        #endregion
    }
}
