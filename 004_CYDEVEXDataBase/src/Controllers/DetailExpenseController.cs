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
    /// Every action carries IdentifierFilter, so the filter runs before each endpoint here. Any new
    /// action should add the filter too, to keep the same checks.
    /// </summary>
    [ApiController]
    [Route("api/database/detail-expense")]
    public class DetailExpenseController : ControllerBase
    {
        private readonly ILogger<DetailExpenseController> _logger;
        /// <summary>
        /// The concrete DetailExpenseService is injected rather than an interface. The service must
        /// therefore be registered in the container under this exact type, or construction fails.
        /// </summary>
        private readonly DetailExpenseService _detailExpenseService;

        public DetailExpenseController(
            ILogger<DetailExpenseController> logger,
            DetailExpenseService detailExpenseService)
        {
            // Null dependencies fail at construction instead of on the first request that uses
            // them.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _detailExpenseService = detailExpenseService ?? throw new ArgumentNullException(nameof(detailExpenseService));
        }

        /// <summary>
        /// Gets a DetailExpense by its identifier.
        /// </summary>
        /// <param name="id">The DetailExpense unique identifier.</param>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GasDetailExpenseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The service result is wrapped as-is. A missing record must be signalled by an
            // exception from the service, because this line always answers 200 when it returns.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _detailExpenseService.GetById(id)));
        }

        /// <summary>
        /// Gets a Full DetailExpense by its identifier.
        /// </summary>
        /// <param name="id">The DetailExpense unique identifier.</param>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGasDetailExpenseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Like GetById, a not-found result has to be signalled by the service throwing, since
            // this line always answers 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _detailExpenseService.GetFullById(id)));
        }

        /// <summary>
        /// Gets a Base DetailExpense by its identifier.
        /// </summary>
        /// <param name="id">The DetailExpense unique identifier.</param>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGasDetailExpenseBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Like GetById, a not-found result has to be signalled by the service throwing, since
            // this line always answers 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _detailExpenseService.GetBaseById(id)));
        }

        /// <summary>
        /// Gets a list of DetailExpense by its identifiers.
        /// </summary>
        /// <param name="ids">The DetailExpenses unique identifiers.</param>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GasDetailExpenseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The list comes from the request body, so a missing or empty body reaches the service
            // as null or an empty list. Handling of duplicate or unknown ids is left to
            // GetSetByIds.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _detailExpenseService.GetSetByIds(ids)));
        }

        /// <summary>
        /// Gets a list of Full DetailExpense by its identifiers.
        /// </summary>
        /// <param name="ids">The DetailExpenses unique identifiers.</param>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGasDetailExpenseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This follows the same set contract as GetSetByIds, returning the full view shape.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _detailExpenseService.GetFullSetByIds(ids)));
        }

        /// <summary>
        /// Gets a list of Base DetailExpense by its identifiers.
        /// </summary>
        /// <param name="ids">The DetailExpenses unique identifiers.</param>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGasDetailExpenseBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This follows the same set contract as GetSetByIds, returning the base view shape.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _detailExpenseService.GetBaseSetByIds(ids)));
        }

        /// <summary>
        /// Gets a DetailExpense by its code.
        /// </summary>
        /// <param name="code">The DetailExpense unique code.</param>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GasDetailExpenseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is passed unchanged. Any trimming, case rules or empty-code checks belong
            // to the service or to IdentifierFilter.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _detailExpenseService.GetByCode(code)));
        }

        /// <summary>
        /// Gets a Full DetailExpense by its code.
        /// </summary>
        /// <param name="code">The DetailExpense unique code.</param>
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGasDetailExpenseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Like GetByCode, the code is passed unchanged, and this returns the full view shape.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _detailExpenseService.GetFullByCode(code)));
        }

        /// <summary>
        /// Gets a Base DetailExpense by its code.
        /// </summary>
        /// <param name="code">The DetailExpense unique code.</param>
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGasDetailExpenseBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Like GetByCode, the code is passed unchanged, and this returns the base view shape.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _detailExpenseService.GetBaseByCode(code)));
        }

        /// <summary>
        /// Gets all DetailExpense from the database.
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword used to filter the results.</param>
        /// <param name="spName">Optional Stored Procedure name used to filter the results, keyword needs to have a value.</param>
        /// <param name="foreignValue">Optional foreign key, used with the stored procedure to filter the call.</param>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GasDetailExpenseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three filter arguments are passed through unchecked, including the rule that
            // spName needs a keyword. That rule and the stored procedure call both live in the
            // service. Null for all three is the unfiltered case.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _detailExpenseService.GetAll(cmmKeyword, spName, foreignValue)));
        }

        /// <summary>
        /// Gets all Full DetailExpense from the database.
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword used to filter the results.</param>
        /// <param name="spName">Optional Stored Procedure name used to filter the results, keyword needs to have a value.</param>
        /// <param name="foreignValue">Optional foreign key, used with the stored procedure to filter the call.</param>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGasDetailExpenseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // This uses the same filter contract as GetAll, but the data comes back in the full
            // view shape.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _detailExpenseService.GetAllFull(cmmKeyword, spName, foreignValue)));
        }

        /// <summary>
        /// Gets all Base DetailExpense from the database.
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword used to filter the results.</param>
        /// <param name="spName">Optional Stored Procedure name used to filter the results, keyword needs to have a value.</param>
        /// <param name="foreignValue">Optional foreign key, used with the stored procedure to filter the call.</param>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGasDetailExpenseBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // This uses the same filter contract as GetAll, but the data comes back in the base
            // view shape.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _detailExpenseService.GetAllBase(cmmKeyword, spName, foreignValue)));
        }

        /// <summary>
        /// Creates a new DetailExpense in the database.
        /// </summary>
        /// <param name="detailExpense">The DetailExpense to be inserted into the database</param>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GasDetailExpenseObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] GasDetailExpenseObject detailExpense)
        {
            // The 201 status is set twice, once by StatusCode and once through
            // StatusCodeEnum.Created inside the body, and the two must be kept in step. Otherwise
            // a client reading the HTTP status and one reading the envelope would see different
            // outcomes.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, await _detailExpenseService.Insert(detailExpense)));;
        }


        /// <summary>
        /// Inserts or updates a set of DetailExpenses in the database.
        /// </summary>
        /// <param name="detailExpenses">The DetailExpense to be inserted into the database</param>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<GasDetailExpenseObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<GasDetailExpenseObject> detailExpenses)
        {
            // The returned list comes from the service's BulkInsert and is wrapped as one Created
            // response for the whole set. There is no per-item status, so a caller learns about a
            // failed item only through an exception that ends the request.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, await _detailExpenseService.BulkInsert(detailExpenses)));;
        }

        /// <summary>
        /// Updates an existing DetailExpense in the database.
        /// </summary>
        /// <param name="detailExpense">The DetailExpense to be updated in the database</param>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] GasDetailExpenseObject detailExpense)
        {
            // Update returns no body on success. A missing or failed record can reach the caller
            // only through an exception thrown by the service, which must then map to the 404 or
            // 400 responses declared above.
            await _detailExpenseService.Update(detailExpense);
            return NoContent();
        }


        /// <summary>
        /// Updates a set of DetailExpenses in the database.
        /// </summary>
        /// <param name="detailExpenses">The DetailExpenses to be updated in the database</param>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<GasDetailExpenseObject> detailExpenses)
        {
            // Like the single update, success here is only the absence of an exception. Whether
            // earlier items stay changed when a later one fails is decided by BulkUpdate in the
            // service, not here.
            await _detailExpenseService.BulkUpdate(detailExpenses);
            return NoContent();
        }

        /// <summary>
        /// Updates the IsActive property of the DetailExpense specified by its id.
        /// </summary>
        /// <param name="id">Identifier of the DetailExpense to be updated.</param>
        /// <param name="isActive">The new value of IsActive.</param>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // The isActive route segment is bound as a bool, so a segment that does not parse as
            // true or false fails model binding. With ApiController that becomes a 400 before this
            // line runs.
            await _detailExpenseService.SetActiveById(id, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Updates the IsActive property of the DetailExpense specified by its code.
        /// </summary>
        /// <param name="code">Code of the DetailExpense to be updated.</param>
        /// <param name="isActive">The new value of IsActive.</param>
        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // The code is taken from the route as it stands. A code containing a slash or other
            // reserved characters must be URL-encoded by the caller, or it will not match this
            // template.
            await _detailExpenseService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
