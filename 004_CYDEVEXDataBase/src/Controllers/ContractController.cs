/*
 * Exposes contract records over HTTP under api/database/contract by turning each request into one
 * awaited call on the injected ContractService and wrapping what comes back in a response envelope
 * built by ResponseHelper. Reads come in three shapes (CntContractObject, ViewCntContractObject,
 * ViewCntContractBaseObject) and four ways of addressing: by id, by code, by an id list posted in
 * the body, or all records with optional query filters. Writes cover single and bulk insert,
 * single and bulk update, and setting the active flag by id or by code. Each action body has one
 * success return, so the error statuses declared in the attributes arise outside these bodies.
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
    /// Each action template is appended to this prefix, so GetFullById answers GET
    /// api/database/contract/5/full. Literal segments take precedence over parameters in ASP.NET
    /// Core routing, so GET api/database/contract/all reaches GetAll and GET
    /// api/database/contract/code/CNT123 reaches GetByCode, even though "{id}" could also match
    /// those first segments.
    /// </summary>
    [Route("api/database/contract")]
    [ApiController]
    public class ContractController : ControllerBase
    {
        private readonly ILogger<ContractController> _logger;
        /// <summary>
        /// The dependency is the concrete ContractService class and not an interface, so the DI
        /// container must be able to resolve ContractService itself for this controller to be
        /// built.
        /// </summary>
        private readonly ContractService _contractService;

        /// <summary>
        /// Both dependencies are set once here and only read afterwards, so the controller keeps no
        /// per-request state of its own.
        /// </summary>
        public ContractController(ILogger<ContractController> logger, ContractService contractService)
        {
            // A null dependency fails at construction with the parameter name, instead of
            // surfacing later as a NullReferenceException inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _contractService = contractService ?? throw new ArgumentNullException(nameof(contractService));
        }

        /// <summary>
        /// Gets Contract By Id.
        /// </summary>
        /// <param name="id" example="1">The Id of the contract.</param>
        /// <returns>Method Response.</returns>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CntContractObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The id has no route constraint, so a non-numeric segment such as "abc" still matches
            // the template and fails at binding. Under [ApiController] that produces a 400 by
            // default before this line runs.
            CntContractObject contract = await _contractService.GetById(id);
            // Whatever the service returns is wrapped unchanged in the success envelope. This line
            // does not inspect the result, so a not-found outcome has to be signalled by the
            // service before this point for the declared 404 to apply.
            return Ok(ResponseHelper.SetSuccessResponseWithData(contract));
        }

        /// <summary>
        /// Gets full Contract By Id.
        /// </summary>
        /// <param name="id" example="1">The Id of the contract.</param>
        /// <returns>Method Response.</returns>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntContractObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same flow as GetById. The only difference is the service call, which yields the
            // ViewCntContractObject shape declared for the 200 response.
            ViewCntContractObject contract = await _contractService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(contract));
        }

        /// <summary>
        /// Gets base Contract By Id.
        /// </summary>
        /// <param name="id" example="1">The Id of the contract.</param>
        /// <returns>Method Response.</returns>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntContractBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Same flow again, returning the ViewCntContractBaseObject shape. The id, full and
            // base lookups differ only in which service method runs.
            var contract = await _contractService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(contract));
        }

        /// <summary>
        /// Gets a set of contracts by their IDs.
        /// </summary>
        /// <param name="ids">A list of contract IDs.</param>
        /// <returns>Method Response.</returns>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CntContractObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids arrive as a JSON array in the POST body, for example [1, 2, 3], rather than
            // in the URL. The list is handed to the service as bound, with no check here for empty
            // or repeated ids.
            var contracts = await _contractService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(contracts));
        }

        /// <summary>
        /// Gets a set of contracts by their IDs with full details.
        /// </summary>
        /// <param name="ids">A list of contract IDs.</param>
        /// <returns>Method Response.</returns>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntContractObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same id-list flow as GetSetByIds, but the items in the returned list are
            // ViewCntContractObject.
            var contracts = await _contractService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(contracts));
        }

        /// <summary>
        /// Gets a set of contracts by their IDs with base details.
        /// </summary>
        /// <param name="ids">A list of contract IDs.</param>
        /// <returns>Method Response.</returns>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntContractBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same id-list flow, with the list returned in the base shape. The route literals
            // "get-set", "get-set/full" and "get-set/base" keep these three POST actions apart.
            var contracts = await _contractService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(contracts));
        }

        /// <summary>
        /// Gets Contract By Code.
        /// </summary>
        /// <param name="code" example="CNT123">The Code of the contract.</param>
        /// <returns>Method Response.</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CntContractObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is taken verbatim from the segment after "code/", so GET
            // api/database/contract/code/CNT123 passes "CNT123" to the service.
            CntContractObject contract = await _contractService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(contract));
        }

        /// <summary>
        /// Gets full Contract By Code.
        /// </summary>
        /// <param name="code" example="CNT123">The Code of the contract.</param>
        /// <returns>Method Response.</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntContractObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Same code lookup as GetByCode, returning the full shape under the code/{code}/full
            // route.
            ViewCntContractObject contract = await _contractService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(contract));
        }

        /// <summary>
        /// Gets base Contract By Code.
        /// </summary>
        /// <param name="code" example="CNT123">The Code of the contract.</param>
        /// <returns>Method Response.</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntContractBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Same code lookup, returning the base shape under code/{code}/base.
            ViewCntContractBaseObject contract = await _contractService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(contract));
        }

        /// <summary>
        /// Gets all contracts, with optional filtering.
        /// </summary>
        /// <param name="cmmKeyword">The keyword to filter the common items.</param>
        /// <param name="spName">The Sps name to filter exact value.</param>
        /// <param name="foreignValue">The value to filter by.</param>
        /// <returns>Method Response.</returns>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CntContractObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Each filter is optional and arrives as null when its query key is absent, so GET
            // api/database/contract/all?spName=X&foreignValue=3 passes (null, "X", 3). The service
            // decides how nulls and combinations narrow the list. Unlike the single lookups, no
            // 404 is declared for this route.
            var contracts = await _contractService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(contracts));
        }

        /// <summary>
        /// Gets all fully contracts, with optional filtering.
        /// </summary>
        /// <param name="cmmKeyword">The keyword to filter the common items.</param>
        /// <param name="spName">The Sps name to filter exact value.</param>
        /// <param name="foreignValue">The value to filter by.</param>
        /// <returns>Method Response.</returns>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntContractObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same optional filters as GetAll, passed through in the same order, with the result
            // in the full shape.
            var contracts = await _contractService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(contracts));
        }

        /// <summary>
        /// Gets all base contracts, with optional filtering.
        /// </summary>
        /// <param name="cmmKeyword">The keyword to filter the common items.</param>
        /// <param name="spName">The Sps name to filter exact value.</param>
        /// <param name="foreignValue">The value to filter by.</param>
        /// <returns>Method Response.</returns>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntContractBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same optional filters again, with the result in the base shape. All three "all"
            // routes forward the three values positionally, so the service signatures must keep
            // that parameter order.
            var contracts = await _contractService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(contracts));
        }

        /// <summary>
        /// Inserts a new contract.
        /// </summary>
        /// <param name="contract">Contract object to insert.</param>
        /// <returns>Method Response.</returns>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<CntContractObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] CntContractObject contract)
        {
            // The body is bound straight to CntContractObject and handed to the service. The
            // object the service returns, not the request body, is what goes back to the client.
            CntContractObject contractNew = await _contractService.Insert(contract);
            // The 201 is set through StatusCode with a Created envelope rather than
            // CreatedAtAction, so the response carries no Location header pointing at the new
            // record.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, contractNew));
        }

        /// <summary>
        /// Bulk inserts multiple contracts.
        /// </summary>
        /// <param name="contracts">List of contracts to insert.</param>
        /// <returns>Method Response.</returns>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<CntContractObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<CntContractObject> contracts)
        {
            // The whole list goes to the service in one call. How a failure partway through the
            // list is handled is decided there, not here.
            var contractsNew = await _contractService.BulkInsert(contracts);
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, contractsNew));
        }

        /// <summary>
        /// Updates an existing contract.
        /// </summary>
        /// <param name="contract">Contract object to update.</param>
        /// <returns>Method Response.</returns>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] CntContractObject contract)
        {
            // Only completion of the awaited call matters here. The service returns nothing the
            // action uses, so success is signalled purely by reaching the next line.
            await _contractService.Update(contract);
            // Updates reply 204 with an empty body, unlike inserts and active toggles, which send
            // back an envelope. Clients must not expect JSON on success.
            return NoContent();
        }

        /// <summary>
        /// Bulk updates contracts.
        /// </summary>
        /// <param name="contracts">List of contracts to update.</param>
        /// <returns>Method Response.</returns>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<CntContractObject> contracts)
        {
            // The list is passed through as bound, and success again means the awaited call
            // completed, followed by an empty 204.
            await _contractService.BulkUpdate(contracts);
            return NoContent();
        }

        /// <summary>
        /// Activates or deactivates a contract by ID.
        /// </summary>
        /// <param name="id">Contract Id.</param>
        /// <param name="isActive">Active status.</param>
        /// <returns>Method Response.</returns>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // Both values come from the path, for example PATCH
            // api/database/contract/7/active/false gives id 7 and isActive false. The reply is a
            // success envelope with no data, with status 200 rather than 204.
            await _contractService.SetActiveById(id, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Activates or deactivates a contract by Code.
        /// </summary>
        /// <param name="code">Contract Code.</param>
        /// <param name="isActive">Active status.</param>
        /// <returns>Method Response.</returns>
        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // Same toggle addressed by code, for example PATCH
            // api/database/contract/code/CNT123/active/true. The literal "code" segment keeps this
            // route apart from the id-based one above.
            await _contractService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
