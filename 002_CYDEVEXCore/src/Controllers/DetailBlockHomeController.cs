/*
 * Exposes read-only HTTP endpoints that fetch detail-block-home records from
 * IDetailBlockHomeService and return them as JSON. Every action follows the same path: it awaits
 * one service call, lets AutoMapper convert the result into one of three DTO shapes (plain, full
 * or base), wraps it with ResponseHelper.SetSuccessResponseWithData and returns it through Ok.
 * Records can be looked up by a single id, by a list of ids posted in the body, by a code, or as a
 * whole set that can be narrowed by a keyword. The controller holds no state between requests
 * beyond its three injected dependencies.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AutoMapper;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Every action route is relative to this prefix, so GET api/core/detail-block-home/5/full
    /// reaches GetFullById with id 5. [ApiController] makes model-binding failures, such as a
    /// non-numeric id, return 400 before the action body runs.
    /// </summary>
    [Route("api/core/detail-block-home")]
    [ApiController]
    public class DetailBlockHomeController : ControllerBase
    {
        private readonly ILogger<DetailBlockHomeController> _logger;
        private readonly IMapper _mapper;
        private readonly IDetailBlockHomeService _detailBlockHomeService;

        /// <summary>
        /// The DI container supplies these dependencies. Each one is checked here, so a missing
        /// registration fails while the controller is being built, with an ArgumentNullException
        /// that names the parameter, rather than as a NullReferenceException inside an action.
        /// </summary>
        public DetailBlockHomeController(ILogger<DetailBlockHomeController> logger, IMapper mapper, IDetailBlockHomeService detailBlockHomeService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _detailBlockHomeService = detailBlockHomeService ?? throw new ArgumentNullException(nameof(detailBlockHomeService));
        }

        /// <summary>
        /// The ProducesResponseType attributes are metadata for API description tools and do not
        /// change what the method returns. Because the return type is ActionResult&lt;object&gt;,
        /// they are the only place the body shape is declared. The method body itself only returns
        /// 200 through Ok, so any 400, 404 or 500 listed here does not come from these two lines.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GuiDetailBlockHomeDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The service result is awaited first and then passed straight to AutoMapper.
            // GuiDetailBlockHomeDTO is the plain shape; the /full and /base variants below map to
            // ViewGuiDetailBlockHomeDTO and ViewGuiDetailBlockHomeBaseDTO instead.
            var result = _mapper.Map<GuiDetailBlockHomeDTO>(await _detailBlockHomeService.GetById(id));
            // ResponseHelper builds the success envelope around the mapped data, which is the
            // BaseSuccessApiResponseWithData shape declared in the attributes above.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }


        /// <summary>
        /// This performs the same id lookup as GetById, but it calls GetFullById on the service and
        /// maps to the full view DTO. The literal /full segment keeps the route apart from the
        /// plain {id} route.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiDetailBlockHomeDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            var result = _mapper.Map<ViewGuiDetailBlockHomeDTO>(await _detailBlockHomeService.GetFullById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }


        /// <summary>
        /// This performs the same id lookup, but it uses the service's base variant and maps to
        /// ViewGuiDetailBlockHomeBaseDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiDetailBlockHomeBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            var result = _mapper.Map<ViewGuiDetailBlockHomeBaseDTO>(await _detailBlockHomeService.GetBaseById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }


        /// <summary>
        /// POST is used so that the id list can travel in the JSON body, for example [3, 7, 9]. The
        /// list is handed to the service unchanged, so this action does not check ordering,
        /// duplicates or an empty list.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GuiDetailBlockHomeDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // Mapping to List<GuiDetailBlockHomeDTO> converts each element of the service's
            // collection into the plain DTO.
            var result = _mapper.Map<List<GuiDetailBlockHomeDTO>>(await _detailBlockHomeService.GetSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }


        /// <summary>
        /// This is the batch counterpart of GetFullById. It takes the same body shape as get-set/id
        /// but returns a list of full view DTOs.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiDetailBlockHomeDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            var result = _mapper.Map<List<ViewGuiDetailBlockHomeDTO>>(await _detailBlockHomeService.GetFullSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }


        /// <summary>
        /// This is the batch counterpart of GetBaseById. It returns a list of base view DTOs for
        /// the posted ids.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiDetailBlockHomeBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            var result = _mapper.Map<List<ViewGuiDetailBlockHomeBaseDTO>>(await _detailBlockHomeService.GetBaseSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }


        /// <summary>
        /// With the literal code segment, code/ABC is two path segments, so the single-segment {id}
        /// route cannot capture it. The code string is passed to the service exactly as bound from
        /// the path.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GuiDetailBlockHomeDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            var result = _mapper.Map<GuiDetailBlockHomeDTO>(await _detailBlockHomeService.GetByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }


        /// <summary>
        /// This is the code-based counterpart of GetFullById, mapped to ViewGuiDetailBlockHomeDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiDetailBlockHomeDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            var result = _mapper.Map<ViewGuiDetailBlockHomeDTO>(await _detailBlockHomeService.GetFullByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }


        /// <summary>
        /// This is the code-based counterpart of GetBaseById, mapped to
        /// ViewGuiDetailBlockHomeBaseDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiDetailBlockHomeBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            var result = _mapper.Map<ViewGuiDetailBlockHomeBaseDTO>(await _detailBlockHomeService.GetBaseByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }


        /// <summary>
        /// Unlike the lookups above, the all routes declare no 404. ASP.NET Core routing ranks the
        /// literal all segment above the {id} parameter, so GET .../all reaches this action rather
        /// than GetById trying to bind all as an int.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GuiDetailBlockHomeDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string cmmKeyword = null)
        {
            // cmmKeyword is an optional query-string value, for example ?cmmKeyword=abc. When it
            // is absent it stays null and is passed to the service as null.
            var result = _mapper.Map<List<GuiDetailBlockHomeDTO>>(await _detailBlockHomeService.GetAll(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }


        /// <summary>
        /// Likewise, the literal all/full wins over {id}/full, so this action is not shadowed by
        /// GetFullById.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiDetailBlockHomeDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string cmmKeyword = null)
        {
            // The keyword is forwarded unchanged to the service's full variant, and the result is
            // mapped to a list of full view DTOs.
            var result = _mapper.Map<List<ViewGuiDetailBlockHomeDTO>>(await _detailBlockHomeService.GetAllFull(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }


        /// <summary>
        /// Likewise, the literal all/base wins over {id}/base.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiDetailBlockHomeBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string cmmKeyword = null)
        {
            // The keyword is forwarded unchanged to the service's base variant, and the result is
            // mapped to a list of base view DTOs.
            var result = _mapper.Map<List<ViewGuiDetailBlockHomeBaseDTO>>(await _detailBlockHomeService.GetAllBase(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

    }
}
