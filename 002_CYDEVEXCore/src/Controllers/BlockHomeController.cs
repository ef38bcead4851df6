/*
 * Serves read-only HTTP endpoints under api/core/block-home that fetch block home records by
 * numeric id, by code, by a posted set of ids, or as a whole list with an optional keyword. Every
 * action follows the same path: it asks IBlockHomeService for a domain object or list, converts
 * that with AutoMapper into the matching DTO, and wraps the DTO through ResponseHelper in a 200
 * response. Each lookup comes in three shapes (plain, full and base), and each action pairs one
 * service method with its object type and DTO type. The controller keeps no state beyond its
 * injected dependencies.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using AutoMapper;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// ApiController makes model-binding failures return an automatic 400 before any action body
    /// runs, and infers binding sources for parameters.
    /// </summary>
    [ApiController]
    [Route("api/core/block-home")]
    public class BlockHomeController : ControllerBase
    {
        private readonly ILogger<BlockHomeController> _logger;
        private readonly IMapper _mapper;
        /// <summary>
        /// This is the only data source the actions use. The mapper then needs a configured map
        /// from each service object type to its DTO type, or Map throws at run time.
        /// </summary>
        private readonly IBlockHomeService _blockHomeService;

        public BlockHomeController(
            ILogger<BlockHomeController> logger,
            IMapper mapper,
            IBlockHomeService blockHomeService)
        {
            // These guards make a missing registration fail when the controller is constructed,
            // not later inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _blockHomeService = blockHomeService ?? throw new ArgumentNullException(nameof(blockHomeService));
        }

        /// <summary>
        /// The ProducesResponseType attributes only describe the API. This action itself only ever
        /// returns Ok, so any 400, 404 or 500 comes from binding, the filter, or an exception
        /// raised while it runs.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GuiBlockHomeDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The id is an int with no route constraint. A request such as GET .../block-home/abc
            // therefore fails binding and gets the automatic 400 without reaching the service.
            GuiBlockHomeObject blockHomeObject = await _blockHomeService.GetById(id);

            // The service object is converted to the transport DTO before wrapping, so only
            // members mapped onto GuiBlockHomeDTO reach the client.
            GuiBlockHomeDTO blockHomeDTO = _mapper.Map<GuiBlockHomeDTO>(blockHomeObject);

            return Ok(
                ResponseHelper.SetSuccessResponseWithData(blockHomeDTO)
            );
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiBlockHomeDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The full variant uses GetFullById with ViewGuiBlockHomeObject and
            // ViewGuiBlockHomeDTO. Changing one of the three without the others breaks the
            // mapping.
            ViewGuiBlockHomeObject blockHomeObject = await _blockHomeService.GetFullById(id);

            ViewGuiBlockHomeDTO blockHomeDTO = _mapper.Map<ViewGuiBlockHomeDTO>(blockHomeObject);

            return Ok(
                ResponseHelper.SetSuccessResponseWithData(blockHomeDTO)
            );
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiBlockHomeBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The base variant keeps the same pattern with the ViewGuiBlockHomeBase types.
            ViewGuiBlockHomeBaseObject blockHomeObject = await _blockHomeService.GetBaseById(id);

            ViewGuiBlockHomeBaseDTO blockHomeDTO = _mapper.Map<ViewGuiBlockHomeBaseDTO>(blockHomeObject);

            return Ok(
                ResponseHelper.SetSuccessResponseWithData(blockHomeDTO)
            );
        }

        /// <summary>
        /// POST lets the id list travel as a JSON array in the body. The literal get-set prefix
        /// keeps this route apart from {id}.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GuiBlockHomeDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The list is forwarded exactly as received. This action neither removes duplicates
            // nor rejects an empty list, so [3, 3] reaches the service with both entries.
            List<GuiBlockHomeObject> blockHomeObject = await _blockHomeService.GetSetByIds(ids);

            // Mapping to List<GuiBlockHomeDTO> converts the list element by element, keeping the
            // order the service returned.
            List<GuiBlockHomeDTO> blockHomeDTO = _mapper.Map<List<GuiBlockHomeDTO>>(blockHomeObject);

            return Ok(
                ResponseHelper.SetSuccessResponseWithData(blockHomeDTO)
            );
        }

        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiBlockHomeDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same flow as GetSetByIds, using the full service call and DTO type.
            List<ViewGuiBlockHomeObject> blockHomeObject = await _blockHomeService.GetFullSetByIds(ids);

            List<ViewGuiBlockHomeDTO> blockHomeDTO = _mapper.Map<List<ViewGuiBlockHomeDTO>>(blockHomeObject);

            return Ok(
                ResponseHelper.SetSuccessResponseWithData(blockHomeDTO)
            );
        }

        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiBlockHomeBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same flow again, using the base service call and DTO type.
            List<ViewGuiBlockHomeBaseObject> blockHomeObject = await _blockHomeService.GetBaseSetByIds(ids);

            List<ViewGuiBlockHomeBaseDTO> blockHomeDTO = _mapper.Map<List<ViewGuiBlockHomeBaseDTO>>(blockHomeObject);

            return Ok(
                ResponseHelper.SetSuccessResponseWithData(blockHomeDTO)
            );
        }

        /// <summary>
        /// The literal code segment sends any text here, even numeric-looking text. For example,
        /// code/42 calls GetByCode with "42", not GetById.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GuiBlockHomeDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code string goes to the service unchanged, with no trimming or case change in
            // this action.
            GuiBlockHomeObject blockHomeObject = await _blockHomeService.GetByCode(code);

            GuiBlockHomeDTO blockHomeDTO = _mapper.Map<GuiBlockHomeDTO>(blockHomeObject);

            return Ok(
                ResponseHelper.SetSuccessResponseWithData(blockHomeDTO)
            );
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiBlockHomeDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Same by-code lookup, returning the full DTO shape.
            ViewGuiBlockHomeObject blockHomeObject = await _blockHomeService.GetFullByCode(code);

            ViewGuiBlockHomeDTO blockHomeDTO = _mapper.Map<ViewGuiBlockHomeDTO>(blockHomeObject);

            return Ok(
                ResponseHelper.SetSuccessResponseWithData(blockHomeDTO)
            );
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiBlockHomeBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Same by-code lookup, returning the base DTO shape.
            ViewGuiBlockHomeBaseObject blockHomeObject = await _blockHomeService.GetBaseByCode(code);

            ViewGuiBlockHomeBaseDTO blockHomeDTO = _mapper.Map<ViewGuiBlockHomeBaseDTO>(blockHomeObject);

            return Ok(
                ResponseHelper.SetSuccessResponseWithData(blockHomeDTO)
            );
        }

        /// <summary>
        /// In attribute routing a literal segment outranks a parameter, so GET .../all reaches this
        /// action, not GetById. Unlike the single-item lookups, no 404 is declared here.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GuiBlockHomeDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // cmmKeyword is an optional query-string value. When it is absent, null is forwarded;
            // ?cmmKeyword=x forwards "x". Any filtering happens in the service.
            List<GuiBlockHomeObject> blockHomeObject = await _blockHomeService.GetAll(cmmKeyword);

            List<GuiBlockHomeDTO> blockHomeDTO = _mapper.Map<List<GuiBlockHomeDTO>>(blockHomeObject);

            return Ok(
                ResponseHelper.SetSuccessResponseWithData(blockHomeDTO)
            );
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiBlockHomeDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Same keyword handling as GetAll, returning the full DTO list.
            List<ViewGuiBlockHomeObject> blockHomeObject = await _blockHomeService.GetAllFull(cmmKeyword);

            List<ViewGuiBlockHomeDTO> blockHomeDTO = _mapper.Map<List<ViewGuiBlockHomeDTO>>(blockHomeObject);

            return Ok(
                ResponseHelper.SetSuccessResponseWithData(blockHomeDTO)
            );
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiBlockHomeBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Same keyword handling as GetAll, returning the base DTO list.
            List<ViewGuiBlockHomeBaseObject> blockHomeObject = await _blockHomeService.GetAllBase(cmmKeyword);

            List<ViewGuiBlockHomeBaseDTO> blockHomeDTO = _mapper.Map<List<ViewGuiBlockHomeBaseDTO>>(blockHomeObject);

            return Ok(
                ResponseHelper.SetSuccessResponseWithData(blockHomeDTO)
            );
        }
    }
}
