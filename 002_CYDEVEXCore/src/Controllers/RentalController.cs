/*
 * Serves rental records as JSON over HTTP. Every action follows the same path: await one
 * IRentalService lookup, map the result with AutoMapper into one of three DTO shapes, wrap it with
 * ResponseHelper.SetSuccessResponseWithData, and return it with status 200. EquRentalDTO is the
 * plain shape, ViewEquRentalDTO the "full" shape and ViewEquRentalBaseDTO the "base" shape.
 * Records can be looked up by numeric id, by string code, by a posted list of ids, or all at once
 * with an optional keyword. The only state is the three readonly injected fields, so actions share
 * nothing between requests.
 */
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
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
    /// All routes below are relative to this prefix. ApiController makes binding failures, such as
    /// a non-numeric id, return 400 before an action body runs.
    /// </summary>
    [Route("api/core/rental")]
    [ApiController]
    public class RentalController : ControllerBase
    {
        #region Injection

        // Logger
        private readonly ILogger<RentalController> _logger;

        // Mapper
        private readonly IMapper _mapper;

        // Services
        private readonly IRentalService _rentalService;

        /// <exception cref="ArgumentNullException"></exception>
        public RentalController(ILogger<RentalController> logger, IMapper mapper, IRentalService rentalService)
        {
            // The null checks run when dependency injection builds the controller, so a missing
            // registration fails there rather than inside a later action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _rentalService = rentalService ?? throw new ArgumentNullException(nameof(rentalService));
        }

        #endregion

        #region GetById

        /// <summary>
        /// Each action carries PrivateIdentifierFilter, which runs around the action. No action
        /// builds a non-200 result itself. The 404, 400 and 500 entries only describe those shapes
        /// for API documentation.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquRentalDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // Despite its name, the local mapper holds the mapped EquRentalDTO, not the AutoMapper
            // instance. The service's second argument is passed as false in every single-record
            // lookup in this controller. The null passed to ResponseHelper is the same in every
            // action.
            var mapper = _mapper.Map<EquRentalDTO>(await _rentalService.GetById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData<EquRentalDTO>(mapper, null));
        }

        #endregion

        #region GetFullById

        /// <summary>
        /// Same flow as GetById, but it calls the service's full lookup and maps to
        /// ViewEquRentalDTO. For example, GET api/core/rental/5/full returns the full shape of
        /// record 5.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquRentalDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            var mapper = _mapper.Map<ViewEquRentalDTO>(await _rentalService.GetFullById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewEquRentalDTO>(mapper, null));
        }

        #endregion

        #region GetBaseById

        /// <summary>
        /// Same flow again, using the base lookup and ViewEquRentalBaseDTO, so clients can choose
        /// the smaller shape for the same id.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquRentalBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            var mapper = _mapper.Map<ViewEquRentalBaseDTO>(await _rentalService.GetBaseById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewEquRentalBaseDTO>(mapper, null));
        }

        #endregion

        #region SetGetById

        /// <summary>
        /// This uses POST because the ids come as a JSON array in the request body, for example [3,
        /// 7, 12], rather than in the URL. The literal get-set segment keeps this route apart from
        /// the {id} routes. Unlike the single-record lookups, no false flag is passed.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquRentalDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // AutoMapper maps the list element by element, so the order and count of the DTOs
            // follow whatever list the service returns, not the posted ids.
            var mapper = _mapper.Map<List<EquRentalDTO>>(await _rentalService.GetSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<EquRentalDTO>>(mapper, null));
        }

        #endregion

        #region SetGetFullById

        /// <summary>
        /// Batch counterpart of GetFullById: the posted ids go to GetFullSetByIds and the result
        /// becomes a List of ViewEquRentalDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquRentalDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            var mapper = _mapper.Map<List<ViewEquRentalDTO>>(await _rentalService.GetFullSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewEquRentalDTO>>(mapper, null));
        }

        #endregion

        #region SetGetBaseById

        /// <summary>
        /// Batch counterpart of GetBaseById: the posted ids go to GetBaseSetByIds and the result
        /// becomes a List of ViewEquRentalBaseDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquRentalBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            var mapper = _mapper.Map<List<ViewEquRentalBaseDTO>>(await _rentalService.GetBaseSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewEquRentalBaseDTO>>(mapper, null));
        }

        #endregion

        #region GetByCode

        /// <summary>
        /// The code is bound as a raw string from the segment after the literal code/ prefix, so it
        /// never conflicts with the integer {id} routes. It is passed to the service unchanged,
        /// with the same false flag.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquRentalDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            var mapper = _mapper.Map<EquRentalDTO>(await _rentalService.GetByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData<EquRentalDTO>(mapper, null));
        }

        /// <summary>
        /// Full-shape lookup by code. For example, GET api/core/rental/code/ABC/full maps the
        /// service result to ViewEquRentalDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquRentalDTO>), StatusCodes.Status200OK)]  // 200 OK
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]                   // 404 Not Found
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]                  // 400 Bad Request
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]         // 500 Internal Server Error
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            var mapper = _mapper.Map<ViewEquRentalDTO>(await _rentalService.GetFullByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewEquRentalDTO>(mapper, null));
        }

        /// <summary>
        /// Base-shape lookup by code, mapped to ViewEquRentalBaseDTO, with the same false flag as
        /// the other code lookups.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquRentalBaseDTO>), StatusCodes.Status200OK)]  // 200 OK
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]                       // 404 Not Found
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]                      // 400 Bad Request
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]             // 500 Internal Server Error
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            var mapper = _mapper.Map<ViewEquRentalBaseDTO>(await _rentalService.GetBaseByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewEquRentalBaseDTO>(mapper, null));
        }

        #endregion

        #region GetAll

        /// <summary>
        /// cmmKeyword comes from the query string, for example all?cmmKeyword=x. If it is omitted,
        /// null is passed straight to the service. No 404 is declared for this list endpoint or its
        /// two siblings.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquRentalDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            var mapper = _mapper.Map<List<EquRentalDTO>>(await _rentalService.GetAll(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<EquRentalDTO>>(mapper, null));
        }

        /// <summary>
        /// Same as GetAll, with the same optional cmmKeyword handling, but it returns every record
        /// in the full ViewEquRentalDTO shape.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquRentalDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            var mapper = _mapper.Map<List<ViewEquRentalDTO>>(await _rentalService.GetAllFull(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewEquRentalDTO>>(mapper, null));
        }

        /// <summary>
        /// Same as GetAll, with the same optional cmmKeyword handling, but it returns every record
        /// in the base ViewEquRentalBaseDTO shape.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquRentalBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            var mapper = _mapper.Map<List<ViewEquRentalBaseDTO>>(await _rentalService.GetAllBase(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewEquRentalBaseDTO>>(mapper, null));
        }

        #endregion
    }
}
