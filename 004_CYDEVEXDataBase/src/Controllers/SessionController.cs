using System;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// The literal segments "all", "existing", "get-set" and "code" win over the "{id}" parameter
    /// when routes are matched, so "all" and "existing" never reach GetById even though "{id}" has
    /// no route constraint.
    /// </summary>
    [Route("api/database/session")]
    [ApiController]
    public class SessionController : ControllerBase
    {
        private readonly ILogger<SessionController> _logger;
        private readonly SessionService _sessionService;

        /// <summary>
        /// Missing dependencies fail when the controller is constructed, not later on the first
        /// request that uses them.
        /// </summary>
        public SessionController(ILogger<SessionController> logger, SessionService sessionService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _sessionService = sessionService ?? throw new ArgumentNullException(nameof(sessionService));
        }

        /// <summary>
        /// Get the Session by Id 
        /// </summary>
        /// <returns>
        ///     code 200: Ok => Return the object with id indicated
        ///     code 404: Not Found => An error ocurrer while trying to get the object
        ///     code 400: Bad request
        /// </returns>  
        /// <response code="200">Return the object with id indicated</response>
        /// <response code="404">An error ocurrer while trying to get the object</response>
        /// <response code="400">Bad request</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SegSessionObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // This action only returns 200. It passes on whatever the service returns, so a 404
            // for an unknown id has to come from the service or a filter. Because of
            // [ApiController], a non-numeric "{id}" fails model binding and gets an automatic 400
            // before this line runs.
            var response = await _sessionService.GetById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get the Session by Id 
        /// </summary>
        /// <returns>
        ///     code 200: Ok => Return the object with id indicated
        ///     code 404: Not Found => An error ocurrer while trying to get the object
        ///     code 400: Bad request
        /// </returns>  
        /// <response code="200">Return the object with id indicated</response>
        /// <response code="404">An error ocurrer while trying to get the object</response>
        /// <response code="400">Bad request</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegSessionObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // This is the same lookup as GetById, but it returns the full view type instead of the
            // plain object.
            var response = await _sessionService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get the Session by Id 
        /// </summary>
        /// <returns>
        ///     code 200: Ok => Return the object with id indicated
        ///     code 404: Not Found => An error ocurrer while trying to get the object
        ///     code 400: Bad request
        /// </returns>  
        /// <response code="200">Return the object with id indicated</response>
        /// <response code="404">An error ocurrer while trying to get the object</response>
        /// <response code="400">Bad request</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegSessionBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // This is the same lookup as GetById, but it returns the base view type.
            var response = await _sessionService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get array of all Session by ids
        /// </summary>
        /// <returns>
        ///     code 200: Ok => Return the collection founded
        ///     code 404: Not Found  => An error ocurrer while trying, These ids probably not exits
        ///     code 400: Bad request
        /// </returns>  
        /// <response code="200">Return the collection founded</response>
        /// <response code="404">An error ocurrer while trying, These ids probably not exits</response>
        /// <response code="400">Bad request</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegSessionObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids come in the request body, so this read endpoint uses POST. The list is
            // passed on as given; this action does not check whether it is null, empty or has
            // duplicates.
            var response = await _sessionService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get array of all Session by ids
        /// </summary>
        /// <returns>
        ///     code 200: Ok => Return the collection founded
        ///     code 404: Not Found  => An error ocurrer while trying, These ids probably not exits
        ///     code 400: Bad request
        /// </returns>  
        /// <response code="200">Return the collection founded</response>
        /// <response code="404">An error ocurrer while trying, These ids probably not exits</response>
        /// <response code="400">Bad request</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegSessionObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This takes the same body as GetSetByIds and returns the full view of each match.
            var response = await _sessionService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get array of all Session by ids
        /// </summary>
        /// <returns>
        ///     code 200: Ok => Return the collection founded
        ///     code 404: Not Found  => An error ocurrer while trying, These ids probably not exits
        ///     code 400: Bad request
        /// </returns>  
        /// <response code="200">Return the collection founded</response>
        /// <response code="404">An error ocurrer while trying, These ids probably not exits</response>
        /// <response code="400">Bad request</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegSessionBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This takes the same body as GetSetByIds and returns the base view of each match.
            var response = await _sessionService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get the Session by Code 
        /// </summary>
        /// <returns>
        ///     code 200: Ok => Return the object with code indicated
        ///     code 404: Not Found => An error ocurrer while trying to get the object
        ///     code 400: Bad request
        /// </returns>  
        /// <response code="200">Return the object with code indicated</response>
        /// <response code="404">An error ocurrer while trying to get the object</response>
        /// <response code="400">Bad request</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SegSessionObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is taken from the route as a string and passed on unchanged, so trimming
            // and case handling are left to the service.
            var response = await _sessionService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get the Session by Code 
        /// </summary>
        /// <returns>
        ///     code 200: Ok => Return the object with code indicated
        ///     code 404: Not Found => An error ocurrer while trying to get the object
        ///     code 400: Bad request
        /// </returns>  
        /// <response code="200">Return the object with code indicated</response>
        /// <response code="404">An error ocurrer while trying to get the object</response>
        /// <response code="400">Bad request</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegSessionObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // This is the same lookup as GetByCode, but it returns the full view.
            var response = await _sessionService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get the Session by Code 
        /// </summary>
        /// <returns>
        ///     code 200: Ok => Return the object with code indicated
        ///     code 404: Not Found => An error ocurrer while trying to get the object
        ///     code 400: Bad request
        /// </returns>  
        /// <response code="200">Return the object with code indicated</response>
        /// <response code="404">An error ocurrer while trying to get the object</response>
        /// <response code="400">Bad request</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegSessionBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // This is the same lookup as GetByCode, but it returns the base view.
            var response = await _sessionService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get array of all Session
        /// </summary>
        /// <returns>
        ///     code 200: Ok => Return the collection founded
        ///     code 400: Bad request
        /// </returns>  
        /// <response code="200">Return the collection founded</response>
        /// <response code="400">Bad request</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegSessionObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Each filter is optional and is null when it is left out of the query string. The
            // three values are passed on as they are; how a null filter is treated is decided by
            // the service.
            var response = await _sessionService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get array of all Session
        /// </summary>
        /// <returns>
        ///     code 200: Ok => Return the collection founded
        ///     code 400: Bad request
        /// </returns>  
        /// <response code="200">Return the collection founded</response>
        /// <response code="400">Bad request</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegSessionObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // This takes the same filters as GetAll and returns the full view.
            var response = await _sessionService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get array of all Session
        /// </summary>
        /// <returns>
        ///     code 200: Ok => Return the collection founded
        ///     code 400: Bad request
        /// </returns>  
        /// <response code="200">Return the collection founded</response>
        /// <response code="400">Bad request</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegSessionBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // This takes the same filters as GetAll and returns the base view.
            var response = await _sessionService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Create a new Session
        /// </summary>
        /// <param name="session">Session's data</param>
        /// <returns>
        ///     code 201: Created => Return the new Session created
        ///     code 400: Bad request
        /// </returns>  
        /// <response code="201">Return the new Session created</response>
        /// <response code="400">Bad request (Not null or valid data)</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<SegSessionObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] SegSessionObject session)
        {
            // The response sends whatever object the service returns, not the request body. Any
            // values the service sets on insert show up in the 201 payload.
            var response = await _sessionService.Insert(session);
            // StatusCode(201, ...) is used instead of CreatedAtAction, so no Location header is
            // sent. The Created code in the wrapper must stay in step with the 201 passed here.
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
        }

        /// <summary>
        /// Create a collection of news Sessions
        /// </summary>
        /// <param name="sessions">Sessions' data</param>
        /// <returns>
        ///     code 201: Created => Return the new Sessions created
        ///     code 400: Bad request
        /// </returns>  
        /// <response code="201">Return the new Session created</response>
        /// <response code="400">Bad request (Not null or valid data)</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<SegSessionObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<SegSessionObject> sessions)
        {
            // The whole list goes to the service in a single call. Whether the inserts succeed or
            // fail together is up to the service.
            var response = await _sessionService.BulkInsert(sessions);
            // Like single Insert, this returns 201 with the service's result and no Location
            // header.
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
        }

        /// <summary>
        /// Update a Session
        /// </summary>
        /// <param name="session">Session's data</param>
        /// <returns>
        ///     code 204: NoContent => The Session was updated
        ///     code 404: Not Found => An error ocurrer while trying to Update the object
        ///     code 400: Bad request
        /// </returns>  
        /// <response code="204">The Session was updated</response>
        /// <response code="404">An error ocurrer while trying to Update the object</response>
        /// <response code="400">Bad request (Not null or valid data)</response>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] SegSessionObject session)
        {
            // The awaited task has no result here; completing without an exception is what lets
            // the 204 through.
            await _sessionService.Update(session);
            // NoContent sends an empty body even though the action declares application/json, so
            // clients must not try to parse JSON on this success path.
            return NoContent();
        }

        /// <summary>
        /// Update a collection of Sessions
        /// </summary>
        /// <param name="sessions">Sessions' data</param>
        /// <returns>
        ///     code 204: NoContent => The Sessions were updated
        ///     code 404: Not Found => An error ocurrer while trying to Update the object
        ///     code 400: Bad request
        /// </returns>  
        /// <response code="204">The Sessions were updated</response>
        /// <response code="404">An error ocurrer while trying to Update the object</response>
        /// <response code="400">Bad request (Not null or valid data)</response>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<SegSessionObject> sessions)
        {
            // The whole list goes to the service in a single call, and the 204 is sent only after
            // every update it performs has completed.
            await _sessionService.BulkUpdate(sessions);
            return NoContent();
        }

        /// <summary>
        /// Set IsActive value by id 
        /// </summary>
        /// <returns>
        ///     code 200: Ok => An ok message if the the object was updated
        ///     code 404: Not Found => An error ocurrer while trying to update the object
        ///     code 400: Bad request
        /// </returns>  
        /// <response code="200">An ok message if the the object was updated</response>
        /// <response code="404">An error ocurrer while trying to update the object</response>
        /// <response code="400">Bad request</response>
        [IdentifierFilter]
        [HttpPatch]
        [Route("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // isActive is bound from the route, and standard bool binding accepts "true" or
            // "false" in any letter case. Any other value fails binding and, under
            // [ApiController], returns 400 before the service is called.
            await _sessionService.SetActiveById(id, isActive);
            // This returns 200 with a plain success message rather than 204, unlike Update, so
            // callers of the two endpoints see different success codes.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Set IsActive value by Code 
        /// </summary>
        /// <returns>
        ///     code 200: Ok => An ok message if the the object was updated
        ///     code 404: Not Found => An error ocurrer while trying to update the object
        ///     code 400: Bad request
        /// </returns>  
        /// <response code="200">An ok message if the the object was updated</response>
        /// <response code="404">An error ocurrer while trying to update the object</response>
        /// <response code="400">Bad request</response>
        [IdentifierFilter]
        [HttpPatch]
        [Route("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // The code and flag are passed on unchanged. Case and whitespace handling of the code
            // are left to the service.
            await _sessionService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Get existing Session
        /// </summary>
        /// <returns>
        ///     code 200: Ok => Return the existing Session
        ///     code 404: Not Found => No existing Session
        ///     code 400: Bad request
        /// </returns>  
        /// <response code="200">Return the existing Session</response>
        /// <response code="404">No existing Session</response>
        /// <response code="400">Bad request</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("existing")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SegSessionObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetExisting()
        {
            // The request carries no parameters, so the service alone decides which session counts
            // as existing. The action itself only produces the 200 path.
            var response = await _sessionService.GetExisting();
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }
    }
}
