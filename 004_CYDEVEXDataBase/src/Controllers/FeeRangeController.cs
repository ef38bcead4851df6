/*
 * An ASP.NET Core controller that serves fee range records over HTTP. Records can be read by
 * numeric id, by code, by a posted list of ids, or all at once with optional filters, and each
 * read comes in three shapes: plain CatFeeRangeObject, a "full" view and a "base" view. Records
 * can also be inserted and updated singly or in bulk, and their active flag can be switched. Every
 * action runs IdentifierFilter first, hands its arguments unchanged to the single injected
 * FeeRangeService, and wraps whatever comes back with ResponseHelper. No action body returns 400,
 * 404 or 500 itself, so those declared responses arise outside these methods.
 */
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
    /// Every route below hangs off this prefix. Literal segments such as "all", "code" and
    /// "get-set" take precedence over the "{id}" parameter in endpoint routing. For example, GET
    /// api/database/fee-range/all reaches GetAll and not GetById. [ApiController] makes the
    /// framework answer 400 by itself when model binding or validation fails, before the action
    /// body runs.
    /// </summary>
    [Route("api/database/fee-range")]
    [ApiController]
    public class FeeRangeController : ControllerBase
    {
        private readonly ILogger<FeeRangeController> _logger;
        private readonly FeeRangeService _feeRangeService;

        /// <summary>
        /// The service is injected as the concrete FeeRangeService type, so the container must
        /// register that exact class. Both arguments are checked for null so a bad registration
        /// fails when the controller is built, not on the first request.
        /// </summary>
        public FeeRangeController(ILogger<FeeRangeController> logger, FeeRangeService feeRangeService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _feeRangeService = feeRangeService ?? throw new ArgumentNullException(nameof(feeRangeService));
        }


        /// <summary>
        /// IdentifierFilter decorates every action in this controller and runs before each body.
        /// The "{id}" segment has no route constraint, so a non-numeric value fails binding to int,
        /// and [ApiController] then turns that into a 400.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatFeeRangeObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<Object>> GetById(int id)
        {


            // The service's result is passed on as it comes back; this method does nothing special
            // for a missing record.
            CatFeeRangeObject feeRange = await _feeRangeService.GetById(id);

            // Ok gives HTTP 200, and ResponseHelper puts the record inside the success envelope
            // that the first ProducesResponseType describes.
            return Ok(ResponseHelper.SetSuccessResponseWithData(feeRange));
        }

        /// <summary>
        /// Same lookup as GetById, but the service returns the wider ViewCatFeeRangeObject shape.
        /// The "/full" suffix keeps the route apart from plain "{id}".
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatFeeRangeObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<Object>> GetFullById(int id)
        {


            ViewCatFeeRangeObject feeRange = await _feeRangeService.GetFullById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(feeRange));

        }


        /// <summary>
        /// A third shape of the same id lookup, returning ViewCatFeeRangeBaseObject. Only the
        /// service call and the response type differ from the other two id routes.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatFeeRangeBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<Object>> GetBaseById(int id)
        {


            ViewCatFeeRangeBaseObject feeRange = await _feeRangeService.GetBaseById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(feeRange));

        }


        /// <summary>
        /// Reading a set of ids uses POST so the id list can travel as a JSON body. The list,
        /// including an empty one or one with repeated ids, goes to the service untouched; order
        /// and de-duplication are left to GetSetByIds.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatFeeRangeObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<Object>> GetSetByIds([FromBody] List<int> ids)
        {


            List<CatFeeRangeObject> feeRanges = await _feeRangeService.GetSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(feeRanges));

        }


        /// <summary>
        /// The set lookup returning the full view shape. It takes the same body, a JSON array of
        /// integers, as get-set.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatFeeRangeObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<Object>> GetFullSetByIds([FromBody] List<int> ids)
        {


            List<ViewCatFeeRangeObject> feeRanges = await _feeRangeService.GetFullSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(feeRanges));

        }


        /// <summary>
        /// The set lookup returning the base view shape.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatFeeRangeBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<Object>> GetBaseSetByIds([FromBody] List<int> ids)
        {


            List<ViewCatFeeRangeBaseObject> feeRanges = await _feeRangeService.GetBaseSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(feeRanges));

        }


        /// <summary>
        /// Lookup by the string code taken from the path. Any segment text binds, so no binding 400
        /// comes from the code itself; checks on its value are left to the service.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatFeeRangeObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<Object>> GetByCode(string code)
        {


            CatFeeRangeObject feeRange = await _feeRangeService.GetByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(feeRange));

        }


        /// <summary>
        /// The by-code lookup returning the full view shape, mirroring GetFullById.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatFeeRangeObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<Object>> GetFullByCode(string code)
        {


            ViewCatFeeRangeObject feeRange = await _feeRangeService.GetFullByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(feeRange));

        }


        /// <summary>
        /// The by-code lookup returning the base view shape, mirroring GetBaseById.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatFeeRangeBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<Object>> GetBaseByCode(string code)
        {


            ViewCatFeeRangeBaseObject feeRange = await _feeRangeService.GetBaseByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(feeRange));

        }


        /// <summary>
        /// All three query parameters are optional and go to the service as null when the request
        /// leaves them out. For example, GET all?cmmKeyword=x calls GetAll("x", null, null). Unlike
        /// the single-record reads, the attributes declare no 404 for this route.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatFeeRangeObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<Object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = default)
        {


            List<CatFeeRangeObject> feeRanges = await _feeRangeService.GetAll(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(feeRanges));

        }


        /// <summary>
        /// Same optional filters as GetAll, passed in the same order, returning the full view
        /// shape.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatFeeRangeObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<Object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = default)
        {


            List<ViewCatFeeRangeObject> feeRanges = await _feeRangeService.GetAllFull(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(feeRanges));

        }


        /// <summary>
        /// Same optional filters as GetAll, returning the base view shape.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatFeeRangeBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<Object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = default)
        {


            List<ViewCatFeeRangeBaseObject> feeRanges = await _feeRangeService.GetAllBase(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(feeRanges));

        }


        /// <summary>
        /// The whole CatFeeRangeObject comes from the JSON body, and the service's returned object
        /// is what the client receives.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<CatFeeRangeObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<Object>> Insert([FromBody] CatFeeRangeObject feeRange)
        {

            CatFeeRangeObject feeRanges = await _feeRangeService.Insert(feeRange);
            
            // StatusCodeEnum.Created is cast to int for the HTTP status and also passed to
            // ResponseHelper, so the status line and the envelope carry the same code.
            // StatusCode() adds no Location header, unlike CreatedAtAction.
            return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, feeRanges));
        }


        /// <summary>
        /// Bulk variant of Insert. The posted list goes to BulkInsert as one call, and the list the
        /// service returns is sent back whole.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<CatFeeRangeObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<Object>> BulkInsert([FromBody] List<CatFeeRangeObject> feeRanges)
        {

            List<CatFeeRangeObject> basicInfos = await _feeRangeService.BulkInsert(feeRanges);
            
            // Uses the same 201 construction as Insert, with the returned list as data.
            return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, basicInfos));
        }


        /// <summary>
        /// PUT with the full object in the body. The record to change is picked from the body's
        /// contents by the service, since the route carries no id.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<Object>> Update([FromBody] CatFeeRangeObject feeRange)
        {
            
            
            // The service's result, if any, is not returned to the client.
            await _feeRangeService.Update(feeRange);

            // The client gets 204 with no body, so it must read the record again to see its stored
            // state.
            return NoContent();
        }


        /// <summary>
        /// Bulk variant of Update. The whole posted list goes to BulkUpdate in a single call.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<Object>> BulkUpdate([FromBody] List<CatFeeRangeObject> feeRanges)
        {
            
           
            await _feeRangeService.BulkUpdate(feeRanges);
            
            return NoContent();
        }


        /// <summary>
        /// The active flag comes from the path as a bool. "true" or "false" bind, while any other
        /// text fails binding and gets an automatic 400.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<Object>> SetActiveById(int id, bool isActive)
        {

             
            // Only the id and the flag reach the service; no record body is involved.
            await _feeRangeService.SetActiveById(id, isActive);

            // Unlike Update's 204, this answers 200 with a success envelope that carries no data.
            return Ok(ResponseHelper.SetSuccessResponse());
        }


        /// <summary>
        /// Same toggle as SetActiveById, with the record picked by its code.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<Object>> SetActiveByCode(string code, bool isActive)
        {

             
            await _feeRangeService.SetActiveByCode(code, isActive);

            // Same empty success envelope as SetActiveById.
            return Ok(ResponseHelper.SetSuccessResponse());
        }


    }
}
