/*
 * Exposes zone records over HTTP by handing each request to ZoneService and wrapping whatever it
 * returns in the shared envelope built by ResponseHelper. Reads come in three shapes: the plain
 * GenZoneObject, the full ViewGenZoneObject and the base ViewGenZoneBaseObject. Each shape can be
 * fetched by numeric id, by code, by a list of ids posted in the body, or as a filtered list.
 * Writes insert or update zones, singly or in bulk, and switch the active flag. Actions hold no
 * logic and catch nothing, so any exception from the service propagates out of the action.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Attribute routing roots every action under api/database/zone. Under [ApiController], route
    /// values or bodies that fail to bind, such as a non-numeric id or an isActive of "yes", are
    /// answered with 400 before the action body runs.
    /// </summary>
    [Route("api/database/zone")]
    [ApiController]
    public class ZoneController : ControllerBase
    {
        private readonly ILogger<ZoneController> _logger;
        /// <summary>
        /// The service is injected as the concrete ZoneService class, so the dependency injection
        /// container must register that exact type; an interface registration alone would not
        /// satisfy this constructor.
        /// </summary>
        private readonly ZoneService _zoneService;

        public ZoneController(
            ILogger<ZoneController> logger,
            ZoneService zoneService)
        {
            // Both null checks make construction fail at once instead of letting a null surface
            // later inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _zoneService = zoneService ?? throw new ArgumentNullException(nameof(zoneService));
        }

        #region GET
        /// <summary>
        /// Returns the plain GenZoneObject for one id. ProducesResponseType entries are only API
        /// metadata: the action body itself only ever returns 200, never the declared 404, 400 or
        /// 500.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenZoneObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The result goes into the envelope without any check here, so what a missing id
            // yields is decided by ZoneService.
            GenZoneObject result = await _zoneService.GetById(id);

            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData<GenZoneObject>(result));
        }

        /// <summary>
        /// Same lookup as GetById but returns the ViewGenZoneObject projection; the literal segment
        /// full after the id keeps this route apart from {id}.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenZoneObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            ViewGenZoneObject result = await _zoneService.GetFullById(id);

            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData<ViewGenZoneObject>(result));
        }

        /// <summary>
        /// Base projection by id. Apart from the DTO type and the service method, this is identical
        /// to the plain and full variants, so changes to the envelope or attributes must be
        /// repeated across all three.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenZoneBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            ViewGenZoneBaseObject result = await _zoneService.GetBaseById(id);

            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData<ViewGenZoneBaseObject>(result));
        }

        /// <summary>
        /// Batch lookup under the GET region that is nevertheless a POST, so the ids travel as a
        /// JSON array in the body, e.g. [3, 7, 9] binds to ids. Under default MVC options, an empty
        /// body fails [FromBody] binding and yields 400 before the service is called.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenZoneObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // Order, duplicates and unknown ids are not handled here; the list reaches the service
            // unchanged.
            List<GenZoneObject> result = await _zoneService.GetSetByIds(ids);

            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData<List<GenZoneObject>>(result));
        }

        /// <summary>
        /// Full-projection batch lookup, taking the same JSON array of ids as get-set.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenZoneObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            List<ViewGenZoneObject> result = await _zoneService.GetFullSetByIds(ids);

            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData<List<ViewGenZoneObject>>(result));
        }

        /// <summary>
        /// Base-projection batch lookup; only the DTO type and the service method differ from
        /// get-set.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenZoneBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            List<ViewGenZoneBaseObject> result = await _zoneService.GetBaseSetByIds(ids);

            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData<List<ViewGenZoneBaseObject>>(result));
        }

        /// <summary>
        /// Lookup by the string code instead of the numeric id. The literal code prefix keeps these
        /// routes from colliding with {id}, and since code has no route constraint, any single path
        /// segment is accepted as the code.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenZoneObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            GenZoneObject result = await _zoneService.GetByCode(code);

            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData<GenZoneObject>(result));
        }


        /// <summary>
        /// Full projection by code, mirroring GetFullById.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenZoneObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            ViewGenZoneObject result = await _zoneService.GetFullByCode(code);

            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData<ViewGenZoneObject>(result));
        }

        /// <summary>
        /// Base projection by code, mirroring GetBaseById.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenZoneBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            ViewGenZoneBaseObject result = await _zoneService.GetBaseByCode(code);

            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData<ViewGenZoneBaseObject>(result));
        }

        /// <summary>
        /// Filtered list of plain zones. Attribute routing gives the literal segment all precedence
        /// over the {id} parameter, so GET api/database/zone/all reaches this action rather than
        /// GetById. All three query values are optional and passed through untouched, e.g.
        /// ?foreignValue=5 calls GetAll(null, null, 5). Unlike the single lookups, no 404 is
        /// declared.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenZoneObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // How each filter value, including null, narrows the list is left entirely to the
            // service.
            List<GenZoneObject> result = await _zoneService.GetAll(cmmKeyword, spName, foreignValue);

            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData<List<GenZoneObject>>(result));
        }

        /// <summary>
        /// Full-projection list with the same three optional query filters as GetAll.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenZoneObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            List<ViewGenZoneObject> result = await _zoneService.GetAllFull(cmmKeyword, spName, foreignValue);

            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData<List<ViewGenZoneObject>>(result));
        }

        /// <summary>
        /// Base-projection list with the same optional query filters; only the DTO type differs
        /// from GetAll.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenZoneBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            List<ViewGenZoneBaseObject> result = await _zoneService.GetAllBase(cmmKeyword, spName, foreignValue);

            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponseWithData<List<ViewGenZoneBaseObject>>(result));
        }

        #endregion

        #region POST/PUT/PATCH/DELETE

        /// <summary>
        /// Creates one zone. The envelope is tagged StatusCodeEnum.Created, resolved through the
        /// using static import, and carries the object the service returns rather than the posted
        /// one.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GenZoneObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] GenZoneObject zone)
        {
            GenZoneObject result = await _zoneService.Insert(zone);

            // StatusCode sets just the status and body, so the response carries no Location
            // header.
            return StatusCode(StatusCodes.Status201Created, CYDEVEX.Transverse.Helpers.ResponseHelper.SetResponseWithData<GenZoneObject>(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Bulk create taking a JSON array of zones. The whole list goes to the service in one
        /// call, so whether a failure stops all or part of the batch is determined there.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<GenZoneObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<GenZoneObject> zones)
        {
            // The returned list is whatever the service produced for the batch and is wrapped
            // unchanged.
            List<GenZoneObject> result = await _zoneService.BulkInsert(zones);

            return StatusCode(StatusCodes.Status201Created, CYDEVEX.Transverse.Helpers.ResponseHelper.SetResponseWithData<List<GenZoneObject>>(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Updates a zone from the body. The route carries no id, so the target record can only be
        /// identified from the posted object.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] GenZoneObject zone)
        {
            // The awaited call yields no value; success is signalled only by reaching the next
            // line.
            await _zoneService.Update(zone);

            // 204 has an empty body, which is why the success entry above declares no type.
            return NoContent();
        }

        /// <summary>
        /// Bulk update of a JSON array of zones, answered with 204 like the single update.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<GenZoneObject> zones)
        {
            // The whole list is handed over in one call, and nothing is returned to the client on
            // success.
            await _zoneService.BulkUpdate(zones);

            return NoContent();
        }

        /// <summary>
        /// Sets the active flag by id, with both values taken from the route, e.g. PATCH
        /// api/database/zone/12/active/false calls SetActiveById(12, false). Only text that
        /// converts to a bool, such as true or False, binds to isActive.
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
            await _zoneService.SetActiveById(id, isActive);

            // Unlike Update, this answers 200 with a data-less success envelope instead of 204.
            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Same active toggle keyed by code, e.g. PATCH api/database/zone/code/AB/active/true calls
        /// SetActiveByCode("AB", true).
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
            // The code string reaches the service unchanged, with no trimming or case change here.
            await _zoneService.SetActiveByCode(code, isActive);

            // Returns the same data-less success envelope as SetActiveById.
            return Ok(CYDEVEX.Transverse.Helpers.ResponseHelper.SetSuccessResponse());
        }

        #endregion
    }
}
