using Microsoft.AspNetCore.Mvc;

using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Literal route segments such as "all", "code", "get-set" and "insert" take precedence over
    /// the "{id}" parameter. "api/database/loan/all" therefore reaches GetAll, not GetById. The
    /// "{id}" template has no int constraint, so a non-numeric id still matches GetById. Model
    /// binding then fails and [ApiController] answers 400 before the action body runs.
    /// </summary>
    [Route("api/database/loan")]
    [ApiController]
    public class LoanController : ControllerBase
    {
        #region Fields  
        private readonly ILogger<LoanController> _logger;
        /// <summary>
        /// This is the concrete LoanService class, not an interface. The container must register
        /// LoanService under its own type or the controller cannot be constructed.
        /// </summary>
        private readonly LoanService _loanService;

        #endregion

        #region Constructor  
        public LoanController(
            ILogger<LoanController> logger,
            LoanService loanService)
        {
            // These checks fail fast when the controller is built, rather than at the first
            // request that touches the field.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _loanService = loanService ?? throw new ArgumentNullException(nameof(loanService));
        }
        #endregion

        #region Methods

        /// <summary>  
        /// Get loan by id.  
        /// </summary>  
        /// <response code="200">Request successfully executed</response>  
        /// <response code="404">Loan not found</response>  
        /// <response code="400">There was an error in the request</response>   
        /// <response code="500">Internal Server Error</response>   
        /// <returns> A <see cref="BaseApiResponse"/>.</returns>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquLoanObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The loan is wrapped in the standard success response without a null check here. The
            // documented 404 relies on the service signalling a missing loan.
            EquLoanObject loan = await _loanService.GetById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(loan));
        }

        /// <summary>  
        /// Get loan by id.  
        /// </summary>  
        /// <response code="200">Request successfully executed</response>  
        /// <response code="404">Loan not found</response>  
        /// <response code="400">There was an error in the request</response>   
        /// <response code="500">Internal Server Error</response>   
        /// <returns> A <see cref="BaseApiResponse"/>.</returns>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquLoanObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Full view for the same id; not-found handling is likewise left to the service.
            ViewEquLoanObject loan = await _loanService.GetFullById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(loan));
        }


        /// <summary>  
        /// Get loan by id.  
        /// </summary>  
        /// <response code="200">Request successfully executed</response>  
        /// <response code="404">Loan not found</response>  
        /// <response code="400">There was an error in the request</response>   
        /// <response code="500">Internal Server Error</response>   
        /// <returns> A <see cref="BaseApiResponse"/>.</returns>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquLoanBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Base view for the same id; not-found handling is likewise left to the service.
            ViewEquLoanBaseObject loan = await _loanService.GetBaseById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(loan));
        }


        /// <summary>  
        /// Get loan set by ids.  
        /// </summary>  
        /// <response code="200">Request successfully executed</response>  
        /// <response code="404">Loan not found</response>  
        /// <response code="400">There was an error in the request</response>   
        /// <response code="500">Internal Server Error</response>   
        /// <returns> A <see cref="BaseApiResponse"/>.</returns>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquLoanObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // Ids arrive in a POST body rather than the query string, so long id lists are not
            // limited by URL length. An empty list is passed to the service as is. How duplicates
            // or unknown ids affect the result is up to LoanService.
            List<EquLoanObject> loan = await _loanService.GetSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(loan));
        }


        /// <summary>  
        /// Get loan set by ids.  
        /// </summary>  
        /// <response code="200">Request successfully executed</response>  
        /// <response code="404">Loan not found</response>  
        /// <response code="400">There was an error in the request</response>   
        /// <response code="500">Internal Server Error</response>   
        /// <returns> A <see cref="BaseApiResponse"/>.</returns>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquLoanObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same body contract as get-set; only the projection returned by the service differs
            // (full view).
            List<ViewEquLoanObject> loan = await _loanService.GetFullSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(loan));
        }


        /// <summary>  
        /// Get loan set by ids.  
        /// </summary>  
        /// <response code="200">Request successfully executed</response>  
        /// <response code="404">Loan not found</response>  
        /// <response code="400">There was an error in the request</response>   
        /// <response code="500">Internal Server Error</response>   
        /// <returns> A <see cref="BaseApiResponse"/>.</returns>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquLoanBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same body contract as get-set, returning the base view objects.
            List<ViewEquLoanBaseObject> loan = await _loanService.GetBaseSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(loan));
        }

        /// <summary>  
        /// Get loan by code.  
        /// </summary>  
        /// <response code="200">Request successfully executed</response>  
        /// <response code="404">Loan not found</response>  
        /// <response code="400">There was an error in the request</response>   
        /// <response code="500">Internal Server Error</response>   
        /// <returns> A <see cref="BaseApiResponse"/>.</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquLoanObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // Lookup by code, with not-found handling left to the service just as for id lookups.
            EquLoanObject loan = await _loanService.GetByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(loan));
        }

        /// <summary>  
        /// Get loan by code.  
        /// </summary>  
        /// <response code="200">Request successfully executed</response>  
        /// <response code="404">Loan not found</response>  
        /// <response code="400">There was an error in the request</response>   
        /// <response code="500">Internal Server Error</response>   
        /// <returns> A <see cref="BaseApiResponse"/>.</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquLoanObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Full view by code.
            ViewEquLoanObject loan = await _loanService.GetFullByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(loan));
        }

        /// <summary>  
        /// Get loan by code.  
        /// </summary>  
        /// <response code="200">Request successfully executed</response>  
        /// <response code="404">Loan not found</response>  
        /// <response code="400">There was an error in the request</response>   
        /// <response code="500">Internal Server Error</response>   
        /// <returns> A <see cref="BaseApiResponse"/>.</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquLoanBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Base view by code.
            ViewEquLoanBaseObject loan = await _loanService.GetBaseByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(loan));
        }


        /// <summary>  
        /// Get all loans.  
        /// </summary>  
        /// <response code="200">Request successfully executed</response>  
        /// <response code="400">There was an error in the request</response>   
        /// <response code="500">Internal Server Error</response>   
        /// <returns> A <see cref="BaseApiResponse"/>.</returns>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquLoanObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three filters default to null and are forwarded untouched. Omitting every query
            // parameter asks the service for the unfiltered list.
            List<EquLoanObject> loans = await _loanService.GetAll(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(loans));
        }


        /// <summary>  
        /// Get full all loans.  
        /// </summary>  
        /// <response code="200">Request successfully executed</response>  
        /// <response code="400">There was an error in the request</response>   
        /// <response code="500">Internal Server Error</response>   
        /// <returns> A <see cref="BaseApiResponse"/>.</returns>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquLoanObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Takes the same optional filters as GetAll and passes them through unchanged.
            List<ViewEquLoanObject> loans = await _loanService.GetAllFull(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(loans));
        }

        /// <summary>  
        /// Get base all loans.  
        /// </summary>  
        /// <response code="200">Request successfully executed</response>  
        /// <response code="400">There was an error in the request</response>   
        /// <response code="500">Internal Server Error</response>   
        /// <returns> A <see cref="BaseApiResponse"/>.</returns>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquLoanBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Takes the same optional filters as GetAll and passes them through unchanged.
            List<ViewEquLoanBaseObject> loans = await _loanService.GetAllBase(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(loans));
        }



        /// <summary>  
        /// Insert a loan.  
        /// </summary>  
        /// <response code="201">Request successfully executed</response>  
        /// <response code="400">There was an error in the request</response>   
        /// <response code="500">Internal Server Error</response>   
        /// <returns> A <see cref="BaseApiResponse"/>.</returns>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<EquLoanObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] EquLoanObject loan)
        {
            // The loan body has already passed binding and validation by this point. The returned
            // object is the service's result, not the request instance.
            EquLoanObject newLoan = await _loanService.Insert(loan);

            // StatusCode(201, ...) is used instead of CreatedAtAction, so no Location header is
            // sent. Clients must read the new loan, including any generated id, from the response
            // body. The wrapper is built with StatusCodeEnum.Created so its code matches the HTTP
            // status.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, newLoan));
        }


        /// <summary>  
        /// Bulk insertion of loans.  
        /// </summary>  
        /// <response code="201">Request successfully executed</response>  
        /// <response code="400">There was an error in the request</response>   
        /// <response code="500">Internal Server Error</response>   
        /// <returns> A <see cref="BaseApiResponse"/>.</returns>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<EquLoanObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<EquLoanObject> loans)
        {
            // An empty array is a valid body and is handed to the service unchanged.
            List<EquLoanObject> newLoans = await _loanService.BulkInsert(loans);

            // The whole created list is returned in one 201 response. Whether a failure part way
            // through keeps earlier inserts is decided inside LoanService.BulkInsert, not here.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, newLoans));
        }

        /// <summary>  
        /// Updates a loan.  
        /// </summary>  
        /// <response code="204">Request successfully executed</response>  
        /// <response code="400">There was an error in the request</response>   
        /// <response code="404">Loan not found</response>   
        /// <response code="500">Internal Server Error</response>   
        /// <returns> A <see cref="BaseApiResponse"/>.</returns>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] EquLoanObject loan)
        {
            // The id identifying the loan travels inside the body, not the route.
            await _loanService.Update(loan);

            // 204 carries no body, so the standard response wrapper is not sent despite the
            // Produces attribute. Any not-found outcome has to come from the service as an
            // exception.
            return NoContent();
        }


        /// <summary>  
        /// Updates multiple loans.  
        /// </summary>  
        /// <response code="204">Request successfully executed</response>  
        /// <response code="400">There was an error in the request</response>   
        /// <response code="404">Loan not found</response>   
        /// <response code="500">Internal Server Error</response>   
        /// <returns> A <see cref="BaseApiResponse"/>.</returns>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<EquLoanObject> loans)
        {
            // Each loan in the list carries its own id in the body.
            await _loanService.BulkUpdate(loans);

            // As with the single update, success yields an empty 204 and no per-item result is
            // reported back.
            return NoContent();
        }


        /// <summary>  
        /// Set active a loan by id.  
        /// </summary>  
        /// <response code="200">Request successfully executed</response>  
        /// <response code="400">There was an error in the request</response>   
        /// <response code="404">Loan not found</response>   
        /// <response code="500">Internal Server Error</response>   
        /// <returns> A <see cref="BaseApiResponse"/>.</returns>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // The isActive route segment binds as a bool, accepting "true" or "false"
            // case-insensitively. Any other text fails binding and returns 400 before this call.
            await _loanService.SetActiveById(id, isActive);

            // The reply is a success wrapper with no data, so callers cannot read the resulting
            // state from it.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>  
        /// Set active a loan by code.  
        /// </summary>  
        /// <response code="200">Request successfully executed</response>  
        /// <response code="400">There was an error in the request</response>   
        /// <response code="404">Loan not found</response>   
        /// <response code="500">Internal Server Error</response>   
        /// <returns> A <see cref="BaseApiResponse"/>.</returns>
        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // The code is taken verbatim from the route segment. Any URL-encoded characters are
            // decoded by routing before it reaches the service.
            await _loanService.SetActiveByCode(code, isActive);

            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion
    }
}
