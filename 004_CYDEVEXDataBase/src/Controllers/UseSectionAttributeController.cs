/*
 * Exposes use-section attribute records over HTTP under api/database/use-section-attribute. Each
 * action forwards its route, query or body values to one method of the injected service and wraps
 * the result in a response envelope. Reads come in three shapes (plain, "full" and "base"), each
 * declared with its own response type. They can be addressed by numeric id, by code, by a posted
 * id list or as an optionally filtered list. Writes insert one or many records with a 201 reply,
 * update with a bodiless 204 reply, and switch the active flag with a 200 envelope. The controller
 * keeps no state beyond its two injected dependencies and has no try/catch, so the declared 404,
 * 400 and 500 entries are metadata that this code itself never returns.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Controlador para la gestión de atributos (Use Section Attributes)
    /// </summary>
    [Route("api/database/use-section-attribute")]
    [ApiController]
    public class UseSectionAttributeController : ControllerBase
    {
        private readonly ILogger<UseSectionAttributeController> _logger;
        /// <summary>
        /// The concrete service class is injected rather than an interface, so the dependency
        /// container must register UseSectionAttributeService under that exact type.
        /// </summary>
        private readonly UseSectionAttributeService _useSectionAttributeService;

        /// <summary>
        /// Constructor
        /// </summary>
        public UseSectionAttributeController(ILogger<UseSectionAttributeController> logger, UseSectionAttributeService useSectionAttributeService)
        {
            // Both null checks run at construction, so a misconfigured container fails when the
            // controller is built instead of on the first request that touches a field.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _useSectionAttributeService = useSectionAttributeService ?? throw new ArgumentNullException(nameof(useSectionAttributeService));
        }

        #region GetById

        /// <summary>
        /// The {id} segment has no route constraint, so a non-numeric value still matches and then
        /// fails int binding; with ApiController that invalid model state returns an automatic 400
        /// before the body runs. Literal templates such as "all" outrank this parameter segment, so
        /// GET .../all reaches GetAll, not this action.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatUseSectionAttributeObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The body itself only ever returns 200, so a missing id produces the declared 404
            // only if the service, the filter or the pipeline produces it.
            var res = await _useSectionAttributeService.GetById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// This template competes with "code/{code}" for two-segment paths; because a leading
        /// literal outranks a parameter, GET .../code/full goes to GetByCode with code "full", not
        /// here with id "code".
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatUseSectionAttributeObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same flow as GetById, but it calls the service's full variant, declared as
            // ViewCatUseSectionAttributeObject.
            var res = await _useSectionAttributeService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// Third shape of the same lookup, declared as ViewCatUseSectionAttributeBaseObject; the
        /// three id routes differ only in which service method they call.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatUseSectionAttributeBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            var res = await _useSectionAttributeService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        #endregion GetById

        #region GetSetByIds

        /// <summary>
        /// POST is used so the id list is read from the JSON body, for example [3, 7, 7]; that list
        /// reaches the service exactly as sent, with no de-duplication or reordering done here.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatUseSectionAttributeObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            var res = await _useSectionAttributeService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// Same body contract as get-set, returning the full shape for each requested id.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatUseSectionAttributeObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            var res = await _useSectionAttributeService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// Same body contract as get-set, returning the base shape for each requested id.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatUseSectionAttributeBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            var res = await _useSectionAttributeService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        #endregion GetSetByIds

        #region GetByCode

        /// <summary>
        /// {code} is any single path segment bound as a string and forwarded without trimming or
        /// case change; a numeric-looking code such as "12" still lands here because the "code"
        /// literal decides the match.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatUseSectionAttributeObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            var res = await _useSectionAttributeService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// The "code/" prefix keeps this route apart from "{id}/full"; only the service method
        /// called differs from GetByCode.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatUseSectionAttributeObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            var res = await _useSectionAttributeService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// Base-shape counterpart of the code lookup, mirroring GetBaseById.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatUseSectionAttributeBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            var res = await _useSectionAttributeService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        #endregion GetByCode

        #region GetAll

        /// <summary>
        /// Unlike the id and code reads, no 404 is declared for this route.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatUseSectionAttributeObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Each query parameter is optional and reaches the service as null when absent; for
            // example ?spName=x calls GetAll(null, "x", null). A foreignValue that is not an
            // integer fails binding and yields the automatic 400.
            var res = await _useSectionAttributeService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// Same filters and null defaults as GetAll, returning the full shape.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatUseSectionAttributeObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            var res = await _useSectionAttributeService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// Same filters and null defaults as GetAll, returning the base shape.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatUseSectionAttributeBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            var res = await _useSectionAttributeService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        #endregion GetAll

        #region Insert & Update

        /// <summary>
        /// The record comes from the JSON body; the controller checks none of its fields and leaves
        /// that to the service and the filter.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<CatUseSectionAttributeObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] CatUseSectionAttributeObject useSectionAttribute)
        {
            var res = await _useSectionAttributeService.Insert(useSectionAttribute);
            // StatusCodes.Status201Created is the int 201, and casting it to
            // ResponseCode.StatusCodeEnum gives enum value 201 even if no named member has it, so
            // the envelope's code and the HTTP status both carry 201.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData((ResponseCode.StatusCodeEnum)StatusCodes.Status201Created, res));
        }

        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<CatUseSectionAttributeObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<CatUseSectionAttributeObject> useSectionAttributes)
        {
            // The whole list goes to the service in one call, and the 201 envelope holds whatever
            // list the service returns.
            var res = await _useSectionAttributeService.BulkInsert(useSectionAttributes);
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData((ResponseCode.StatusCodeEnum)StatusCodes.Status201Created, res));
        }

        /// <summary>
        /// The route declares application/json, but a successful reply is 204 with no body, so
        /// callers get no updated copy of the record.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] CatUseSectionAttributeObject useSectionAttribute)
        {
            // Nothing from the service call is passed back; success is signalled only by reaching
            // NoContent.
            await _useSectionAttributeService.Update(useSectionAttribute);
            return NoContent();
        }

        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<CatUseSectionAttributeObject> useSectionAttributes)
        {
            // The list is sent in one service call; as with Update, success is signalled only by
            // the empty 204.
            await _useSectionAttributeService.BulkUpdate(useSectionAttributes);
            return NoContent();
        }

        #endregion Insert & Update

        #region SetActive

        /// <summary>
        /// {isActive} binds as bool, so "true" or "false" in any letter case parses and anything
        /// else gives a binding 400; for example PATCH .../5/active/false calls SetActiveById(5,
        /// false).
        /// </summary>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // Only the id and flag are forwarded; whether setting an already-active record active
            // counts as a change is left to the service.
            await _useSectionAttributeService.SetActiveById(id, isActive);
            // SetSuccessResponse carries no data, matching the declared BaseSuccessApiResponse
            // rather than a WithData type.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// The literal "code" first segment separates this route from "{id}/active/{isActive}", so
        /// the same code-versus-id precedence applies as for the reads.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // Forwards the code string unchanged together with the parsed flag.
            await _useSectionAttributeService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion SetActive
    }
}
