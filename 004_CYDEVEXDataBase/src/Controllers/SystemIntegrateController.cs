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
    /// Controller used to manage Data Base Synonymous System Integrate.
    /// </summary>
    [Route("api/database/system-integrate")]
    [ApiController]
    public class SystemIntegrateController : ControllerBase
    {
        /// <summary>
        /// Logger categorised under this controller's type, so any entries written through it can
        /// be filtered by that category in the logging configuration.
        /// </summary>
        private readonly ILogger<SystemIntegrateController> _logger;
        /// <summary>
        /// Every action hands its work straight to this service and wraps the result. The
        /// controller itself only ever returns 200, 201 or 204. The 404, 400 and 500 shapes listed
        /// on each action are never built here, so they have to come from the service or from the
        /// filters around the action. Because the field is the concrete service class, that class
        /// must be registered in the dependency container under its own type for this controller to
        /// be created.
        /// </summary>
        private readonly SystemIntegrateService _systemIntegrateService;

        /// <summary>
        /// Contructor of SystemIntegrateController
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="systemIntegrateService"></param>
        /// <exception cref="ArgumentNullException"></exception>
        public SystemIntegrateController(
            ILogger<SystemIntegrateController> logger,
            SystemIntegrateService systemIntegrateService)
        {
            // Failing here, when the controller is built, surfaces a missing logger at
            // construction instead of as a null reference later.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // Same guard for the service. Every action dereferences it without checking, so a null
            // would otherwise only show up as a failure inside whichever endpoint is called first.
            _systemIntegrateService = systemIntegrateService ?? throw new ArgumentNullException(nameof(systemIntegrateService));
        }

        /// <summary>
        /// Get Synonymous System Integrate by ID
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SynSystemIntegrateObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // Get SystemIntegrate from service
            SynSystemIntegrateObject apiResponse = await _systemIntegrateService.GetById(id);

            // Return successful response
            return Ok(ResponseHelper.SetSuccessResponseWithData(apiResponse));
        }

        /// <summary>
        /// Get Synonymous System Integrate full by ID
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSynSystemIntegrateObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Get SystemIntegrateFull from service
            ViewSynSystemIntegrateObject apiResponse = await _systemIntegrateService.GetFullById(id);

            // Return successful response
            return Ok(ResponseHelper.SetSuccessResponseWithData(apiResponse));
        }

        /// <summary>
        /// Get Synonymous System Integrate base by ID
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSynSystemIntegrateBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Get SystemIntegrateBase from service
            ViewSynSystemIntegrateBaseObject apiResponse = await _systemIntegrateService.GetBaseById(id);

            // Return successful response
            return Ok(ResponseHelper.SetSuccessResponseWithData(apiResponse));
        }

        /// <summary>
        /// Get a set of Synonymous System Integrate by their IDs
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SynSystemIntegrateObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // Get Set SystemIntegrate from service
            List<SynSystemIntegrateObject> apiResponse = await _systemIntegrateService.GetSetByIds(ids);

            // Return successful response
            return Ok(ResponseHelper.SetSuccessResponseWithData(apiResponse));
        }

        /// <summary>
        /// Get a set of Synonymous System Integrate full base on thire IRDs
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSynSystemIntegrateObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Get Set SystemIntegrateFull from service
            List<ViewSynSystemIntegrateObject> apiResponse = await _systemIntegrateService.GetFullSetByIds(ids);

            // Return successful response
            return Ok(ResponseHelper.SetSuccessResponseWithData(apiResponse));
        }

        /// <summary>
        /// Get a set of Synonymous System Integrate base full base on thire IRDs
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSynSystemIntegrateBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Get Set SystemIntegrateBase from service
            List<ViewSynSystemIntegrateBaseObject> apiResponse = await _systemIntegrateService.GetBaseSetByIds(ids);

            // Return successful response
            return Ok(ResponseHelper.SetSuccessResponseWithData(apiResponse));
        }

        /// <summary>
        /// Get Synonymous System Integrate by Code
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SynSystemIntegrateObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // Get SystemIntegrate from service
            SynSystemIntegrateObject apiResponse = await _systemIntegrateService.GetByCode(code);

            // Return successful response
            return Ok(ResponseHelper.SetSuccessResponseWithData(apiResponse));
        }

        /// <summary>
        /// Get Synonymous System Integrate full by Code
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSynSystemIntegrateObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Get SystemIntegrateFull from service
            ViewSynSystemIntegrateObject apiResponse = await _systemIntegrateService.GetFullByCode(code);

            // Return successful response
            return Ok(ResponseHelper.SetSuccessResponseWithData(apiResponse));
        }

        /// <summary>
        /// Get Synonymous System Integrate base by Code
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSynSystemIntegrateBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Get SystemIntegrateBase from service
            ViewSynSystemIntegrateBaseObject apiResponse = await _systemIntegrateService.GetBaseByCode(code);

            // Return successful response
            return Ok(ResponseHelper.SetSuccessResponseWithData(apiResponse));
        }

        /// <summary>
        /// Get All Synonymous System Integrate
        /// </summary>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SynSystemIntegrateObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null, 
            [FromQuery] string? spName = null, 
            [FromQuery] int? foreignValue = null)
        {
            // Get All SystemIntegrate from service
            List<SynSystemIntegrateObject> apiResponse = await _systemIntegrateService.GetAll(cmmKeyword, spName, foreignValue);

            // Return successful response
            return Ok(ResponseHelper.SetSuccessResponseWithData(apiResponse));
        }

        /// <summary>
        /// Get All Synonymous System Integrate Full
        /// </summary>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSynSystemIntegrateObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null, 
            [FromQuery] string? spName = null, 
            [FromQuery] int? foreignValue = null)
        {
            // Get All SystemIntegrateFull from service
            List<ViewSynSystemIntegrateObject> apiResponse = await _systemIntegrateService.GetAllFull(cmmKeyword, spName, foreignValue);

            // Return successful response
            return Ok(ResponseHelper.SetSuccessResponseWithData(apiResponse));
        }

        /// <summary>
        /// Get All Synonymous System Integrate Base
        /// </summary>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSynSystemIntegrateBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null, 
            [FromQuery] string? spName = null, 
            [FromQuery] int? foreignValue = null)
        {
            // Get All SystemIntegrateBase from service
            List<ViewSynSystemIntegrateBaseObject> apiResponse = await _systemIntegrateService.GetAllBase(cmmKeyword, spName, foreignValue);

            // Return successful response
            return Ok(ResponseHelper.SetSuccessResponseWithData(apiResponse));
        }

        /// <summary>
        /// Insert New Synonymous System Integrate
        /// </summary>
        /// <param name="systemIntegrate"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<SynSystemIntegrateObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] SynSystemIntegrateObject systemIntegrate)
        {
            // Insert SystemIntegrate from service
            SynSystemIntegrateObject apiResponse = await _systemIntegrateService.Insert(systemIntegrate);

            // Return successful response
            return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, apiResponse));
        }

        /// <summary>
        /// Bulk Insert a set of Synonymous System Integrate
        /// </summary>
        /// <param name="systemIntegrates"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<SynSystemIntegrateObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<SynSystemIntegrateObject> systemIntegrates)
        {
            // Bulk Insert SystemIntegrate from service
            List<SynSystemIntegrateObject> apiResponse = await _systemIntegrateService.BulkInsert(systemIntegrates);

            // Return successful response
            return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, apiResponse));
        }

        /// <summary>
        /// Update Synonymous System Integrate by ID
        /// </summary>
        /// <param name="systemIntegrate"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] SynSystemIntegrateObject systemIntegrate)
        {
            // Update SystemIntegrate from service
            await _systemIntegrateService.Update(systemIntegrate);

            // Return successful response
            return NoContent();
        }

        /// <summary>
        /// Bulk Update a set of Synonymous System Integrate by their IDs
        /// </summary>
        /// <param name="systemIntegrates"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<SynSystemIntegrateObject> systemIntegrates)
        {
            // Bulk Update SystemIntegrate from service
            await _systemIntegrateService.BulkUpdate(systemIntegrates);

            // Return successful response
            return NoContent();
        }

        /// <summary>
        /// Set Active Synonymous System Integrate by ID
        /// </summary>
        /// <param name="id"></param>
        /// <param name="isActive"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // Set Active SystemIntegrate from service
            await _systemIntegrateService.SetActiveById(id, isActive);

            // Return successful response
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Set Active Synonymous System Integrate by Code
        /// </summary>
        /// <param name="code"></param>
        /// <param name="isActive"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // Set Active SystemIntegrate from service
            await _systemIntegrateService.SetActiveByCode(code, isActive);

            // Return successful response
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
