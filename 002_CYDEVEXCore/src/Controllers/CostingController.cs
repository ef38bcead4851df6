/*
 * Serves read-only costing lookups over HTTP under api/core/costing. Every action follows one
 * path. It awaits a query on the injected ICostingService and converts the result with AutoMapper
 * into one of three DTO shapes: DocCostingDTO, ViewDocCostingDTO or ViewDocCostingBaseDTO. It then
 * wraps that with ResponseHelper.SetSuccessResponseWithData and returns it as 200 OK. Records can
 * be selected by numeric id, by a list of ids sent in a POST body, by code, or all at once with an
 * optional keyword. The actions share no mutable state and contain no try/catch or null checks, so
 * not-found and failure outcomes are left to the service and the surrounding pipeline.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AutoMapper;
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
    /// Every route below is relative to this prefix. Literal segments such as "all" outrank the
    /// "{id}" parameter in route matching, so a request to .../all reaches GetAll rather than
    /// GetById.
    /// </summary>
    [Route("api/core/costing")]
    [ApiController]
    public class CostingController : ControllerBase
    {
        private readonly ILogger<CostingController> _logger;
        private readonly IMapper _mapper;

        /// <summary>
        /// This is the only data source for the controller. Every action delegates its query here
        /// and does no filtering or reshaping of its own beyond DTO mapping.
        /// </summary>
        private readonly ICostingService _costingService;

        public CostingController(ILogger<CostingController> logger,
                                  IMapper mapper,
                                  ICostingService costingService)
        {
            // Each dependency is checked at construction. A missing registration therefore
            // surfaces as ArgumentNullException when the controller is created, not as a
            // NullReferenceException later inside an action.
            this._logger = logger ?? throw new ArgumentNullException(nameof(logger));
            this._mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

            this._costingService = costingService ?? throw new ArgumentNullException(nameof(costingService));
        }

        #region GET

        #region simple

        /// <summary>
        /// The same filter attribute is applied to every action in the class. The listed
        /// 404/400/500 types only document possible responses; nothing in this method returns them
        /// itself. The id segment has no route constraint, so a non-numeric value fails int binding
        /// and [ApiController] answers 400 before the method runs.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocCostingDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The second argument is passed as false in every single-record lookup of this class,
            // by id or by code. The set and all queries take no such flag.
            var costingObj = await _costingService.GetById(id, false);

            // The entity is mapped to DocCostingDTO before it leaves the controller, so the
            // response shape is fixed by the mapping profile rather than by the service's return
            // type.
            var costingDTO = _mapper.Map<DocCostingDTO>(costingObj);

            return Ok(ResponseHelper.SetSuccessResponseWithData(costingDTO));
        }
        /// <summary>
        /// This is the same lookup as GetById but goes through GetFullById and maps to
        /// ViewDocCostingDTO. Which related data the full variant includes is decided by the
        /// service and the mapping profile.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocCostingDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            var costingObj = await _costingService.GetFullById(id, false);

            var costingDTO = _mapper.Map<ViewDocCostingDTO>(costingObj);

            return Ok(ResponseHelper.SetSuccessResponseWithData(costingDTO));
        }
        /// <summary>
        /// This is the "/base" variant. The service is queried through GetBaseById and the result
        /// is mapped to ViewDocCostingBaseDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocCostingBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            var costingObj = await _costingService.GetBaseById(id, false);

            var costingDTO = _mapper.Map<ViewDocCostingBaseDTO>(costingObj);

            return Ok(ResponseHelper.SetSuccessResponseWithData(costingDTO));
        }

        #endregion

        #region set

        /// <summary>
        /// It uses POST rather than GET so the id list can travel as a JSON array in the body, e.g.
        /// [3, 7, 12]. The list is handed to the service unchanged, so ordering, duplicates and an
        /// empty list are handled only by GetSetByIds.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocCostingDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            var costingObj = await _costingService.GetSetByIds(ids);

            // AutoMapper maps the returned collection element by element into a new
            // List<DocCostingDTO>, keeping the order the service produced.
            var costingDTO = _mapper.Map<List<DocCostingDTO>>(costingObj);

            return Ok(ResponseHelper.SetSuccessResponseWithData(costingDTO));
        }
        /// <summary>
        /// This is the body-based set lookup for the full shape. Apart from calling GetFullSetByIds
        /// and mapping to List&lt;ViewDocCostingDTO&gt;, it matches GetSetByIds.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocCostingDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            var costingObj = await _costingService.GetFullSetByIds(ids);

            var costingDTO = _mapper.Map<List<ViewDocCostingDTO>>(costingObj);

            return Ok(ResponseHelper.SetSuccessResponseWithData(costingDTO));
        }

        /// <summary>
        /// This is the base-shape counterpart of the set lookups. The ids go to GetBaseSetByIds and
        /// each result becomes a ViewDocCostingBaseDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocCostingBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            var costingObj = await _costingService.GetBaseSetByIds(ids);

            var costingDTO = _mapper.Map<List<ViewDocCostingBaseDTO>>(costingObj);

            return Ok(ResponseHelper.SetSuccessResponseWithData(costingDTO));
        }
        #endregion

        #region by-code

        /// <summary>
        /// code is bound from the path segment as a raw string, so unlike id it cannot fail
        /// binding. A caller must URL-encode any reserved characters in it.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocCostingDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The string is passed as received, with no trimming or case change. Any matching
            // rules belong to GetByCode in the service.
            var costingObj = await _costingService.GetByCode(code, false);

            var costingDTO = _mapper.Map<DocCostingDTO>(costingObj);

            return Ok(ResponseHelper.SetSuccessResponseWithData(costingDTO));
        }
        /// <summary>
        /// This is the code-based counterpart of GetFullById, mapped to ViewDocCostingDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocCostingDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            var costingObj = await _costingService.GetFullByCode(code, false);

            var costingDTO = _mapper.Map<ViewDocCostingDTO>(costingObj);

            return Ok(ResponseHelper.SetSuccessResponseWithData(costingDTO));
        }
        /// <summary>
        /// This is the code-based counterpart of GetBaseById, mapped to ViewDocCostingBaseDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocCostingBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            var costingObj = await _costingService.GetBaseByCode(code, false);

            var costingDTO = _mapper.Map<ViewDocCostingBaseDTO>(costingObj);

            return Ok(ResponseHelper.SetSuccessResponseWithData(costingDTO));
        }
        #endregion

        #region all

        /// <summary>
        /// cmmKeyword comes from the query string, as in ?cmmKeyword=abc, and is null when omitted.
        /// It goes straight to the service, which decides what null means. No 404 response type is
        /// declared for the all routes.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocCostingDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string cmmKeyword = null)
        {
            var costingObj = await _costingService.GetAll(cmmKeyword);

            // A list result is mapped element by element to DocCostingDTO.
            var costingDTO = _mapper.Map<List<DocCostingDTO>>(costingObj);

            return Ok(ResponseHelper.SetSuccessResponseWithData(costingDTO));
        }

        /// <summary>
        /// This is the full-shape listing. It takes the same optional keyword and maps results to
        /// List&lt;ViewDocCostingDTO&gt;.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocCostingDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string cmmKeyword = null)
        {
            var costingObj = await _costingService.GetAllFull(cmmKeyword);

            var costingDTO = _mapper.Map<List<ViewDocCostingDTO>>(costingObj);

            return Ok(ResponseHelper.SetSuccessResponseWithData(costingDTO));
        }

        /// <summary>
        /// This is the base-shape listing. It takes the same optional keyword, and the service's
        /// GetAllBase result is mapped to List&lt;ViewDocCostingBaseDTO&gt;.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocCostingBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string cmmKeyword = null)
        {
            var costingObj = await _costingService.GetAllBase(cmmKeyword);

            var costingDTO = _mapper.Map<List<ViewDocCostingBaseDTO>>(costingObj);

            return Ok(ResponseHelper.SetSuccessResponseWithData(costingDTO));
        }
        #endregion

        #endregion
    }
}
