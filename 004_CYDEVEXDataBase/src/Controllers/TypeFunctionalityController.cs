/*
 * Answers GET and POST requests under api/database/type-functionality with functionality type
 * records in three shapes, plain, full and base, each with its own object type: one record by
 * integer id, a set by a posted list of ids, one by code, or all of them narrowed by optional
 * query values. All twelve actions carry IdentifierFilter and reply with status 200, with the
 * service's result as the data of the success envelope that ResponseHelper builds. Routes whose
 * first segment is a literal, all and code, outrank {id}, so those paths never reach the id
 * actions.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Functionality type records; every action only forwards to TypeFunctionalityService and wraps the
    /// result, so lookups, filtering, validation and not-found handling are decided there, not here.
    /// </summary>
    [Route("api/database/type-functionality")]
    [ApiController]
    public class TypeFunctionalityController : ControllerBase
    {
        private readonly ILogger<TypeFunctionalityController> _logger;
        /// <summary>
        /// Typed as the concrete TypeFunctionalityService, so dependency injection must register
        /// that class itself; registering only an interface it implements would leave this
        /// constructor unresolvable.
        /// </summary>
        private readonly TypeFunctionalityService _typeFunctionalityService;

        public TypeFunctionalityController(ILogger<TypeFunctionalityController> logger, TypeFunctionalityService typeFunctionalityService)
        {
            // Throwing here makes a null logger or service fail when the controller is created,
            // not later inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _typeFunctionalityService = typeFunctionalityService ?? throw new ArgumentNullException(nameof(typeFunctionalityService));
        }

        /// <summary>
        /// The {id} template has no type constraint, but a literal segment outranks a parameter:
        /// GET all goes to GetAll, while GET 5 lands here with id 5.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GuiTypeFunctionalityObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            var obj = await _typeFunctionalityService.GetById(id);
            // The explicit type argument pins the envelope's data to the type the 200 response
            // advertises; if the service's return type stops being assignable to it, this line no
            // longer compiles. The other actions follow the same pattern.
            return Ok(ResponseHelper.SetSuccessResponseWithData<GuiTypeFunctionalityObject>(data: obj));
        }

        /// <summary>
        /// The literal suffix picks the shape, here and in GetBaseById: GET 5/full reaches this
        /// action and GET 5 reaches GetById, while GET all/full goes to GetAllFull because its
        /// first segment is a literal.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiTypeFunctionalityObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            var obj = await _typeFunctionalityService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewGuiTypeFunctionalityObject>(data: obj));
        }

        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiTypeFunctionalityBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            var obj = await _typeFunctionalityService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewGuiTypeFunctionalityBaseObject>(data: obj));
        }

        /// <summary>
        /// POST rather than GET, so the ids travel as a JSON array body, for example [3, 7, 12],
        /// which binds straight to ids.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GuiTypeFunctionalityObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            var objs = await _typeFunctionalityService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<GuiTypeFunctionalityObject>>(data: objs));
        }

        /// <summary>
        /// Same body as get-set; only the service call and the element type, the full shape,
        /// differ.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiTypeFunctionalityObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            var objs = await _typeFunctionalityService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewGuiTypeFunctionalityObject>>(data: objs));
        }

        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiTypeFunctionalityBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            var objs = await _typeFunctionalityService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewGuiTypeFunctionalityBaseObject>>(data: objs));
        }

        /// <summary>
        /// GET code/full comes here with code "full", not to GetFullById with id "code", because
        /// the literal code segment outranks {id}. The {code} value is one path segment:
        /// code/A/full reaches GetFullByCode with code A, and code/A/B matches no action.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GuiTypeFunctionalityObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is passed on exactly as bound from the path, with no trimming or case
            // change here.
            var obj = await _typeFunctionalityService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData<GuiTypeFunctionalityObject>(data: obj));
        }

        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiTypeFunctionalityObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            var obj = await _typeFunctionalityService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewGuiTypeFunctionalityObject>(data: obj));
        }

        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiTypeFunctionalityBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            var obj = await _typeFunctionalityService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewGuiTypeFunctionalityBaseObject>(data: obj));
        }

        /// <summary>
        /// With no query string the service receives null for all three values;
        /// all?spName=x&amp;foreignValue=4 passes null, "x" and 4.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GuiTypeFunctionalityObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            var objs = await _typeFunctionalityService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<GuiTypeFunctionalityObject>>(data: objs));
        }

        /// <summary>
        /// all/full outranks {id}/full by its literal first segment, the same way all/base outranks
        /// {id}/base below.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiTypeFunctionalityObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            var objs = await _typeFunctionalityService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewGuiTypeFunctionalityObject>>(data: objs));
        }

        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiTypeFunctionalityBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            var objs = await _typeFunctionalityService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewGuiTypeFunctionalityBaseObject>>(data: objs));
        }
    }
}
