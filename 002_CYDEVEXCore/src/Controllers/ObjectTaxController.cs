/*
 * Exposes read-only HTTP GET and POST endpoints under api/core/object-tax that fetch tax objects
 * by single id, by a set of ids, by code, or all at once (optionally with a keyword). Each of
 * these lookups comes in three shapes: plain (TaxObjectTaxDTO), "full" (ViewTaxObjectTaxDTO) and
 * "base" (ViewTaxObjectTaxBaseDTO). Every action follows the same path: await the matching
 * IObjectTaxService query, map its result to the DTO type with AutoMapper, wrap it with
 * ResponseHelper.SetSuccessResponseWithData and return 200. No action catches exceptions, so any
 * failure from the service or the mapping leaves the action unhandled here.
 */
using System;
using System.Collections.Generic;
using System.Net.Mime;
using System.Threading.Tasks;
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
    /// Literal segments outrank parameters in attribute routing, so GET api/core/object-tax/all
    /// reaches GetAll rather than GetById with id "all", and all/full or all/base likewise beat
    /// {id}/full and {id}/base. [ApiController] also turns model-binding failures into an automatic
    /// 400 before an action body runs.
    /// </summary>
    [Route("api/core/object-tax")]
    [ApiController]
    public class ObjectTaxController : ControllerBase
    {
        #region Fields, Constructors and Destructors

        private readonly ILogger<ObjectTaxController> _logger;
        /// <summary>
        /// Turns the service's return values into the DTO types named in each action's
        /// ProducesResponseType, so every source-to-DTO pair used below needs a mapping configured
        /// for this instance.
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// Supplies every query this controller exposes; each action calls exactly one of its
        /// methods and adds no filtering or validation of its own.
        /// </summary>
        private readonly IObjectTaxService _objectTaxService;

        /// <summary>
        /// The guards make a missing registration fail when the controller is constructed rather
        /// than later, as a NullReferenceException inside an action.
        /// </summary>
        public ObjectTaxController(ILogger<ObjectTaxController> logger, IMapper mapper, IObjectTaxService objectTaxService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _objectTaxService = objectTaxService ?? throw new ArgumentNullException(nameof(objectTaxService));
        }

        #endregion

        #region Methods

        // QRY
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TaxObjectTaxDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]

        public async Task<ActionResult<object>> GetById(int id)
        {
            // The declared ActionResult<object> says nothing about the payload, so the
            // ProducesResponseType attributes above are what describe the 200 body to API tooling.
            // A non-numeric id such as "abc" never reaches this line: binding to int fails and
            // [ApiController] returns 400.
            var result = _mapper.Map<TaxObjectTaxDTO>(await _objectTaxService.GetById(id));
            // Whatever the mapper returns, including a null from a null source, is wrapped
            // unchanged and sent with status 200; this action never selects a 404 itself.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTaxObjectTaxDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]

        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same id lookup as GetById, but calls the service's GetFullById and maps to
            // ViewTaxObjectTaxDTO. A 404 or 500 response can only come from outside this method.
            var result = _mapper.Map<ViewTaxObjectTaxDTO>(await _objectTaxService.GetFullById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTaxObjectTaxBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]

        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Third shape of the id lookup: GetBaseById mapped to ViewTaxObjectTaxBaseDTO.
            var result = _mapper.Map<ViewTaxObjectTaxBaseDTO>(await _objectTaxService.GetBaseById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }
        /// <summary>
        /// POST is used so the id list travels as a JSON array in the body, for example [3, 7, 12],
        /// instead of in the URL. An empty body or malformed JSON fails binding and is answered
        /// with 400 before the action runs.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TaxObjectTaxDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]

        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The list goes to the service as received, so any duplicates and the order are left
            // to it. The mapped list holds one DTO per element the service returns, which need not
            // match the number of ids sent.
            var result = _mapper.Map<List<TaxObjectTaxDTO>>(await _objectTaxService.GetSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTaxObjectTaxDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]

        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same set lookup as GetSetByIds, using GetFullSetByIds and mapping to
            // List<ViewTaxObjectTaxDTO>.
            var result = _mapper.Map<List<ViewTaxObjectTaxDTO>>(await _objectTaxService.GetFullSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTaxObjectTaxBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]

        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Set lookup in the base shape: GetBaseSetByIds mapped to
            // List<ViewTaxObjectTaxBaseDTO>.
            var result = _mapper.Map<List<ViewTaxObjectTaxBaseDTO>>(await _objectTaxService.GetBaseSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// The route requires the literal segment "code" before the value, so these code routes
        /// never collide with the single-segment {id} route.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TaxObjectTaxDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]

        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code string is forwarded exactly as bound from the URL, with no trimming or case
            // change here; matching rules belong to the service's GetByCode.
            var result = _mapper.Map<TaxObjectTaxDTO>(await _objectTaxService.GetByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTaxObjectTaxDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]

        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Full-shape variant of the code lookup: GetFullByCode mapped to ViewTaxObjectTaxDTO.
            var result = _mapper.Map<ViewTaxObjectTaxDTO>(await _objectTaxService.GetFullByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTaxObjectTaxBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]

        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Base-shape variant of the code lookup: GetBaseByCode mapped to
            // ViewTaxObjectTaxBaseDTO.
            var result = _mapper.Map<ViewTaxObjectTaxBaseDTO>(await _objectTaxService.GetBaseByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }
        /// <summary>
        /// Unlike the lookups above, this route declares no 404 response.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TaxObjectTaxDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]

        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // cmmKeyword is null when the query string omits it, for example GET .../all. That
            // null is passed straight to the service, which alone decides whether and how to
            // filter.
            var result = _mapper.Map<List<TaxObjectTaxDTO>>(await _objectTaxService.GetAll(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTaxObjectTaxDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]

        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Same optional keyword handling as GetAll, with results from GetAllFull mapped to
            // List<ViewTaxObjectTaxDTO>.
            var result = _mapper.Map<List<ViewTaxObjectTaxDTO>>(await _objectTaxService.GetAllFull(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTaxObjectTaxBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]

        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Base-shape listing: GetAllBase receives the same optional keyword, and its result is
            // mapped to List<ViewTaxObjectTaxBaseDTO>.
            var result = _mapper.Map<List<ViewTaxObjectTaxBaseDTO>>(await _objectTaxService.GetAllBase(cmmKeyword));
            // The wrapped list is returned with 200 whatever its length, so an empty match still
            // counts as success here.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }
        #endregion
    }
}
