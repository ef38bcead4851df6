/*
 * Exposes read-only HTTP endpoints for sender mail records. Each action asks ISenderMailService
 * for data by id, by a list of ids, by code, or as a whole list. It maps the result with
 * AutoMapper into one of three DTO shapes and wraps it through ResponseHelper in a success
 * envelope returned with status 200. GenSenderMailDTO is the plain record, ViewGenSenderMailDTO
 * serves the "full" routes and ViewGenSenderMailBaseDTO serves the "base" routes, and every lookup
 * kind offers all three. The controller holds no state between requests beyond its injected
 * dependencies, and its actions need no call order.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Core.Utility.ActionFilters;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// All routes share this prefix. Because of ApiController, a model-binding failure such as a
    /// non-numeric id is answered with 400 before any action runs.
    /// </summary>
    [Route("api/core/sender-mail")]
    [ApiController]
    public class SenderMailController : ControllerBase
    {
        /// <summary>
        /// The injected dependencies are kept read-only for the controller's lifetime; the logger
        /// is stored, but no action here writes to it.
        /// </summary>
        private readonly ILogger<SenderMailController> _logger;
        private readonly IMapper _mapper;
        private readonly ISenderMailService _senderMailService;

        /// <summary>
        /// Each argument is checked for null so that a missing registration fails when the
        /// controller is built rather than partway through a request.
        /// </summary>
        public SenderMailController(
            ILogger<SenderMailController> logger,
            IMapper mapper,
            ISenderMailService senderMailService
        )
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _senderMailService =
                senderMailService
                ?? throw new ArgumentNullException(nameof(senderMailService));
        }

        #region Get Methods

        /// <summary>
        /// Returns the plain DTO for one id. The action builds only the 200 response; the 404, 400
        /// and 500 types listed here are not built inside this method body.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenSenderMailDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The service result is awaited first and then reaches the mapper unchanged.
            var senderMailObject = await _senderMailService.GetById(id);

            // The mapping target decides the shape the client receives. If it changes, the
            // ProducesResponseType above must change too, so the documented schema stays accurate.
            var senderMailDTO = _mapper.Map<GenSenderMailDTO>(senderMailObject);

            return Ok(
                ResponseHelper.SetSuccessResponseWithData<GenSenderMailDTO>(senderMailDTO)
            );
        }

        /// <summary>
        /// Same flow as GetById, but the service method and the DTO are both the "full" variants,
        /// and the two must stay paired.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSenderMailDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            var senderMailObject = await _senderMailService.GetFullById(id);

            var senderMailDTO = _mapper.Map<ViewGenSenderMailDTO>(senderMailObject);

            return Ok(
                ResponseHelper.SetSuccessResponseWithData<ViewGenSenderMailDTO>(senderMailDTO)
            );
        }

        /// <summary>
        /// Same flow again, using the "base" service call with ViewGenSenderMailBaseDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSenderMailBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            var senderMailObject = await _senderMailService.GetBaseById(id);

            var senderMailDTO = _mapper.Map<ViewGenSenderMailBaseDTO>(senderMailObject);

            return Ok(
                ResponseHelper.SetSuccessResponseWithData<ViewGenSenderMailBaseDTO>(senderMailDTO)
            );
        }

        /// <summary>
        /// POST carries the id list in the request body instead of the URL, and the ids go to the
        /// service as received. For example, [3, 7] yields whatever records the service returns for
        /// those two ids, mapped element by element into List&lt;GenSenderMailDTO&gt;.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenSenderMailDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            var senderMailObjects = await _senderMailService.GetSetByIds(ids);

            var senderMailDTOs = _mapper.Map<List<GenSenderMailDTO>>(senderMailObjects);

            return Ok(
                ResponseHelper.SetSuccessResponseWithData<List<GenSenderMailDTO>>(senderMailDTOs)
            );
        }

        /// <summary>
        /// Batch counterpart of GetFullById; mapping into List&lt;ViewGenSenderMailDTO&gt; needs
        /// the service to return a collection of records.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSenderMailDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            var senderMailObjects = await _senderMailService.GetFullSetByIds(ids);

            var senderMailDTOs = _mapper.Map<List<ViewGenSenderMailDTO>>(senderMailObjects);

            return Ok(
                ResponseHelper.SetSuccessResponseWithData<List<ViewGenSenderMailDTO>>(senderMailDTOs)
            );
        }

        /// <summary>
        /// Batch counterpart of GetBaseById, returning the base shape for each record the service
        /// yields.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSenderMailBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            var senderMailObjects = await _senderMailService.GetBaseSetByIds(ids);

            var senderMailDTOs = _mapper.Map<List<ViewGenSenderMailBaseDTO>>(senderMailObjects);

            return Ok(
                ResponseHelper.SetSuccessResponseWithData<List<ViewGenSenderMailBaseDTO>>(senderMailDTOs)
            );
        }

        /// <summary>
        /// Looks a record up by its string code instead of the numeric id. ASP.NET Core ranks
        /// literal segments above parameters, so a path such as code/full resolves here with code
        /// "full", not to the {id}/full route.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenSenderMailDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            var senderMailObject = await _senderMailService.GetByCode(code);

            var senderMailDTO = _mapper.Map<GenSenderMailDTO>(senderMailObject);

            return Ok(
                ResponseHelper.SetSuccessResponseWithData<GenSenderMailDTO>(senderMailDTO)
            );
        }

        /// <summary>
        /// Full-shape lookup by code; GetFullByCode is paired with ViewGenSenderMailDTO just as
        /// GetFullById is.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSenderMailDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            var senderMailObject = await _senderMailService.GetFullByCode(code);

            var senderMailDTO = _mapper.Map<ViewGenSenderMailDTO>(senderMailObject);

            return Ok(
                ResponseHelper.SetSuccessResponseWithData<ViewGenSenderMailDTO>(senderMailDTO)
            );
        }

        /// <summary>
        /// Base-shape lookup by code, pairing GetBaseByCode with ViewGenSenderMailBaseDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSenderMailBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            var senderMailObject = await _senderMailService.GetBaseByCode(code);

            var senderMailDTO = _mapper.Map<ViewGenSenderMailBaseDTO>(senderMailObject);

            return Ok(
                ResponseHelper.SetSuccessResponseWithData<ViewGenSenderMailBaseDTO>(senderMailDTO)
            );
        }

        /// <summary>
        /// Lists records and hands the optional cmmKeyword query value straight to the service;
        /// when the query string omits it, null is passed. The literal segment all outranks {id},
        /// so GET all never reaches GetById. No 404 type is declared for this route.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenSenderMailDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            var senderMailObjects = await _senderMailService.GetAll(cmmKeyword);

            var senderMailDTOs = _mapper.Map<List<GenSenderMailDTO>>(senderMailObjects);

            return Ok(
                ResponseHelper.SetSuccessResponseWithData<List<GenSenderMailDTO>>(senderMailDTOs)
            );
        }

        /// <summary>
        /// Full-shape variant of GetAll with the same keyword handling; all/full outranks {id}/full
        /// for the same literal-segment reason.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSenderMailDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            var senderMailObjects = await _senderMailService.GetAllFull(cmmKeyword);

            var senderMailDTOs = _mapper.Map<List<ViewGenSenderMailDTO>>(senderMailObjects);

            return Ok(
                ResponseHelper.SetSuccessResponseWithData<List<ViewGenSenderMailDTO>>(senderMailDTOs)
            );
        }

        /// <summary>
        /// Base-shape variant of GetAll, mapping each record the service returns into
        /// ViewGenSenderMailBaseDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSenderMailBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            var senderMailObjects = await _senderMailService.GetAllBase(cmmKeyword);

            var senderMailDTOs = _mapper.Map<List<ViewGenSenderMailBaseDTO>>(senderMailObjects);

            return Ok(
                ResponseHelper.SetSuccessResponseWithData<List<ViewGenSenderMailBaseDTO>>(senderMailDTOs)
            );
        }

        #endregion
    }
}
