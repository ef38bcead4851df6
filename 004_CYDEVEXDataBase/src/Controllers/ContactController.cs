/*
 * Exposes contact records over HTTP under api/database/contact by passing each request straight to
 * a ContactService and wrapping what it returns in the shared response envelope. Every action
 * carries the same IdentifierFilter attribute, and the controller holds no state beyond its two
 * injected dependencies. Each lookup comes in three shapes (plain, full and base), each mapped
 * one-to-one to the service method of the same name. Writes return 201 with data, 204 with no
 * body, or 200 with a data-less success envelope. No action catches exceptions, so any failure
 * raised by the service propagates out of the action unchanged.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Because [ApiController] is applied, a binding failure is turned into an automatic 400 before
    /// the action body runs; examples are a non-numeric id or an unparsable isActive. Literal route
    /// segments take precedence over parameters. So GET .../all reaches GetAll, and GET
    /// .../code/full reaches GetByCode with code "full", not GetFullById with id "code".
    /// </summary>
    [Route("api/database/contact")]
    [ApiController]
    public class ContactController : ControllerBase
    {
        #region ATTRIBUTES

        private readonly Microsoft.Extensions.Logging.ILogger<ContactController> _logger;

        /// <summary>
        /// The constructor asks for the concrete ContactService type, not an interface, so the
        /// dependency container must register that class itself for this controller to be built.
        /// </summary>
        private readonly ContactService _contactService;

        #endregion ATTRIBUTES

        public ContactController(Microsoft.Extensions.Logging.ILogger<ContactController> logger, ContactService contactService)
        {
            // A null dependency fails here, when the controller is constructed, rather than as a
            // NullReferenceException inside a later action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _contactService = contactService ?? throw new ArgumentNullException(nameof(contactService));
        }

        #region GET REQUESTS

        /// <summary>
        /// The 404, 400 and 500 ProducesResponseType entries are API description metadata only. The
        /// body of this action returns 200 through Ok and nothing else, so those other statuses
        /// cannot come from these lines.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TerContactObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The id goes to the service exactly as bound, with no range or sign check here. For
            // example, GET .../42 calls GetById(42).
            TerContactObject response = await _contactService.GetById(id);

            // The result is wrapped by an extension method, so every read action in this
            // controller shares one envelope shape whatever data type it carries.
            return Ok(response.SetSuccessResponseWithData());
        }

        /// <summary>
        /// This route differs from GetById only by the trailing literal segment. For example, GET
        /// .../42/full binds id 42 and returns a ViewTerContactObject instead of a
        /// TerContactObject.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerContactObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            ViewTerContactObject response = await _contactService.GetFullById(id);

            return Ok(response.SetSuccessResponseWithData());
        }

        /// <summary>
        /// Same id binding as the two actions above, but it returns the ViewTerContactBaseObject
        /// shape from the matching service method.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerContactBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            ViewTerContactBaseObject response = await _contactService.GetBaseById(id);

            return Ok(response.SetSuccessResponseWithData());
        }

        /// <summary>
        /// Set lookups use POST so the id list travels in the JSON body, for example [3, 7, 9].
        /// With [ApiController], a missing or malformed body yields a 400 before the service is
        /// called.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TerContactObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The list is forwarded unchanged, so handling duplicates, an empty list or the order
            // of ids is left entirely to the service.
            List<TerContactObject> response = await _contactService.GetSetByIds(ids);

            return Ok(response.SetSuccessResponseWithData());
        }

        /// <summary>
        /// Same body binding as GetSetByIds, returning the full shape for each requested id.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerContactObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            List<ViewTerContactObject> response = await _contactService.GetFullSetByIds(ids);

            return Ok(response.SetSuccessResponseWithData());
        }

        /// <summary>
        /// Same body binding as GetSetByIds, returning the base shape for each requested id.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerContactBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            List<ViewTerContactBaseObject> response = await _contactService.GetBaseSetByIds(ids);

            return Ok(response.SetSuccessResponseWithData());
        }

        /// <summary>
        /// The code binds from a single path segment with no constraint. Any text, including all
        /// digits, is accepted and passed on as a string, because the literal "code" segment
        /// already separates this route from "{id}".
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TerContactObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            TerContactObject response = await _contactService.GetByCode(code);

            return Ok(response.SetSuccessResponseWithData());
        }

        /// <summary>
        /// For example, GET .../code/ABC/full binds code "ABC". The same two-literal pattern keeps
        /// it from matching "{id}/full".
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerContactObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            ViewTerContactObject response = await _contactService.GetFullByCode(code);

            return Ok(response.SetSuccessResponseWithData());
        }

        /// <summary>
        /// Mirrors GetFullByCode, but the trailing literal selects the base shape.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerContactBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            ViewTerContactBaseObject response = await _contactService.GetBaseByCode(code);

            return Ok(response.SetSuccessResponseWithData());
        }

        /// <summary>
        /// All three query parameters are optional and default to null when absent. For example,
        /// GET .../all?foreignValue=5 passes (null, null, 5). A non-integer foreignValue fails
        /// binding and gets the automatic 400.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TerContactObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string cmmKeyword = null, [FromQuery] string spName = null, [FromQuery] int? foreignValue = null)
        {
            // The values reach the service in the same order and unchanged; any filtering they
            // imply is decided by the service, not here.
            List<TerContactObject> response = await _contactService.GetAll(cmmKeyword, spName, foreignValue);

            return Ok(response.SetSuccessResponseWithData());
        }

        /// <summary>
        /// Same query binding as GetAll, returning the full shape.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerContactObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string cmmKeyword = null, [FromQuery] string spName = null, [FromQuery] int? foreignValue = null)
        {
            List<ViewTerContactObject> response = await _contactService.GetAllFull(cmmKeyword, spName, foreignValue);

            return Ok(response.SetSuccessResponseWithData());
        }

        /// <summary>
        /// Same query binding as GetAll, returning the base shape.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerContactBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string cmmKeyword = null, [FromQuery] string spName = null, [FromQuery] int? foreignValue = null)
        {
            List<ViewTerContactBaseObject> response = await _contactService.GetAllBase(cmmKeyword, spName, foreignValue);

            return Ok(response.SetSuccessResponseWithData());
        }

        #endregion GET REQUESTS

        #region POST REQUESTS

        /// <summary>
        /// The action answers through StatusCode(201, ...) rather than a Created helper, so no
        /// Location header is added. The body holds the object the service returned, not the one
        /// that was posted.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<TerContactObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] TerContactObject contact)
        {
            TerContactObject response = await _contactService.Insert(contact);

            // Created is passed explicitly so the status inside the envelope matches the 201 HTTP
            // code; keep the two in step if either changes.
            return StatusCode(201, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, response));
        }

        /// <summary>
        /// The whole list goes to the service in one call, and the 201 body carries the list the
        /// service returned.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<TerContactObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<TerContactObject> contacts)
        {
            List<TerContactObject> response = await _contactService.BulkInsert(contacts);

            // Same envelope and status pairing as Insert, with a list as the data.
            return StatusCode(201, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, response));
        }

        #endregion POST REQUESTS

        #region PUT REQUESTS

        /// <summary>
        /// Update returns 204 with an empty body, so nothing from the service call is sent back to
        /// the caller.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] TerContactObject contact)
        {
            await _contactService.Update(contact);

            // NoContent writes no body, so the application/json Produces setting has no effect on
            // this response.
            return NoContent();
        }

        /// <summary>
        /// The entire list is handed over in one call. Whether part of it can succeed when another
        /// part fails depends on the service, not on this action.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<TerContactObject> contacts)
        {
            await _contactService.BulkUpdate(contacts);

            return NoContent();
        }

        /// <summary>
        /// The flag is taken from the path. For example, PATCH .../12/active/false binds id 12 and
        /// isActive false. Text that does not parse as a bool fails binding and returns 400.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            await _contactService.SetActiveById(id, isActive);

            // A success envelope with no data is returned, unlike the read actions, which wrap a
            // result.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// This is the code-keyed twin of SetActiveById. For example, PATCH
        /// .../code/ABC/active/true binds code "ABC" and isActive true.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            await _contactService.SetActiveByCode(code, isActive);

            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion PUT REQUESTS

        #region OTHER REQUEST

        /// <summary>
        /// This action looks up by idUser, a separate route key from the contact id. For example,
        /// GET .../id-user/8 calls GetByIdUser(8) and returns a single TerContactObject.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("id-user/{idUser}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TerContactObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByIdUser(int idUser)
        {
            // The idUser value is forwarded unchanged, and the result is wrapped the same way as
            // in the other single-record reads.
            TerContactObject response = await _contactService.GetByIdUser(idUser);

            return Ok(response.SetSuccessResponseWithData());
        }

        #endregion OTHER REQUEST
    }
}
