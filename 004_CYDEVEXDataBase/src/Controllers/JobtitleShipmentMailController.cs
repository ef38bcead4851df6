/*
 * Exposes a REST surface over job-title shipment-mail records, passing each request to
 * JobtitleShipmentMailService and wrapping what comes back with ResponseHelper. Reads come in
 * three shapes (plain, full and base), each available for one id, for a posted list of ids, and as
 * an optionally filtered "all" query. Writes cover single and bulk insert, single and bulk update,
 * and switching a record's active flag. Every action runs behind IdentifierFilter, and the only
 * state the controller holds is its two injected dependencies. No action here builds an error
 * response itself; the 404, 400 and 500 results listed in the attributes are not produced by this
 * class's own code.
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
    /// All action routes below are relative to this prefix. For example, GetFullById answers GET
    /// api/database/jobtitle-shipment-mail/5/full, and BulkInsert answers POST
    /// api/database/jobtitle-shipment-mail/insert/bulk.
    /// </summary>
    [Route("api/database/jobtitle-shipment-mail")]
    [ApiController]
    public class JobtitleShipmentMailController : ControllerBase
    {

        /// <summary>
        /// Injected through the constructor. No action in this class writes to it.
        /// </summary>
        private readonly ILogger<JobtitleShipmentMailController> _logger;
        /// <summary>
        /// The service that does every read and write. Each action awaits exactly one call on it
        /// and adds only the HTTP status and the response wrapper.
        /// </summary>
        private readonly JobtitleShipmentMailService _jobtitleShipmentMailService;
        /// <summary>
        /// Both dependencies are checked for null here, so a broken registration fails when the
        /// controller is created rather than later inside an action with a NullReferenceException.
        /// </summary>
        public JobtitleShipmentMailController(ILogger<JobtitleShipmentMailController> logger, JobtitleShipmentMailService jobtitleShipmentMailService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _jobtitleShipmentMailService = jobtitleShipmentMailService ?? throw new ArgumentNullException(nameof(jobtitleShipmentMailService));
        }

        #region GETS

        /// <summary>
        /// Catalog/Others information
        /// </summary>
        /// <param name="id" example="1"></param>
        /// <returns>SegJobtitleShipmentMailObject</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SegJobtitleShipmentMailObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The id comes from the route segment. Because the class has [ApiController], a
            // segment that is not an integer fails model binding and is rejected before this line
            // runs.
            SegJobtitleShipmentMailObject jobtitleShipmentMail = await _jobtitleShipmentMailService.GetById(id);

            // The result is not checked before it is wrapped, so whatever the service returns goes
            // into the data of a 200 response.
            return Ok(ResponseHelper.SetSuccessResponseWithData(jobtitleShipmentMail));
        }

        /// <summary>
        /// Catalog/Others information
        /// </summary>
        /// <param name="id" example="1"></param>
        /// <returns>ViewSegJobtitleShipmentMailObject</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegJobtitleShipmentMailObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same flow as GetById, but it asks the service for the
            // ViewSegJobtitleShipmentMailObject shape. The "/full" suffix is the only route
            // difference between the two.
            ViewSegJobtitleShipmentMailObject jobtitleShipmentMail = await _jobtitleShipmentMailService.GetFullById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(jobtitleShipmentMail));
        }

        /// <summary>
        /// Catalog/Others information
        /// </summary>
        /// <param name="id" example="1"></param>
        /// <returns>ViewSegJobtitleShipmentMailBaseObject</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegJobtitleShipmentMailBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Third shape of the same single-id read, returning
            // ViewSegJobtitleShipmentMailBaseObject under the "/base" suffix.
            ViewSegJobtitleShipmentMailBaseObject jobtitleShipmentMail = await _jobtitleShipmentMailService.GetBaseById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(jobtitleShipmentMail));
        }

        /// <summary>
        /// Catalog/Others information
        /// </summary>
        /// <param name="ids" example="[1,2,3]"></param>
        /// <returns>List<SegJobtitleShipmentMailObject></returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegJobtitleShipmentMailObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // This read uses POST so the id list can travel in the JSON body. The list is passed
            // on unchanged, so any duplicates and the order in which ids were sent are left to the
            // service. A body of [] arrives as an empty list.
            List<SegJobtitleShipmentMailObject> jobtitleShipmentMails = await _jobtitleShipmentMailService.GetSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(jobtitleShipmentMails));
        }

        /// <summary>
        /// Catalog/Others information
        /// </summary>
        /// <param name="ids" example="[1,2,3]"></param>
        /// <returns>List<ViewSegJobtitleShipmentMailObject></returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegJobtitleShipmentMailObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same body-bound id list as GetSetByIds, returned in the full shape.
            List<ViewSegJobtitleShipmentMailObject> jobtitleShipmentMails = await _jobtitleShipmentMailService.GetFullSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(jobtitleShipmentMails));
        }

        /// <summary>
        /// Catalog/Others information
        /// </summary>
        /// <param name="ids" example="[1,2,3]"></param>
        /// <returns>List<ViewSegJobtitleShipmentMailBaseObject></returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegJobtitleShipmentMailBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same body-bound id list as GetSetByIds, returned in the base shape.
            List<ViewSegJobtitleShipmentMailBaseObject> jobtitleShipmentMails = await _jobtitleShipmentMailService.GetBaseSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(jobtitleShipmentMails));
        }

        /// <summary>
        /// Catalog/Others information
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <param name="spName"></param>
        /// <param name="foreignValue"></param>
        /// <returns>List<SegJobtitleShipmentMailObject></returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegJobtitleShipmentMailObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string cmmKeyword = null, [FromQuery] string spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional query parameters, and any that are omitted reach the
            // service as null. For example, GET .../all?cmmKeyword=abc&foreignValue=3 calls
            // GetAll("abc", null, 3). Unlike the id reads, no 404 is listed for this action.
            List<SegJobtitleShipmentMailObject> jobtitleShipmentMails = await _jobtitleShipmentMailService.GetAll(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(jobtitleShipmentMails));
        }

        /// <summary>
        /// Catalog/Others information
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <param name="spName"></param>
        /// <param name="foreignValue"></param>
        /// <returns>List<ViewSegJobtitleShipmentMailObject></returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegJobtitleShipmentMailObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string cmmKeyword = null, [FromQuery] string spName = null, [FromQuery] int? foreignValue = null)
        {
            // Takes the same optional filters as GetAll, forwarded in the same order, and returns
            // the full shape.
            List<ViewSegJobtitleShipmentMailObject> jobtitleShipmentMails = await _jobtitleShipmentMailService.GetAllFull(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(jobtitleShipmentMails));
        }

        /// <summary>
        /// Catalog/Others information
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <param name="spName"></param>
        /// <param name="foreignValue"></param>
        /// <returns>List<ViewSegJobtitleShipmentMailBaseObject></returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegJobtitleShipmentMailBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string cmmKeyword = null, [FromQuery] string spName = null, [FromQuery] int? foreignValue = null)
        {
            // Takes the same optional filters as GetAll, forwarded in the same order, and returns
            // the base shape.
            List<ViewSegJobtitleShipmentMailBaseObject> jobtitleShipmentMails = await _jobtitleShipmentMailService.GetAllBase(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(jobtitleShipmentMails));
        }

        #endregion GETS

        #region INSERTS

        /// <summary>
        /// Catalog/Others information
        /// </summary>
        /// <param name="jobtitleShipmentMail"></param>
        /// <returns>SegJobtitleShipmentMailObject</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<SegJobtitleShipmentMailObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] SegJobtitleShipmentMailObject jobtitleShipmentMail)
        {

            // The response carries the object the service hands back, not the one that was posted,
            // so any values the service sets are what the client sees.
            SegJobtitleShipmentMailObject jobtitleShipmentMailResult = await _jobtitleShipmentMailService.Insert(jobtitleShipmentMail);

            // StatusCodes.Status201Created sets the HTTP status, while
            // StatusCodeEnum.Created sets the code inside the wrapper. The two must be
            // changed together or the header and body will disagree.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, jobtitleShipmentMailResult));
        }

        /// <summary>
        /// Catalog/Others information
        /// </summary>
        /// <param name="jobtitleShipmentMails"></param>
        /// <returns>List<SegJobtitleShipmentMailObject></returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<SegJobtitleShipmentMailObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<SegJobtitleShipmentMailObject> jobtitleShipmentMails)
        {

            List<SegJobtitleShipmentMailObject> jobtitleShipmentMailResult = await _jobtitleShipmentMailService.BulkInsert(jobtitleShipmentMails);

            // Uses the same 201 pairing as Insert: the HTTP status and the StatusCodeEnum.Created
            // inside the wrapper must stay in step. The whole list the service returns is sent
            // back in one response.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, jobtitleShipmentMailResult));
        }

        #endregion INSERTS

        #region UPDATES

        /// <summary>
        /// Catalog/Others information
        /// </summary>
        /// <param name="jobtitleShipmentMail"></param>
        /// <returns>void</returns>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(void), 204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] SegJobtitleShipmentMailObject jobtitleShipmentMail)
        {

            // Nothing the service returns is kept, so a client has to read the record again, for
            // example through GetById, to see the stored state.
            await _jobtitleShipmentMailService.Update(jobtitleShipmentMail);

            // Answers 204 with an empty body, unlike the inserts, which answer 201 with a wrapped
            // body.
            return NoContent();
        }

        /// <summary>
        /// Catalog/Others information
        /// </summary>
        /// <param name="jobtitleShipmentMails"></param>
        /// <returns>void</returns>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(void), 204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<SegJobtitleShipmentMailObject> jobtitleShipmentMails)
        {

            // The whole list goes to the service in a single call. This controller does not split
            // it into per-item requests or report a result for each item.
            await _jobtitleShipmentMailService.BulkUpdate(jobtitleShipmentMails);

            // Like Update, answers 204 with no body whatever the list contained.
            return NoContent();
        }

        #endregion UPDATES

        #region DELETES

        /// <summary>
        /// Catalog/Others information
        /// </summary>
        /// <param name="id" example="1"></param>
        /// <param name="isActive" example="false"></param>
        /// <returns>void</returns>
        [IdentifierFilter]
        [HttpPatch]
        [Route("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {

            // This is the only write that takes all of its input from the route. Both id and
            // isActive are bound from path segments; for example, PATCH .../7/active/false calls
            // SetActiveById(7, false). It sits in the DELETES region, but the record is switched
            // through its active flag, not removed by this controller.
            await _jobtitleShipmentMailService.SetActiveById(id, isActive);

            // Answers 200 with a success wrapper that carries no data, whereas the update actions
            // answer 204 with no body at all.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion DELETES
    }
}
