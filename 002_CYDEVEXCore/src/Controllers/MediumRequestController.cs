/*
 * Serves read-only HTTP endpoints for medium request records. Each action makes one call to
 * IMediumRequestService, converts the result with AutoMapper into one of three shapes, and wraps
 * it with ResponseHelper.SetSuccessResponseWithData inside a 200 OK. The three shapes are
 * DocMediumRequestDTO (plain), ViewDocMediumRequestDTO (full) and ViewDocMediumRequestBaseDTO
 * (base). Lookups come in four families: by single id, by a list of ids, by code, and all records
 * with an optional keyword. The only state is the three injected dependencies, so actions need no
 * call order. No action catches exceptions, so the declared 400/404/500 BaseBadRequestApiResponse
 * bodies are not built in this class.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{

    /// <summary>
    /// Every action route is appended to this prefix, so GetFullById with id 42 answers GET
    /// api/core/medium-request/42/full. ApiController makes a failed model binding, such as a
    /// non-numeric id segment, return 400 before the action runs.
    /// </summary>
    [Route("api/core/medium-request")]
    [ApiController]
    public class MediumRequestController(ILogger<MediumRequestController> logger,
        IMapper mapper,
        IMediumRequestService mediumRequestService) : ControllerBase
    {

        /// <summary>
        /// Each constructor argument is checked for null, so a missing registration fails when the
        /// controller is created rather than on first use.
        /// </summary>
        private readonly ILogger<MediumRequestController> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        private readonly IMediumRequestService _mediumRequestService = mediumRequestService ?? throw new ArgumentNullException(nameof(mediumRequestService));

        #region By Id
        /// <summary>
        /// The id comes from the route segment and is passed to the service unchanged. The plain
        /// DTO is returned, in contrast to the full and base variants below.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocMediumRequestDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The service call is awaited first, then its result is mapped. The mapping
            // configuration decides which fields reach the client.
            DocMediumRequestDTO dto = _mapper.Map<DocMediumRequestDTO>(await _mediumRequestService.GetById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// This action matches the one above except that it calls GetFullById and maps to the full
        /// view DTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocMediumRequestDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            ViewDocMediumRequestDTO dto = _mapper.Map<ViewDocMediumRequestDTO>(await _mediumRequestService.GetFullById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// This action calls GetBaseById and maps to ViewDocMediumRequestBaseDTO. It is the third
        /// shape of the single-id lookup.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocMediumRequestBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            ViewDocMediumRequestBaseDTO dto = _mapper.Map<ViewDocMediumRequestBaseDTO>(await _mediumRequestService.GetBaseById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// POST is used so the id list travels as a JSON array in the body, for example [3, 7, 9].
        /// The literal path get-set/id does not collide with the GET {id} routes because both the
        /// verb and the segment count differ.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocMediumRequestDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The whole list returned by the service is mapped to a list of the same length. Any
            // filtering or ordering comes from GetSetByIds.
            List<DocMediumRequestDTO> dto = _mapper.Map<List<DocMediumRequestDTO>>(await _mediumRequestService.GetSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// This is the full-view counterpart of GetSetByIds. It takes the same body format and maps
        /// to ViewDocMediumRequestDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocMediumRequestDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            List<ViewDocMediumRequestDTO> dto = _mapper.Map<List<ViewDocMediumRequestDTO>>(await _mediumRequestService.GetFullSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// This is the base-view counterpart of GetSetByIds. It takes the same body format and maps
        /// to ViewDocMediumRequestBaseDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocMediumRequestBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            List<ViewDocMediumRequestBaseDTO> dto = _mapper.Map<List<ViewDocMediumRequestBaseDTO>>(await _mediumRequestService.GetBaseSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }
        #endregion

        #region By Code
        /// <summary>
        /// The literal code segment routes string lookups here. A request for code/17 reaches this
        /// action with code set to "17", not the id lookup.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocMediumRequestDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code string is forwarded as received from the route, with no trimming or case
            // change.
            DocMediumRequestDTO dto = _mapper.Map<DocMediumRequestDTO>(await _mediumRequestService.GetByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// This is the full-view variant of GetByCode. It delegates to GetFullByCode.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocMediumRequestDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            ViewDocMediumRequestDTO dto = _mapper.Map<ViewDocMediumRequestDTO>(
                await _mediumRequestService.GetFullByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// This is the base-view variant of GetByCode. It delegates to GetBaseByCode.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocMediumRequestBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            ViewDocMediumRequestBaseDTO dto = _mapper.Map<ViewDocMediumRequestBaseDTO>(
                await _mediumRequestService.GetBaseByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }
        #endregion

        #region All
        /// <summary>
        /// cmmKeyword is read from the query string, for example all?cmmKeyword=abc. When it is
        /// omitted the service receives null. Unlike the lookups, this group declares no 404
        /// response.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocMediumRequestDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // The keyword is passed through untouched. Any filtering it causes happens inside
            // GetAll.
            List<DocMediumRequestDTO> dto = _mapper.Map<List<DocMediumRequestDTO>>(
                await _mediumRequestService.GetAll(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// This is the full-view variant of GetAll. It takes the same optional query keyword.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocMediumRequestDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            List<ViewDocMediumRequestDTO> dto = _mapper.Map<List<ViewDocMediumRequestDTO>>(
                await _mediumRequestService.GetAllFull(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }

        /// <summary>
        /// This is the base-view variant of GetAll. It maps each returned record to
        /// ViewDocMediumRequestBaseDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocMediumRequestBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            List<ViewDocMediumRequestBaseDTO> dto = _mapper.Map<List<ViewDocMediumRequestBaseDTO>>(
                await _mediumRequestService.GetAllBase(cmmKeyword));
            // As in every action, the list is wrapped by ResponseHelper before being returned with
            // status 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }
        #endregion

    }
}
