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
    /// Every action carries [IdentifierFilter], so its checks run before any service call. An
    /// action added without it would skip those checks. The route prefix is part of the public
    /// contract, so renaming it breaks every caller.
    /// </summary>
    [Route("api/database/currency")]
    [ApiController]
    public class CurrencyController : ControllerBase
    {
        #region Constructor

        /// <summary>
        /// The logger is injected and null-checked but is never written to by the actions shown
        /// here. Errors raised by the service are not caught in this class, so they reach whatever
        /// pipeline handling is configured.
        /// </summary>
        private readonly ILogger<CurrencyController> _logger;
        /// <summary>
        /// This is the concrete CurrencyService type, not an interface. DI registration must expose
        /// that exact class, or activating the controller fails.
        /// </summary>
        private readonly CurrencyService _currencyService;

        /// <summary>
        /// Both dependencies are required. A null from the container throws ArgumentNullException
        /// right away instead of failing later on first use.
        /// </summary>
        public CurrencyController(ILogger<CurrencyController> logger, CurrencyService currencyService)
        {
            // The null check fails fast at construction, so a broken DI setup shows up on the
            // first request.
            this._logger = logger ?? throw new ArgumentNullException(nameof(logger));
            this._currencyService = currencyService ?? throw new ArgumentNullException(nameof(currencyService));
        }

        #endregion

        #region GET

        /// <summary>
        /// Retrieves a currency by its ID.
        /// </summary>
        /// <param name="id">The currency ID.</param>
        /// <returns>The currency object.</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenCurrencyObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // This action does not map a missing id to a 404. That status, listed in the
            // attributes, can only come from the service or from handling outside this class,
            // because the result is wrapped in Ok whatever it holds.
            GenCurrencyObject response = await this._currencyService.GetById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Retrieves a currency by its ID with full details.
        /// </summary>
        /// <param name="id">The currency ID.</param>
        /// <returns>The currency view object with full details.</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenCurrencyObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The full view returns a different type (ViewGenCurrencyObject) from GetById. The
            // ProducesResponseType above must be kept in step with it, or the Swagger schema will
            // describe the wrong payload.
            ViewGenCurrencyObject response = await this._currencyService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Retrieves a currency by its ID with base information.
        /// </summary>
        /// <param name="id">The currency ID.</param>
        /// <returns>The currency view object with base information.</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenCurrencyBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The base form is a third projection, ViewGenCurrencyBaseObject. The {id}/base route
            // is matched literally before any broader pattern, so "base" is never read as an id.
            ViewGenCurrencyBaseObject response = await this._currencyService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }
        
        /// <summary>
        /// Retrieves a set of Currency by their IDs.
        /// </summary>
        /// <param name="ids">The list of Currency IDs.</param>
        /// <returns>A list of Currency objects.</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenCurrencyObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // This uses POST with a body rather than GET, so a long id list is not bound into the
            // URL. An empty list, duplicate ids and unknown ids are all passed to the service
            // unchanged. Whether the result is shorter than the input, or ordered like it, depends
            // entirely on GetSetByIds.
            List<GenCurrencyObject> response = await this._currencyService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }
        
        /// <summary>
        /// Retrieves a set of Currency by their IDs with full details.
        /// </summary>
        /// <param name="ids">The list of Currency IDs.</param>
        /// <returns>A list of Currency objects with full details.</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenCurrencyObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // The ids are forwarded exactly as received. Any de-duplication or not-found handling
            // is the service's job, and this action wraps whatever list comes back.
            List<ViewGenCurrencyObject> response = await this._currencyService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }
        
        /// <summary>
        /// Retrieves a set of Currency by their IDs with base information.
        /// </summary>
        /// <param name="ids">The list of Currency IDs.</param>
        /// <returns>A list of Currency objects with base information.</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenCurrencyBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // The route is get-set/base, not {id}/base. It stays distinct because it is a POST and
            // its first segment is the literal "get-set".
            List<ViewGenCurrencyBaseObject> response = await this._currencyService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Retrieves a currency by its code.
        /// </summary>
        /// <param name="code">The currency code.</param>
        /// <returns>The currency object.</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenCurrencyObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code comes from the route as a raw string with no trimming or case change. Any
            // matching rules, such as case sensitivity, belong to GetByCode.
            GenCurrencyObject response = await this._currencyService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Retrieves a currency by its code with full details.
        /// </summary>
        /// <param name="code">The currency code.</param>
        /// <returns>The currency view object with full details.</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenCurrencyObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Like GetByCode, this returns 200 with whatever the service gives back. A 404 needs
            // the service to throw.
            ViewGenCurrencyObject response = await this._currencyService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Retrieves a currency by its code with base information.
        /// </summary>
        /// <param name="code">The currency code.</param>
        /// <returns>The currency view object with base information.</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenCurrencyBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // The code/{code}/base route has a literal "code" prefix, so it never clashes with
            // {id}/base.
            ViewGenCurrencyBaseObject response = await this._currencyService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Retrieves all currencies.
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword to filter the results.</param>
        /// <param name="spName">Optional special name to filter the results.</param>
        /// <param name="foreignValue">Optional foreign value to filter the results.</param>
        /// <returns>A list of currency objects.</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenCurrencyObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional, and null means "not supplied." What an empty string
            // in cmmKeyword or spName means, compared with null, is left to the service. Unlike
            // the lookups by id or code, this action declares no 404 response.
            List<GenCurrencyObject> response = await this._currencyService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Retrieves all currencies with full details.
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword to filter the results.</param>
        /// <param name="spName">Optional special name to filter the results.</param>
        /// <param name="foreignValue">Optional foreign value to filter the results.</param>
        /// <returns>A list of currency view objects with full details.</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenCurrencyObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // This takes the same filter parameters as GetAll. Keep the three list actions'
            // signatures identical so clients can switch between projections by changing only the
            // route suffix.
            List<ViewGenCurrencyObject> response = await this._currencyService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Retrieves all currencies with base information.
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword to filter the results.</param>
        /// <param name="spName">Optional special name to filter the results.</param>
        /// <param name="foreignValue">Optional foreign value to filter the results.</param>
        /// <returns>A list of currency view objects with base information.</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenCurrencyBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // This is the base projection of the filtered list. Its filter semantics are shared
            // with GetAll and GetAllFull through the service.
            List<ViewGenCurrencyBaseObject> response = await this._currencyService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        #endregion

        #region CUD

        /// <summary>
        /// Inserts a new currency.
        /// </summary>
        /// <param name="currency">The currency object to insert.</param>
        /// <returns>The created currency object.</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GenCurrencyObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] GenCurrencyObject currency)
        {
            // This returns 201 through StatusCode, not CreatedAtAction, so no Location header is
            // set. Callers must read the created object, including any generated key, from the
            // response body.
            GenCurrencyObject response = await _currencyService.Insert(currency);
            // The body is built with SetResponseWithData and StatusCodeEnum.Created, not
            // SetSuccessResponseWithData. That keeps the envelope's code consistent with the 201
            // status.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
        }

        /// <summary>
        /// Inserts multiple new currencies in a bulk operation.
        /// </summary>
        /// <param name="currencys">The list of currency objects to insert.</param>
        /// <returns>The list of created currency objects.</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<GenCurrencyObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<GenCurrencyObject> currencys)
        {
            // The whole list goes to the service in one call. Whether a single bad item rejects
            // the batch or only itself depends on BulkInsert. The response is the list the service
            // returns, not the request.
            List<GenCurrencyObject> response = await _currencyService.BulkInsert(currencys);
            // This uses the same Created envelope as single Insert, so clients can treat both
            // alike.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
        }

        /// <summary>
        /// Updates a currency.
        /// </summary>
        /// <param name="currency">The currency object to update.</param>
        /// <returns>No content.</returns>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] GenCurrencyObject currency)
        {
            // The key of the row to change travels inside the body, not the route. A missing or
            // unknown key can only be detected by the service, which must throw to produce the 404
            // or 400.
            await _currencyService.Update(currency);
            // A successful update returns 204 with no body, so clients get no updated object back.
            // They have to call a GET to see the stored result.
            return NoContent();
        }

        /// <summary>
        /// Updates multiple currencies in a bulk operation.
        /// </summary>
        /// <param name="currencys">The list of currency objects to update.</param>
        /// <returns>No content.</returns>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<GenCurrencyObject> currencys)
        {
            // The list is forwarded whole. Partial success is not reported here, because the reply
            // is always 204 unless the service throws.
            await _currencyService.BulkUpdate(currencys);
            return NoContent();
        }

        /// <summary>
        /// Sets the active status of a currency by its ID.
        /// </summary>
        /// <param name="id">The currency ID.</param>
        /// <param name="isActive">The new active status.</param>
        /// <returns>Success response.</returns>
        [IdentifierFilter]
        [HttpPatch]
        [Route("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // The route segment {isActive} binds to bool, so only values that parse as true or
            // false match. Any other text fails model binding before this line runs.
            await _currencyService.SetActiveById(id, isActive);
            // Unlike Update, this returns 200 with a success envelope rather than 204. Clients of
            // the two endpoints must handle different bodies.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Sets the active status of a currency by its code.
        /// </summary>
        /// <param name="code">The currency code.</param>
        /// <param name="isActive">The new active status.</param>
        /// <returns>Success response.</returns>
        [IdentifierFilter]
        [HttpPatch]
        [Route("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // This does the same as SetActiveById but keyed by code. Both paths depend on the
            // service treating code and id lookups the same way for not-found cases.
            await _currencyService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion
    }
}
