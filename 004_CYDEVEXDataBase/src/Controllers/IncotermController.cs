using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.DataBase.Utility.ActionFilters;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Controller for managing incoterms
    /// </summary>
    [Route("api/database/incoterm")]
    [ApiController]
    public class IncotermController : ControllerBase
    {
        private readonly ILogger<IncotermController> _logger;
        /// <summary>
        /// Every action forwards straight to this service and wraps its result. Lookup, filtering,
        /// validation and persistence rules all live behind these calls, not in this controller.
        /// </summary>
        private readonly IncotermService _incotermService;

        /// <summary>
        /// Constructor for the incoterm controller
        /// </summary>
        /// <param name="logger">The logger for console prompting</param>
        /// <param name="incotermService">The service for business logic to consume</param>
        public IncotermController(ILogger<IncotermController> logger, IncotermService incotermService)
        {
            // The null check runs when the controller is constructed. A missing logger
            // registration then fails when the request is activated, not later inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // The dependency is the concrete IncotermService type, not an interface. The container
            // must register that exact class for this controller to be created. Each request gets
            // whatever instance the container hands out for its configured lifetime.
            _incotermService = incotermService ?? throw new ArgumentNullException(nameof(incotermService));
        }

        /// <summary>
        /// Get an incoterm by identifier
        /// </summary>
        /// <remarks>Request exemple 
        /// http://localhost:xxx/api/database/incoterm/1
        ///</remarks>
        /// <param name="id">The incoterm id</param>
        /// <returns>ActionResult with json body</returns>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocIncotermObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id) => Ok(ResponseHelper.SetSuccessResponseWithData(await _incotermService.GetById(id)));
        
        /// <summary>
        /// Get an intcoterm by identifier only containing needed relations
        /// </summary>
        /// <remarks>Request exemple 
        /// http://localhost:xxx/api/database/incoterm/1/full
        ///</remarks>
        /// <param name="id">The incoterm id</param>
        /// <returns>ActionResult with json body</returns>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocIncotermObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id) => Ok(ResponseHelper.SetSuccessResponseWithData(await _incotermService.GetFullById(id)));

        /// <summary>
        /// Get an intcoterm by identifier only containing meta information
        /// </summary>
        /// <remarks>Request exemple 
        /// http://localhost:xxx/api/database/incoterm/1/base
        ///</remarks>
        /// <param name="id">The incoterm unique identifier</param>
        /// <returns>ActionResult with json body</returns>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocIncotermBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id) => Ok(ResponseHelper.SetSuccessResponseWithData(await _incotermService.GetBaseById(id)));

        /// <summary>
        /// Get a set of incoterms by identifiers
        /// </summary>
        /// <remarks>Request exemple 
        /// http://localhost:xxx/api/database/incoterm/get-set
        ///</remarks>
        /// <param name="ids">The incoterm ids</param>
        /// <returns>ActionResult with json body containing incoterms</returns>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocIncotermObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids) => Ok(ResponseHelper.SetSuccessResponseWithData(await _incotermService.GetSetByIds(ids)));

        /// <summary>
        /// Get a set of incoterms by identifiers only containing needed relations
        /// </summary>
        /// <remarks>Request exemple 
        /// http://localhost:xxx/api/database/incoterm/get-set/full
        ///</remarks>
        /// <param name="ids">The incoterm ids</param>
        /// <returns>ActionResult with json body containing incoterms</returns>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocIncotermObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids) => Ok(ResponseHelper.SetSuccessResponseWithData(await _incotermService.GetFullSetByIds(ids)));

        /// <summary>
        /// Get a set of incoterms by identifiers only containing meta information
        /// </summary>
        /// <remarks>Request exemple 
        /// http://localhost:xxx/api/database/incoterm/get-set/base
        ///</remarks>
        /// <param name="ids">The incoterm ids</param>
        /// <returns>ActionResult with json body containing incoterms</returns>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocIncotermBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids) => Ok(ResponseHelper.SetSuccessResponseWithData(await _incotermService.GetBaseSetByIds(ids)));

        /// <summary>
        /// Get an incoterm by unique code
        /// </summary>
        /// <remarks>Request exemple 
        /// http://localhost:xxx/api/database/incoterm/code/XXX
        ///</remarks>
        /// <param name="code">The incoterm code</param>
        /// <returns>ActionResult with json body</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocIncotermObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code) => Ok(ResponseHelper.SetSuccessResponseWithData(await _incotermService.GetByCode(code)));

        /// <summary>
        /// Get an incoterm by code only containing needed relations
        /// </summary>
        /// <remarks>Request exemple 
        /// http://localhost:xxx/api/database/incoterm/code/XXX/full
        ///</remarks>
        /// <param name="code">The incoterm code</param>
        /// <returns>ActionResult with json body</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocIncotermObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code) => Ok(ResponseHelper.SetSuccessResponseWithData(await _incotermService.GetFullByCode(code)));

        /// <summary>
        /// Get an incoterm by code only containing meta information
        /// </summary>
        /// <remarks>Request exemple 
        /// http://localhost:xxx/api/database/incoterm/code/XXX/base
        ///</remarks>
        /// <param name="code">The incoterm code</param>
        /// <returns>ActionResult with json body</returns>
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocIncotermBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code) => Ok(ResponseHelper.SetSuccessResponseWithData(await _incotermService.GetBaseByCode(code)));

        /// <summary>
        /// Get High Level Incoterm Set
        /// </summary>
        /// <remarks>Request exemple 
        /// http://localhost:xxx/api/database/incoterm/all
        ///</remarks>
        /// <returns>ActionResult with json body containing incoterms</returns>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocIncotermObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, 
            [FromQuery] string? spName = null, 
            [FromQuery] int? foreignValue = null) => Ok(ResponseHelper.SetSuccessResponseWithData(
                await _incotermService.GetAll(cmmKeyword, 
                    spName, 
                    foreignValue)));
        
        /// <summary>
        /// Get Full High Level Incoterm Set
        /// </summary>
        /// <remarks>Request exemple 
        /// http://localhost:xxx/api/database/incoterm/all/full
        ///</remarks>
        /// <returns>ActionResult with json body containing incoterms</returns>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocIncotermObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, 
            [FromQuery] string? spName = null, 
            [FromQuery] int? foreignValue = null) => Ok(ResponseHelper.SetSuccessResponseWithData(
                await _incotermService.GetAllFull(cmmKeyword, 
                    spName, 
                    foreignValue)));
        
        /// <summary>
        /// Get Base High Level Incoterm Set
        /// </summary>
        /// <remarks>Request exemple 
        /// http://localhost:xxx/api/database/incoterm/all/base
        ///</remarks>
        /// <returns>ActionResult with json body containing incoterms</returns>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocIncotermBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, 
            [FromQuery] string? spName = null, 
            [FromQuery] int? foreignValue = null) => Ok(ResponseHelper.SetSuccessResponseWithData(
                await _incotermService.GetAllBase(cmmKeyword, 
                    spName, 
                    foreignValue)));
        
        /// <summary>
        /// Insert one incoterm record
        /// </summary>
        /// <remarks>Request exemple 
        /// http://localhost:xxx/api/database/incoterm/insert
        ///</remarks>
        /// <returns>ActionResult with json body or empty</returns>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<DocIncotermObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] DocIncotermObject incoterm) => StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, await _incotermService.Insert(incoterm)));
        
        /// <summary>
        /// Insert list of incoterm records
        /// </summary>
        /// <remarks>Request exemple 
        /// http://localhost:xxx/api/database/incoterm/insert/bulk
        ///</remarks>
        /// <returns>ActionResult with json body or empty</returns>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<DocIncotermObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<DocIncotermObject> incoterms) => StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, await _incotermService.BulkInsert(incoterms)));
        
        /// <summary>
        /// Update one incoterm record
        /// </summary>
        /// <remarks>Request exemple 
        /// http://localhost:xxx/api/database/incoterm/update
        ///</remarks>
        /// <returns>ActionResult with json body or empty</returns>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]        
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] DocIncotermObject incoterm)
        {
            // The call is awaited before the response is built, so any exception raised by the
            // service leaves this method before NoContent runs and no 204 is sent. No result from
            // the service is read here. The client gets 204 whenever the awaited call finishes
            // without throwing. The 404, 400 and 500 responses declared above can only reach the
            // client as exceptions thrown during this call and turned into responses outside this
            // method.
            await _incotermService.Update(incoterm);
            // Update answers 204 with an empty body. Insert answers 201 with the stored record. A
            // client that needs the values stored after an update must read the record again by id
            // or code.
            return NoContent();
        }
        
        /// <summary>
        /// Update list of incoterm records
        /// </summary>
        /// <remarks>Request exemple 
        /// http://localhost:xxx/api/database/incoterm/update/bulk
        ///</remarks>
        /// <returns>ActionResult with json body or empty</returns>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]        
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<DocIncotermObject> incoterms)
        {
            // The whole list goes to the service in one awaited call. This method reports nothing
            // per item. If the service throws partway through, the client sees only the failure
            // response, not which records were already changed. What happens to an empty or null
            // list is decided by the service and the model binder, not here.
            await _incotermService.BulkUpdate(incoterms);
            // The status is the same 204 as the single update. The client cannot tell how many
            // records were changed.
            return NoContent();
        }
        
        /// <summary>
        /// Set incoterm object record active or not.
        /// When an incoterm is considered inactive, no row with attribute "is_deleted" == false exists
        /// </summary>
        /// <remarks>Request exemple 
        /// http://localhost:xxx/api/database/incoterm/1/active/true
        ///</remarks>
        /// <param name="id">The incoterm id</param>
        /// <param name="isActive">The value set</param>
        /// <returns>ActionResult with json body or empty</returns>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]        
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // The id comes from the route and isActive from the last route segment. A segment that
            // cannot be bound to bool makes binding fail before this body runs. The same call is
            // used to both activate and deactivate. Whether repeating the current state is an
            // error or has no effect is decided by the service.
            await _incotermService.SetActiveById(id, isActive);
            // The active switch answers 200 with a success body carrying no data. Update answers
            // 204 with an empty body, so clients handling both endpoints must accept both status
            // codes.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
        
        /// <summary>
        /// Set incoterm object record active or not.
        /// When an incoterm is considered inactive, no row with attribute "is_deleted" == false exists
        /// </summary>
        /// <remarks>Request exemple 
        /// http://localhost:xxx/api/database/incoterm/code/XXX/active/true
        ///</remarks>
        /// <param name="code">The incoterm code</param>
        /// <param name="isActive">The value set</param>
        /// <returns>ActionResult with json body or empty</returns>
        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]        
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // The code is taken from a single route segment. A code holding an unescaped '/'
            // cannot reach this action, because it would split into more segments and no longer
            // match the template. The string is passed on as bound, with no trimming or case
            // change here.
            await _incotermService.SetActiveByCode(code, isActive);
            // This has the same 200 response with a data-less success body as SetActiveById, so
            // the id and code variants can be handled alike by clients.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
