using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Controller for Parameter operations
    /// </summary>
    [Route("api/database/parameter")]
    [ApiController]
    public class ParameterController : ControllerBase
    {
        private readonly ILogger<ParameterController> _logger;
        private readonly ParameterService _parameterService;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="logger">Logger</param>
        /// <param name="parameterService">Parameter service</param>
        /// <exception cref="System.ArgumentNullException">If an argument is null</exception>
        public ParameterController(ILogger<ParameterController> logger, ParameterService parameterService)
        {
            // Both null checks run when the controller is built, so a missing registration fails
            // as soon as the controller is resolved, not later inside an action.
            _logger = logger ?? throw new System.ArgumentNullException(nameof(logger));
            _parameterService = parameterService ?? throw new System.ArgumentNullException(nameof(parameterService));
        }

        #region Read

        /// <summary>
        /// Get a parameter by its identifier
        /// </summary>
        /// <param name="id">Identifier</param>
        /// <returns>Parameter</returns>
        /// <response code="200">Parameter retrieved successfully</response>
        /// <response code="404">Parameter not found</response>
        /// <response code="400">Request failed business validation</response>
        /// <response code="500">Internal Server Error. Something went wrong in the server</response>
        /// <seealso cref="BaseSuccessApiResponseWithData{T}"/>
        /// <seealso cref="BaseBadRequestApiResponse"/>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<LicParameterObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // No error handling happens in this action, so it only ever returns 200 itself. The
            // documented 404, 400 and 500 replies are not produced here; they depend on what the
            // service throws and how the pipeline turns that into a response.
            var data = await _parameterService.GetById(id);
            // Every read wraps its result in the same success envelope. Clients read the payload
            // from the envelope's data, not from the body root.
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get a parameter with its references by its identifier
        /// </summary>
        /// <param name="id">Identifier</param>
        /// <returns>Full parameter</returns>
        /// <response code="200">Full parameter retrieved successfully</response>
        /// <response code="404">Parameter not found</response>
        /// <response code="400">Request failed business validation</response>
        /// <response code="500">Internal Server Error. Something went wrong in the server</response>
        /// <seealso cref="BaseSuccessApiResponseWithData{T}"/>
        /// <seealso cref="BaseBadRequestApiResponse"/>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewLicParameterObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The route "{id}/full" adds one literal segment after the id, so it never collides
            // with "{id}". Only the shape of the returned object differs from GetById.
            var data = await _parameterService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get a parameter with its ciP5 values by its identifier
        /// </summary>
        /// <param name="id">Identifier</param>
        /// <returns>Base parameter</returns>
        /// <response code="200">Base parameter retrieved successfully</response>
        /// <response code="404">Parameter not found</response>
        /// <response code="400">Request failed business validation</response>
        /// <response code="500">Internal Server Error. Something went wrong in the server</response>
        /// <seealso cref="BaseSuccessApiResponseWithData{T}"/>
        /// <seealso cref="BaseBadRequestApiResponse"/>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewLicParameterBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // This works the same as GetFullById, but returns the base shape.
            var data = await _parameterService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get parameters to build a set by their identifiers
        /// </summary>
        /// <param name="ids">Set value identifier List</param>
        /// <returns>Set Parameter List</returns>
        /// <response code="200">Parameters retrieved successfully</response>
        /// <response code="404">Parameter not found</response>
        /// <response code="400">Request failed business validation</response>
        /// <response code="500">Internal Server Error. Something went wrong in the server</response>
        /// <seealso cref="BaseSuccessApiResponseWithData{T}"/>
        /// <seealso cref="BaseBadRequestApiResponse"/>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<LicParameterObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The identifier list comes from the request body, which is why this read uses POST.
            // With [ApiController], a missing body is rejected with 400 before this line runs. An
            // empty list is passed on unchanged, and the service decides what that returns.
            var data = await _parameterService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get full parameters to build a set by their identifiers
        /// </summary>
        /// <param name="ids">Set value identifier List</param>
        /// <returns>Full Parameter List</returns>
        /// <response code="200">Full parameters retrieved successfully</response>
        /// <response code="404">Parameter not found</response>
        /// <response code="400">Request failed business validation</response>
        /// <response code="500">Internal Server Error. Something went wrong in the server</response>
        /// <seealso cref="BaseSuccessApiResponseWithData{T}"/>
        /// <seealso cref="BaseBadRequestApiResponse"/>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewLicParameterObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This takes the same body rules as GetSetByIds and returns the full shape for each
            // identifier.
            var data = await _parameterService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get parameters with ciP5s values to build a set by their identifiers
        /// </summary>
        /// <param name="ids">Set value identifier List</param>
        /// <returns>Base Parameter List</returns>
        /// <response code="200">Base parameters retrieved successfully</response>
        /// <response code="404">Parameter not found</response>
        /// <response code="400">Request failed business validation</response>
        /// <response code="500">Internal Server Error. Something went wrong in the server</response>
        /// <seealso cref="BaseSuccessApiResponseWithData{T}"/>
        /// <seealso cref="BaseBadRequestApiResponse"/>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewLicParameterBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This takes the same body rules as GetSetByIds and returns the base shape for each
            // identifier.
            var data = await _parameterService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get a parameter by its code
        /// </summary>
        /// <param name="code">Code</param>
        /// <returns>Parameter</returns>
        /// <response code="200">Parameter retrieved successfully</response>
        /// <response code="404">Parameter not found</response>
        /// <response code="400">Request failed business validation</response>
        /// <response code="500">Internal Server Error. Something went wrong in the server</response>
        /// <seealso cref="BaseSuccessApiResponseWithData{T}"/>
        /// <seealso cref="BaseBadRequestApiResponse"/>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<LicParameterObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // A GET to "all" never lands on the "{id}" action, because a literal segment outranks
            // a route parameter. The "code/" prefix likewise keeps codes in their own route space,
            // so a numeric-looking code is still treated as a code here.
            var data = await _parameterService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get a parameter with its references by its code
        /// </summary>
        /// <param name="code">Code</param>
        /// <returns>Full parameter</returns>
        /// <response code="200">Full parameter retrieved successfully</response>
        /// <response code="404">Parameter not found</response>
        /// <response code="400">Request failed business validation</response>
        /// <response code="500">Internal Server Error. Something went wrong in the server</response>
        /// <seealso cref="BaseSuccessApiResponseWithData{T}"/>
        /// <seealso cref="BaseBadRequestApiResponse"/>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewLicParameterObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // This is the code-based counterpart of GetFullById. The code string is passed through
            // as bound from the route.
            var data = await _parameterService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get a parameter with its ciP5 values by its code
        /// </summary>
        /// <param name="code">Code</param>
        /// <returns>Base parameter</returns>
        /// <response code="200">Base parameter retrieved successfully</response>
        /// <response code="404">Parameter not found</response>
        /// <response code="400">Request failed business validation</response>
        /// <response code="500">Internal Server Error. Something went wrong in the server</response>
        /// <seealso cref="BaseSuccessApiResponseWithData{T}"/>
        /// <seealso cref="BaseBadRequestApiResponse"/>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewLicParameterBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // This is the code-based counterpart of GetBaseById.
            var data = await _parameterService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get all parameters
        /// </summary>
        /// <param name="cmmKeyword">Filter on parameter keyword (optional)</param>
        /// <param name="spName">Filter on parameter stored procedure name (optional)</param>
        /// <param name="foreignValue">Filter on parameter foreign value (optional)</param>
        /// <returns>Parameter List</returns>
        /// <response code="200">Parameters retrieved successfully</response>
        /// <response code="400">Request failed business validation</response>
        /// <response code="500">Internal Server Error. Something went wrong in the server</response>
        /// <seealso cref="BaseSuccessApiResponseWithData{T}"/>
        /// <seealso cref="BaseBadRequestApiResponse"/>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<LicParameterObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Each filter is optional. A query value that is left out arrives as null and is
            // forwarded as null, so an empty query asks the service with no filters. A
            // foreignValue that is not an integer fails model binding.
            var data = await _parameterService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get all parameters with their references
        /// </summary>
        /// <param name="cmmKeyword">Filter on parameter keyword (optional)</param>
        /// <param name="spName">Filter on parameter stored procedure name (optional)</param>
        /// <param name="foreignValue">Filter on parameter foreign value (optional)</param>
        /// <returns>Full Parameter List</returns>
        /// <response code="200">Parameters retrieved successfully</response>
        /// <response code="400">Request failed business validation</response>
        /// <response code="500">Internal Server Error. Something went wrong in the server</response>
        /// <seealso cref="BaseSuccessApiResponseWithData{T}"/>
        /// <seealso cref="BaseBadRequestApiResponse"/>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewLicParameterObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // This uses the same filter handling as GetAll and returns the full shape.
            var data = await _parameterService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get all parameters with their ciP5 values
        /// </summary>
        /// <param name="cmmKeyword">Filter on parameter keyword (optional)</param>
        /// <param name="spName">Filter on parameter stored procedure name (optional)</param>
        /// <param name="foreignValue">Filter on parameter foreign value (optional)</param>
        /// <returns>Base Parameter List</returns>
        /// <response code="200">Parameters retrieved successfully</response>
        /// <response code="400">Request failed business validation</response>
        /// <response code="500">Internal Server Error. Something went wrong in the server</response>
        /// <seealso cref="BaseSuccessApiResponseWithData{T}"/>
        /// <seealso cref="BaseBadRequestApiResponse"/>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewLicParameterBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // This uses the same filter handling as GetAll and returns the base shape.
            var data = await _parameterService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }
        #endregion

        #region Create

        /// <summary>
        /// Add a new parameter
        /// </summary>
        /// <param name="parameter">Parameter to add</param>
        /// <returns>Add response</returns>
        /// <response code="201">Parameter created successfully</response>
        /// <response code="400">Request failed business or technical validation</response>
        /// <response code="500">Internal Server Error. Something went wrong in the server</response>
        /// <seealso cref="BaseApiResponseWithData{T}"/>
        /// <seealso cref="BaseBadRequestApiResponse"/>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<LicParameterObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] LicParameterObject parameter)
        {
            // The body is handed to the service as bound. Any validation beyond model binding
            // takes place in the service or the filter.
            var data = await _parameterService.Insert(parameter);
            // The response code is set explicitly to 201, and the envelope carries the Created
            // status alongside it. Because no location is supplied, the response has no Location
            // header; clients get the created object only from the envelope data.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, data));
        }

        /// <summary>
        /// Add a new parameter List
        /// </summary>
        /// <param name="parameters">parameters to add</param>
        /// <returns>Add response</returns>
        /// <response code="201">Parameters created successfully</response>
        /// <response code="400">Request failed business or technical validation</response>
        /// <response code="500">Internal Server Error. Something went wrong in the server</response>
        /// <seealso cref="BaseApiResponseWithData{T}"/>
        /// <seealso cref="BaseBadRequestApiResponse"/>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<LicParameterObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<LicParameterObject> parameters)
        {
            // The whole list goes to the service in one call, so how partial failures behave is
            // decided there. This action adds no per-item handling.
            var data = await _parameterService.BulkInsert(parameters);
            // This uses the same 201 pattern as Insert, with the created list as the envelope
            // data.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, data));
        }

        #endregion

        #region Update

        /// <summary>
        /// Update an existing parameter
        /// </summary>
        /// <param name="parameter">Parameter to update</param>
        /// <returns>Update response</returns>
        /// <response code="204">Parameter updated successfully</response>
        /// <response code="404">Parameter not found</response>
        /// <response code="400">Request failed business or technical validation</response>
        /// <response code="500">Internal Server Error. Something went wrong in the server</response>
        /// <seealso cref="BaseApiResponseWithData{T}"/>
        /// <seealso cref="BaseBadRequestApiResponse"/>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] LicParameterObject parameter)
        {
            // The identity of the row to update is taken from the body object, not from the route.
            await _parameterService.Update(parameter);
            // An update answers 204 with an empty body, so no envelope is sent despite the JSON
            // Produces attribute. Clients must not try to parse a body here.
            return NoContent();
        }

        /// <summary>
        /// Update existing parameters
        /// </summary>
        /// <param name="parameters">Parameter List to update</param>
        /// <returns>Update response</returns>
        /// <response code="204">parameters updated successfully</response>
        /// <response code="404">parameter not found</response>
        /// <response code="400">Request failed business or technical validation</response>
        /// <response code="500">Internal Server Error. Something went wrong in the server</response>
        /// <seealso cref="BaseApiResponseWithData{T}"/>
        /// <seealso cref="BaseBadRequestApiResponse"/>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<LicParameterObject> parameters)
        {
            // The list is sent to the service in a single call. The response stays 204 with an
            // empty body.
            await _parameterService.BulkUpdate(parameters);
            return NoContent();
        }

        /// <summary>
        /// Set the activation status of an existing parameter
        /// </summary>
        /// <param name="id">Parameter identifier</param>
        /// <param name="isActive">Activation status</param>
        /// <returns>Set response</returns>
        /// <response code="200">Activation status set successfully</response>
        /// <response code="404">Parameter not found</response>
        /// <response code="400">Request failed business or technical validation</response>
        /// <response code="500">Internal Server Error. Something went wrong in the server</response>
        /// <seealso cref="BaseSuccessApiResponse"/>
        /// <seealso cref="BaseBadRequestApiResponse"/>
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
            // The route binds isActive from text such as "true" or "false". A value that cannot be
            // parsed as a bool fails model binding before this line.
            await _parameterService.SetActiveById(id, isActive);
            // Unlike Update, changing activation replies 200 with a success envelope that has no
            // data.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Set the activation status of an existing parameter
        /// </summary>
        /// <param name="code">Code</param>
        /// <param name="isActive">Activation status</param>
        /// <returns>Set response</returns>
        /// <response code="200">Activation status set successfully</response>
        /// <response code="404">Parameter not found</response>
        /// <response code="400">Request failed business or technical validation</response>
        /// <response code="500">Internal Server Error. Something went wrong in the server</response>
        /// <seealso cref="BaseSuccessApiResponse"/>
        /// <seealso cref="BaseBadRequestApiResponse"/>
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
            // This is the code-based counterpart of SetActiveById, with the same bool binding on
            // the last route segment.
            await _parameterService.SetActiveByCode(code, isActive);
            // The reply uses the same data-less success envelope as SetActiveById.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion

        #region Delete
        // No Delete actions for LIC_PARAMETER. Use the enabling endpoints instead.
        #endregion
    }
}
