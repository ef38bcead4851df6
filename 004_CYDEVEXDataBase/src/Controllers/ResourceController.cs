using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.Resource;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Controller responsible for handling resources within the database.
    /// </summary>
    [Route("api/database/resource")]
    [ApiController]
    public class ResourceController : ControllerBase
    {
        /// <summary>
        /// The logger is injected and null-checked with the service, so both must be registered in
        /// the container or construction fails.
        /// </summary>
        private readonly ILogger<ResourceController> _logger;
        private readonly ResourceService _resourceService;

        /// <summary>
        /// Initializes a new instance of the <see cref="ResourceController"/> class.
        /// </summary>
        /// <param name="logger">Logger instance.</param>
        /// <param name="resourceService">Service for handling resource operations.</param>
        public ResourceController(ILogger<ResourceController> logger, ResourceService resourceService)
        {
            // These guards make a missing registration fail when the controller is built, not
            // later inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _resourceService = resourceService ?? throw new ArgumentNullException(nameof(resourceService));
        }

        /// <summary>
        /// Gets a resource by its ID.
        /// </summary>
        /// <param name="id">Resource ID.</param>
        /// <returns>Action result containing the resource information.</returns>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenResourceObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // No action here catches exceptions, so a missing record or a database failure leaves
            // the action as an exception. The 404 and 500 shapes declared above are produced
            // outside this class.
            GenResourceObject resource = await _resourceService.GetById(id);

            // The record is wrapped in the shared success envelope, so clients always read the
            // payload from the data field, never from the root of the body.
            return Ok(ResponseHelper.SetSuccessResponseWithData(resource));
        }

        /// <summary>
        /// Gets the full details of a resource by its ID.
        /// </summary>
        /// <param name="id">Resource ID.</param>
        /// <returns>Action result containing the resource information.</returns>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenResourceObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The full view is a separate type from the plain record, so its fields can change
            // without affecting GetById.
            ViewGenResourceObject resource = await _resourceService.GetFullById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(resource));
        }

        /// <summary>
        /// Gets the base details of a resource by its ID.
        /// </summary>
        /// <param name="id">Resource ID.</param>
        /// <returns>Action result containing the resource information.</returns>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenResourceBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The "{id}" template has no int constraint, so a non-numeric segment such as
            // "/abc/base" still reaches this route. Binding then fails, and [ApiController]
            // answers 400 before this line runs.
            ViewGenResourceBaseObject resource = await _resourceService.GetBaseById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(resource));
        }


        /// <summary>
        /// Gets a collection of resources by their IDs.
        /// </summary>
        /// <param name="ids">List of resource IDs.</param>
        /// <returns>Action result containing the list of resources.</returns>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenResourceObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The set lookups use POST only so the id list can travel in the body. A GET query
            // string would limit how many ids fit. Whether missing or duplicate ids are dropped,
            // repeated or rejected is decided by the service.
            List<GenResourceObject> resources = await _resourceService.GetSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(resources));
        }


        /// <summary>
        /// Gets a collection of full resources by their IDs.
        /// </summary>
        /// <param name="ids">List of resource IDs.</param>
        /// <returns>Action result containing the list of resources.</returns>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenResourceObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This follows the same body-bound list as GetSetByIds but returns the full view type.
            List<ViewGenResourceObject> resources = await _resourceService.GetFullSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(resources));
        }


        /// <summary>
        /// Gets a collection of base resources by their IDs.
        /// </summary>
        /// <param name="ids">List of resource IDs.</param>
        /// <returns>Action result containing the list of resources.</returns>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenResourceBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This follows the same body-bound list as GetSetByIds but returns the base view type.
            List<ViewGenResourceBaseObject> resources = await _resourceService.GetBaseSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(resources));
        }

        /// <summary>
        /// Gets a resource by its code.
        /// </summary>
        /// <param name="code">Resource code.</param>
        /// <returns>Action result containing the resource information.</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenResourceObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {

            // The literal "code" segment makes this two-segment route distinct from "{id}/full"
            // and "{id}/base", so a code is never bound as an id.
            GenResourceObject resource = await _resourceService.GetByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(resource));
        }


        /// <summary>
        /// Gets a full resource by its code.
        /// </summary>
        /// <param name="code">Resource code.</param>
        /// <returns>Action result containing the resource information.</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenResourceObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Literal route segments outrank parameters, so "code/X/full" always selects this
            // action over GetByCode.
            ViewGenResourceObject resource = await _resourceService.GetFullByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(resource));
        }

        /// <summary>
        /// Gets a base resource by its code.
        /// </summary>
        /// <param name="code">Resource code.</param>
        /// <returns>Action result containing the resource information.</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenResourceBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Unlike the id routes, the code is bound as a raw string. Casing and trimming rules
            // are applied, if at all, by the service.
            ViewGenResourceBaseObject resource = await _resourceService.GetBaseByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(resource));
        }

        /// <summary>
        /// Gets all resources with filter parameters.
        /// </summary>
        /// <param name="cmmKeyword">Keyword to filter the results.</param>
        /// <param name="spName">Service Provider name that uses the filter.</param>
        /// <param name="foreignValue">Foreign Value that uses the filter.</param>
        /// <returns>Action result containing the list of resources.</returns>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenResourceObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional and arrive as null when absent. The service receives
            // them unchanged, so the meaning of a null filter is defined there. "all" is a literal
            // segment, so it is routed here and never parsed as an {id}.
            List<GenResourceObject> resources = await _resourceService.GetAll(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(resources));
        }

        /// <summary>
        /// Gets all full resources with filter parameters.
        /// </summary>
        /// <param name="cmmKeyword">Keyword to filter the results.</param>
        /// <param name="spName">Service Provider name that uses the filter.</param>
        /// <param name="foreignValue">Foreign Value that uses the filter.</param>
        /// <returns>Action result containing the list of resources.</returns>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenResourceObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // This takes the same three optional filters as GetAll and passes them through
            // unchanged, but returns the full view type.
            List<ViewGenResourceObject> resources = await _resourceService.GetAllFull(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(resources));
        }

        /// <summary>
        /// Gets all base resources with filter parameters.
        /// </summary>
        /// <param name="cmmKeyword">Keyword to filter the results.</param>
        /// <param name="spName">Service Provider name that uses the filter.</param>
        /// <param name="foreignValue">Foreign Value that uses the filter.</param>
        /// <returns>Action result containing the list of resources.</returns>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenResourceBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // This takes the same three optional filters as GetAll and passes them through
            // unchanged, but returns the base view type.
            List<ViewGenResourceBaseObject> resources = await _resourceService.GetAllBase(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(resources));
        }

        /// <summary>
        /// Inserts a new resource.
        /// </summary>
        /// <param name="resource">Resource to be inserted.</param>
        /// <returns>Action result containing the inserted resource information.</returns>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GenResourceObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] GenResourceObject resource)
        {
            GenResourceObject insertedResource = await _resourceService.Insert(resource);

            // StatusCode is used instead of CreatedAtAction, so the 201 response carries the
            // inserted record in its body but sets no Location header. Callers that need the new
            // id must read it from the returned object, not from a header.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, insertedResource));
        }


        /// <summary>
        /// Inserts multiple resources in bulk.
        /// </summary>
        /// <param name="resources">List of resources to be inserted.</param>
        /// <returns>Action result containing the inserted resources information.</returns>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<GenResourceObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<GenResourceObject> resources)
        {
            // The whole list is handed to the service in one call, so whether a single bad item
            // rejects the batch is decided there. The 201 body echoes the list the service
            // returns.
            List<GenResourceObject> insertedResources = await _resourceService.BulkInsert(resources);

            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, insertedResources));
        }


        /// <summary>
        /// Updates resource information.
        /// </summary>
        /// <param name="resource">Resource object containing updated information.</param>
        /// <returns>Action result confirming the update operation.</returns>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] GenResourceObject resource)
        {
            // Update sends no body on success, so callers that need the stored values must fetch
            // the record again.
            await _resourceService.Update(resource);

            return NoContent();
        }


        /// <summary>
        /// Updates several resources in a single operation.
        /// </summary>
        /// <param name="resources">List of resources to be updated.</param>
        /// <returns>Action result confirming the update operation.</returns>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<GenResourceObject> resources)
        {
            // The bulk update also answers 204 with no body, whatever number of records the
            // service changed.
            await _resourceService.BulkUpdate(resources);

            return NoContent();
        }

        /// <summary>
        /// Activates or deactivates a resource by setting its activation status.
        /// </summary>
        /// <param name="id">Resource ID.</param>
        /// <param name="isActive">Boolean indicating whether the resource should be activated or not.</param>
        /// <returns>Action result confirming the activation/deactivation operation.</returns>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // The isActive segment binds only values that bool parsing accepts, such as "true" or
            // "false". Any other text fails binding, and the request is answered with 400 before
            // this call.
            await _resourceService.SetActiveById(id, isActive);

            // A null payload is passed because the route already tells the caller which record and
            // state were set.
            return Ok(ResponseHelper.SetSuccessResponse(null));
        }

        /// <summary>
        /// Activates or deactivates a resource by setting its activation status.
        /// </summary>
        /// <param name="code">Resource Code.</param>
        /// <param name="isActive">Boolean indicating whether the resource should be activated or not.</param>
        /// <returns>Action result confirming the activation/deactivation operation.</returns>
        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // This route mirrors SetActiveById but keys the change by code. Its literal "code"
            // prefix keeps it apart from "{id}/active/{isActive}".
            await _resourceService.SetActiveByCode(code, isActive);

            return Ok(ResponseHelper.SetSuccessResponse(null));
        }


        /// <summary>
        /// Gets all resources belonging to a group of resources.
        /// </summary>
        /// <param name="groupResource">Group to be filtered.</param>
        /// <returns>Action result containing the list of resources.</returns>
        [IdentifierFilter]
        [HttpGet("all/group-resource/{groupResource}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenResourceObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllByGroupResource(string groupResource)
        {
            // A group with no matching records reaches this line normally, and no 404 is declared
            // for this route.
            List<GenResourceObject> resource = await _resourceService.GetAllByGroupResource(groupResource);

            return Ok(ResponseHelper.SetSuccessResponseWithData(resource));
        }


        /// <summary>
        /// Gets a resource based on its code and group of the resource.
        /// </summary>
        /// <param name="code">Resource code.</param>
        /// <param name="groupResource">Group to be filtered.</param>
        /// <returns>Action result containing the resource information.</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}/group-resource/{groupResource}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenResourceObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code, string groupResource)
        {

            // This overload shares its C# name with the single-argument GetByCode. The two are
            // told apart only by their route templates, so any link generation by action name must
            // also supply the route values.
            GenResourceObject resource = await _resourceService.GetByCodeAndGroupResource(code, groupResource);

            return Ok(ResponseHelper.SetSuccessResponseWithData(resource));
        }


        /// <summary>
        /// Insert or update resources in bulk.
        /// </summary>
        /// <param name="request">Request containing the resources to be inserted or updated.</param>
        /// <returns>Action result confirming the operation.</returns>
        [IdentifierFilter]
        [HttpPut("bulk/insert-update")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsertUpdate([FromBody] BulkInsertUpdateRequest request)
        {
            // Insert and update are decided per item by the service from the request contents.
            // This action only reports overall success with a plain OK envelope that carries no
            // data.
            await _resourceService.BulkInsertUpdate(request);

            // Unlike Insert, this reports success with 200 and the OK code, even when the request
            // creates new records.
            return Ok(ResponseHelper.SetResponse(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.OK));
        }
    }
}
