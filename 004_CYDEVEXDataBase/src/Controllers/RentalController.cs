/*
 * Exposes rental records over HTTP under api/database/rental, with reads by numeric id, by code,
 * by id list or as a filtered list, plus insert, update and active-flag changes. Each action hands
 * its route, query or body values to the injected RentalService and awaits it. Results are wrapped
 * by ResponseHelper into the shared response envelope. Reads come in three shapes (plain, full and
 * base), which differ only in the service method called and the declared payload type. There is no
 * try/catch here, so any exception thrown by the service leaves the action unhandled.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Literal segments such as "all" and "code" take routing precedence over the "{id}" parameter,
    /// so GET all is not read as an id; "{id}" has no int constraint, so a non-numeric id fails
    /// model binding and [ApiController] answers 400 before the action body runs.
    /// </summary>
    [Route("api/database/rental")]
    [ApiController]
    public class RentalController : ControllerBase
    {
        #region Fields
        private readonly ILogger<RentalController> _logger;
        /// <summary>
        /// The concrete service class is injected rather than an interface, so the DI container
        /// must register RentalService itself for this controller to be constructed.
        /// </summary>
        private readonly RentalService _rentalService;
        #endregion

        #region Constructors
        public RentalController(ILogger<RentalController> logger,
            RentalService rentalService)
        {
            // Null checks here make a missing registration fail when the controller is built,
            // rather than with a NullReferenceException inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _rentalService = rentalService ??
                throw new ArgumentNullException(nameof(rentalService));
        }
        #endregion

        #region GET
        /// <summary>
        /// Every action carries [IdentifierFilter], so whatever that filter does applies across the
        /// whole controller.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquRentalObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(
            int id)
        {
            // The service result is passed straight into the success envelope with a null second
            // argument, and the reply is always HTTP 200 when the await completes; the declared
            // 404 cannot come from this method body.
            return Ok(ResponseHelper.SetSuccessResponseWithData(
                await _rentalService.GetById(id), null));
        }

        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquRentalObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(
            int id)
        {
            // Same flow as GetById, but the payload is the full view shape.
            return Ok(ResponseHelper.SetSuccessResponseWithData(
                await _rentalService.GetFullById(id), null));
        }

        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquRentalBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(
            int id)
        {
            // Same flow as GetById, but the payload is the base view shape.
            return Ok(ResponseHelper.SetSuccessResponseWithData(
                await _rentalService.GetBaseById(id), null));
        }

        /// <summary>
        /// Uses POST although it only reads, because the id list travels in the JSON body; for
        /// example, a body of [3, 7] is passed to GetSetByIds as a two-element list.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquRentalObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds(
            [FromBody] List<int> ids)
        {
            // An empty or duplicate-containing list is forwarded unchanged; how it is handled
            // rests entirely with the service.
            return Ok(ResponseHelper.SetSuccessResponseWithData(
                await _rentalService.GetSetByIds(ids), null));
        }

        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquRentalObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds(
            [FromBody] List<int> ids)
        {
            // Same body-based lookup as GetSetByIds, returning full view records.
            return Ok(ResponseHelper.SetSuccessResponseWithData(
                await _rentalService.GetFullSetByIds(ids), null));
        }

        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquRentalBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds(
            [FromBody] List<int> ids)
        {
            // Same body-based lookup as GetSetByIds, returning base view records.
            return Ok(ResponseHelper.SetSuccessResponseWithData(
                await _rentalService.GetBaseSetByIds(ids), null));
        }

        /// <summary>
        /// The code comes from the path, so a code that contains "/" cannot be matched by this
        /// single segment.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquRentalObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(
            string code)
        {
            // The code string is forwarded exactly as bound, with no trimming or case change here.
            return Ok(ResponseHelper.SetSuccessResponseWithData(
                await _rentalService.GetByCode(code), null));
        }

        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquRentalObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(
            string code)
        {
            // Same flow as GetByCode, returning the full view shape.
            return Ok(ResponseHelper.SetSuccessResponseWithData(
                await _rentalService.GetFullByCode(code), null));
        }

        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquRentalBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(
            string code)
        {
            // Same flow as GetByCode, returning the base view shape.
            return Ok(ResponseHelper.SetSuccessResponseWithData(
                await _rentalService.GetBaseByCode(code), null));
        }

        /// <summary>
        /// All three query filters are optional and default to null; a request with no query string
        /// calls GetAll(null, null, null).
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquRentalObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // The filters are passed through positionally, so their order must match the service
            // signature.
            return Ok(ResponseHelper.SetSuccessResponseWithData(
                await _rentalService.GetAll(cmmKeyword, spName, foreignValue), null));
        }

        /// <summary>
        /// Same filters and flow as GetAll, returning full view records.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquRentalObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            return Ok(ResponseHelper.SetSuccessResponseWithData(
                await _rentalService.GetAllFull(cmmKeyword, spName, foreignValue), null));
        }

        /// <summary>
        /// Same filters and flow as GetAll, returning base view records.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquRentalBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            return Ok(ResponseHelper.SetSuccessResponseWithData(
                await _rentalService.GetAllBase(cmmKeyword, spName, foreignValue), null));
        }
        #endregion

        #region POST
        /// <summary>
        /// Insert replies with 201 and not 200, and the envelope type differs from the read
        /// actions.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<EquRentalObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert(
            [FromBody] EquRentalObject rental)
        {
            // The HTTP status 201 and ResponseCode.StatusCodeEnum.Created are set separately, so
            // changing one without the other leaves the header and the envelope code disagreeing.
            return StatusCode(201,
                ResponseHelper.SetResponseWithData(
                    ResponseCode.StatusCodeEnum.Created,
                    await _rentalService.Insert(rental), null));
        }

        /// <summary>
        /// Takes a JSON array of rentals and hands the whole list to the service in one call.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<EquRentalObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert(
            [FromBody] List<EquRentalObject> rentals)
        {
            // The service's returned list goes into the 201 envelope.
            return StatusCode(201,
                ResponseHelper.SetResponseWithData(
                    ResponseCode.StatusCodeEnum.Created,
                    await _rentalService.BulkInsert(rentals), null));
        }
        #endregion

        #region PUT
        /// <summary>
        /// PUT replies 204 with no body, so any value the service might produce is not sent to the
        /// caller.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update(
            [FromBody] EquRentalObject rental)
        {
            // The await must finish before NoContent is returned; if it throws, no 204 is sent.
            await _rentalService.Update(rental);
            return NoContent();
        }

        /// <summary>
        /// Bulk variant of Update, forwarding the whole list in a single service call.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate(
            [FromBody] List<EquRentalObject> rentals)
        {
            // Only completion of the call is observed; nothing in this action reports per-item
            // results.
            await _rentalService.BulkUpdate(rentals);
            return NoContent();
        }
        #endregion

        #region PATCH
        /// <summary>
        /// isActive is bound from the route segment, so /5/active/true and /5/active/false are the
        /// expected forms; any other text fails binding and gets a 400.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(
            int id, bool isActive)
        {
            // After the service call completes, the reply is a success envelope with no data.
            await _rentalService.SetActiveById(id, isActive);
            return Ok(ResponseHelper.SetSuccessResponse(null));
        }

        /// <summary>
        /// Same as SetActiveById, but the record is selected by the path code.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveByCode(
            string code, bool isActive)
        {
            // The code and flag are forwarded as bound; the reply mirrors SetActiveById.
            await _rentalService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse(null));
        }
        #endregion
    }
}
