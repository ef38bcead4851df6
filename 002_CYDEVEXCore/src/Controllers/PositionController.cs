/*
 * Serves read-only HTTP lookups of position records under api/core/position. Each action awaits
 * one call on the injected position service, maps the result with AutoMapper into one of three DTO
 * shapes (plain CatPositionDTO, full ViewCatPositionDTO, or ViewCatPositionBaseDTO), and returns
 * 200 with the data wrapped by ResponseHelper. The actions fall into four groups: a single record
 * by numeric id, a set of records by a posted id list, a single record by code string, and all
 * records with an optional keyword. The action bodies only ever return Ok, so any 400, 404 or 500
 * listed in the attributes comes from model binding, the filter, the service or the pipeline.
 */
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System.Collections.Generic;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// ApiController makes invalid model state return 400 before the action runs. The class route
    /// is prefixed to every action route below, so "all" becomes api/core/position/all.
    /// </summary>
    [ApiController]
    [Route("api/core/position")]
    public class PositionController : ControllerBase
    {
        private readonly ILogger<PositionController> _logger;
        private readonly IMapper _mapper;
        private readonly IPositionService _positionService;

        /// <summary>
        /// Rejecting null dependencies here makes a broken registration fail when the controller is
        /// built, not partway through a request.
        /// </summary>
        public PositionController(
            ILogger<PositionController> logger, IMapper mapper,
            IPositionService positionService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _positionService = positionService ?? throw new ArgumentNullException(nameof(positionService));
        }

        #region Singles

        /// <summary>
        /// Because {id} has no route constraint, a request such as GET .../position/abc still
        /// matches this route. Binding "abc" to int then fails, and ApiController answers 400
        /// without calling the service.
        /// </summary>
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatPositionDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The mapping profile for CatPositionDTO decides which entity fields reach the client,
            // so adding a field means changing that profile as well as the DTO.
            CatPositionDTO output = _mapper.Map<CatPositionDTO>(await _positionService.GetById(id));
            // Wrapping the DTO in the shared success envelope gives clients the same response
            // shape that the 400, 404 and 500 types declare for errors.
            return Ok(ResponseHelper.SetSuccessResponseWithData(output));
        }

        /// <summary>
        /// This is the same lookup as GetById, but it uses the service's full variant and the
        /// ViewCatPositionDTO shape. Keep the three id variants in step when the lookup rules
        /// change.
        /// </summary>
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatPositionDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The full entity is mapped to its own view DTO, so it needs its own AutoMapper
            // profile, separate from the plain and base mappings.
            ViewCatPositionDTO output = _mapper.Map<ViewCatPositionDTO>(await _positionService.GetFullById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData(output));
        }

        /// <summary>
        /// This is the base variant of the id lookup, returned as ViewCatPositionBaseDTO through
        /// the service's GetBaseById.
        /// </summary>
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatPositionBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            ViewCatPositionBaseDTO output = _mapper.Map<ViewCatPositionBaseDTO>(await _positionService.GetBaseById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData(output));
        }

        #endregion

        #region Set

        /// <summary>
        /// POST is used so the ids travel as a JSON array in the body, for example [3, 7, 7]. The
        /// list is passed unchanged to the service, so how duplicates, unknown ids or an empty list
        /// are treated is decided there, not here.
        /// </summary>
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatPositionDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // Mapping to List<CatPositionDTO> keeps the order of whatever collection the service
            // returns. This action does not reorder the results to match the posted ids.
            List<CatPositionDTO> output = _mapper.Map<List<CatPositionDTO>>(await _positionService.GetSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(output));
        }

        /// <summary>
        /// This is the set lookup for the full shape. Its route adds "/full" after "get-set/id", in
        /// the same way as the single-record routes.
        /// </summary>
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatPositionDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            List<ViewCatPositionDTO> output = _mapper.Map<List<ViewCatPositionDTO>>(await _positionService.GetFullSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(output));
        }

        /// <summary>
        /// This is the set lookup for the base shape, through the service's GetBaseSetByIds.
        /// </summary>
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatPositionBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            List<ViewCatPositionBaseDTO> output = _mapper.Map<List<ViewCatPositionBaseDTO>>(await _positionService.GetBaseSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(output));
        }

        #endregion

        #region Single Specifics
        /// <summary>
        /// The literal first segment "code" ranks above the {id} parameter in route precedence. So
        /// GET .../position/code/full is sent to GetByCode with code = "full", not to GetFullById
        /// with id = "code".
        /// </summary>
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatPositionDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code string arrives exactly as routing extracted it from the path. Any trimming,
            // case handling or not-found result comes from GetByCode in the service.
            CatPositionDTO output = _mapper.Map<CatPositionDTO>(await _positionService.GetByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(output));
        }

        /// <summary>
        /// This is the full variant of the code lookup. A code value equal to "full" or "base"
        /// reaches GetByCode through the shorter route, because "code/{code}" takes two segments
        /// and this route takes three.
        /// </summary>
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatPositionDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            ViewCatPositionDTO output = _mapper.Map<ViewCatPositionDTO>(await _positionService.GetFullByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(output));
        }

        /// <summary>
        /// This is the base variant of the code lookup, through the service's GetBaseByCode.
        /// </summary>
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatPositionBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            ViewCatPositionBaseDTO output = _mapper.Map<ViewCatPositionBaseDTO>(await _positionService.GetBaseByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(output));
        }

        #endregion

        #region All

        /// <summary>
        /// The literal "all" outranks {id}, so GET .../position/all lands here and never fails int
        /// binding in GetById. Unlike the other groups, these actions declare no 404, because a
        /// collection result is the expected outcome.
        /// </summary>
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatPositionDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // cmmKeyword is bound from the query string, as in ?cmmKeyword=abc. When the parameter
            // is omitted, null is passed to the service, and filtering, or skipping it, happens
            // there.
            List<CatPositionDTO> output = _mapper.Map<List<CatPositionDTO>>(await _positionService.GetAll(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(output));
        }

        /// <summary>
        /// This is the full-shape listing. It goes through the same optional keyword passthrough as
        /// GetAll.
        /// </summary>
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatPositionDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            List<ViewCatPositionDTO> output = _mapper.Map<List<ViewCatPositionDTO>>(await _positionService.GetAllFull(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(output));
        }

        /// <summary>
        /// This is the base-shape listing, through the service's GetAllBase with the same optional
        /// keyword.
        /// </summary>
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatPositionBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // The three listing actions differ only in the service method and the target DTO list
            // type. A change to the keyword rules belongs in the service, so all three stay
            // consistent.
            List<ViewCatPositionBaseDTO> output = _mapper.Map<List<ViewCatPositionBaseDTO>>(await _positionService.GetAllBase(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(output));
        }

        #endregion

    }
}
