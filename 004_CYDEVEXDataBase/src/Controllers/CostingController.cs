using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Controller for managing Costing entities
    /// </summary>
    [Route("api/database/costing")]
    [ApiController]
    public class CostingController : ControllerBase
    {
        /// <summary>
        /// The logger is injected and null-checked but no action in this controller writes to it,
        /// so failures are reported only through whatever the service or the filters log and
        /// return.
        /// </summary>
        private readonly ILogger<CostingController> _logger;
        /// <summary>
        /// The concrete CostingService class is injected, not an interface, so it must be
        /// registered in the container under that exact type or every request to this controller
        /// fails to resolve.
        /// </summary>
        private readonly CostingService _costingService;

        /// <summary>
        /// Constructor for CostingController
        /// </summary>
        public CostingController(ILogger<CostingController> logger, CostingService costingService)
        {
            // A null dependency fails at construction with the parameter name, instead of as a
            // NullReferenceException inside the first action that reaches it.
            _logger = logger ?? throw new System.ArgumentNullException(nameof(logger));
            _costingService = costingService ?? throw new System.ArgumentNullException(nameof(costingService));
        }

        /// <summary>
        /// Get a costing by its ID
        /// </summary>
        /// <param name="id">The ID of the costing to retrieve</param>
        /// <returns>The costing object</returns>
        [HttpGet]
        [Produces("application/json")]
        [Route("{id}")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocCostingObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [IdentifierFilter]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // No null check or 404 is produced here; a missing record is reported as not found
            // only if the service throws and something outside this action turns that into the
            // declared 404 response.
            var result = await _costingService.GetById(id);
            // Reads wrap the result in the shared success envelope with data, so clients always
            // unwrap a data field rather than reading the object at the top level.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get a full costing by its ID
        /// </summary>
        /// <param name="id">The ID of the costing to retrieve</param>
        /// <returns>The full costing object</returns>
        [HttpGet]
        [Produces("application/json")]
        [Route("{id}/full")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocCostingObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [IdentifierFilter]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The full form is a separate view type from the plain record, so a field added to the
            // record reaches this route only if the full view maps it too.
            var result = await _costingService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get a base costing by its ID
        /// </summary>
        /// <param name="id">The ID of the costing to retrieve</param>
        /// <returns>The base costing object</returns>
        [HttpGet]
        [Produces("application/json")]
        [Route("{id}/base")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocCostingBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [IdentifierFilter]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The base form is the summary view type; a field added to the record does not appear
            // here unless the base view carries it.
            var result = await _costingService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get a collection of costings by IDs
        /// </summary>
        /// <param name="ids">The IDs of the costings to retrieve</param>
        /// <returns>A collection of costing objects</returns>
        [HttpPost]
        [Produces("application/json")]
        [Route("get-set")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocCostingObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [IdentifierFilter]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // These set lookups use POST only so the list of numbers can travel in the body;
            // nothing is written. The action passes the list on untouched, so any check for an
            // empty, null or repeated list is left to the service, and the order of the result
            // follows the service, not the order of the numbers sent.
            var result = await _costingService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get a collection of full costings by IDs
        /// </summary>
        /// <param name="ids">The IDs of the costings to retrieve</param>
        /// <returns>A collection of full costing objects</returns>
        [HttpPost]
        [Produces("application/json")]
        [Route("get-set/full")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocCostingObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [IdentifierFilter]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same body contract as the plain set lookup, returning full views.
            var result = await _costingService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get a collection of base costings by IDs
        /// </summary>
        /// <param name="ids">The IDs of the costings to retrieve</param>
        /// <returns>A collection of base costing objects</returns>
        [HttpPost]
        [Produces("application/json")]
        [Route("get-set/base")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocCostingBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [IdentifierFilter]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same body contract as the plain set lookup, returning base views.
            var result = await _costingService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get a costing by its unique code
        /// </summary>
        /// <param name="code">The unique code of the costing to retrieve</param>
        /// <returns>The costing object</returns>
        [HttpGet]
        [Produces("application/json")]
        [Route("code/{code}")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocCostingObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [IdentifierFilter]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code arrives as one route segment, so a code containing a slash cannot be
            // reached by this route unless it is escaped by the caller.
            var result = await _costingService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get a full costing by its unique code
        /// </summary>
        /// <param name="code">The unique code of the costing to retrieve</param>
        /// <returns>The full costing object</returns>
        [HttpGet]
        [Produces("application/json")]
        [Route("code/{code}/full")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocCostingObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [IdentifierFilter]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Code lookup returning the full view; the code is passed on as received, so any
            // trimming or case rule belongs to the service.
            var result = await _costingService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get a base costing by its unique code
        /// </summary>
        /// <param name="code">The unique code of the costing to retrieve</param>
        /// <returns>The base costing object</returns>
        [HttpGet]
        [Produces("application/json")]
        [Route("code/{code}/base")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocCostingBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [IdentifierFilter]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Code lookup returning the base view; as with the other code routes, the code is
            // passed on as received.
            var result = await _costingService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get all costings filtered by driver CMM Keyword, name of the employee and/or foreign value modified
        /// </summary>
        /// <param name="cmmKeyword">Filter costings with the CMM Keyword (optional)</param>
        /// <param name="spName">Filter costings for a specific employee (first name or last name or username) (optional)</param>
        /// <param name="foreignValue">Filter costings with the value in a foreign currency (optional)</param>
        /// <returns>List of costing objects</returns>
        [HttpGet]
        [Produces("application/json")]
        [Route("all")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocCostingObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [IdentifierFilter]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Each filter is optional and passed through as null when absent; how several given
            // filters combine, and what an empty keyword or name matches, is decided by the
            // service. No 404 is declared for this route, so an empty list is a normal result.
            var result = await _costingService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get all full costings filtered by driver CMM Keyword, name of the employee and/or foreign value modified
        /// </summary>
        /// <param name="cmmKeyword">Filter costings with the CMM Keyword (optional)</param>
        /// <param name="spName">Filter costings for a specific employee (first name or last name or username) (optional)</param>
        /// <param name="foreignValue">Filter costings with the value in a foreign currency (optional)</param>
        /// <returns>List of full costing objects</returns>
        [HttpGet]
        [Produces("application/json")]
        [Route("all/full")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocCostingObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [IdentifierFilter]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same filter contract as GetAll, returning full views.
            var result = await _costingService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get all base costings filtered by driver CMM Keyword, name of the employee and/or foreign value modified
        /// </summary>
        /// <param name="cmmKeyword">Filter costings with the CMM Keyword (optional)</param>
        /// <param name="spName">Filter costings for a specific employee (first name or last name or username) (optional)</param>
        /// <param name="foreignValue">Filter costings with the value in a foreign currency (optional)</param>
        /// <returns>List of base costing objects</returns>
        [HttpGet]
        [Produces("application/json")]
        [Route("all/base")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocCostingBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [IdentifierFilter]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same filter contract as GetAll, returning base views.
            var result = await _costingService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Insert a new costing
        /// </summary>
        /// <param name="costing">The costing object to insert</param>
        /// <returns>The inserted costing object</returns>
        [HttpPost]
        [Produces("application/json")]
        [Route("insert")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<DocCostingObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [IdentifierFilter]
        public async Task<ActionResult<object>> Insert([FromBody] DocCostingObject costing)
        {
            // The status code is set twice, once on the HTTP response and once inside the
            // envelope, both from StatusCodeEnum.Created, so the two stay in step. The returned
            // object is what the service hands back after the insert, not the request body.
            var result = await _costingService.Insert(costing);
            return StatusCode((int)StatusCodeEnum.Created, 
                ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Insert multiple costings
        /// </summary>
        /// <param name="costings">The collection of costing objects to insert</param>
        /// <returns>The collection of inserted costing objects</returns>
        [HttpPost]
        [Produces("application/json")]
        [Route("insert/bulk")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<DocCostingObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [IdentifierFilter]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<DocCostingObject> costings)
        {
            // Whether a failure part way through the list keeps or discards the earlier records
            // depends on the service; this action returns 201 only after the whole call completes
            // without throwing.
            var result = await _costingService.BulkInsert(costings);
            return StatusCode((int)StatusCodeEnum.Created, 
                ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Update an existing costing
        /// </summary>
        /// <param name="costing">The costing object to update</param>
        /// <returns>No content</returns>
        [HttpPut]
        [Produces("application/json")]
        [Route("update")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [IdentifierFilter]
        public async Task<ActionResult<object>> Update([FromBody] DocCostingObject costing)
        {
            // The record to change is identified from inside the body, since the route carries no
            // number. A 204 is sent only when the service returns without throwing, and nothing
            // from the service is sent back.
            await _costingService.Update(costing);
            return NoContent();
        }

        /// <summary>
        /// Update multiple costings
        /// </summary>
        /// <param name="costings">The collection of costing objects to update</param>
        /// <returns>No content</returns>
        [HttpPut]
        [Produces("application/json")]
        [Route("update/bulk")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [IdentifierFilter]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<DocCostingObject> costings)
        {
            // Same contract as the single update, applied to a list; a 204 means the whole service
            // call finished, and any partial outcome is left to the service to report by throwing.
            await _costingService.BulkUpdate(costings);
            return NoContent();
        }

        /// <summary>
        /// Set a costing as active or inactive by ID
        /// </summary>
        /// <param name="id">The ID of the costing</param>
        /// <param name="isActive">Whether the costing should be active or inactive</param>
        /// <returns>Success response</returns>
        [HttpPatch]
        [Produces("application/json")]
        [Route("{id}/active/{isActive}")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [IdentifierFilter]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // Activation is a flag change on the existing record, not a delete; the flag value
            // comes from the route and is bound as a bool, so a value that is not a boolean fails
            // model binding before this line runs.
            await _costingService.SetActiveById(id, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Set a costing as active or inactive by code
        /// </summary>
        /// <param name="code">The unique code of the costing</param>
        /// <param name="isActive">Whether the costing should be active or inactive</param>
        /// <returns>Success response</returns>
        [HttpPatch]
        [Produces("application/json")]
        [Route("code/{code}/active/{isActive}")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [IdentifierFilter]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // Same as the activation by number, keyed by code; the code is a single route segment,
            // so the slash rule for code lookups applies here too.
            await _costingService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
