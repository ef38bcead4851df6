/*
 * Exposes support-activity records over HTTP under api/database/support-activity. Each action
 * passes its route, query or body values to SupportActivityService and wraps the result through
 * ResponseHelper. Reads come in three shapes chosen by route suffix: the plain
 * CatSupportActivityObject, a /full ViewCatSupportActivityObject and a /base
 * ViewCatSupportActivityBaseObject, each available by id, by a set of ids, by code or as a
 * filtered list. Writes insert, update or toggle the active flag, singly or in bulk. The class
 * keeps no state besides its two injected dependencies, and no action catches exceptions, so any
 * failure raised by the service leaves the action without a response built here.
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
    /// Attribute routing prefers literal segments over parameters. So GET all reaches GetAll, not
    /// GetById with id "all". GET code/full reaches GetByCode with code "full", not GetFullById,
    /// because code/{code} starts with a literal. [ApiController] also turns a failed binding, such
    /// as id "abc" for an int parameter, into an automatic 400 before the action body runs.
    /// </summary>
    [Route("api/database/support-activity")]
    [ApiController]
    public class SupportActivityController : ControllerBase
    {
        private readonly ILogger<SupportActivityController> _logger;
        /// <summary>
        /// A concrete class rather than an interface, so the dependency injection container must
        /// register SupportActivityService under its own type, or this controller cannot be
        /// constructed.
        /// </summary>
        private readonly SupportActivityService _supportActivityService;

        #region Constructors
        public SupportActivityController(ILogger<SupportActivityController> logger, SupportActivityService supportActivityService)
        {
            // With these null checks, construction fails at once with the parameter's name instead
            // of failing later with a NullReferenceException inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _supportActivityService = supportActivityService ?? throw new ArgumentNullException(nameof(supportActivityService));
        }
        #endregion

        #region Methods GET
        //GetById
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatSupportActivityObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The ProducesResponseType attributes above only describe possible responses for API
            // metadata. This body builds only the 200 path: it neither checks the returned object
            // nor catches errors, so a 404, 400 or 500 has to come from outside this method.
            var supportActivity = await _supportActivityService.GetById(id);
            // The generic argument is given explicitly and matches the type in the 200 attribute;
            // changing the service's return type means changing both.
            return Ok(ResponseHelper.SetSuccessResponseWithData<CatSupportActivityObject>(supportActivity));
        }

        //GetFullById
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatSupportActivityObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same id lookup as GetById, but the service returns the wider
            // ViewCatSupportActivityObject shape that the /full routes use throughout this
            // controller.
            var supportActivity = await _supportActivityService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatSupportActivityObject>(supportActivity));
        }

        //GetBaseById
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatSupportActivityBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The /base variant, returning ViewCatSupportActivityBaseObject; apart from the
            // service call and the wrapped type it is identical to GetById.
            var supportActivity = await _supportActivityService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatSupportActivityBaseObject>(supportActivity));
        }

        //GetSetByIds
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatSupportActivityObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // This read uses POST so the ids can travel in the request body as a JSON array, such
            // as [3, 7, 9]. The list goes to the service as received, so empty lists, duplicates
            // and unknown ids are handled there, not here. A body that is not a JSON array of
            // integers fails binding and gets the automatic 400.
            var supportActivitys = await _supportActivityService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<CatSupportActivityObject>>(supportActivitys));
        }

        //GetFullSetByIds
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatSupportActivityObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Set lookup in the /full shape; the body format and the handoff to the service match
            // GetSetByIds.
            var supportActivitys = await _supportActivityService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatSupportActivityObject>>(supportActivitys));
        }

        //GetBaseSetByIds
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatSupportActivityBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Set lookup in the /base shape; the body format and the handoff to the service match
            // GetSetByIds.
            var supportActivitys = await _supportActivityService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatSupportActivityBaseObject>>(supportActivitys));
        }

        //GetByCode
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatSupportActivityObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code string comes from the segment after code/ and is passed as received. A
            // request ending in code/ with nothing after it does not match this template, so this
            // action never sees an empty code from routing.
            var supportActivity = await _supportActivityService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData<CatSupportActivityObject>(supportActivity));
        }

        //GetFullByCode
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatSupportActivityObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Code lookup in the /full shape. GET code/x/full matches this template exactly, so it
            // is not confused with GetByCode.
            var supportActivity = await _supportActivityService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatSupportActivityObject>(supportActivity));
        }

        //GetBaseByCode
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatSupportActivityBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Code lookup in the /base shape, returning ViewCatSupportActivityBaseObject.
            var supportActivity = await _supportActivityService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatSupportActivityBaseObject>(supportActivity));
        }

        //GetAll
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatSupportActivityObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null, 
            [FromQuery] string? spName = null, 
            [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional and default to null when their query key is absent.
            // They are passed in the order cmmKeyword, spName, foreignValue, so GET all?spName=x
            // reaches the service as (null, "x", null). A foreignValue that is not an integer,
            // such as all?foreignValue=abc, fails binding and gets the automatic 400.
            var supportActivitys = await _supportActivityService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<CatSupportActivityObject>>(supportActivitys));
        }

        //GetAllFull
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatSupportActivityObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null, 
            [FromQuery] string? spName = null, 
            [FromQuery] int? foreignValue = null)
        {
            // Same three optional filters, in the same order, as GetAll; only the returned shape
            // changes to ViewCatSupportActivityObject.
            var supportActivitys = await _supportActivityService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatSupportActivityObject>>(supportActivitys));
        }

        //GetAllBase
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatSupportActivityBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null, 
            [FromQuery] string? spName = null, 
            [FromQuery] int? foreignValue = null)
        {
            // Same filters again, returning the /base shape; GET all/base matches this literal
            // route ahead of any parameter route.
            var supportActivitys = await _supportActivityService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatSupportActivityBaseObject>>(supportActivitys));
        }
        #endregion

        #region Methods POST
        //Insert
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<CatSupportActivityObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] CatSupportActivityObject supportActivity)
        {
            // Answers 201 through StatusCode with a body built by SetResponseWithData, whose
            // generic type is inferred from what the service returns. Because StatusCode is used
            // rather than a Created helper, the response carries no Location header.
            var supportActivityObject = await _supportActivityService.Insert(supportActivity);
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, supportActivityObject));
        }

        //BulkInsert
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<CatSupportActivityObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<CatSupportActivityObject> supportActivitys)
        {
            // The whole list goes to the service in one call and comes back as one wrapped result
            // under a single 201. Partial success is not reported per item here.
            var supportActivityObject = await _supportActivityService.BulkInsert(supportActivitys);
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, supportActivityObject));
        }
        #endregion

        #region Methods PUT
        //Update
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] CatSupportActivityObject supportActivity)
        {
            // The service call is awaited before NoContent, so an exception from the update stops
            // the 204 from being sent. The 204 carries no body even though the action declares a
            // JSON content type.
            await _supportActivityService.Update(supportActivity);
            return NoContent();
        }

        //BulkUpdate
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<CatSupportActivityObject> supportActivitys)
        {
            // The list goes to the service in one call, and success yields a single 204 with no
            // per-item result.
            await _supportActivityService.BulkUpdate(supportActivitys);
            return NoContent();
        }
        #endregion

        #region Methods PATCH
        //SetActiveById
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // isActive binds from the route segment, so only true or false, in any letter case,
            // reach the service; any other value gets the automatic 400. Success returns a 200
            // envelope without data, unlike Update's bare 204.
            await _supportActivityService.SetActiveById(id, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        //SetActiveByCode
        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // Same toggle keyed by code. Routing gives the literal segments code and active
            // precedence, so code/x/active/true never reaches SetActiveById.
            await _supportActivityService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }
        #endregion
    }
}
