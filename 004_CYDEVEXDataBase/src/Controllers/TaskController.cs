/*
 * Exposes task records over HTTP under api/database/task. Each action hands its route, query or
 * body values straight to the injected TaskService and wraps what comes back in a ResponseHelper
 * envelope. Reads exist by id, by a set of ids, by code and as a filtered list, each in three
 * shapes: plain (DocTaskObject), /full (ViewDocTaskObject) and /base (ViewDocTaskBaseObject).
 * Writes cover single and bulk insert, single and bulk update, and switching an active flag by id
 * or by code. The controller keeps no state beyond its two injected dependencies, and every action
 * is marked with [IdentifierFilter].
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
    /// <summary>
    /// Action templates are appended to this prefix, so GetFullById with id 42 answers GET
    /// api/database/task/42/full. The [ApiController] attribute makes a failed model binding, such
    /// as a non-numeric id, return 400 before the action body runs.
    /// </summary>
    [Route("api/database/task")]
    [ApiController]
    public class TaskController : ControllerBase
    {
        /// <summary>
        /// The logger's category is TaskController. The constructor rejects null, so this field is
        /// never null once the controller exists.
        /// </summary>
        private readonly ILogger<TaskController> _logger;

        #region Services

        /// <summary>
        /// This is the concrete TaskService rather than an interface, so the dependency injection
        /// container must register TaskService itself or the controller cannot be built. Every
        /// action delegates to this one instance.
        /// </summary>
        private readonly TaskService _taskService;

        #endregion Services

        #region Costructors

        public TaskController(
            ILogger<TaskController> logger,
            TaskService taskService
            )
        {
            // Both null checks throw ArgumentNullException during construction, so a misconfigured
            // container fails when the controller is created rather than later, inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));

            _taskService = taskService ?? throw new ArgumentNullException(nameof(taskService));
        }

        #endregion Costructors

        #region Get getting single object

        /// <summary>
        /// GET api/database/task/{id}. The id has no route constraint, yet the literal segments
        /// "all" and "code" in other templates still win over {id}, because attribute routing ranks
        /// literal segments above parameters. So GET .../all reaches GetAll, not this action.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route(template: "{id}")]
        [Produces(contentType: "application/json")]
        [ProducesResponseType(type: typeof(BaseSuccessApiResponseWithData<DocTaskObject>), statusCode: StatusCodes.Status200OK)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status404NotFound)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status400BadRequest)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The ProducesResponseType entries only describe responses for API documentation. This
            // body can only return 200, so any 404 or 500 must come from the service throwing, a
            // filter, or exception handling outside this action.
            DocTaskObject data = await _taskService.GetById(id);
            // The service result is wrapped without a null check, so whatever the service returns
            // for an unknown id is what goes into the envelope's data.
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Same lookup as GetById, but the /full suffix selects the ViewDocTaskObject shape instead
        /// of the stored DocTaskObject.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route(template: "{id}/full")]
        [Produces(contentType: "application/json")]
        [ProducesResponseType(type: typeof(BaseSuccessApiResponseWithData<ViewDocTaskObject>), statusCode: StatusCodes.Status200OK)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status404NotFound)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status400BadRequest)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Only the service call and the result type differ from GetById; the envelope and
            // status code are built the same way.
            ViewDocTaskObject data = await _taskService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// The /base suffix selects the ViewDocTaskBaseObject shape for the same id.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route(template: "{id}/base")]
        [Produces(contentType: "application/json")]
        [ProducesResponseType(type: typeof(BaseSuccessApiResponseWithData<ViewDocTaskBaseObject>), statusCode: StatusCodes.Status200OK)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status404NotFound)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status400BadRequest)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Wrapped and returned with 200 exactly like the other single-object reads.
            ViewDocTaskBaseObject data = await _taskService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        #endregion Get getting single object

        #region Get getting object sets

        /// <summary>
        /// POST is used for a read here because the ids travel as a JSON array in the body, for
        /// example [3, 7, 9], rather than in the URL.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route(template: "get-set")]
        [Produces(contentType: "application/json")]
        [ProducesResponseType(type: typeof(BaseSuccessApiResponseWithData<List<DocTaskObject>>), statusCode: StatusCodes.Status200OK)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status404NotFound)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status400BadRequest)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The list goes to the service unchanged. Duplicates, ordering, missing ids and an
            // empty list are all left to the service to handle.
            List<DocTaskObject> data = await _taskService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Set lookup returning the ViewDocTaskObject shape; the request body is the same JSON
        /// array of ids as get-set.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route(template: "get-set/full")]
        [Produces(contentType: "application/json")]
        [ProducesResponseType(type: typeof(BaseSuccessApiResponseWithData<List<ViewDocTaskObject>>), statusCode: StatusCodes.Status200OK)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status404NotFound)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status400BadRequest)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // The result list is wrapped as a whole, so the response carries one envelope around
            // the entire list rather than one per item.
            List<ViewDocTaskObject> data = await _taskService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Set lookup returning the ViewDocTaskBaseObject shape for the posted ids.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route(template: "get-set/base")]
        [Produces(contentType: "application/json")]
        [ProducesResponseType(type: typeof(BaseSuccessApiResponseWithData<List<ViewDocTaskBaseObject>>), statusCode: StatusCodes.Status200OK)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status404NotFound)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status400BadRequest)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Mirrors GetFullSetByIds except for the service method and the element type.
            List<ViewDocTaskBaseObject> data = await _taskService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        #endregion Get getting object sets

        #region Get by specific field values

        /// <summary>
        /// GET api/database/task/code/{code}. The code comes from a single path segment, so a value
        /// containing an unescaped slash will not match this template.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route(template: "code/{code}")]
        [Produces(contentType: "application/json")]
        [ProducesResponseType(type: typeof(BaseSuccessApiResponseWithData<DocTaskObject>), statusCode: StatusCodes.Status200OK)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status404NotFound)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status400BadRequest)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code string reaches the service as bound from the route, with no trimming or
            // validation in this action.
            DocTaskObject data = await _taskService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Code lookup returning the ViewDocTaskObject shape; only the /full suffix distinguishes
        /// this route from GetByCode.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route(template: "code/{code}/full")]
        [Produces(contentType: "application/json")]
        [ProducesResponseType(type: typeof(BaseSuccessApiResponseWithData<ViewDocTaskObject>), statusCode: StatusCodes.Status200OK)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status404NotFound)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status400BadRequest)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Wrapped in the same success envelope with 200 as GetByCode.
            ViewDocTaskObject data = await _taskService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Code lookup returning the ViewDocTaskBaseObject shape.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route(template: "code/{code}/base")]
        [Produces(contentType: "application/json")]
        [ProducesResponseType(type: typeof(BaseSuccessApiResponseWithData<ViewDocTaskBaseObject>), statusCode: StatusCodes.Status200OK)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status404NotFound)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status400BadRequest)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Returned with 200 in the standard success envelope.
            ViewDocTaskBaseObject data = await _taskService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        #endregion Get by specific field values

        #region Get getting object lists or paginated data

        /// <summary>
        /// Unlike the single-object reads, no 404 is declared here, which fits a list that can come
        /// back empty. All three query parameters are optional.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route(template: "all")]
        [Produces(contentType: "application/json")]
        [ProducesResponseType(type: typeof(BaseSuccessApiResponseWithData<List<DocTaskObject>>), statusCode: StatusCodes.Status200OK)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status400BadRequest)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // A query parameter that is absent arrives as null and is passed through unchanged.
            // For example, GET .../all?spName=x calls GetAll(null, "x", null), and the service
            // decides what each null means.
            List<DocTaskObject> data = await _taskService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Same optional filters as GetAll, returning the ViewDocTaskObject shape for each item.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route(template: "all/full")]
        [Produces(contentType: "application/json")]
        [ProducesResponseType(type: typeof(BaseSuccessApiResponseWithData<List<ViewDocTaskObject>>), statusCode: StatusCodes.Status200OK)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status400BadRequest)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // The filters are forwarded in the same order as in GetAll, so the service's parameter
            // order must stay in step with this call.
            List<ViewDocTaskObject> data = await _taskService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Same optional filters as GetAll, returning the ViewDocTaskBaseObject shape for each
        /// item.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route(template: "all/base")]
        [Produces(contentType: "application/json")]
        [ProducesResponseType(type: typeof(BaseSuccessApiResponseWithData<List<ViewDocTaskBaseObject>>), statusCode: StatusCodes.Status200OK)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status400BadRequest)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // The list is wrapped as one envelope and returned with 200, like the other list
            // reads.
            List<ViewDocTaskBaseObject> data = await _taskService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        #endregion Get getting object lists or paginated data

        #region Post setting single object

        /// <summary>
        /// The response here is 201 with the created object in the body, built through
        /// SetResponseWithData with Created. No Location header is sent, because StatusCode is
        /// used rather than CreatedAtAction.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route(template: "insert")]
        [Produces(contentType: "application/json")]
        [ProducesResponseType(type: typeof(BaseApiResponseWithData<DocTaskObject>), statusCode: StatusCodes.Status201Created)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status400BadRequest)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] DocTaskObject task)
        {
            // The body carries the object the service returns, not the incoming task, so any
            // values the service fills in during the insert reach the client.
            DocTaskObject data = await _taskService.Insert(task);
            return StatusCode(
                statusCode: StatusCodes.Status201Created,
                value: ResponseHelper.SetResponseWithData(statusCode: StatusCodeEnum.Created, data: data)
            );
        }

        #endregion Post setting single object

        #region Post setting object sets

        /// <summary>
        /// Bulk version of Insert, with the same 201 status and Created envelope and no Location
        /// header; the body is a JSON array of tasks.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route(template: "insert/bulk")]
        [Produces(contentType: "application/json")]
        [ProducesResponseType(type: typeof(BaseApiResponseWithData<List<DocTaskObject>>), statusCode: StatusCodes.Status201Created)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status400BadRequest)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<DocTaskObject> tasks)
        {
            // How a failure partway through the list is handled, and whether the returned list
            // keeps the input order, both depend on the service.
            List<DocTaskObject> data = await _taskService.BulkInsert(tasks);
            return StatusCode(
                statusCode: StatusCodes.Status201Created,
                value: ResponseHelper.SetResponseWithData(statusCode: StatusCodeEnum.Created, data: data)
            );
        }

        #endregion Post setting object sets

        #region Put updating

        /// <summary>
        /// PUT takes a whole DocTaskObject in the body. Which record gets updated is decided by the
        /// service from the object's contents, since the route has no id.
        /// </summary>
        [IdentifierFilter]
        [HttpPut]
        [Route(template: "update")]
        [Produces(contentType: "application/json")]
        [ProducesResponseType(statusCode: StatusCodes.Status204NoContent)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status404NotFound)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status400BadRequest)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] DocTaskObject task)
        {
            // No data is returned from the service call; the action only waits for it to finish
            // before answering.
            await _taskService.Update(task);
            // NoContent yields 204 with an empty body despite the Produces attribute, so a caller
            // that needs the stored state must read it again, for example through GetById.
            return NoContent();
        }

        /// <summary>
        /// Bulk version of Update, taking a JSON array of tasks and answering 204 on success.
        /// </summary>
        [IdentifierFilter]
        [HttpPut]
        [Route(template: "update/bulk")]
        [Produces(contentType: "application/json")]
        [ProducesResponseType(statusCode: StatusCodes.Status204NoContent)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status404NotFound)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status400BadRequest)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<DocTaskObject> tasks)
        {
            // The whole list goes to the service in one call, so per-item success or failure is
            // not reported back in the response.
            await _taskService.BulkUpdate(tasks);
            return NoContent();
        }

        #endregion Put updating

        #region Patch Changes

        /// <summary>
        /// PATCH api/database/task/{id}/active/{isActive}. The flag is bound from the path, so
        /// api/database/task/5/active/false asks to deactivate task 5, and a value that cannot bind
        /// as a bool gives 400 through [ApiController].
        /// </summary>
        [IdentifierFilter]
        [HttpPatch]
        [Route(template: "{id}/active/{isActive}")]
        [Produces(contentType: "application/json")]
        [ProducesResponseType(type: typeof(BaseSuccessApiResponse), statusCode: StatusCodes.Status200OK)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status404NotFound)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status400BadRequest)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // Only the id and flag are forwarded; no task object is read or returned by this
            // action.
            await _taskService.SetActiveById(id, isActive);
            // Unlike Update's 204, this answers 200 with a success envelope that carries no data.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Same flag change, addressed by code instead of id; "code" is a literal segment, so this
        /// route does not collide with the id-based one.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch]
        [Route(template: "code/{code}/active/{isActive}")]
        [Produces(contentType: "application/json")]
        [ProducesResponseType(type: typeof(BaseSuccessApiResponse), statusCode: StatusCodes.Status200OK)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status404NotFound)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status400BadRequest)]
        [ProducesResponseType(type: typeof(BaseBadRequestApiResponse), statusCode: StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // The code and flag go to the service unchanged, and the response is the same
            // data-free 200 envelope as SetActiveById.
            await _taskService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion Patch Changes
    }
}
