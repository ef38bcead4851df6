/*
 * Exposes read-only HTTP endpoints under api/core/task that fetch tasks through ITaskService, map
 * the results with AutoMapper into one of three shapes (DocTaskDTO, ViewDocTaskDTO or
 * ViewDocTaskBaseDTO), and wrap them with ResponseHelper in a 200 success response. Tasks can be
 * looked up by a single id, by a list of ids sent in the request body, by code, or all at once
 * with an optional keyword. Each action follows the same two steps, a service call and then a
 * mapping, and carries PrivateIdentifierFilter. The controller keeps no mutable state; its three
 * dependencies are set once in the constructor and only read afterwards.
 */
using AutoMapper;

using Microsoft.AspNetCore.Mvc;

using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Every action route below is appended to this prefix, so GetFullById answers GET
    /// api/core/task/5/full, for example.
    /// </summary>
    [Route("api/core/task")]
    [ApiController]
    public class TaskController : ControllerBase
    {
        /// <summary>
        /// The logger is stored but not used by any action shown here.
        /// </summary>
        private readonly ILogger<TaskController> _logger;
        private readonly IMapper _mapper;

        private readonly ITaskService _taskService;

        /// <summary>
        /// Throws ArgumentNullException for any null dependency, so a missing registration fails
        /// when the controller is built instead of at the first request.
        /// </summary>
        public TaskController(ILogger<TaskController> logger, IMapper mapper, ITaskService taskService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _taskService = taskService ?? throw new ArgumentNullException(nameof(taskService));
        }

        /// <summary>
        /// The id route segment is bound to an int; with [ApiController], a non-numeric segment
        /// such as "abc" fails model binding and gets an automatic 400 before this body runs. The
        /// 404, 400 and 500 response types declared below are documentation only, because the body
        /// itself only ever returns Ok.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocTaskDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The second argument is fixed at false for every single-item lookup in this
            // controller. Whatever object the service returns is handed straight to the mapper,
            // and its result becomes the response data.
            DocTaskDTO docTask = _mapper.Map<DocTaskDTO>(await _taskService.GetById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(docTask));
        }
        
        /// <summary>
        /// Returns the same task as GetById, but mapped to ViewDocTaskDTO through the service's
        /// GetFullById.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocTaskDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            ViewDocTaskDTO docTask = _mapper.Map<ViewDocTaskDTO>(await _taskService.GetFullById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(docTask));
        }
        
        /// <summary>
        /// Same pattern as GetById, using the service's GetBaseById and mapping to
        /// ViewDocTaskBaseDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocTaskBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            ViewDocTaskBaseDTO docTask = _mapper.Map<ViewDocTaskBaseDTO>(await _taskService.GetBaseById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(docTask));
        }


        /// <summary>
        /// Uses POST so that the id list can travel in the JSON body, for example [3, 7, 9] sent to
        /// api/core/task/get-set/id.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocTaskDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The list goes to the service unchanged, with no deduplication or empty check here,
            // and the mapped list keeps the order the service returns.
            List<DocTaskDTO> docTask = _mapper.Map<List<DocTaskDTO>>(await _taskService.GetSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(docTask));
        }

        /// <summary>
        /// Same as GetSetByIds, but it calls GetFullSetByIds and maps each element to
        /// ViewDocTaskDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocTaskDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            List<ViewDocTaskDTO> docTask = _mapper.Map<List<ViewDocTaskDTO>>(await _taskService.GetFullSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(docTask));
        }

        /// <summary>
        /// Same as GetSetByIds, but it calls GetBaseSetByIds and maps each element to
        /// ViewDocTaskBaseDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocTaskBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            List<ViewDocTaskBaseDTO> docTask = _mapper.Map<List<ViewDocTaskBaseDTO>>(await _taskService.GetBaseSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(docTask));
        }

        /// <summary>
        /// The literal "code" segment keeps this route apart from the {id} routes, so GET
        /// api/core/task/code/ABC binds "ABC" as a string.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocTaskDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // Follows the same flow as GetById, with the lookup key being the code string instead
            // of an int.
            DocTaskDTO docTask = _mapper.Map<DocTaskDTO>(await _taskService.GetByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(docTask));
        }
        
        /// <summary>
        /// Variant of GetByCode that calls GetFullByCode and maps to ViewDocTaskDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocTaskDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            ViewDocTaskDTO docTask = _mapper.Map<ViewDocTaskDTO>(await _taskService.GetFullByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(docTask));
        }
        
        /// <summary>
        /// Variant of GetByCode that calls GetBaseByCode and maps to ViewDocTaskBaseDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocTaskBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            ViewDocTaskBaseDTO docTask = _mapper.Map<ViewDocTaskBaseDTO>(await _taskService.GetBaseByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(docTask));
        }



        /// <summary>
        /// Unlike the lookups above, this action declares no 404, because it returns a list.
        /// cmmKeyword comes from the query string, so api/core/task/all?cmmKeyword=abc passes "abc"
        /// and omitting the parameter passes null.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocTaskDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null
        ) {
            // The keyword, possibly null, goes to the service as is; any filtering happens there,
            // not in this controller.
            List<DocTaskDTO> docTasks = _mapper.Map<List<DocTaskDTO>>(await _taskService.GetAll(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(docTasks));
        }
        
        /// <summary>
        /// Same as GetAll, but it calls GetAllFull and maps each element to ViewDocTaskDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocTaskDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null
        ) {
            // The keyword is forwarded unchanged, exactly as in GetAll.
            List<ViewDocTaskDTO> docTasks = _mapper.Map<List<ViewDocTaskDTO>>(await _taskService.GetAllFull(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(docTasks));
        }

        /// <summary>
        /// Same as GetAll, but it calls GetAllBase and maps each element to ViewDocTaskBaseDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocTaskBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null
        ) {
            // The keyword is forwarded unchanged, and the mapped list is returned in the order the
            // service produced it.
            List<ViewDocTaskBaseDTO> docTasks = _mapper.Map<List<ViewDocTaskBaseDTO>>(await _taskService.GetAllBase(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(docTasks));
        }
    }
}
