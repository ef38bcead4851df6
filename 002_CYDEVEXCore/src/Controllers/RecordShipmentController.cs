/*
 * Exposes record-shipment lookups over HTTP under api/core/record-shipment. Each action awaits one
 * IRecordShipmentService call, maps the result with AutoMapper into a response DTO, wraps it with
 * SetSuccessResponseWithData and returns 200. Records can be fetched by integer id, by string
 * code, by a posted list of ids, or as a whole list filtered by an optional keyword. Each lookup
 * comes in three shapes, GenRecordShipmentDTO, ViewGenRecordShipmentDTO and
 * ViewGenRecordShipmentBaseDTO, and each shape has its own service method. The controller keeps no
 * state beyond its three injected dependencies, so actions are independent and can be called in
 * any order.
 */
using AutoMapper;

using Microsoft.AspNetCore.Mvc;

using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Literal route segments take precedence over the {id} parameter, so GET .../all reaches
    /// GetAll and GET .../code/X reaches GetByCode instead of being bound as ids. Because of
    /// [ApiController], a non-integer id such as GET .../abc fails model binding and returns 400
    /// before the action body runs.
    /// </summary>
    [Route("api/core/record-shipment")]
    [ApiController]
    public class RecordShipmentController : ControllerBase
    {
        private readonly ILogger<RecordShipmentController> _logger;
        /// <summary>
        /// Every action uses the mapper to turn the service's result into the DTO type named in
        /// that action's 200 ProducesResponseType.
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// This is the only data source: each action makes exactly one awaited call on it and
        /// passes its argument through unchanged.
        /// </summary>
        private readonly IRecordShipmentService _recordShipmentService;
        public RecordShipmentController(ILogger<RecordShipmentController> logger, IMapper mapper, IRecordShipmentService recordShipmentService)
        {
            // Each dependency is checked at construction, so a null dependency raises
            // ArgumentNullException when the controller is created rather than a
            // NullReferenceException inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _recordShipmentService = recordShipmentService ?? throw new ArgumentNullException(nameof(recordShipmentService));
        }

        // GET BY ID 

        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenRecordShipmentDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // Keep the destination type here in step with the 200 ProducesResponseType above. The
            // documented schema comes from the attribute, not from this call, so changing one
            // without the other makes the API description wrong.
            var genRecord = _mapper.Map<GenRecordShipmentDTO>(await _recordShipmentService.GetById(id));

            // SetSuccessResponseWithData wraps the mapped DTO in the success envelope, and Ok
            // returns that envelope as the 200 body.
            return Ok(genRecord.SetSuccessResponseWithData());
        }

        // GET FULL BY ID

        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenRecordShipmentDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // This follows the same flow as GetById, but GetFullById supplies the source and the
            // result is mapped to ViewGenRecordShipmentDTO.
            var genRecord = _mapper.Map<ViewGenRecordShipmentDTO>(await _recordShipmentService.GetFullById(id));
            return Ok(genRecord.SetSuccessResponseWithData());
        }

        // GET BASE BY ID

        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenRecordShipmentBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // This follows the same flow as GetById, with GetBaseById as the source and
            // ViewGenRecordShipmentBaseDTO as the target.
            var genRecord = _mapper.Map<ViewGenRecordShipmentBaseDTO>(await _recordShipmentService.GetBaseById(id));
            return Ok(genRecord.SetSuccessResponseWithData());
        }

        // GET SET BY IDS

        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenRecordShipmentDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids arrive as a JSON array in the POST body, for example [3, 7, 12], because a
            // list does not fit the single-id route segment. The list goes to the service as-is,
            // so the service decides how duplicates or an empty array are treated.
            var genRecords = _mapper.Map<List<GenRecordShipmentDTO>>(await _recordShipmentService.GetSetByIds(ids));
            // The mapped list is wrapped as a whole, giving one envelope whose data is the array,
            // not one envelope per record.
            return Ok(genRecords.SetSuccessResponseWithData());
        }

        // GET FULL SET BY IDS

        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenRecordShipmentDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This is the set version of GetFullById: each returned record is mapped to
            // ViewGenRecordShipmentDTO.
            var genRecords = _mapper.Map<List<ViewGenRecordShipmentDTO>>(await _recordShipmentService.GetFullSetByIds(ids));
            return Ok(genRecords.SetSuccessResponseWithData());
        }

        // GET BASE SET BY IDS

        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenRecordShipmentBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This is the set version of GetBaseById, mapping each returned record to
            // ViewGenRecordShipmentBaseDTO.
            var genRecords = _mapper.Map<List<ViewGenRecordShipmentBaseDTO>>(await _recordShipmentService.GetBaseSetByIds(ids));
            return Ok(genRecords.SetSuccessResponseWithData());
        }

        // GET BY CODE

        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenRecordShipmentDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is taken from the path segment after code/ and passed to the service
            // unchanged, with no trimming or case change here.
            var genRecord = _mapper.Map<GenRecordShipmentDTO>(await _recordShipmentService.GetByCode(code));
            return Ok(genRecord.SetSuccessResponseWithData());
        }

        // GET FULL BY CODE

        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenRecordShipmentDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // This is the code-based counterpart of GetFullById, returning the
            // ViewGenRecordShipmentDTO shape.
            var genRecord = _mapper.Map<ViewGenRecordShipmentDTO>(await _recordShipmentService.GetFullByCode(code));
            return Ok(genRecord.SetSuccessResponseWithData());
        }

        // GET BASE BY CODE

        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenRecordShipmentBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // This is the code-based counterpart of GetBaseById, returning the
            // ViewGenRecordShipmentBaseDTO shape.
            var genRecord = _mapper.Map<ViewGenRecordShipmentBaseDTO>(await _recordShipmentService.GetBaseByCode(code));
            return Ok(genRecord.SetSuccessResponseWithData());
        }

        // GET LIST

        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenRecordShipmentDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string cmmKeyword = null)
        {
            // cmmKeyword is read from the query string, for example .../all?cmmKeyword=abc. When
            // it is absent it stays null and null is passed on, so the service's own rules decide
            // whether that means no filter.
            var genRecords = _mapper.Map<List<GenRecordShipmentDTO>>(await _recordShipmentService.GetAll(cmmKeyword));
            return Ok(genRecords.SetSuccessResponseWithData());
        }

        // GET FULL LIST

        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenRecordShipmentDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string cmmKeyword = null)
        {
            // The keyword is handled the same way as in GetAll, but the list is fetched and mapped
            // in the full ViewGenRecordShipmentDTO shape.
            var genRecords = _mapper.Map<List<ViewGenRecordShipmentDTO>>(await _recordShipmentService.GetAllFull(cmmKeyword));
            return Ok(genRecords.SetSuccessResponseWithData());
        }

        // GET BASE LIST

        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenRecordShipmentBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string cmmKeyword = null)
        {
            // The keyword is handled the same way as in GetAll, with each record mapped to
            // ViewGenRecordShipmentBaseDTO.
            var genRecords = _mapper.Map<List<ViewGenRecordShipmentBaseDTO>>(await _recordShipmentService.GetAllBase(cmmKeyword));
            return Ok(genRecords.SetSuccessResponseWithData());
        }
    }
}
