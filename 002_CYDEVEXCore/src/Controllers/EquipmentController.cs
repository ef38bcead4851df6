using System.Net.Mime;
using AutoMapper;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Equipment endpoints
    /// </summary>
    [Route("api/core/equipment")]
    [ApiController]
    public class EquipmentController : ControllerBase
    {
        /// <summary>
        /// Set only in the constructor and never read by any action here; errors reach the client
        /// through the response types declared on each action, not through this logger.
        /// </summary>
        private readonly ILogger<EquipmentController> _logger;
        private readonly IMapper _mapper;
        private readonly IEquipmentService _equipmentService;

        /// <summary>
        /// EquipmentController constructor
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="mapper"></param>
        /// <param name="equipmentService"></param>
        public EquipmentController(ILogger<EquipmentController> logger, IMapper mapper, IEquipmentService equipmentService)
        {
            // Failing at construction means a missing registration shows up on the first request
            // that builds the controller, not later as a null dereference inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _equipmentService = equipmentService ?? throw new ArgumentNullException(nameof(equipmentService));
        }


        #region GET requests

        /// <summary>
        /// Get info of an equipment by it's ID, from table 'EQU_EQUIPMENT'
        /// </summary>
        /// <response code="200">Info of an equipment (in 'EQU_EQUIPMENT')</response>
        /// <response code="400">Bad request (error)</response>
        /// <response code="404">Equipment not found in DB</response>
        /// <response code="500">Unexpected error</response>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquEquipmentDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The second argument is passed as a fixed false by every single-record lookup,
            // whether by id or by code; keep that value in step across these actions so the plain,
            // full and base views of one record behave alike.
            var response = _mapper.Map<EquEquipmentDTO>(await _equipmentService.GetById(id, false));
            // The service result is mapped before it is wrapped, so the body always holds an
            // EquEquipmentDTO inside the common success envelope and never the service's own type.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }


        /// <summary>
        /// Get info of an equipment by it's ID, from view 'EQU_EQUIPMENT'
        /// </summary>
        /// <response code="200">Info of an equipment (in 'EQU_EQUIPMENT')</response>
        /// <response code="400">Bad request (error)</response>
        /// <response code="404">Equipment not found in DB</response>
        /// <response code="500">Unexpected error</response>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquEquipmentDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same lookup as GetById but through GetFullById; the result maps to
            // ViewEquEquipmentDTO, which must match the 200 response type declared above for the
            // generated docs to stay correct.
            var response = _mapper.Map<ViewEquEquipmentDTO>(await _equipmentService.GetFullById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }


        /// <summary>
        /// Get info of an equipment by it's ID, from view 'EQU_EQUIPMENT'
        /// </summary>
        /// <response code="200">Info of an equipment (in 'EQU_EQUIPMENT')</response>
        /// <response code="400">Bad request (error)</response>
        /// <response code="404">Equipment not found in DB</response>
        /// <response code="500">Unexpected error</response>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquEquipmentBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Base view of one record; the service call and the mapped type must both change
            // together with the declared 200 type, ViewEquEquipmentBaseDTO.
            var response = _mapper.Map<ViewEquEquipmentBaseDTO>(await _equipmentService.GetBaseById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }


        /// <summary>
        /// Get info of an equipment list by their IDs, from table 'EQU_EQUIPMENT'
        /// </summary>
        /// <response code="200">Info of an equipment set (in 'EQU_EQUIPMENT')</response>
        /// <response code="400">Bad request (error)</response>
        /// <response code="404">Equipment not found in DB</response>
        /// <response code="500">Unexpected error</response>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquEquipmentDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids come from the request body, so this set lookup is a POST even though it only
            // reads. The list is handed on as received, with no dedupe, null check or empty check
            // here; any rule on duplicates, an empty list or ids that are not found belongs to
            // GetSetByIds.
            var response = _mapper.Map<List<EquEquipmentDTO>>(await _equipmentService.GetSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }


        /// <summary>
        /// Get info of an equipment list by their IDs, from view 'EQU_EQUIPMENT'
        /// </summary>
        /// <response code="200">Info of an equipment set (in 'EQU_EQUIPMENT')</response>
        /// <response code="400">Bad request (error)</response>
        /// <response code="404">Equipment not found in DB</response>
        /// <response code="500">Unexpected error</response>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquEquipmentDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Full-view twin of GetSetByIds; the body list is passed through unchanged, so
            // handling of empty or repeated ids is left to GetFullSetByIds.
            var response = _mapper.Map<List<ViewEquEquipmentDTO>>(await _equipmentService.GetFullSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get info of an equipment list by their IDs, from view 'EQU_EQUIPMENT'
        /// </summary>
        /// <response code="200">Info of an equipment set (in 'EQU_EQUIPMENT')</response>
        /// <response code="400">Bad request (error)</response>
        /// <response code="404">Equipment not found in DB</response>
        /// <response code="500">Unexpected error</response>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquEquipmentBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Base-view twin of GetSetByIds; same pass-through of the body list to
            // GetBaseSetByIds.
            var response = _mapper.Map<List<ViewEquEquipmentBaseDTO>>(await _equipmentService.GetBaseSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get info of an equipment by it's code, from table 'EQU_EQUIPMENT'
        /// </summary>
        /// <response code="200">Info of an equipment (in 'EQU_EQUIPMENT')</response>
        /// <response code="400">Bad request (error)</response>
        /// <response code="404">Equipment not found in DB</response>
        /// <response code="500">Unexpected error</response>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquEquipmentDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is bound from the route as a string and passed on untrimmed, so "A1" and "
            // A1" reach the service as different values; the fixed false matches the id-based
            // lookups.
            var response = _mapper.Map<EquEquipmentDTO>(await _equipmentService.GetByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get info of an equipment, by it's code, from view 'EQU_EQUIPMENT'
        /// </summary>
        /// <response code="200">Info of an equipment (in 'EQU_EQUIPMENT')</response>
        /// <response code="400">Bad request (error)</response>
        /// <response code="404">Equipment not found in DB</response>
        /// <response code="500">Unexpected error</response>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquEquipmentDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Full view of one record found by code; mapped to ViewEquEquipmentDTO before
            // wrapping.
            var response = _mapper.Map<ViewEquEquipmentDTO>(await _equipmentService.GetFullByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get info of an equipment, by it's code, from view 'EQU_EQUIPMENT'
        /// </summary>
        /// <response code="200">Info of an equipment (in 'EQU_EQUIPMENT')</response>
        /// <response code="400">Bad request (error)</response>
        /// <response code="404">Equipment not found in DB</response>
        /// <response code="500">Unexpected error</response>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquEquipmentBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Base view of one record found by code; mapped to ViewEquEquipmentBaseDTO before
            // wrapping.
            var response = _mapper.Map<ViewEquEquipmentBaseDTO>(await _equipmentService.GetBaseByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }


        /// <summary>
        /// Get info of all equipments, from table 'EQU_EQUIPMENT'
        /// </summary>
        /// <param name="cmmKeyword">Keyword to filter equipments (optionnal)</param>
        /// <response code="200">Info of all equipments (from 'EQU_EQUIPMENT')</response>
        /// <response code="400">Bad request (error)</response>
        /// <response code="500">Unexpected error</response>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquEquipmentDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // A null keyword, sent when the query string omits cmmKeyword, goes straight to
            // GetAll; whether null or an empty string means no filter is decided there, not here.
            // No 404 is declared because an empty match is still a success.
            var response = _mapper.Map<List<EquEquipmentDTO>>(await _equipmentService.GetAll(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get info of all equipments, from view 'EQU_EQUIPMENT'
        /// </summary>
        /// <param name="cmmKeyword">Keyword to filter equipments (optionnal)</param>
        /// <response code="200">Info of all equipments (from 'EQU_EQUIPMENT')</response>
        /// <response code="400">Bad request (error)</response>
        /// <response code="500">Unexpected error</response>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquEquipmentDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Full-view version of GetAll; the optional keyword is forwarded unchanged.
            var response = _mapper.Map<List<ViewEquEquipmentDTO>>(await _equipmentService.GetAllFull(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get info of all equipments, from view 'EQU_EQUIPMENT'
        /// </summary>
        /// <param name="cmmKeyword">Keyword to filter equipments (optionnal)</param>
        /// <response code="200">Info of all equipments (from 'EQU_EQUIPMENT')</response>
        /// <response code="400">Bad request (error)</response>
        /// <response code="500">Unexpected error</response>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquEquipmentBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Base-view version of GetAll; the optional keyword is forwarded unchanged.
            var response = _mapper.Map<List<ViewEquEquipmentBaseDTO>>(await _equipmentService.GetAllBase(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get a list of all components of an equipment
        /// </summary>
        /// <response code="200">Info of all equipments, from table 'EQU_EQUIPMENT'</response>
        /// <response code="400">Bad request (error)</response>
        /// <response code="404">Equipment not found in DB</response>
        /// <response code="500">Unexpected error</response>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/components")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquEquipmentDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetComponentsByIdEquipment(int id)
        {
            // This list call takes only the id, with no fixed false as the single lookups pass.
            // The result is mapped to EquEquipmentDTO, so each component comes back in the same
            // shape as a plain equipment record.
            var response = _mapper.Map<List<EquEquipmentDTO>>(await _equipmentService.GetComponentsByIdEquipment(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }
        #endregion
    }
}
