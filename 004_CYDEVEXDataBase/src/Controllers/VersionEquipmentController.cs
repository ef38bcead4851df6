/*
 * Exposes a JSON HTTP API under api/database/version-equipment that reads, creates, updates and
 * switches the active state of version-equipment records. Each action takes its route, query or
 * body values and makes one call on the injected VersionEquipmentService. It then wraps the result
 * with ResponseHelper, or returns an empty 204 after an update. Reads come in three shapes: the
 * plain CatVersionEquipmentObject, a full view and a base view. They are offered for a single id,
 * a set of ids, a code and a filtered list. The controller keeps no state between requests beyond
 * its two injected dependencies. No action catches exceptions, so a failure in the service leaves
 * the action before any response is built.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Literal route segments outrank parameters. GET .../all reaches GetAll rather than GetById
    /// with id "all", and GET .../code/full reaches GetByCode with code "full" rather than
    /// GetFullById with id "code". [ApiController] makes a binding failure, such as a non-numeric
    /// id, answer 400 before the action body runs.
    /// </summary>
    [Route($"api/database/version-equipment")]
    [ApiController]
    public class VersionEquipmentController : ControllerBase
    {
        private readonly ILogger<VersionEquipmentController> _logger;
        /// <summary>
        /// This is a concrete class from the Implementations namespace, not an interface, so the DI
        /// container must register VersionEquipmentService itself or this controller cannot be
        /// created.
        /// </summary>
        private readonly VersionEquipmentService _versionEquipmentService;

        /// <summary>
        /// The DI container calls this for each request that reaches the controller, and both
        /// dependencies are required.
        /// </summary>
        public VersionEquipmentController(
            ILogger<VersionEquipmentController> logger,
            VersionEquipmentService versionEquipmentService)
        {
            // A null dependency fails here with an ArgumentNullException naming the parameter,
            // instead of as a NullReferenceException later inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _versionEquipmentService = versionEquipmentService ?? throw new ArgumentNullException(nameof(versionEquipmentService));
        }

        #region HttpGet

        /// <summary>
        /// Gets VersionEquipment by its unique identifier.
        /// </summary>
        /// <param name="id">Identity of the VersionEquipment to be found in the database</param>
        /// <returns>One generic response object</returns>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatVersionEquipmentObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The service result is passed on without a check. This method has no not-found
            // branch, so the 404 declared above can only come from outside its body.
            var result = await _versionEquipmentService.GetById(id);
            // Ok puts the helper's envelope in a 200 response. The type argument fixes the data as
            // CatVersionEquipmentObject, matching the 200 entry declared for this action.
            return Ok(ResponseHelper.SetSuccessResponseWithData<CatVersionEquipmentObject>(result));
        }

        /// <summary>
        /// Gets the full VersionEquipment tree by its unique identifier.
        /// </summary>
        /// <param name="id">Identity of the VersionEquipment to be found in the database</param>
        /// <returns>One generic response object</returns>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatVersionEquipmentObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The full view uses the same id route with a /full suffix. Only the service call and
            // the view type differ from GetById.
            var result = await _versionEquipmentService.GetFullById(id);
            // The envelope's data type changes to ViewCatVersionEquipmentObject. It must stay in
            // step with the ProducesResponseType entry so the described 200 schema matches what is
            // sent.
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatVersionEquipmentObject>(result));
        }

        /// <summary>
        /// Gets the base VersionEquipment view by its unique identifier.
        /// </summary>
        /// <param name="id">Identity of the VersionEquipment to be found in the database</param>
        /// <returns>One generic response object</returns>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatVersionEquipmentBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The base view follows the same pattern as the full view, calling the service's base
            // lookup for the one id.
            var result = await _versionEquipmentService.GetBaseById(id);
            // The data is typed as ViewCatVersionEquipmentBaseObject, the third of the three
            // shapes every lookup mode offers.
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatVersionEquipmentBaseObject>(result));
        }

        /// <summary>
        /// Gets a set of VersionEquipments by their unique identifiers.
        /// </summary>
        /// <param name="ids">List of VersionEquipment identifiers</param>
        /// <returns>One generic response object</returns>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatVersionEquipmentObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids arrive as a JSON array in the POST body, for example [3, 7, 12]. That is why
            // this read uses POST and not GET. The list is forwarded as received, and duplicates
            // or an empty array are left to the service.
            var result = await _versionEquipmentService.GetSetByIds(ids);
            // Whatever list the service returns is wrapped as is. Any order or count difference
            // from the requested ids comes from the service, not from here.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<CatVersionEquipmentObject>>(result));
        }

        /// <summary>
        /// Gets the full view of VersionEquipments by their unique identifiers.
        /// </summary>
        /// <param name="ids">List of VersionEquipment identifiers</param>
        /// <returns>One generic response object</returns>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatVersionEquipmentObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This is the set lookup for the full view. The same body format applies: a JSON array
            // of integer ids.
            var result = await _versionEquipmentService.GetFullSetByIds(ids);
            // The data is a list of the full view type, matching the List entry in the declared
            // 200 response.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatVersionEquipmentObject>>(result));
        }

        /// <summary>
        /// Gets the base view of VersionEquipments by their unique identifiers.
        /// </summary>
        /// <param name="ids">List of VersionEquipment identifiers</param>
        /// <returns>One generic response object</returns>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatVersionEquipmentBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This is the set lookup for the base view, again taking the ids from the body.
            var result = await _versionEquipmentService.GetBaseSetByIds(ids);
            // Each element is the base view type, so the three set endpoints differ only in
            // element type and service call.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatVersionEquipmentBaseObject>>(result));
        }

        /// <summary>
        /// Looks up one record by the code in its URL segment. The string goes to the service
        /// exactly as bound, with no trimming or case change here.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatVersionEquipmentObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // Codes are strings, so no binding failure can occur here. An unknown code is handled
            // inside the service, not in this action.
            var result = await _versionEquipmentService.GetByCode(code);
            // The response uses the same shape as GetById, so a caller gets identical data whether
            // it searched by id or by code.
            return Ok(ResponseHelper.SetSuccessResponseWithData<CatVersionEquipmentObject>(result));
        }

        /// <summary>
        /// This is the code-based counterpart of GetFullById and returns the full view.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatVersionEquipmentObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Only the service method differs from GetByCode, and the code value is passed through
            // unchanged.
            var result = await _versionEquipmentService.GetFullByCode(code);
            // The data is typed as the full view.
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatVersionEquipmentObject>(result));
        }

        /// <summary>
        /// This is the code-based counterpart of GetBaseById and returns the base view.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatVersionEquipmentBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // This is the code lookup for the base view.
            var result = await _versionEquipmentService.GetBaseByCode(code);
            // The data is typed as the base view.
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatVersionEquipmentBaseObject>(result));
        }

        #endregion

        #region HttpGetAll

        /// <summary>
        /// Gets a list of VersionEquipments based on optional filters.
        /// </summary>
        /// <param name="cmmKeyword">Search keyword</param>
        /// <param name="foreignValue">Foreign key identifier</param>
        /// <returns>One generic response object</returns>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatVersionEquipmentObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional and are null when missing from the query string. They
            // are passed by position, so GET .../all?cmmKeyword=abc&foreignValue=5 calls
            // GetAll("abc", null, 5). Reordering the service parameters would silently swap the
            // two string filters.
            var result = await _versionEquipmentService.GetAll(cmmKeyword, spName, foreignValue);
            // No 404 is declared for the list endpoints. The result is wrapped as a list, whatever
            // its length.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<CatVersionEquipmentObject>>(result));
        }

        /// <summary>
        /// Gets a list of full VersionEquipments based on optional filters.
        /// </summary>
        /// <param name="cmmKeyword">Search keyword</param>
        /// <param name="foreignValue">Foreign key identifier</param>
        /// <returns>One generic response object</returns>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatVersionEquipmentObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // The full-view list uses the same three filters in the same positional order.
            var result = await _versionEquipmentService.GetAllFull(cmmKeyword, spName, foreignValue);
            // The data is wrapped as a list of full views.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatVersionEquipmentObject>>(result));
        }

        /// <summary>
        /// Gets a list of base VersionEquipments view based on optional filters.
        /// </summary>
        /// <param name="cmmKeyword">Search keyword</param>
        /// <param name="foreignValue">Foreign key identifier</param>
        /// <returns>One generic response object</returns>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatVersionEquipmentBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // The base-view list passes the same filters in the same order.
            var result = await _versionEquipmentService.GetAllBase(cmmKeyword, spName, foreignValue);
            // The data is wrapped as a list of base views.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatVersionEquipmentBaseObject>>(result));
        }

        #endregion

        #region HttpPost

        /// <summary>
        /// Inserts a new VersionEquipment into the database.
        /// </summary>
        /// <param name="versionEquipment">Representational body of the VersionEquipment</param>
        /// <returns>One generic response object</returns>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<CatVersionEquipmentObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] CatVersionEquipmentObject versionEquipment)
        {
            // The object returned by the service is what goes back to the caller, not the request
            // body. Any values the service sets on insert become visible in the response.
            var insertedVersionEquipment = await _versionEquipmentService.Insert(versionEquipment);
            // StatusCode(201, ...) sends Created with the envelope but no Location header.
            // SetResponseWithData takes the Created code explicitly, whereas the read actions use
            // the success helper.
            return StatusCode(201, ResponseHelper.SetResponseWithData<CatVersionEquipmentObject>(StatusCodeEnum.Created, insertedVersionEquipment));
        }

        /// <summary>
        /// Inserts a bulk list of VersionEquipments into the database.
        /// </summary>
        /// <param name="versionEquipments">Representational body of the list of VersionEquipments</param>
        /// <returns>One generic response object</returns>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<CatVersionEquipmentObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<CatVersionEquipmentObject> versionEquipments)
        {
            // The whole list from the body goes to the service in one call. Any partial-failure
            // behaviour is decided there.
            var insertedList = await _versionEquipmentService.BulkInsert(versionEquipments);
            // The list returned by the service becomes the response data, under the same 201
            // handling as a single insert.
            return StatusCode(201, ResponseHelper.SetResponseWithData<List<CatVersionEquipmentObject>>(StatusCodeEnum.Created, insertedList));
        }

        #endregion

        #region HttpPut

        /// <summary>
        /// Updates an existing VersionEquipment.
        /// </summary>
        /// <param name="versionEquipment">Representational body of the VersionEquipment to update</param>
        /// <returns>One generic response object</returns>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] CatVersionEquipmentObject versionEquipment)
        {
            // The record to change is identified only by the data inside the body, since this
            // route has no id segment.
            await _versionEquipmentService.Update(versionEquipment);
            // The caller receives 204 with an empty body and must read the record again to see its
            // stored state.
            return NoContent();
        }

        /// <summary>
        /// Updates a bulk list of VersionEquipments.
        /// </summary>
        /// <param name="versionEquipments">Representational body of the list of VersionEquipments to update</param>
        /// <returns>One generic response object</returns>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<CatVersionEquipmentObject> versionEquipments)
        {
            // The entire list is sent in one service call. A failure there propagates out before
            // the 204 is produced.
            await _versionEquipmentService.BulkUpdate(versionEquipments);
            // The bulk update returns the same empty 204 as a single update.
            return NoContent();
        }

        #endregion

        #region HttpPatch

        /// <summary>
        /// Sets the active status of a VersionEquipment by its unique identifier.
        /// </summary>
        /// <param name="id">VersionEquipment ID</param>
        /// <param name="isActive">Active status to be applied</param>
        /// <returns>One generic response object</returns>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // Both values come from the route. isActive binds from text such as "true" or "false",
            // so PATCH .../5/active/false calls SetActiveById(5, false), while a value like "yes"
            // fails binding.
            await _versionEquipmentService.SetActiveById(id, isActive);
            // Unlike the updates, this answers 200 with a success envelope that carries no data.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Sets the active status of a VersionEquipment by its unique code.
        /// </summary>
        /// <param name="code">VersionEquipment Code</param>
        /// <param name="isActive">Active status to be applied</param>
        /// <returns>One generic response object</returns>
        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // The code is taken as a string from the route, and isActive binds as in
            // SetActiveById, so PATCH .../code/ABC/active/true calls SetActiveByCode("ABC", true).
            await _versionEquipmentService.SetActiveByCode(code, isActive);
            // The response is the same data-less 200 envelope as for the id-based toggle.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion
    }
}
