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
    /// Attribute routing ranks literal segments above parameters, so "all", "all/full" and
    /// "all/base" reach the ALL actions, not the id actions. For the same reason "code/full"
    /// reaches GetByCode with code "full" rather than GetFullById, because the leading literal
    /// "code" outranks "{id}". Any new route under this prefix must keep these literal segments
    /// apart from the "{id}" templates.
    /// </summary>
    [Route("api/core/shipment-mail")]
    [ApiController]
    public class ShipmentMailController : ControllerBase
    {
        private readonly ILogger<ShipmentMailController> _logger;
        private readonly IMapper _mapper;
        private readonly IShipmentMailService _shipmentMailService;

        /// <summary>
        /// Each dependency is checked once here, so a missing registration fails when the
        /// controller is built rather than on the first request that uses it.
        /// </summary>
        public ShipmentMailController(
            ILogger<ShipmentMailController> logger,
            IMapper mapper,
            IShipmentMailService shipmentMailService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _shipmentMailService = shipmentMailService ?? throw new ArgumentNullException(nameof(shipmentMailService));
        }

        #region ID
        /// <summary>
        /// Get a shipment mail
        /// </summary>
        /// <remarks>
        /// Get an shipment mail from it's id.
        /// </remarks>
        /// <response code="200">Returns the shipment mail if successful</response>
        /// <response code="404">When shipment mail not found</response>
        /// <response code="400">When ID is incorrect format</response>
        /// <response code="500">When internal server error</response>
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenShipmentMailDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<dynamic>> GetById(int id)
        {
            // AutoMapper maps a null source object to null. Whether a missing id becomes a 404 or
            // a 200 carrying null data therefore depends on how the service behaves, since this
            // action adds no check of its own.
            var dtoRes = _mapper.Map<GenShipmentMailDTO>(await _shipmentMailService.GetById(id));

            // Every action wraps its payload the same way, so clients can rely on one success
            // envelope for single items and for lists.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtoRes));
        }

        /// <summary>
        /// Get a full shipment mail
        /// </summary>
        /// <remarks>
        /// Get a full shipment mail from it's id.
        /// </remarks>
        /// <response code="200">Returns the full shipment mail if successful</response>
        /// <response code="404">When shipment mail not found</response>
        /// <response code="400">When ID is incorrect format</response>
        /// <response code="500">When internal server error</response>
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenShipmentMailDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<dynamic>> GetFullById(int id)
        {
            // The full form has its own service call and DTO type. The mapper needs a configured
            // map from that call's result to ViewGenShipmentMailDTO, and a missing map throws at
            // run time, not at compile time.
            var dtoRes = _mapper.Map<ViewGenShipmentMailDTO>(await _shipmentMailService.GetFullById(id));

            return Ok(ResponseHelper.SetSuccessResponseWithData(dtoRes));
        }

        /// <summary>
        /// Get a shipment mail base
        /// </summary>
        /// <remarks>
        /// Get a shipment mail base from it's id.
        /// </remarks>
        /// <response code="200">Returns the shipment mail base if successful</response>
        /// <response code="404">When shipment mail not found</response>
        /// <response code="400">When ID is incorrect format</response>
        /// <response code="500">When internal server error</response>
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenShipmentMailBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<dynamic>> GetBaseById(int id)
        {
            // The base form follows the same pattern as the full form and needs its own configured
            // map to ViewGenShipmentMailBaseDTO.
            var dtoRes = _mapper.Map<ViewGenShipmentMailBaseDTO>(await _shipmentMailService.GetBaseById(id));

            return Ok(ResponseHelper.SetSuccessResponseWithData(dtoRes));
        }

        #endregion

        #region IDs
        /// <summary>
        /// Get a set of shipment mail
        /// </summary>
        /// <remarks>
        /// Get a set of shipment mail from a list of their ids.
        /// </remarks>
        /// <response code="200">Returns the set of shipment mail if successful</response>
        /// <response code="404">When shipment mail not found</response>
        /// <response code="400">When ID is incorrect format</response>
        /// <response code="500">When internal server error</response>
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenShipmentMailDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<dynamic>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids come from the JSON body as an array of ints, such as [3, 7, 7]. They are
            // passed to the service unchanged, so duplicates, order and any ids that do not exist
            // are left for the service to handle. AutoMapper turns a null source collection into
            // an empty list by default.
            var dtoRes = _mapper.Map<List<GenShipmentMailDTO>>(await _shipmentMailService.GetSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(dtoRes));
        }

        /// <summary>
        /// Get a set of full shipment mail
        /// </summary>
        /// <remarks>
        /// Get a set of full shipment mail from a list of their ids.
        /// </remarks>
        /// <response code="200">Returns the set of full shipment mail if successful</response>
        /// <response code="404">When shipment mail not found</response>
        /// <response code="400">When ID is incorrect format</response>
        /// <response code="500">When internal server error</response>
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenShipmentMailDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<dynamic>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This uses the same body contract as GetSetByIds. Only the service call and the
            // element DTO differ.
            var dtoRes = _mapper.Map<List<ViewGenShipmentMailDTO>>(await _shipmentMailService.GetFullSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(dtoRes));
        }

        /// <summary>
        /// Get a set of shipment mail base
        /// </summary>
        /// <remarks>
        /// Get a set of shipment mail base from a list of their ids.
        /// </remarks>
        /// <response code="200">Returns the set of shipment mail base if successful</response>
        /// <response code="404">When shipment mail not found</response>
        /// <response code="400">When ID is incorrect format</response>
        /// <response code="500">When internal server error</response>
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenShipmentMailBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<dynamic>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This uses the same body contract as GetSetByIds and returns the base DTO for each
            // element.
            var dtoRes = _mapper.Map<List<ViewGenShipmentMailBaseDTO>>(await _shipmentMailService.GetBaseSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(dtoRes));
        }
        #endregion

        #region code
        /// <summary>
        /// Get a shipment mail
        /// </summary>
        /// <remarks>
        /// Get an shipment mail from it's code.
        /// </remarks>
        /// <response code="200">Returns the shipment mail if successful</response>
        /// <response code="404">When shipment mail not found</response>
        /// <response code="400">When code is incorrect format</response>
        /// <response code="500">When internal server error</response>
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenShipmentMailDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<dynamic>> GetByCode(string code)
        {
            // The code is taken from the route as a raw string with no format check here. Any
            // validation behind the 400 for a badly formed code must happen in the service or the
            // filter.
            var dtoRes = _mapper.Map<GenShipmentMailDTO>(await _shipmentMailService.GetByCode(code));

            return Ok(ResponseHelper.SetSuccessResponseWithData(dtoRes));
        }

        /// <summary>
        /// Get a full shipment mail
        /// </summary>
        /// <remarks>
        /// Get a full shipment mail from it's code.
        /// </remarks>
        /// <response code="200">Returns the full shipment mail if successful</response>
        /// <response code="404">When shipment mail not found</response>
        /// <response code="400">When code is incorrect format</response>
        /// <response code="500">When internal server error</response>
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenShipmentMailDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<dynamic>> GetFullByCode(string code)
        {
            // Because "code/{code}/full" starts with a literal, it does not clash with
            // "{id}/full".
            var dtoRes = _mapper.Map<ViewGenShipmentMailDTO>(await _shipmentMailService.GetFullByCode(code));

            return Ok(ResponseHelper.SetSuccessResponseWithData(dtoRes));
        }

        /// <summary>
        /// Get a shipment mail base
        /// </summary>
        /// <remarks>
        /// Get a shipment mail base from it's code.
        /// </remarks>
        /// <response code="200">Returns the shipment mail base if successful</response>
        /// <response code="404">When shipment mail not found</response>
        /// <response code="400">When code is incorrect format</response>
        /// <response code="500">When internal server error</response>
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenShipmentMailBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<dynamic>> GetBaseByCode(string code)
        {
            // This works the same as GetFullByCode, but returns the base DTO.
            var dtoRes = _mapper.Map<ViewGenShipmentMailBaseDTO>(await _shipmentMailService.GetBaseByCode(code));

            return Ok(ResponseHelper.SetSuccessResponseWithData(dtoRes));
        }
        #endregion

        #region ALL
        /// <summary>
        /// Get all shipment mails
        /// </summary>
        /// <remarks>
        /// Get all shipment mails from a specified keyword.
        /// </remarks>
        /// <response code="200">Returns the set of shipment mail if successful</response>
        /// <response code="400">When filter is incorrect format</response>
        /// <response code="500">When internal server error</response>
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenShipmentMailDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<dynamic>> GetAll([FromQuery] string cmmKeyword = null)
        {
            // cmmKeyword is optional and defaults to null, which is passed to the service as is.
            // What a null or empty keyword selects is decided by the service, not here.
            var dtoRes = _mapper.Map<List<GenShipmentMailDTO>>(await _shipmentMailService.GetAll(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData(dtoRes));
        }

        /// <summary>
        /// Get all full shipment mails
        /// </summary>
        /// <remarks>
        /// Get all full shipment mails from a specified keyword.
        /// </remarks>
        /// <response code="200">Returns the set of full shipment mail if successful</response>
        /// <response code="400">When filter is incorrect format</response>
        /// <response code="500">When internal server error</response>
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenShipmentMailDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<dynamic>> GetAllFull([FromQuery] string cmmKeyword = null)
        {
            // This passes the keyword through in the same way as GetAll and maps each result to
            // the full DTO.
            var dtoRes = _mapper.Map<List<ViewGenShipmentMailDTO>>(await _shipmentMailService.GetAllFull(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData(dtoRes));
        }

        /// <summary>
        /// Get all shipment mail bases
        /// </summary>
        /// <remarks>
        /// Get all shipment mail bases from a specified keyword.
        /// </remarks>
        /// <response code="200">Returns the set of shipment mail base if successful</response>
        /// <response code="400">When filter is incorrect format</response>
        /// <response code="500">When internal server error</response>
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenShipmentMailBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<dynamic>> GetAllBase([FromQuery] string cmmKeyword = null)
        {
            // This passes the keyword through in the same way as GetAll and maps each result to
            // the base DTO.
            var dtoRes = _mapper.Map<List<ViewGenShipmentMailBaseDTO>>(await _shipmentMailService.GetAllBase(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData(dtoRes));
        }

        #endregion
    }
}
