namespace CYDEVEX.Core.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    using global::CYDEVEX.Core.Services.DAL.Interfaces;
    using global::CYDEVEX.Core.Utility.ActionFilters;
    using global::CYDEVEX.Transverse.Helpers;
    using global::CYDEVEX.Transverse.Models.DTOs;
    using global::CYDEVEX.Transverse.Models.Objects;
    using global::CYDEVEX.Transverse.Models.Response.BaseApi;

    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.Extensions.Logging;

    using AutoMapper;

    /// <summary>
    /// Represents the activity business process controller
    /// </summary>
    [Route("api/core/activity")]
    [ApiController]
    public class ActivityController : ControllerBase
    {
        /// <summary>
        /// Represents the logger object
        /// </summary>
        private readonly ILogger<ActivityController> _logger;

        /// <summary>
        /// Represents the mapper
        /// </summary>
        private readonly IMapper _mapper;
        
        /// <summary>
        /// Represents the activity service object
        /// </summary>
        private readonly IActivityService _activityService;

        /// <summary>
        /// Initializes a new instance of the controller
        /// </summary>
        /// <param name="logger">Represents the logger object</param>
        /// <param name="mapper">Represents the mapper object</param>
        /// <param name="activityService">Represents the activity service object</param>
        public ActivityController(
            ILogger<ActivityController> logger, 
            IMapper mapper, 
            IActivityService activityService)
        {
            // Guard clauses fail at construction when the container supplies no logger, so a
            // misconfigured registration surfaces before any request is handled rather than as a
            // null reference inside an action.
            this._logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // The mapper is required because every action projects service objects onto DTOs;
            // without it no endpoint could build a response.
            this._mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            // The activity service is the only data source for this controller, so its absence is
            // rejected up front in the same way as the other dependencies.
            this._activityService = activityService ?? throw new ArgumentNullException(nameof(activityService));
        }

        /// <summary>
        /// Get activity by identifier
        /// </summary>
        /// <param name="id">Represents the activity identifier</param>
        /// <returns>An action result response object that contains a response object</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProActivityDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(
            int id)
        {
            // The second argument is passed as false in every single-item lookup here; the three
            // by-id and three by-code actions keep that value in step, so a change to one should
            // be weighed against the others.
            ProActivityObject result = await this._activityService.GetById(id, false);
            // The service object is mapped rather than returned directly so the JSON shape is
            // governed by the DTO profile; the declared 200 response type must match this DTO for
            // the Swagger contract to stay accurate.
            ProActivityDTO response = this._mapper.Map<ProActivityDTO>(result);

            // Every action wraps its payload through the same helper so clients always receive the
            // uniform success envelope, whichever view was requested.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get activity full by identifier
        /// </summary>
        /// <param name="id">Represents the activity identifier</param>
        /// <returns>An action result response object that contains a response object</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProActivityDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(
            int id)
        {
            // The full view uses a different service call and object type from the standard view;
            // the route suffix, service method, object type and DTO type must all change together.
            ViewProActivityObject result = await this._activityService.GetFullById(id, false);
            // The DTO type here must match the type named in the 200 ProducesResponseType
            // attribute above, or the generated documentation will describe a different shape from
            // what is sent.
            ViewProActivityDTO response = this._mapper.Map<ViewProActivityDTO>(result);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get activity base by identifier
        /// </summary>
        /// <param name="id">Represents the activity identifier</param>
        /// <returns>An action result response object that contains a response object</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProActivityBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(
            int id)
        {
            // The base view follows the same pattern as the full view, pairing the base service
            // call with the base object and DTO types.
            ViewProActivityBaseObject result = await this._activityService.GetBaseById(id, false);
            ViewProActivityBaseDTO response = this._mapper.Map<ViewProActivityBaseDTO>(result);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get activity set by ids
        /// </summary>
        /// <param name="ids">Represents the activity ids</param>
        /// <returns>An action result response object that contains a response object</returns>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProActivityDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds(
            [FromBody] List<int> ids)
        {
            // The ids arrive in the request body, which is why this lookup is a POST even though
            // it only reads; a list of ids does not fit cleanly into a route segment.
            List<ProActivityObject> result = await this._activityService.GetSetByIds(ids);
            // AutoMapper maps the list element by element, so the response holds one DTO for each
            // object the service returned, in the same order.
            List<ProActivityDTO> response = this._mapper.Map<List<ProActivityDTO>>(result);

            // A list result is wrapped in the same envelope as a single item, so clients read the
            // data field in the same way for both.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get activity full set by ids
        /// </summary>
        /// <param name="ids">Represents the activity ids</param>
        /// <returns>An action result response object that contains a response object</returns>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProActivityDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds(
            [FromBody] List<int> ids)
        {
            // The full set lookup takes the same body list as the standard set lookup and differs
            // only in the service method and the view it returns.
            List<ViewProActivityObject> result = await this._activityService.GetFullSetByIds(ids);
            List<ViewProActivityDTO> response = this._mapper.Map<List<ViewProActivityDTO>>(result);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get activity base set by ids
        /// </summary>
        /// <param name="ids">Represents the activity ids</param>
        /// <returns>An action result response object that contains a response object</returns>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProActivityBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds(
            [FromBody] List<int> ids)
        {
            // The base set lookup completes the standard, full and base trio for id lists; its
            // route suffix mirrors the single-id base route.
            List<ViewProActivityBaseObject> result = await this._activityService.GetBaseSetByIds(ids);
            List<ViewProActivityBaseDTO> response = this._mapper.Map<List<ViewProActivityBaseDTO>>(result);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get activity by code
        /// </summary>
        /// <param name="code">Represents the activity code</param>
        /// <returns>An action result response object that contains a response object</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProActivityDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(
            string code)
        {
            // The code comes from the route segment, so a code containing a slash cannot reach
            // this action as a single value.
            ProActivityObject result = await this._activityService.GetByCode(code, false);
            ProActivityDTO response = this._mapper.Map<ProActivityDTO>(result);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get activity full by code
        /// </summary>
        /// <param name="code">Represents the activity code</param>
        /// <returns>An action result response object that contains a response object</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProActivityDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(
            string code)
        {
            // The full by-code lookup mirrors the full by-id lookup, with the code passed in place
            // of the numeric id.
            ViewProActivityObject result = await this._activityService.GetFullByCode(code, false);
            ViewProActivityDTO response = this._mapper.Map<ViewProActivityDTO>(result);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get activity base by code
        /// </summary>
        /// <param name="code">Represents the activity code</param>
        /// <returns>An action result response object that contains a response object</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProActivityBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(
            string code)
        {
            // The base by-code lookup uses the same false argument as the other single-item
            // lookups.
            ViewProActivityBaseObject result = await this._activityService.GetBaseByCode(code, false);
            ViewProActivityBaseDTO response = this._mapper.Map<ViewProActivityBaseDTO>(result);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get activity all
        /// </summary>
        /// <param name="cmmKeyword">Represents the search param</param>
        /// <returns>An action result response object that contains a response object</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProActivityDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null)
        {
            // The keyword is optional and arrives as null when the query string omits it; the null
            // is passed straight to the service, which decides how to handle an absent filter.
            List<ProActivityObject> result = await this._activityService.GetAll(cmmKeyword);
            // An empty result maps to an empty list, so the response is still a success envelope;
            // this route declares no 404 response, unlike the id and code lookups.
            List<ProActivityDTO> response = this._mapper.Map<List<ProActivityDTO>>(result);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get activities full all
        /// </summary>
        /// <param name="cmmKeyword">Represents the search param</param>
        /// <returns>An action result response object that contains a response object</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProActivityDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null)
        {
            // The full listing takes the same optional keyword as the standard listing, so one
            // query string serves every view.
            List<ViewProActivityObject> result = await this._activityService.GetAllFull(cmmKeyword);
            List<ViewProActivityDTO> response = this._mapper.Map<List<ViewProActivityDTO>>(result);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get activities base all
        /// </summary>
        /// <param name="cmmKeyword">Represents the search param</param>
        /// <returns>An action result response object that contains a response object</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProActivityBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null)
        {
            // The base listing follows the same keyword convention and returns the lighter base
            // view of each matching activity.
            List<ViewProActivityBaseObject> result = await this._activityService.GetAllBase(cmmKeyword);
            List<ViewProActivityBaseDTO> response = this._mapper.Map<List<ViewProActivityBaseDTO>>(result);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }
    }
}
