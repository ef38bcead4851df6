/*
 * Exposes application records over HTTP under api/database/application, with each action handing
 * its route value or request body straight to ApplicationService and returning the result. Reads
 * return 200 with the data wrapped by ResponseHelper in a success envelope. Insert returns 201
 * with a Created-coded envelope, and update returns 204 with no body. The controller holds only
 * the two injected dependencies, and no action uses the logger.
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
    [Route("api/database/application")]
    [ApiController]
    public class ApplicationController : ControllerBase
    {
        private readonly ILogger<ApplicationController> _logger;
        private readonly ApplicationService _applicationService;

        public ApplicationController(
            ILogger<ApplicationController> logger,
            ApplicationService applicationService)
        {
            // Both null checks run at construction, so a missing registration fails when the
            // controller is created rather than later inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _applicationService = applicationService ?? throw new ArgumentNullException(nameof(applicationService));
        }

        /// <summary>
        /// The body only ever returns 200; the 404, 400 and 500 types listed below are response
        /// documentation and are not produced by this method.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ApplicationObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            var application = await _applicationService.GetById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(application));
        }

        /// <summary>
        /// POST is used so the id list can travel in the request body; the list, empty or with
        /// duplicates, is forwarded unchanged to the service.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ApplicationObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            var applications = await _applicationService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(applications));
        }

        /// <summary>
        /// The literal code segment keeps this two-segment route apart from the single-segment {id}
        /// route.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ApplicationObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            var application = await _applicationService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(application));
        }

        /// <summary>
        /// ASP.NET Core routing ranks a literal segment above a parameter segment, so a request for
        /// all matches here and not GetById.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ApplicationObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll()
        {
            var applications = await _applicationService.GetAll();
            return Ok(ResponseHelper.SetSuccessResponseWithData(applications));
        }

        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<ApplicationObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] ApplicationObject application)
        {
            // The service's returned object, not the posted one, is sent back, so any values it
            // sets appear in the response.
            var inserted = await _applicationService.Insert(application);
            // StatusCode is used instead of Created, so no Location header accompanies the 201.
            return StatusCode(StatusCodes.Status201Created,
                ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, inserted));
        }

        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] ApplicationObject application)
        {
            await _applicationService.Update(application);
            // NoContent sends 204 with an empty body, so callers must read again to see the stored
            // state.
            return NoContent();
        }
    }
}
