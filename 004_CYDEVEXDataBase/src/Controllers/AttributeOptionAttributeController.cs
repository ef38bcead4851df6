using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.Transverse.Models.Objects;


namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Controller that handles AttributeOptionAttribute request actions /database/attribute-option-attribute.
    /// </summary>
    [Route("api/database/attribute-option-attribute")]
    [ApiController]
    public class AttributeOptionAttributeController : ControllerBase
    {
        /// <summary>
        /// Written once by the constructor and never read by any action in this class; the field
        /// stays readonly, so it cannot be replaced after construction.
        /// </summary>
        private readonly ILogger<AttributeOptionAttributeController> _logger;
        /// <summary>
        /// Injected as the concrete service type rather than an interface, so the container must
        /// register AttributeOptionAttributeService itself for this controller to resolve.
        /// </summary>
        private readonly AttributeOptionAttributeService _attributeOptionAttributeService;

        /// <summary>
        /// Both dependencies come from dependency injection, and a null for either fails
        /// construction immediately instead of surfacing later as a NullReferenceException inside
        /// an action.
        /// </summary>
        public AttributeOptionAttributeController(
            ILogger<AttributeOptionAttributeController> logger, AttributeOptionAttributeService attributeOptionAttributeService)
        {
            // Throwing here names the missing argument, so a container registration gap is
            // reported at activation time with a clear parameter name.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // Same guard as the logger: every action dereferences this field without checking it,
            // so it must never be null once the constructor returns.
            _attributeOptionAttributeService = attributeOptionAttributeService ?? throw new ArgumentNullException(nameof(attributeOptionAttributeService));
        }

        /// <summary>
        /// Find an Attribute Option Attribute entity by Id request action /{id}
        /// </summary>
        /// <param name="id">Id of the entity to find</param>
        /// <returns>Base response with found entity in success responses or Bad Request otherwise</returns>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatAttributeOptionAttributeObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // No null check or not-found handling happens in this action; whatever the service
            // returns, or throws for an unknown id, decides between the documented 200 and 404.
            var attributeOptionAttributeResponse = await _attributeOptionAttributeService.GetById(id);
            // The entity is wrapped in the shared success envelope instead of being returned bare,
            // so clients always read the payload from the same data field.
            return Ok(ResponseHelper.SetSuccessResponseWithData(attributeOptionAttributeResponse));
        }

        /// <summary>
        /// Find the full view of an Attribute Option Attribute entity by Id request action /{id}/full
        /// </summary>
        /// <param name="id">Id of the entity to find</param>
        /// <returns>Base response with found entity in success responses or Bad Request otherwise</returns>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatAttributeOptionAttributeObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The full view is a separate service call with its own response type, so changing its
            // shape does not affect the plain GetById payload.
            var attributeOptionAttributeResponse = await _attributeOptionAttributeService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(attributeOptionAttributeResponse));
        }


        /// <summary>
        /// Find the base view of an Attribute Option Attribute entity by Id request action /{id}/base
        /// </summary>
        /// <param name="id">Id of the entity to find</param>
        /// <returns>Base response with found entity in success responses or Bad Request otherwise</returns>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatAttributeOptionAttributeBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The base view follows the same pattern as the full view; only the service method and
            // the documented response type differ.
            var attributeOptionAttributeResponse = await _attributeOptionAttributeService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(attributeOptionAttributeResponse));
        }

        /// <summary>
        /// Get a set of entities by ids request action /get-set
        /// </summary>
        /// <param name="ids">List of ids of the entities to find</param>
        /// <returns>Base response with found entities in success responses or Bad Request otherwise</returns>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatAttributeOptionAttributeObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody]List<int> ids)
        {
            // The ids list is taken from the body and passed through unchecked, so how an empty
            // list, duplicate ids or ids that do not exist are handled depends entirely on the
            // service.
            var attributeOptionAttributeResponse = await _attributeOptionAttributeService.GetSetByIds(ids);
            // Whatever list the service returns is wrapped as is; its order and length are not
            // checked against the requested ids here.
            return Ok(ResponseHelper.SetSuccessResponseWithData(attributeOptionAttributeResponse));
        }

        /// <summary>
        /// Get the full view of a set of entities by ids request action /get-set/full
        /// </summary>
        /// <param name="ids">List of ids of the entities to find</param>
        /// <returns>Base response with found entities in success responses or Bad Request otherwise</returns>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatAttributeOptionAttributeObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Like GetSetByIds, this passes the body list straight through; only the projection
            // differs, here to the full view objects.
            var attributeOptionAttributeResponse = await _attributeOptionAttributeService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(attributeOptionAttributeResponse));
        }


        /// <summary>
        /// Get the base view of a set of entities by ids request action /get-set/base
        /// </summary>
        /// <param name="ids">List of ids of the entities to find</param>
        /// <returns>Base response with found entities in success responses or Bad Request otherwise</returns>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatAttributeOptionAttributeBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Like GetSetByIds, this passes the body list straight through; only the projection
            // differs, here to the base view objects.
            var attributeOptionAttributeResponse = await _attributeOptionAttributeService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(attributeOptionAttributeResponse));
        }

        /// <summary>
        /// Get all entities request action /all
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword filter</param>
        /// <param name="spName">Optional procedure name</param>
        /// <param name="foreignValue">Optional foreign value filter</param>
        /// <returns>Base response with found entities in success responses or Bad Request otherwise</returns>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatAttributeOptionAttributeObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery]string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery]int? foreignValue = null)
        {
            // All three filters are optional and bound from the query string; any left out arrive
            // as null and are forwarded unchanged, so whether null means no filter is decided by
            // the service.
            var attributeOptionAttributeResponse = await _attributeOptionAttributeService.GetAll(cmmKeyword, spName, foreignValue);
            // No 404 is declared for the list endpoints, so an empty result is still meant to come
            // back as a success response.
            return Ok(ResponseHelper.SetSuccessResponseWithData(attributeOptionAttributeResponse));
        }


        /// <summary>
        /// Get the full view of all entities request action /all/full
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword filter</param>
        /// <param name="spName">Optional procedure name</param>
        /// <param name="foreignValue">Optional foreign value filter</param>
        /// <returns>Base response with found entities in success responses or Bad Request otherwise</returns>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatAttributeOptionAttributeObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Forwards the same three filters in the same order as GetAll; the argument positions
            // must match the service signature, because two of them share the string type.
            var attributeOptionAttributeResponse = await _attributeOptionAttributeService.GetAllFull(cmmKeyword,spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(attributeOptionAttributeResponse));
        }

        /// <summary>
        /// Get the base view of all entities request action /all/base
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword filter</param>
        /// <param name="spName">Optional procedure name</param>
        /// <param name="foreignValue">Optional foreign value filter</param>
        /// <returns>Base response with found entities in success responses or Bad Request otherwise</returns>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatAttributeOptionAttributeBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same argument order as the other list endpoints; swapping cmmKeyword and spName
            // would still compile, since both are strings.
            var attributeOptionAttributeResponse = await _attributeOptionAttributeService.GetAllBase(cmmKeyword,spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(attributeOptionAttributeResponse));
        }

        /// <summary>
        /// Create a new Attribute Option Attribute entity /insert
        /// </summary>
        /// <param name="attributeOptionAttribute">Object with data for the new entity</param>
        /// <returns>Response with new entity</returns>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<CatAttributeOptionAttributeObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] CatAttributeOptionAttributeObject attributeOptionAttribute)
        {
            // The returned object is what the client receives, so any values the service fills in
            // during the insert reach the caller only through this response.
            var attributeOptionAttributeResponse = await _attributeOptionAttributeService.Insert(attributeOptionAttribute);
            // StatusCode(201) is used instead of CreatedAtAction, so no Location header is sent;
            // the envelope's status must stay Created to match the HTTP code.
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, attributeOptionAttributeResponse));

        }

        /// <summary>
        /// Create a set of new entities /insert/bulk
        /// </summary>
        /// <param name="attributeOptionAttributes">Entities to create</param>
        /// <returns>Response with new entities</returns>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<CatAttributeOptionAttributeObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<CatAttributeOptionAttributeObject> attributeOptionAttributes)
        {
            // The result list is typed explicitly here because its shape is documented as
            // List<CatAttributeOptionAttributeObject> for the 201 response.
            List<CatAttributeOptionAttributeObject> attributeOptionAttributeResponse = await _attributeOptionAttributeService.BulkInsert(attributeOptionAttributes);
            // Same envelope as Insert, but it carries the whole created list; whether a partial
            // failure can still produce this response depends on the service.
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, attributeOptionAttributeResponse));
        }

        /// <summary>
        /// Update an existing Attribute Option Attribute entity /update
        /// </summary>
        /// <param name="attributeOptionAttribute">Object with entity id and new data</param>
        /// <returns>No content on success</returns>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] CatAttributeOptionAttributeObject attributeOptionAttribute)
        {
            // Nothing is returned from the service; reaching the next line means the update counts
            // as done, and failures must surface as exceptions to become 404 or 400.
            await _attributeOptionAttributeService.Update(attributeOptionAttribute);
            // 204 carries no body, so the client gets no envelope for a successful update, unlike
            // the create and activate endpoints.
            return NoContent();
        }

        /// <summary>
        /// Modify a set of existing entities /update/bulk
        /// </summary>
        /// <param name="attributeOptionAttributes">Entities with ids and new data</param>
        /// <returns>No content on success</returns>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<CatAttributeOptionAttributeObject> attributeOptionAttributes)
        {
            // The whole list goes to the service in one call, so whether one bad item blocks the
            // rest is the service's rule, not this controller's.
            await _attributeOptionAttributeService.BulkUpdate(attributeOptionAttributes);
            return NoContent();
        }


        /// <summary>
        /// Active or inactive an Attribute Option Attribute entity by Id request action /{id}/active/{isActive}
        /// </summary>
        /// <param name="id">Id of the entity</param>
        /// <param name="isActive">New active state</param>
        /// <returns>Base response with a message</returns>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // isActive is bound from the route, so only values the bool binder accepts match this
            // action; any other value never reaches the service.
            await _attributeOptionAttributeService.SetActiveById(id, isActive);
            // A bare success envelope with no data is returned, so callers must fetch the record
            // again to see its new state.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
