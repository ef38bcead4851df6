/*
 * Exposes read-only HTTP endpoints for catalog attributes, each fetching data from
 * IAttributeService, converting it with AutoMapper to a DTO and wrapping it with ResponseHelper
 * inside a 200 OK result. Lookups exist by numeric id, by a list of ids, by code and for all
 * records. Each lookup comes in three shapes: a plain CatAttributeDTO, a "full"
 * ViewCatAttributeDTO and a "base" ViewCatAttributeBaseDTO. Each shape uses its own service method
 * and target DTO type. The controller keeps no state between requests beyond its three injected
 * dependencies.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Every action route hangs off this prefix. In attribute routing, literal segments such as
    /// "all" and "code" win over the "{id}" parameter, so GET api/core/attribute/all reaches GetAll
    /// rather than GetById.
    /// </summary>
    [Route("api/core/attribute")]
    [ApiController]
    public class AttributeController : ControllerBase
    {
        /// <summary>
        /// The logger is checked and stored but not used by any action in this class.
        /// </summary>
        private readonly ILogger<AttributeController> _logger;
        private readonly IMapper _mapper;
        /// <summary>
        /// This is the single data source for every action. Each action awaits exactly one call on
        /// it before mapping.
        /// </summary>
        private readonly IAttributeService _attributeService;

        /// <summary>
        /// Any missing dependency fails at construction with ArgumentNullException naming the
        /// parameter, so the actions never see a null field.
        /// </summary>
        public AttributeController(ILogger<AttributeController> logger, IMapper mapper, IAttributeService attributeService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _attributeService = attributeService ?? throw new ArgumentNullException(nameof(attributeService));
        }

        /// <summary>
        /// The 404, 400 and 500 entries only describe possible responses for API metadata. The
        /// action body itself only ever returns Ok. With [ApiController], an id that is not an
        /// integer, such as "abc", fails model binding and gets an automatic 400 before the body
        /// runs.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatAttributeDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The service result is awaited first and then mapped. The DTO type given to Map must
            // match the one declared in ProducesResponseType, or clients get a different shape
            // than documented.
            var res = _mapper.Map<CatAttributeDTO>(await _attributeService.GetById(id));

            // ResponseHelper wraps the DTO in the success envelope, and Ok sends it as status 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// This route is the same lookup as GetById, but it uses the service's GetFullById and the
        /// ViewCatAttributeDTO shape.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatAttributeDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The full-view service result is mapped to ViewCatAttributeDTO, matching the 200
            // response type declared above.
            var res = _mapper.Map<ViewCatAttributeDTO>(await _attributeService.GetFullById(id));

            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// This route returns the "base" view of one attribute. It pairs GetBaseById with
        /// ViewCatAttributeBaseDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatAttributeBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            var res = _mapper.Map<ViewCatAttributeBaseDTO>(await _attributeService.GetBaseById(id));

            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// This is a POST route because the ids come from the JSON request body, for example [1, 2,
        /// 3]. A body that does not parse as an integer array triggers the automatic
        /// [ApiController] 400.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatAttributeDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The id list is passed unchanged to the service. The mapper then converts the
            // returned collection element by element into a List<CatAttributeDTO>.
            var res = _mapper.Map<List<CatAttributeDTO>>(await _attributeService.GetSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// This endpoint is the set counterpart of GetFullById. It takes the same body format as
        /// GetSetByIds but returns ViewCatAttributeDTO items.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatAttributeDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            var res = _mapper.Map<List<ViewCatAttributeDTO>>(await _attributeService.GetFullSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatAttributeBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // The ids from the body go to GetBaseSetByIds, and each returned item becomes a
            // ViewCatAttributeBaseDTO.
            var res = _mapper.Map<List<ViewCatAttributeBaseDTO>>(await _attributeService.GetBaseSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// The code is taken from the path segment after the literal "code", so
        /// api/core/attribute/code/X binds code = "X".
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatAttributeDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code string is passed to the service as received from the route.
            var res = _mapper.Map<CatAttributeDTO>(await _attributeService.GetByCode(code));

            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// This is the code-based twin of GetFullById. It returns the full ViewCatAttributeDTO
        /// shape.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatAttributeDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            var res = _mapper.Map<ViewCatAttributeDTO>(await _attributeService.GetFullByCode(code));

            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatAttributeBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            var res = _mapper.Map<ViewCatAttributeBaseDTO>(await _attributeService.GetBaseByCode(code));

            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// Unlike the id and code routes, this one declares no 404. Its optional cmmKeyword query
        /// value is null when the query string omits it.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatAttributeDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // The keyword goes to the service unchanged, null included. How it narrows the result
            // is decided inside GetAll.
            var res = _mapper.Map<List<CatAttributeDTO>>(await _attributeService.GetAll(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// This is the full-shape variant of GetAll, with the same optional cmmKeyword query
        /// parameter.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatAttributeDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            var res = _mapper.Map<List<ViewCatAttributeDTO>>(await _attributeService.GetAllFull(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// This is the base-shape variant of GetAll. It also takes the optional keyword from the
        /// query string.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatAttributeBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // The base-view list from the service is mapped to List<ViewCatAttributeBaseDTO>
            // before being wrapped and returned with status 200.
            var res = _mapper.Map<List<ViewCatAttributeBaseDTO>>(await _attributeService.GetAllBase(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }
    }
}
