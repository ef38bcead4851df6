/*
 * Exposes state-loan records over HTTP. Each action binds route, query or body input, awaits the
 * StateLoanService method of the same name, and returns the result through ResponseHelper, or
 * returns 204. Reads come in three shapes, plain, full and base, and each shape can be fetched by
 * id, by a list of ids, by code, or as a filtered list. Writes cover single and bulk insert,
 * single and bulk update, and setting the active flag by id or by code. No action body validates
 * input or catches exceptions, so any failure comes from the service or the request pipeline.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Every action route is relative to this prefix. Literal segments outrank parameters, so GET
    /// api/database/state-loan/all reaches GetAll and not GetById. [ApiController] turns a failed
    /// binding into an automatic 400 before the action body runs.
    /// </summary>
    [Route("api/database/state-loan")]
    [ApiController]
    public class StateLoanController : ControllerBase
    {
        #region Private Properties
        /// <summary>
        /// The generic argument sets the log category to this controller's type name.
        /// </summary>
        private readonly ILogger<StateLoanController> _logger;
        /// <summary>
        /// This is the concrete service class rather than an interface, so the container must
        /// register StateLoanService under that exact type.
        /// </summary>
        private readonly StateLoanService _stateLoanService;
        #endregion

        #region Constructor
        /// <summary>
        /// Dependencies arrive by constructor injection, and the controller keeps them for its
        /// whole lifetime.
        /// </summary>
        public StateLoanController(ILogger<StateLoanController> logger, StateLoanService stateLoanService)
        {
            // Throws as soon as the controller is built if no logger was supplied, rather than
            // failing later at first use.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _stateLoanService = stateLoanService ?? throw new ArgumentNullException(nameof(stateLoanService));
        }
        #endregion

        #region Public Methods


        #region GET

        /// <summary>
        /// All eighteen actions carry this filter. Every ProducesResponseType entry is
        /// documentation metadata only. The return type is ActionResult&lt;object&gt;, so nothing
        /// enforces the listed payload types.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquStateLoanObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            #region Business Logic

            // Route value to service call, for example GET .../state-loan/42 gives GetById(42). A
            // non-numeric segment such as .../state-loan/code fails int binding and returns 400.
            var result = await _stateLoanService.GetById(id);
            // This body only ever produces 200. The declared 404, 400 and 500 responses are not
            // built here.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));

            #endregion
        }

        /// <summary>
        /// Same lookup as GetById, but the documented payload is ViewEquStateLoanObject. The
        /// literal "full" segment keeps the route distinct from "{id}".
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquStateLoanObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            #region Business Logic

            var result = await _stateLoanService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));

            #endregion
        }

        /// <summary>
        /// Third read shape for a single id, documented as ViewEquStateLoanBaseObject.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquStateLoanBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            #region Business Logic

            var result = await _stateLoanService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));

            #endregion
        }

        /// <summary>
        /// The ids travel as a JSON array in the body, for example [1, 2, 3], so this read-only
        /// lookup uses POST. It does not clash with the GET "{id}" route.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquStateLoanObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            #region Business Logic

            // The list goes to the service exactly as bound. Duplicates, an empty array, and the
            // order of results are all left to the service.
            var result = await _stateLoanService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));

            #endregion
        }

        /// <summary>
        /// Set lookup returning the full shape. It binds its body the same way as GetSetByIds.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquStateLoanObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            #region Business Logic

            var result = await _stateLoanService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));

            #endregion
        }

        /// <summary>
        /// Set lookup returning the base shape. It binds its body the same way as GetSetByIds.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquStateLoanBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            #region Business Logic

            var result = await _stateLoanService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));

            #endregion
        }


        /// <summary>
        /// The code is one route segment, so GET .../code/ABC passes "ABC". A request to .../code
        /// with no second segment matches "{id}" instead and fails int binding.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquStateLoanObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            #region Business Logic

            // The string goes to the service unchanged. Any case handling or trimming happens
            // there, if anywhere.
            var result = await _stateLoanService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));

            #endregion
        }

        /// <summary>
        /// Code lookup returning the full shape. The literal "full" suffix separates it from the
        /// plain code route.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")] 
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquStateLoanObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            #region Business Logic

            var result = await _stateLoanService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));

            #endregion
        }

        /// <summary>
        /// Code lookup returning the base shape.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquStateLoanBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            #region Business Logic

            var result = await _stateLoanService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));

            #endregion
        }

        /// <summary>
        /// All three query parameters are optional. A bare GET .../all calls the service with
        /// (null, null, null), and ?foreignValue=7 passes 7 with the other two still null. No 404
        /// is declared, so an empty result is still a 200.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquStateLoanObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            #region Business Logic

            // The filters are passed through unchanged, and their meaning is decided inside the
            // service.
            var result = await _stateLoanService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));

            #endregion
        }

        /// <summary>
        /// Same optional filters as GetAll, with the full shape in the response.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquStateLoanObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            #region Business Logic

            var result = await _stateLoanService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));

            #endregion
        }

        /// <summary>
        /// Same optional filters as GetAll, with the base shape in the response.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquStateLoanBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            #region Business Logic

            var result = await _stateLoanService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));

            #endregion
        }

        #endregion

        #region POST
        /// <summary>
        /// Takes one EquStateLoanObject from the JSON body. A body that cannot be deserialized is
        /// rejected with 400 before this runs.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<EquStateLoanObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] EquStateLoanObject stateLoan)
        {
            #region Business Logic

            var result = await _stateLoanService.Insert(stateLoan);
            // StatusCode(201, ...) sends no Location header. The client gets the created record
            // only through the returned body.
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));

            #endregion
        }

        /// <summary>
        /// Takes a JSON array of records and hands the whole list to the service in one call.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<EquStateLoanObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<EquStateLoanObject> stateLoans)
        {
            #region Business Logic

            // Whether the insert succeeds or fails as a whole, and what an empty list does, depend
            // on the service.
            var result = await _stateLoanService.BulkInsert(stateLoans);
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));

            #endregion
        }

        #endregion

        #region PUT

        /// <summary>
        /// Identifies the record only through the body object. The route carries no id to
        /// cross-check against it.
        /// </summary>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] EquStateLoanObject stateLoan)
        {
            #region Business Logic

            // The service returns nothing here. Success is signalled only by reaching the next
            // line without an exception.
            await _stateLoanService.Update(stateLoan);
            // A 204 carries no body, so the Produces attribute has no effect on success.
            return NoContent();

            #endregion
        }
        #endregion

        #region PUT (Bulk)

        /// <summary>
        /// Bulk counterpart of Update, taking a JSON array of records.
        /// </summary>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<EquStateLoanObject> stateLoans)
        {
            #region Business Logic

            // The whole list goes to the service in one call. The response is 204 with no body, so
            // the client learns nothing about individual records.
            await _stateLoanService.BulkUpdate(stateLoans);
            return NoContent();

            #endregion
        }
        #endregion

        #region PATCH

        /// <summary>
        /// Both values come from the path. For example, PATCH .../5/active/false calls
        /// SetActiveById(5, false), while a non-boolean segment such as "no" fails binding and
        /// returns 400.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch]
        [Route("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            #region Business Logic

            // Unlike Update, success returns 200 with a response body that carries no data, rather
            // than 204.
            await _stateLoanService.SetActiveById(id, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());

            #endregion
        }

        /// <summary>
        /// Same toggle keyed by code. For example, PATCH .../code/ABC/active/true calls
        /// SetActiveByCode("ABC", true).
        /// </summary>
        [IdentifierFilter]
        [HttpPatch]
        [Route("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            #region Business Logic

            // The service result is not inspected. Any outcome that does not throw returns the
            // plain success response.
            await _stateLoanService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());

            #endregion
        }

        #endregion

        #endregion
    }
}
