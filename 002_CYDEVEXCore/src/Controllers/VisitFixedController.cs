/*
 * Serves lookups of visit-fixed records over HTTP under api/core/visit-fixed: by numeric id, by a
 * list of ids, by code, or as a whole set filtered by an optional keyword. Every action follows
 * the same path: it awaits one call on the injected service, maps the result with AutoMapper into
 * one of three DTO shapes chosen by the route suffix (none, full or base), and wraps it with
 * ResponseHelper before returning 200. The controller keeps no state beyond its injected
 * dependencies, so the actions are independent and need no call order.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Literal segments outrank parameters in route matching, so GET api/core/visit-fixed/all
    /// reaches GetAll rather than GetById with id "all", and code/full reaches GetByCode rather
    /// than the {id}/full action.
    /// </summary>
    [Route("api/core/visit-fixed")]
    [ApiController]
    public class VisitFixedController : ControllerBase
    {
        private readonly ILogger<VisitFixedController> _logger;
        /// <summary>
        /// Picks the output shape per action; each action maps to CntVisitFixedDTO,
        /// ViewCntVisitFixedDTO or ViewCntVisitFixedBaseDTO, so a mapping from the service's result
        /// type to that DTO must be configured.
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// The only source of data; every action delegates all lookup and filtering to it.
        /// </summary>
        private readonly IVisitFixedService _visitFixedService;

        /// <summary>
        /// Receives its dependencies through constructor injection.
        /// </summary>
        public VisitFixedController(
            ILogger<VisitFixedController> logger,
            IMapper mapper,
            IVisitFixedService visitFixedService)
        {
            // Throwing here makes a missing registration fail when the controller is built,
            // instead of later as a null reference inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _visitFixedService = visitFixedService ?? throw new ArgumentNullException(nameof(visitFixedService));
        }

        /// <summary>
        /// The {id} segment has no int constraint, so a request such as GET .../abc still matches
        /// this route; binding then fails and [ApiController] answers 400 on its own before this
        /// body runs. Because the return type is ActionResult&lt;object&gt;, the
        /// ProducesResponseType attributes are what describe the response schemas to API tooling.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CntVisitFixedDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The result goes straight to the mapper without a null check, so what a missing id
            // produces is decided by the service and the mapping setup.
            var objectModel = await _visitFixedService.GetById(id);

            // The body itself only ever returns Ok; the 404, 400 and 500 types listed above are
            // not produced by any branch here.
            return Ok(ResponseHelper.SetSuccessResponseWithData(_mapper.Map<CntVisitFixedDTO>(objectModel)));
        }

        /// <summary>
        /// Same lookup as GetById, but the service's full variant is mapped to
        /// ViewCntVisitFixedDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntVisitFixedDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            var objectModel = await _visitFixedService.GetFullById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(_mapper.Map<ViewCntVisitFixedDTO>(objectModel)));
        }

        /// <summary>
        /// Same lookup as GetById, but the service's base variant is mapped to
        /// ViewCntVisitFixedBaseDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntVisitFixedBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            var objectModel = await _visitFixedService.GetBaseById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(_mapper.Map<ViewCntVisitFixedBaseDTO>(objectModel)));
        }

        /// <summary>
        /// Uses POST because the ids are read from a JSON array in the request body, for example
        /// [3, 7, 12], and not from the URL.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CntVisitFixedDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The list goes to the service exactly as bound, so the handling of an empty list,
            // duplicate ids or ids that do not exist is up to the service.
            var objectModels = await _visitFixedService.GetSetByIds(ids);

            // Maps the whole collection at once into a List of CntVisitFixedDTO.
            return Ok(ResponseHelper.SetSuccessResponseWithData(_mapper.Map<List<CntVisitFixedDTO>>(objectModels)));
        }

        /// <summary>
        /// Batch form of GetFullById: the same body format, mapped to the full DTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntVisitFixedDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            var objectModels = await _visitFixedService.GetFullSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(_mapper.Map<List<ViewCntVisitFixedDTO>>(objectModels)));
        }

        /// <summary>
        /// Batch form of GetBaseById: the same body format, mapped to the base DTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntVisitFixedBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            var objectModels = await _visitFixedService.GetBaseSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(_mapper.Map<List<ViewCntVisitFixedBaseDTO>>(objectModels)));
        }

        /// <summary>
        /// The code is taken as a raw string from the path segment after code/ and passed on
        /// unchanged, with no trimming or case change.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CntVisitFixedDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            var objectModel = await _visitFixedService.GetByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(_mapper.Map<CntVisitFixedDTO>(objectModel)));
        }

        /// <summary>
        /// Code lookup returning the full shape; code/{code}/full is two segments longer than {id},
        /// so the two routes cannot collide.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntVisitFixedDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            var objectModel = await _visitFixedService.GetFullByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(_mapper.Map<ViewCntVisitFixedDTO>(objectModel)));
        }

        /// <summary>
        /// Code lookup returning the base shape.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntVisitFixedBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            var objectModel = await _visitFixedService.GetBaseByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(_mapper.Map<ViewCntVisitFixedBaseDTO>(objectModel)));
        }

        /// <summary>
        /// cmmKeyword is an optional query string, as in .../all?cmmKeyword=abc; when it is omitted
        /// the parameter stays null.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CntVisitFixedDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // A null keyword is forwarded as is; whether null means no filter is decided by the
            // service.
            var objectModels = await _visitFixedService.GetAll(cmmKeyword);

            return Ok(ResponseHelper.SetSuccessResponseWithData(_mapper.Map<List<CntVisitFixedDTO>>(objectModels)));
        }

        /// <summary>
        /// Same optional keyword as GetAll, returning the full shape for each record.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntVisitFixedDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            var objectModels = await _visitFixedService.GetAllFull(cmmKeyword);

            return Ok(ResponseHelper.SetSuccessResponseWithData(_mapper.Map<List<ViewCntVisitFixedDTO>>(objectModels)));
        }

        /// <summary>
        /// Same optional keyword as GetAll, returning the base shape for each record.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntVisitFixedBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            var objectModels = await _visitFixedService.GetAllBase(cmmKeyword);

            return Ok(ResponseHelper.SetSuccessResponseWithData(_mapper.Map<List<ViewCntVisitFixedBaseDTO>>(objectModels)));
        }
    }
}
