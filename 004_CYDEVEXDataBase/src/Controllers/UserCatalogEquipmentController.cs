/*
 * Exposes user catalog equipment records over HTTP, and each action passes its bound route, query
 * or body values straight to the injected UserCatalogEquipmentService. Reads come in three shapes,
 * plain, full and base, and each shape can be fetched by one id, by a set of ids, or as a filtered
 * listing. Reads and the activation toggle return 200 with a ResponseHelper success envelope,
 * inserts return 201 with an envelope tagged Created, and updates return an empty 204. The
 * controller holds no per-request state and catches no exceptions, so any failure raised by the
 * service leaves the action unhandled here.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.DataBase.Utility.ActionFilters;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// With [ApiController], a route or body value that cannot be bound produces an automatic 400
    /// before the action body runs. For example, GET .../abc matches "{id}" but cannot bind "abc"
    /// to an int.
    /// </summary>
    [Route("api/database/user-catalog-equipment")]
    [ApiController]
    public class UserCatalogEquipmentController : ControllerBase
    {
        private readonly ILogger<UserCatalogEquipmentController> _logger;
        /// <summary>
        /// This field has the concrete service type, not an interface, so the dependency injection
        /// container must register UserCatalogEquipmentService itself, or activating the controller
        /// fails.
        /// </summary>
        private readonly UserCatalogEquipmentService _userCatalogEquipmentService;

        public UserCatalogEquipmentController(ILogger<UserCatalogEquipmentController> logger, UserCatalogEquipmentService userCatalogEquipmentService)
        {
            // These null checks make a missing dependency fail when the controller is constructed,
            // not later inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _userCatalogEquipmentService = userCatalogEquipmentService ?? throw new ArgumentNullException(nameof(userCatalogEquipmentService));
        }

        /// <summary>
        /// The ProducesResponseType attributes only describe the API; this action itself only ever
        /// builds the 200 result.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SegUserCatalogEquipmentObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The id comes from the route segment, so GET .../42 calls the service with 42.
            var result = await _userCatalogEquipmentService.GetById(id);
            // Whatever the service returns, including null, is passed unchanged into the success
            // envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// The literal "full" segment after "{id}" keeps this route distinct from GetById; the
        /// declared payload type is ViewSegUserCatalogEquipmentObject.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegUserCatalogEquipmentObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // This call is the same as GetById except for the service method, which gives the full
            // projection.
            var result = await _userCatalogEquipmentService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// The route ends in "base", and the declared payload type is
        /// ViewSegUserCatalogEquipmentBaseObject.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegUserCatalogEquipmentBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // This is the base-shape counterpart of GetFullById.
            var result = await _userCatalogEquipmentService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// This is a POST that takes the ids as a JSON array in the body, for example [3, 7, 12]. A
        /// body that is not an int array fails binding with a 400.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegUserCatalogEquipmentObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The list goes to the service as bound, so the service alone handles duplicates, an
            // empty list, or ids that match no record.
            var result = await _userCatalogEquipmentService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// This route is the full-shape version of get-set; the body format is the same, a JSON
        /// array of ints.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegUserCatalogEquipmentObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // The result is declared as a list of ViewSegUserCatalogEquipmentObject.
            var result = await _userCatalogEquipmentService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// This route is the base-shape version of get-set and takes the same int-array body.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegUserCatalogEquipmentBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // The result is declared as a list of ViewSegUserCatalogEquipmentBaseObject.
            var result = await _userCatalogEquipmentService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Attribute routing ranks literal segments above parameters, so GET .../all reaches this
        /// action and not GetById with "all" as the id.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegUserCatalogEquipmentObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three filters default to null and pass through untouched. For example,
            // ?cmmKeyword=x&foreignValue=4 calls the service with ("x", null, 4). A non-integer
            // foreignValue fails binding with a 400.
            var result = await _userCatalogEquipmentService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// The literal "all" ranks above "{id}" here as well, so GET .../all/full is not taken as
        /// GetFullById.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegUserCatalogEquipmentObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // The filters are forwarded exactly as in GetAll; only the returned shape differs.
            var result = await _userCatalogEquipmentService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// The literal "all" ranks above "{id}" here too, so GET .../all/base reaches this action.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegUserCatalogEquipmentBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // The filters are handled as in GetAll, and the result uses the base shape.
            var result = await _userCatalogEquipmentService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// A single record is sent as a JSON object in the body, and the response is 201 rather
        /// than 200.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<SegUserCatalogEquipmentObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] SegUserCatalogEquipmentObject userCatalogEquipment)
        {
            // The response payload is whatever the service returns from Insert, not the request
            // body sent back.
            var result = await _userCatalogEquipmentService.Insert(userCatalogEquipment);
            // StatusCode is used with an explicit 201 and a Created envelope, so no Location
            // header is added to the response.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// A JSON array of records is sent in the body, and the whole batch goes to the service in
        /// one call.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<SegUserCatalogEquipmentObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<SegUserCatalogEquipmentObject> userCatalogEquipments)
        {
            // The service alone decides how an empty list or a failing item affects the rest of
            // the batch.
            var result = await _userCatalogEquipmentService.BulkInsert(userCatalogEquipments);
            // The 201 envelope carries the service's returned list.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// The record to change travels in the body, so its identity has to come from inside the
        /// object; the route carries no id.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] SegUserCatalogEquipmentObject userCatalogEquipment)
        {
            // Nothing from the service call is returned, and the 204 is sent only after the
            // awaited call completes without throwing.
            await _userCatalogEquipmentService.Update(userCatalogEquipment);
            // NoContent sends no body, so the Produces content type does not apply to a success.
            return NoContent();
        }

        /// <summary>
        /// This is the batch form of Update and takes a JSON array of records.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<SegUserCatalogEquipmentObject> userCatalogEquipments)
        {
            // As with Update, reaching NoContent means only that the service call did not throw.
            await _userCatalogEquipmentService.BulkUpdate(userCatalogEquipments);
            return NoContent();
        }

        /// <summary>
        /// Both values come from the path. For example, PATCH .../5/active/false binds id 5 and
        /// isActive false, and an isActive segment that cannot be read as a bool gives a 400.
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
            // The flag is forwarded as given, so the same endpoint both activates and deactivates.
            await _userCatalogEquipmentService.SetActiveById(id, isActive);
            // The success envelope carries no data; the caller only learns that the call
            // completed.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
