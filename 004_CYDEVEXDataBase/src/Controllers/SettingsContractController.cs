/*
 * Exposes settings contract records over HTTP by passing each request's route, query or body
 * values straight to the injected SettingsContractService and wrapping what it returns in the
 * shared ResponseHelper envelope. Reads come in three shapes: one record, a set of records by a
 * posted id list, and a filtered list, each with plain, "full" and "base" variants that map to
 * separate service methods. Writes answer 201 with the created data, 204 with no body, or 200 with
 * a bare success envelope. No action catches exceptions, so any failure thrown by the service
 * leaves the controller unhandled.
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
    /// Literal segments such as "all", "get-set" and "insert" win over the "{id}" parameter in
    /// ASP.NET Core routing, so GET .../all reaches GetAll rather than failing to bind "all" as an
    /// integer id. With [ApiController], a bad binding such as GET .../abc/full, or an invalid
    /// model, is answered with an automatic 400 before the action body runs.
    /// </summary>
    [Route("api/database/settings-contract")]
    [ApiController]
    public class SettingsContractController : ControllerBase
    {
        private readonly ILogger<SettingsContractController> _logger;
        /// <summary>
        /// The service is injected as a concrete class rather than an interface, so the dependency
        /// container must register SettingsContractService itself for this controller to be built.
        /// </summary>
        private readonly SettingsContractService _settingsContractService;

        public SettingsContractController(
            ILogger<SettingsContractController> logger,
            SettingsContractService settingsContractService)
        {
            // Checking both dependencies here makes a missing registration fail when the
            // controller is constructed instead of with a NullReferenceException inside the first
            // request that uses it.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _settingsContractService = settingsContractService ?? throw new ArgumentNullException(nameof(settingsContractService));
        }

        /// <summary>
        /// Gets a Settings Contract by identifier.
        /// </summary>
        /// <returns>The requested settings contract</returns>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CntSettingsContractObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The action has no NotFound branch of its own; the 404 and 500 entries in the
            // attributes only describe the API in generated OpenAPI metadata and are not produced
            // by anything in this method.
            var result = await _settingsContractService.GetById(id);
            // Ok always yields 200 here, whatever the service returned, including null, because
            // the result is wrapped without inspection.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Gets a Settings Contract with details by identifier.
        /// </summary>
        /// <returns>The requested settings contract with details</returns>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntSettingsContractObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same flow as GetById, but the "full" variant asks the service for the detailed view
            // type declared in the 200 response attribute.
            var result = await _settingsContractService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Gets a Settings Contract with base details by identifier.
        /// </summary>
        /// <returns>The requested settings contract with base details</returns>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntSettingsContractBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The "base" variant follows the same path, calling the service method that returns
            // the base-details view type.
            var result = await _settingsContractService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Gets Settings Contracts by multiple identifiers.
        /// </summary>
        /// <returns>A list of settings contracts</returns>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CntSettingsContractObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // POST is used so the id list can travel in the JSON body, e.g. [3, 7, 7]. That list,
            // duplicates included, is handed to the service as is. An empty array [] binds to an
            // empty list and still reaches the service. A missing body on this non-nullable
            // [FromBody] parameter is rejected with 400 by the framework under its default
            // empty-body handling.
            var result = await _settingsContractService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Gets Settings Contracts with details by multiple identifiers.
        /// </summary>
        /// <returns>A list of settings contracts with details</returns>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntSettingsContractObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same id-list handling as GetSetByIds, routed to the service method for the detailed
            // view.
            var result = await _settingsContractService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Gets Settings Contracts with base details by multiple identifiers.
        /// </summary>
        /// <returns>A list of settings contracts with base details</returns>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntSettingsContractBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same id-list handling as GetSetByIds, routed to the service method for the base
            // view.
            var result = await _settingsContractService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Gets all Settings Contracts with optional filters.
        /// </summary>
        /// <returns>A list of settings contracts</returns>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CntSettingsContractObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional query values, and any that are absent arrive as null.
            // For example, GET .../all?spName=x&foreignValue=3 calls the service with (null, "x",
            // 3). How nulls narrow or widen the result is decided by the service, not here.
            var result = await _settingsContractService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Gets all Settings Contracts with details with optional filters.
        /// </summary>
        /// <returns>A list of settings contracts with details</returns>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntSettingsContractObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Passes the same three optional filters through unchanged to the detailed-view
            // listing.
            var result = await _settingsContractService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Gets all Settings Contracts with base details with optional filters.
        /// </summary>
        /// <returns>A list of settings contracts with base details</returns>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntSettingsContractBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Passes the same three optional filters through unchanged to the base-view listing.
            var result = await _settingsContractService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Inserts a new Settings Contract.
        /// </summary>
        /// <returns>The inserted settings contract</returns>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<CntSettingsContractObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] CntSettingsContractObject settingsContract)
        {
            // The posted object is forwarded as received. The value returned by the service, not
            // the request body, is what goes back to the caller, so any fields the service fills
            // in during the insert appear in the response.
            var result = await _settingsContractService.Insert(settingsContract);
            // StatusCode with an explicit 201 is used instead of CreatedAtAction, so no Location
            // header is set. The StatusCodeEnum.Created argument keeps the code inside the
            // envelope consistent with the HTTP status.
            return StatusCode(StatusCodes.Status201Created, 
                ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Bulk inserts multiple Settings Contracts.
        /// </summary>
        /// <returns>The inserted settings contracts</returns>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<CntSettingsContractObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<CntSettingsContractObject> settingsContracts)
        {
            // The whole list goes to the service in one call and its returned list is sent back.
            // An empty JSON array still reaches the service, while a missing body is stopped by
            // the framework with 400.
            var result = await _settingsContractService.BulkInsert(settingsContracts);
            return StatusCode(StatusCodes.Status201Created, 
                ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Updates an existing Settings Contract.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] CntSettingsContractObject settingsContract)
        {
            // The service result, if any, is not used. Success is signalled only by the call
            // completing without an exception.
            await _settingsContractService.Update(settingsContract);
            // NoContent sends 204 with an empty body, so the [Produces] JSON content type has
            // nothing to apply to on this path.
            return NoContent();
        }

        /// <summary>
        /// Bulk updates multiple Settings Contracts.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<CntSettingsContractObject> settingsContracts)
        {
            // The list is handed over in one call, and as with Update the action reports success
            // only by returning without an exception.
            await _settingsContractService.BulkUpdate(settingsContracts);
            return NoContent();
        }

        /// <summary>
        /// Sets the active status of a Settings Contract.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // Both values come from the route. For example, PATCH .../5/active/false binds id 5
            // and isActive false. A segment that cannot parse as a bool, such as "yes", fails
            // binding and is answered with 400 before this line runs.
            await _settingsContractService.SetActiveById(id, isActive);
            // Unlike Update, this answers 200 with a success envelope that carries no data,
            // matching the BaseSuccessApiResponse type declared for 200.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
