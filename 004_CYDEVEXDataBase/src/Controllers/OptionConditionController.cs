/*
 * Exposes option-condition records over HTTP under a fixed route prefix, with each action
 * forwarding its route, query or body values to one matching call on OptionConditionService and
 * returning the result. Lookups come in three shapes: plain, "full" and "base", each with its own
 * response type. Records can be found by id, by code, by a list of ids, or as an optionally
 * filtered list. Inserts answer 201 with the created data, updates answer 204 with no body, and
 * active-flag changes answer 200 with a data-less success envelope. The injected service and
 * logger are the only state, and no action catches exceptions, so service failures propagate out
 * of the controller.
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
    /// With [ApiController], a route or body value that fails model binding is answered with an
    /// automatic 400 before the action body runs. Literal route segments such as "all" or "code"
    /// take precedence over the "{id}" parameter at the same position. For example, GET .../all
    /// goes to GetAll rather than GetById with id "all".
    /// </summary>
    [Route("api/database/option-condition")]
    [ApiController]
    public class OptionConditionController : ControllerBase
    {
        // Properties
        private readonly ILogger<OptionConditionController> _logger;
        /// <summary>
        /// Requested as the concrete class rather than an interface, so the dependency container
        /// must register OptionConditionService itself for this controller to be constructed.
        /// </summary>
        private readonly OptionConditionService _optionConditionService;

        // Constructor
        public OptionConditionController(
            ILogger<OptionConditionController> logger,
            OptionConditionService optionConditionService
        )
        {
            // These guards make a missing dependency fail when the controller is created, instead
            // of later at the first call that uses the field.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _optionConditionService = optionConditionService ?? throw new ArgumentNullException(nameof(optionConditionService));
        }

        // Methods
        
        #region Get
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocOptionConditionObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The id comes from the single route segment. A non-numeric segment fails binding, so
            // this line is only reached with a parsed int.
            var optionCondition = await _optionConditionService.GetById(id);

            // Whatever the service returns is wrapped by the helper without a null check here. Any
            // not-found handling behind the declared 404 has to happen in the service or the
            // pipeline.
            return Ok(ResponseHelper.SetSuccessResponseWithData(optionCondition));
        }

        /// <summary>
        /// Same lookup as GetById, but it calls the service's "full" variant, documented as
        /// returning ViewDocOptionConditionObject. GET .../code/full does not land here with id
        /// "code", because the literal-first route "code/{code}" wins and treats "full" as the
        /// code.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocOptionConditionObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            var optionCondition = await _optionConditionService.GetFullById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(optionCondition));
        }

        /// <summary>
        /// The "base" variant of the id lookup, documented as returning
        /// ViewDocOptionConditionBaseObject. Apart from the service method and response type, it
        /// behaves exactly like the other two id lookups.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocOptionConditionBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            var optionCondition = await _optionConditionService.GetBaseById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(optionCondition));
        }

        /// <summary>
        /// This is a read, but it uses POST so the list of ids can travel as a JSON array in the
        /// body, for example [3, 7, 12]. The list goes to the service as bound. An empty array is
        /// passed through unchanged, and the controller does not deduplicate.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocOptionConditionObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            var optionConditions = await _optionConditionService.GetSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(optionConditions));
        }

        /// <summary>
        /// List counterpart of GetFullById. The bound id list is forwarded as is, and the result is
        /// documented as a list of ViewDocOptionConditionObject.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocOptionConditionObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            var optionConditions = await _optionConditionService.GetFullSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(optionConditions));
        }

        /// <summary>
        /// List counterpart of GetBaseById. It takes the same JSON array body as the other get-set
        /// actions and returns the base shape for each match the service finds.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocOptionConditionBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            var optionConditions = await _optionConditionService.GetBaseSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(optionConditions));
        }
        
        /// <summary>
        /// Looks a record up by its code string from the second route segment. No format check is
        /// done here; the raw string goes to the service. A two-segment path like code/ABC cannot
        /// collide with the one-segment "{id}" route.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocOptionConditionObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            var optionCondition = await _optionConditionService.GetByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(optionCondition));
        }

        /// <summary>
        /// Full-shape lookup by code. The trailing literal "full" keeps this three-segment route
        /// apart from the two-segment GetByCode route.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocOptionConditionObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            var optionCondition = await _optionConditionService.GetFullByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(optionCondition));
        }

        /// <summary>
        /// Base-shape lookup by code. It mirrors GetFullByCode except for the service method it
        /// calls and its documented response type.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocOptionConditionBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            var optionCondition = await _optionConditionService.GetBaseByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(optionCondition));
        }

        /// <summary>
        /// All three filters are optional query parameters. Any that are omitted reach the service
        /// as null, and the service decides how null affects the result. Unlike the single-record
        /// lookups, no 404 is declared, since a list result can simply be empty.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocOptionConditionObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            var optionConditions = await _optionConditionService.GetAll(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(optionConditions));
        }

        /// <summary>
        /// Takes the same three optional query filters as GetAll but returns the full shape. The
        /// literal "all/full" route outranks "{id}/full" for the same path.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocOptionConditionObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            var optionConditions = await _optionConditionService.GetAllFull(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(optionConditions));
        }

        /// <summary>
        /// Base-shape counterpart of GetAll, with the filters forwarded unchanged in the same
        /// order: keyword, name, then foreign value.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocOptionConditionBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            var optionConditions = await _optionConditionService.GetAllBase(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(optionConditions));
        }
        #endregion Get

        #region Insert
        /// <summary>
        /// Uses StatusCode(201) with a helper-built envelope carrying the Created code and the
        /// service's returned object. No Location header is set, because this is not
        /// CreatedAtAction.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<DocOptionConditionObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] DocOptionConditionObject optionCondition)
        {
            var optionConditionResponse = await _optionConditionService.Insert(optionCondition);

            // The fully qualified enum path is used here, even though the namespace's parent is
            // imported, to reach ResponseCode.StatusCodeEnum.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, optionConditionResponse));
        }

        /// <summary>
        /// Sends the whole list to the service in one call and wraps whatever the service returns
        /// in the same Created envelope as the single insert.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<DocOptionConditionObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<DocOptionConditionObject> optionConditions)
        {
            var optionConditionResponse = await _optionConditionService.BulkInsert(optionConditions);

            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, optionConditionResponse));
        }

        #endregion Insert
        
        #region Update
        /// <summary>
        /// Answers 204 with an empty body once the service call completes. Any value the service
        /// produces is not sent back to the caller.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] DocOptionConditionObject optionCondition)
        {
            await _optionConditionService.Update(optionCondition);

            return NoContent();
        }

        /// <summary>
        /// Forwards the full list to the service in one call and answers 204 with no body when that
        /// call finishes.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<DocOptionConditionObject> optionConditions)
        {
            await _optionConditionService.BulkUpdate(optionConditions);

            return NoContent();
        }
        #endregion Update

        #region Delete

        /// <summary>
        /// Despite the Delete region name, no record is removed here; the active flag is set to the
        /// route value. isActive binds from text such as "true" or "false", and any other text
        /// fails binding.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            await _optionConditionService.SetActiveById(id, isActive);

            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Same flag change keyed by code instead of id. The success envelope carries no data, so
        /// callers must fetch the record again to see its new state.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            await _optionConditionService.SetActiveByCode(code, isActive);

            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion Delete
    }
}
