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
    /// Literal segments such as "all", "code" and "get-set" take routing precedence over the "{id}"
    /// parameter, so a request like "all" never reaches GetById as an id.
    /// </summary>
    [Route("api/core/pay-rental")]
    [ApiController]
    public class PayRentalController : ControllerBase
    {
        /// <summary>
        /// Injected but not used by any action; the null check still makes the controller fail at
        /// construction if logging is not registered.
        /// </summary>
        private readonly ILogger<PayRentalController> _logger;
        private readonly IMapper _mapper;
        private readonly IPayRentalService _payRentalService;

        /// <summary>
        /// All three dependencies come from dependency injection; a missing registration fails here
        /// with ArgumentNullException instead of later as a NullReferenceException inside an
        /// action.
        /// </summary>
        public PayRentalController(ILogger<PayRentalController> logger, IMapper mapper, IPayRentalService payRentalService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _payRentalService = payRentalService ?? throw new ArgumentNullException(nameof(payRentalService));
        }

        #region READ ONE

        /// <summary>
        /// Retrieves an EquPayRental object based on its unique identifier, ID.
        /// </summary>
        /// <param name="id">The unique identifier for the EquPayRental.</param>
        /// <returns>An instance of <see cref="BaseSuccessApiResponseWithData{EquPayRentalDTO}"/> if the EquPayRental is found;
        /// otherwise, an instance of <see cref="BaseBadRequestApiResponse"/> with an error message.</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquPayRentalDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The second argument is always passed as false by every single-record read in this
            // controller; keep it the same across the id and code variants so the plain, full and
            // base views stay consistent.
            EquPayRentalObject payRental = await _payRentalService.GetById(id, false);
            // AutoMapper maps a null source object to a null destination, so whatever the service
            // returns for a missing record decides the response; this line adds no not-found
            // handling of its own.
            EquPayRentalDTO payRentalResult = _mapper.Map<EquPayRentalDTO>(payRental);
            // The return type is ActionResult<object>, so the Swagger schema comes only from the
            // ProducesResponseType attributes above; keep them in step with the DTO actually
            // wrapped here.
            return Ok(ResponseHelper.SetSuccessResponseWithData(payRentalResult));
        }

        /// <summary>
        /// Retrieves an EquPayRental Full object based on its unique identifier, ID.
        /// </summary>
        /// <param name="id">The unique identifier for the EquPayRental.</param>
        /// <returns>An instance of <see cref="BaseSuccessApiResponseWithData{ViewEquPayRentalDTO}"/> if the EquPayRental is found;
        /// otherwise, an instance of <see cref="BaseBadRequestApiResponse"/> with an error message.</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquPayRentalDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Uses the same fixed false argument as GetById, so the full view is fetched under the
            // same conditions as the plain one.
            ViewEquPayRentalObject payRental = await _payRentalService.GetFullById(id, false);
            // Requires an AutoMapper map from ViewEquPayRentalObject to ViewEquPayRentalDTO;
            // without it the call throws at runtime, not at compile time.
            ViewEquPayRentalDTO payRentalResult = _mapper.Map<ViewEquPayRentalDTO>(payRental);
            return Ok(ResponseHelper.SetSuccessResponseWithData(payRentalResult));
        }

        /// <summary>
        /// Retrieves an EquPayRental Base object based on its unique identifier, ID.
        /// </summary>
        /// <param name="id">The unique identifier for the EquPayRental.</param>
        /// <returns>An instance of <see cref="BaseSuccessApiResponseWithData{ViewEquPayRentalBaseDTO}"/> if the EquPayRental is found;
        /// otherwise, an instance of <see cref="BaseBadRequestApiResponse"/> with an error message.</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquPayRentalBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Base view of the same record; only the service call and the DTO type differ from
            // GetById.
            ViewEquPayRentalBaseObject payRental = await _payRentalService.GetBaseById(id, false);
            ViewEquPayRentalBaseDTO payRentalResult = _mapper.Map<ViewEquPayRentalBaseDTO>(payRental);
            return Ok(ResponseHelper.SetSuccessResponseWithData(payRentalResult));
        }

        #endregion

        #region READ SET

        /// <summary>
        /// Retrieves a list of EquPayRental objects based on their IDs.
        /// </summary>
        /// <param name="ids">The list of unique identifiers for the EquPayRentals.</param>
        /// <returns>An instance of <see cref="BaseSuccessApiResponseWithData{List{EquPayRentalDTO}}"/> if the EquPayRentals are found;
        /// otherwise, an instance of <see cref="BaseBadRequestApiResponse"/> with an error message.</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquPayRentalDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // Ids come from the JSON body, such as [3, 7, 12]. This is why the set reads use POST
            // even though they only read. Any filtering of unknown or repeated ids, and the order
            // of the result, come from the service.
            List<EquPayRentalObject> payRentalsResult = await _payRentalService.GetSetByIds(ids);
            // AutoMapper maps an empty list to an empty list and, with default settings, a null
            // source collection to an empty list, so the response data is an array rather than
            // null.
            List<EquPayRentalDTO> payRentals = _mapper.Map<List<EquPayRentalDTO>>(payRentalsResult);
            return Ok(ResponseHelper.SetSuccessResponseWithData(payRentals));
        }

        /// <summary>
        /// Retrieves a list of EquPayRental Full objects based on their IDs.
        /// </summary>
        /// <param name="ids">The list of unique identifiers for the EquPayRentals.</param>
        /// <returns>An instance of <see cref="BaseSuccessApiResponseWithData{List{ViewEquPayRentalDTO}}"/> if the EquPayRentals are found;
        /// otherwise, an instance of <see cref="BaseBadRequestApiResponse"/> with an error message.</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquPayRentalDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Full-view counterpart of GetSetByIds; the same body shape applies, and only the
            // returned view differs.
            List<ViewEquPayRentalObject> payRentalsResult = await _payRentalService.GetFullSetByIds(ids);
            List<ViewEquPayRentalDTO> payRentals = _mapper.Map<List<ViewEquPayRentalDTO>>(payRentalsResult);
            return Ok(ResponseHelper.SetSuccessResponseWithData(payRentals));
        }

        /// <summary>
        /// Retrieves a list of EquPayRental Base objects based on their IDs.
        /// </summary>
        /// <param name="ids">The list of unique identifiers for the EquPayRentals.</param>
        /// <returns>An instance of <see cref="BaseSuccessApiResponseWithData{List{ViewEquPayRentalBaseDTO}}"/> if the EquPayRentals are found;
        /// otherwise, an instance of <see cref="BaseBadRequestApiResponse"/> with an error message.</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquPayRentalBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Base-view counterpart of GetSetByIds; the same body shape applies.
            List<ViewEquPayRentalBaseObject> payRentalsResult = await _payRentalService.GetBaseSetByIds(ids);
            List<ViewEquPayRentalBaseDTO> payRentals = _mapper.Map<List<ViewEquPayRentalBaseDTO>>(payRentalsResult);
            return Ok(ResponseHelper.SetSuccessResponseWithData(payRentals));
        }

        /// <summary>
        /// Retrieves an EquPayRental object based on its unique identifier, code.
        /// </summary>
        /// <param name="code">The unique identifier for the EquPayRental.</param>
        /// <returns>An instance of <see cref="BaseSuccessApiResponseWithData{EquPayRentalDTO}"/> if the EquPayRental is found;
        /// otherwise, an instance of <see cref="BaseBadRequestApiResponse"/> with an error message.</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquPayRentalDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is taken from the path, so it arrives URL-decoded by routing. It is passed
            // on unchanged, with no trimming or case change here.
            EquPayRentalObject payRental = await _payRentalService.GetByCode(code, false);
            EquPayRentalDTO payRentalResult = _mapper.Map<EquPayRentalDTO>(payRental);
            return Ok(ResponseHelper.SetSuccessResponseWithData(payRentalResult));
        }

        /// <summary>
        /// Retrieves an EquPayRental Full object based on its unique identifier, code.
        /// </summary>
        /// <param name="code">The unique identifier for the EquPayRental.</param>
        /// <returns>An instance of <see cref="BaseSuccessApiResponseWithData{ViewEquPayRentalDTO}"/> if the EquPayRental is found;
        /// otherwise, an instance of <see cref="BaseBadRequestApiResponse"/> with an error message.</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquPayRentalDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Full view by code; it takes the same fixed false argument as the id-based reads.
            ViewEquPayRentalObject payRental = await _payRentalService.GetFullByCode(code, false);
            ViewEquPayRentalDTO payRentalResult = _mapper.Map<ViewEquPayRentalDTO>(payRental);
            return Ok(ResponseHelper.SetSuccessResponseWithData(payRentalResult));
        }

        /// <summary>
        /// Retrieves an EquPayRental base object based on its unique identifier, code.
        /// </summary>
        /// <param name="code">The unique identifier for the EquPayRental.</param>
        /// <returns>An instance of <see cref="BaseSuccessApiResponseWithData{ViewEquPayRentalBaseDTO}"/> if the EquPayRental is found;
        /// otherwise, an instance of <see cref="BaseBadRequestApiResponse"/> with an error message.</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquPayRentalBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Base view by code; it takes the same fixed false argument as the id-based reads.
            ViewEquPayRentalBaseObject payRental = await _payRentalService.GetBaseByCode(code, false);
            ViewEquPayRentalBaseDTO payRentalResult = _mapper.Map<ViewEquPayRentalBaseDTO>(payRental);
            return Ok(ResponseHelper.SetSuccessResponseWithData(payRentalResult));
        }

        #endregion

        #region READ ALL

        /// <summary>
        /// Retrieves all EquPayRental objects based on optional filter parameters.
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword to filter EquPayRental objects.</param>
        /// <returns>An instance of <see cref="BaseSuccessApiResponseWithData{List{EquPayRentalDTO}}"/> if the EquPayRentals are found;
        /// otherwise, an instance of <see cref="BaseBadRequestApiResponse"/> with an error message.</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquPayRentalDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // A missing cmmKeyword query parameter arrives as null and is passed through as is.
            // What null or an empty string means for the filter is decided by the service.
            List<EquPayRentalObject> payRentalsResult = await _payRentalService.GetAll(cmmKeyword);
            // An empty result maps to an empty list, so "no matches" is still a 200 with an empty
            // array. No 404 is declared for the read-all endpoints.
            List<EquPayRentalDTO> payRentals = _mapper.Map<List<EquPayRentalDTO>>(payRentalsResult);
            return Ok(ResponseHelper.SetSuccessResponseWithData(payRentals));
        }

        /// <summary>
        /// Retrieves all EquPayRental Full objects based on optional filter parameters.
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword to filter EquPayRental objects.</param>
        /// <returns>An instance of <see cref="BaseSuccessApiResponseWithData{List{ViewEquPayRentalDTO}}"/> if the EquPayRentals are found;
        /// otherwise, an instance of <see cref="BaseBadRequestApiResponse"/> with an error message.</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquPayRentalDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Same keyword handling as GetAll, returning the full view.
            List<ViewEquPayRentalObject> payRentalsResult = await _payRentalService.GetAllFull(cmmKeyword);
            List<ViewEquPayRentalDTO> payRentals = _mapper.Map<List<ViewEquPayRentalDTO>>(payRentalsResult);
            return Ok(ResponseHelper.SetSuccessResponseWithData(payRentals));
        }

        /// <summary>
        /// Retrieves all EquPayRental Base objects based on optional filter parameters.
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword to filter EquPayRental objects.</param>
        /// <returns>An instance of <see cref="BaseSuccessApiResponseWithData{List{ViewEquPayRentalBaseDTO}}"/> if the EquPayRentals are found;
        /// otherwise, an instance of <see cref="BaseBadRequestApiResponse"/> with an error message.</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquPayRentalBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Same keyword handling as GetAll, returning the base view.
            List<ViewEquPayRentalBaseObject> payRentalsResult = await _payRentalService.GetAllBase(cmmKeyword);
            List<ViewEquPayRentalBaseDTO> payRentals = _mapper.Map<List<ViewEquPayRentalBaseDTO>>(payRentalsResult);
            return Ok(ResponseHelper.SetSuccessResponseWithData(payRentals));
        }

        #endregion
    }
}
