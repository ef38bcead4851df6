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
    /// Every action repeats [IdentifierFilter], so a new action added here without it skips
    /// whatever that filter enforces on the other routes.
    /// </summary>
    [Route("api/database/type-catalog")]
    [ApiController]
    public class TypeCatalogController : ControllerBase
    {
        #region Constructors
        private readonly ILogger<TypeCatalogController> _logger;
        private readonly TypeCatalogService _typeCatalogService;

        /// <summary>
        /// Builds a new controller instance.
        /// </summary>
        /// <param name="logger">Logger</param>
        /// <param name="typeCatalogService">Type Catalog Service instance.</param>
        public TypeCatalogController(ILogger<TypeCatalogController> logger, TypeCatalogService typeCatalogService)
        {
            // The null guards make a bad registration fail at construction instead of at the first
            // request. The logger is kept but is not used by any action shown.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // The service is injected as the concrete TypeCatalogService rather than an interface,
            // so the container must register that exact type or activation fails before these
            // guards ever run.
            _typeCatalogService = typeCatalogService ?? throw new ArgumentNullException(nameof(typeCatalogService));
        }
        #endregion

        /// <summary>
        /// Endpoint that gets a type catalog by id
        /// </summary>
        /// <response code="200">Request completed with success.</response>
        /// <response code="400">Request completed with error.</response>
        /// <response code="404">Not Found.</response>
        /// <response code="500">Internal server error.</response>
        /// <param name="id">Type catalog id</param>
        /// <returns>Type catalog data</returns>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatTypeCatalogObject>), (int)(StatusCodeEnum.OK))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.NotFound))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.BadRequest))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.InternalServerError))]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // Nothing here checks the result for null. Any 404 has to come from the service or
            // from a filter, because this action always returns 200 once the call completes.
            CatTypeCatalogObject result = await _typeCatalogService.GetById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Endpoint that gets a full type catalog by id
        /// </summary>
        /// <response code="200">Request completed with success.</response>
        /// <response code="400">Request completed with error.</response>
        /// <response code="404">Not Found.</response>
        /// <response code="500">Internal server error.</response>
        /// <param name="id">Type catalog id</param>
        /// <returns>Type catalog data</returns>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatTypeCatalogObject>), (int)(StatusCodeEnum.OK))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.NotFound))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.BadRequest))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.InternalServerError))]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            ViewCatTypeCatalogObject result = await _typeCatalogService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Endpoint that gets a base type catalog by id
        /// </summary>
        /// <response code="200">Request completed with success.</response>
        /// <response code="400">Request completed with error.</response>
        /// <response code="404">Not Found.</response>
        /// <response code="500">Internal server error.</response>
        /// <param name="id">Type catalog id</param>
        /// <returns>Type catalog data</returns>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatTypeCatalogBaseObject>), (int)(StatusCodeEnum.OK))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.NotFound))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.BadRequest))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.InternalServerError))]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            ViewCatTypeCatalogBaseObject result = await _typeCatalogService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Endpoint that gets a type catalog set by ids array
        /// </summary>
        /// <response code="200">Request completed with success.</response>
        /// <response code="400">Request completed with error.</response>
        /// <response code="404">Not Found.</response>
        /// <response code="500">Internal server error.</response>
        /// <param name="ids">Ids array</param>
        /// <returns>Type catalog data</returns>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatTypeCatalogObject>>), (int)(StatusCodeEnum.OK))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.NotFound))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.BadRequest))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.InternalServerError))]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids come from the JSON body, so a missing or unparsable body can bind as null.
            // What happens with null, empty or duplicate ids is left entirely to the service.
            List<CatTypeCatalogObject> results = await _typeCatalogService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(results));
        }

        /// <summary>
        /// Endpoint that gets a full type catalog set by ids array
        /// </summary>
        /// <response code="200">Request completed with success.</response>
        /// <response code="400">Request completed with error.</response>
        /// <response code="404">Not Found.</response>
        /// <response code="500">Internal server error.</response>
        /// <param name="ids">Ids array</param>
        /// <returns>Type catalog data</returns>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatTypeCatalogObject>>), (int)(StatusCodeEnum.OK))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.NotFound))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.BadRequest))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.InternalServerError))]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same binding rule as the plain set lookup. Only the shape returned for each entry
            // differs.
            List<ViewCatTypeCatalogObject> results = await _typeCatalogService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(results));
        }

        /// <summary>
        /// Endpoint that gets a base type catalog set by ids array
        /// </summary>
        /// <response code="200">Request completed with success.</response>
        /// <response code="400">Request completed with error.</response>
        /// <response code="404">Not Found.</response>
        /// <response code="500">Internal server error.</response>
        /// <param name="ids">Ids array</param>
        /// <returns>Type catalog data</returns>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatTypeCatalogBaseObject>>), (int)(StatusCodeEnum.OK))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.NotFound))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.BadRequest))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.InternalServerError))]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same binding rule as the plain set lookup, returning the base shape for each entry.
            List<ViewCatTypeCatalogBaseObject> results = await _typeCatalogService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(results));
        }

        /// <summary>
        /// Endpoint that gets a type catalog by code
        /// </summary>
        /// <response code="200">Request completed with success.</response>
        /// <response code="400">Request completed with error.</response>
        /// <response code="404">Not Found.</response>
        /// <response code="500">Internal server error.</response>
        /// <param name="code">Type catalog code</param>
        /// <returns>Type catalog data</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatTypeCatalogObject>), (int)(StatusCodeEnum.OK))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.NotFound))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.BadRequest))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.InternalServerError))]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is a route segment, so it arrives URL-decoded. A code containing '/' cannot
            // reach this route unless the client encodes it.
            CatTypeCatalogObject result = await _typeCatalogService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Endpoint that gets a full type catalog by code
        /// </summary>
        /// <response code="200">Request completed with success.</response>
        /// <response code="400">Request completed with error.</response>
        /// <response code="404">Not Found.</response>
        /// <response code="500">Internal server error.</response>
        /// <param name="code">Type catalog code</param>
        /// <returns>Type catalog data</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatTypeCatalogObject>), (int)(StatusCodeEnum.OK))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.NotFound))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.BadRequest))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.InternalServerError))]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // The literal "full" after the code makes this a separate template from code/{code}. A
            // catalog whose code is itself "full" still matches code/{code}, because that route
            // has only one segment after "code".
            ViewCatTypeCatalogObject result = await _typeCatalogService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Endpoint that gets a base type catalog by code
        /// </summary>
        /// <response code="200">Request completed with success.</response>
        /// <response code="400">Request completed with error.</response>
        /// <response code="404">Not Found.</response>
        /// <response code="500">Internal server error.</response>
        /// <param name="code">Type catalog code</param>
        /// <returns>Type catalog data</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatTypeCatalogBaseObject>), (int)(StatusCodeEnum.OK))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.NotFound))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.BadRequest))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.InternalServerError))]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Same routing rule as the full variant, using the literal segment "base".
            ViewCatTypeCatalogBaseObject result = await _typeCatalogService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Endpoint that gets all matching type catalogs
        /// </summary>
        /// <response code="200">Request completed with success.</response>
        /// <response code="400">Request completed with error.</response>
        /// <response code="500">Internal server error.</response>
        /// <param name="cmmKeyword">Common master keyword</param>
        /// <param name="spName">StoredProcedure name</param>
        /// <param name="foreignValue">Only for UserType -> StateData Type. Sets the principal type catalog for the user</param>
        /// <returns>Type catalogs.</returns>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatTypeCatalogObject>>), (int)(StatusCodeEnum.OK))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.BadRequest))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.InternalServerError))]
        public async Task<ActionResult<object>> GetAll([FromQuery]string? cmmKeyword = null, [FromQuery]string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional and passed through unchanged. With none supplied, the
            // service alone decides whether the list is everything or nothing.
            List<CatTypeCatalogObject> results = await _typeCatalogService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(results));
        }

        /// <summary>
        /// Endpoint that gets all matching type catalogs as full objects
        /// </summary>
        /// <response code="200">Request completed with success.</response>
        /// <response code="400">Request completed with error.</response>
        /// <response code="500">Internal server error.</response>
        /// <param name="cmmKeyword">Common master keyword</param>
        /// <param name="spName">StoredProcedure name</param>
        /// <param name="foreignValue">Only for UserType -> StateData Type. Sets the principal type catalog for the user</param>
        /// <returns>Type catalogs.</returns>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatTypeCatalogObject>>), (int)(StatusCodeEnum.OK))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.BadRequest))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.InternalServerError))]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Takes the same three optional filters as the plain list and passes them through
            // unchanged, so any filter change must be made to all three list actions together.
            List<ViewCatTypeCatalogObject> results = await _typeCatalogService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(results));
        }

        /// <summary>
        /// Endpoint that gets all matching type catalogs as base objects
        /// </summary>
        /// <response code="200">Request completed with success.</response>
        /// <response code="400">Request completed with error.</response>
        /// <response code="500">Internal server error.</response>
        /// <param name="cmmKeyword">Common master keyword</param>
        /// <param name="spName">StoredProcedure name</param>
        /// <param name="foreignValue">Only for UserType -> StateData Type. Sets the principal type catalog for the user</param>
        /// <returns>Type catalogs.</returns>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatTypeCatalogBaseObject>>), (int)(StatusCodeEnum.OK))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.BadRequest))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.InternalServerError))]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same pass-through of filters as the plain list, returning the base shape.
            List<ViewCatTypeCatalogBaseObject> results = await _typeCatalogService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(results));
        }

        /// <summary>
        /// Endpoint that Inserts a type catalog
        /// </summary>
        /// <response code="201">Request completed with success.</response>
        /// <response code="400">Request completed with error.</response>
        /// <response code="500">Internal server error.</response>
        /// <param name="typeCatalog">Type catalog object</param>
        /// <returns>Created type catalog</returns>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<CatTypeCatalogObject>), (int)(StatusCodeEnum.Created))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.BadRequest))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.InternalServerError))]
        public async Task<ActionResult<object>> Insert([FromBody] CatTypeCatalogObject typeCatalog)
        {
            CatTypeCatalogObject result = await _typeCatalogService.Insert(typeCatalog);
            // Created is written through StatusCode instead of CreatedAtAction, so no Location
            // header is sent. Callers must read the new entry, including its id, from the response
            // body.
            return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Endpoint that Inserts type catalogs in bulk
        /// </summary>
        /// <response code="201">Request completed with success.</response>
        /// <response code="400">Request completed with error.</response>
        /// <response code="500">Internal server error.</response>
        /// <param name="typeCatalogs">List of type catalogs to insert</param>
        /// <returns>Operation result.</returns>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<CatTypeCatalogObject>>), (int)(StatusCodeEnum.Created))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.BadRequest))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.InternalServerError))]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<CatTypeCatalogObject> typeCatalogs)
        {
            List<CatTypeCatalogObject> results = await _typeCatalogService.BulkInsert(typeCatalogs);
            // Results come back in a single 201 response. Whether one bad item fails the whole
            // batch depends on the service, because this action handles no per-item errors.
            return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, results));
        }

        /// <summary>
        /// Endpoint that Updates a type catalog
        /// </summary>
        /// <response code="204">Request completed with success.</response>
        /// <response code="400">Request completed with error.</response>
        /// <response code="404">Not Found.</response>
        /// <response code="500">Internal server error.</response>
        /// <param name="typeCatalog">Type catalog object</param>
        /// <returns>Operation result.</returns>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType((int)(StatusCodeEnum.NoContent))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.NotFound))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.BadRequest))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.InternalServerError))]
        public async Task<ActionResult<object>> Update([FromBody] CatTypeCatalogObject typeCatalog)
        {
            // The id to update travels inside the body, not the route. The service result is
            // discarded and the client gets 204 with no body.
            await _typeCatalogService.Update(typeCatalog);
            // NoContent sends an empty body, even though [Produces("application/json")] is
            // declared on this action.
            return NoContent();
        }

        /// <summary>
        /// Endpoint that Updates type catalogs in bulk
        /// </summary>
        /// <response code="204">Request completed with success.</response>
        /// <response code="400">Request completed with error.</response>
        /// <response code="404">Not Found.</response>
        /// <response code="500">Internal server error.</response>
        /// <param name="typeCatalogs">Type catalog object</param>
        /// <returns>Operation result.</returns>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType((int)(StatusCodeEnum.NoContent))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.NotFound))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.BadRequest))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.InternalServerError))]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<CatTypeCatalogObject> typeCatalogs)
        {
            // Like the single update, success returns 204 with no per-item report, so a partial
            // outcome cannot be seen from the response.
            await _typeCatalogService.BulkUpdate(typeCatalogs);
            return NoContent();
        }

        /// <summary>
        /// Endpoint that Sets the isActive flag for a type catalog by id
        /// </summary>
        /// <response code="200">Request completed with success.</response>
        /// <response code="400">Request completed with error.</response>
        /// <response code="404">Not Found.</response>
        /// <response code="500">Internal server error.</response>
        /// <param name="id">Type catalog id</param>
        /// <param name="isActive">Sets the isActive flag for the target id.</param>
        /// <returns>Operation result.</returns>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), (int)(StatusCodeEnum.OK))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.NotFound))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.BadRequest))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.InternalServerError))]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // isActive binds from the route segment, so "true" and "false" are accepted and any
            // other text fails model binding. With [ApiController], that failure returns 400
            // before this line runs.
            await _typeCatalogService.SetActiveById(id, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Endpoint that Sets the isActive flag for a type catalog by code
        /// </summary>
        /// <response code="200">Request completed with success.</response>
        /// <response code="400">Request completed with error.</response>
        /// <response code="404">Not Found.</response>
        /// <response code="500">Internal server error.</response>
        /// <param name="code">Type catalog code</param>
        /// <param name="isActive">Sets the isActive flag for the target code.</param>
        /// <returns>Operation result.</returns>
        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), (int)(StatusCodeEnum.OK))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.NotFound))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.BadRequest))]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)(StatusCodeEnum.InternalServerError))]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // The code and the flag are both route segments. The same decoding and boolean binding
            // rules as the id-based PATCH apply.
            await _typeCatalogService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
