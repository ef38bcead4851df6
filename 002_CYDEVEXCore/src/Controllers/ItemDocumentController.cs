/*
 * Exposes read-only HTTP endpoints under api/core/item-document that look up item documents by
 * integer id, by code, by a posted list of ids, or as a whole collection narrowed by an optional
 * keyword. Each lookup comes in three shapes, plain, full and base, and each shape has its own
 * service method and DTO type. Every action takes the same path: await the injected item document
 * service, map its result through AutoMapper into the DTO, wrap that in the success envelope from
 * ResponseHelper, and return it with Ok. The controller keeps no state beyond the three
 * dependencies set once in its constructor.
 */
using AutoMapper;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Literal segments such as all and code take precedence over the {id} parameter in attribute
    /// routing, so GET api/core/item-document/all reaches GetAll instead of trying to bind all as
    /// an int id. The code/{code} template spans two segments, so it never competes with the
    /// one-segment {id} template.
    /// </summary>
    [Route("api/core/item-document")]
    [ApiController]
    public class ItemDocumentController : ControllerBase
    {
        private readonly ILogger<ItemDocumentController> _logger;
        /// <summary>
        /// Converts each service result into the DTO type its endpoint declares. Every Map call
        /// below needs a configured map from the service's return type to the target DTO, or
        /// AutoMapper throws at runtime.
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// The only data source for every action. All lookups and filtering happen behind it, and
        /// this controller only forwards the arguments it receives.
        /// </summary>
        private readonly IItemDocumentService _itemDocumentService;

        public ItemDocumentController(ILogger<ItemDocumentController> logger, IMapper mapper, IItemDocumentService itemDocumentService)
        {
            // Each dependency is null-checked, so a missing registration fails when the controller
            // is built and the exception names the parameter, instead of surfacing as a
            // NullReferenceException inside a later request.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _itemDocumentService = itemDocumentService ?? throw new ArgumentNullException(nameof(itemDocumentService));
        }

        #region Get by Id
        /// <summary>
        /// Get by ID
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocItemDocumentDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<Object>> GetById(int id)
        {
            // Under ApiController, a route value that is not an integer, such as abc, fails model
            // binding and gets a 400 before this line runs. The false second argument is passed by
            // every single-item lookup in this controller. This method itself only returns Ok, so
            // any other status listed above has to come from code outside it.
            var result = _mapper.Map<DocItemDocumentDTO>(await _itemDocumentService.GetById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }
        #endregion

        #region GetFullById
        /// <summary>
        /// Get Full Item Document By Id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocItemDocumentDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<Object>> GetFullById(int id)
        {
            // Same flow as GetById, but it calls the full variant and maps to
            // ViewDocItemDocumentDTO. The DTO type must match the one in the 200
            // ProducesResponseType, or the generated API description will not match the real
            // payload.
            var result = _mapper.Map<ViewDocItemDocumentDTO>(await _itemDocumentService.GetFullById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }
        #endregion

        #region GetBaseById
        /// <summary>
        /// Get Base Item Document By Id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocItemDocumentBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<Object>> GetBaseById(int id)
        {
            // Base variant of the id lookup, mapped to ViewDocItemDocumentBaseDTO. The same id and
            // the same false flag reach the service as in GetById and GetFullById, so the three
            // endpoints differ only in the service method and the target DTO.
            var result = _mapper.Map<ViewDocItemDocumentBaseDTO>(await _itemDocumentService.GetBaseById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }
        #endregion

        #region Get Set By Ids
        /// <summary>
        /// Get Item Documents By Ids
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocItemDocumentDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<Object>> GetSetByIds([FromBody] List<int> ids)
        {
            // POST is used so the ids travel as a JSON array in the body, for example [3, 7, 12].
            // The list is passed through untouched, so order, duplicates and ids with no match are
            // the service's concern. Mapping to a List keeps the order in which the service
            // returns items. Under ApiController, a body that cannot be bound as a list of ints is
            // rejected before the action runs.
            var result = _mapper.Map<List<DocItemDocumentDTO>>(await _itemDocumentService.GetSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }
        #endregion

        #region Get Full Set By Ids
        /// <summary>
        /// Get Full Item Documents By Ids
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocItemDocumentDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<Object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Full-shape counterpart of GetSetByIds. Only the service method and the element type
            // of the mapped list change, and the request body follows the same rules.
            var result = _mapper.Map<List<ViewDocItemDocumentDTO>>(await _itemDocumentService.GetFullSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }
        #endregion

        #region Get Base Set By Ids
        /// <summary>
        /// Get Base Item Documents By Ids
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocItemDocumentBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<Object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Base-shape counterpart of GetSetByIds. It keeps the same body format and
            // pass-through of ids, and maps each element to ViewDocItemDocumentBaseDTO.
            var result = _mapper.Map<List<ViewDocItemDocumentBaseDTO>>(await _itemDocumentService.GetBaseSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }
        #endregion

        #region Get by Code
        /// <summary>
        /// Get by Code
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocItemDocumentDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<Object>> GetByCode(string code)
        {
            // The code is bound from the route segment after code/ and forwarded as is, with no
            // trimming, case change or validation here. It is called with the same false second
            // argument as the id lookups.
            var result = _mapper.Map<DocItemDocumentDTO>(await _itemDocumentService.GetByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }
        #endregion

        #region Get Full By Code
        /// <summary>
        /// Get Full By Code
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocItemDocumentDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<Object>> GetFullByCode(string code)
        {
            // Full-shape lookup by code. It mirrors GetFullById except for the key type, so both
            // must map to the same ViewDocItemDocumentDTO.
            var result = _mapper.Map<ViewDocItemDocumentDTO>(await _itemDocumentService.GetFullByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }
        #endregion

        #region Get Base By Code
        /// <summary>
        /// Get Base By Code
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocItemDocumentBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<Object>> GetBaseByCode(string code)
        {
            // Base-shape lookup by code, mirroring GetBaseById with a string key instead of an
            // int.
            var result = _mapper.Map<ViewDocItemDocumentBaseDTO>(await _itemDocumentService.GetBaseByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }
        #endregion

        #region GetAll
        /// <summary>
        /// Gets all entities
        /// </summary>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocItemDocumentDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<Object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // cmmKeyword is optional: GET .../all binds null and .../all?cmmKeyword=abc binds abc,
            // and either value is forwarded unchanged. Unlike the id and code lookups, these list
            // endpoints declare no 404 response.
            var result = _mapper.Map<List<DocItemDocumentDTO>>(await _itemDocumentService.GetAll(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }
        #endregion

        #region Get All Full
        /// <summary>
        /// Gets all entities
        /// </summary>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocItemDocumentDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<Object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Full-shape listing. It takes the same optional keyword and passes it on unchanged,
            // and it differs from GetAll only in the service call and the element DTO.
            var result = _mapper.Map<List<ViewDocItemDocumentDTO>>(await _itemDocumentService.GetAllFull(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }
        #endregion

        #region Get All Base
        /// <summary>
        /// Gets all entities
        /// </summary>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocItemDocumentBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<Object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Base-shape listing, with the same keyword handling as GetAll and GetAllFull. Each
            // element is mapped to ViewDocItemDocumentBaseDTO before being wrapped in the success
            // envelope.
            var result = _mapper.Map<List<ViewDocItemDocumentBaseDTO>>(await _itemDocumentService.GetAllBase(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }
        #endregion
    }
}
