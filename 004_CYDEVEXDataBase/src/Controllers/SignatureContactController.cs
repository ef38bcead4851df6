/*
 * Exposes signature contact records over HTTP under one route prefix. Every action passes its
 * bound input straight to SignatureContactService and wraps the result in an envelope built by
 * ResponseHelper. Reads look records up by integer id, by string code, by a posted list of ids, or
 * as a whole list narrowed by optional query filters. Each read has a plain, a full and a base
 * variant, which differ only in the service method called and the object type returned. Writes
 * insert, update or switch the active flag, singly or in bulk. No action inspects the service
 * result, so not-found and failure outcomes have to surface as exceptions or pipeline responses
 * rather than from these method bodies.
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

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// In attribute routing, literal segments outrank parameter segments. So GET all, all/full and
    /// all/base reach the GetAll actions instead of binding "all" as {id}, and code/{code} wins
    /// over {id} with id set to "code". With [ApiController], a binding failure such as a
    /// non-numeric id ends in an automatic 400 before the action body runs.
    /// </summary>
    [Route("api/database/signature-contact")]
    [ApiController]
    public class SignatureContactController : ControllerBase
    {
        private readonly ILogger<SignatureContactController> _logger;
        /// <summary>
        /// The controller asks for the concrete service type rather than an interface, so
        /// dependency injection must register SignatureContactService itself or the controller
        /// cannot be constructed.
        /// </summary>
        private readonly SignatureContactService _signatureContactService;

        public SignatureContactController(ILogger<SignatureContactController> logger, SignatureContactService signatureContactService)
        {
            // These null checks make construction fail at once with ArgumentNullException, instead
            // of a NullReferenceException on the first request that touches the field.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _signatureContactService = signatureContactService ?? throw new ArgumentNullException(nameof(signatureContactService));
        }

        /// <summary>
        /// Get by gen signature contact id
        /// </summary>
        /// <remarks>
        /// Example request : 
        ///
        /// GET api/database/signature-contact/{id}
        /// </remarks>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenSignatureContactObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The id arrives already bound from the route as an int. The service result is
            // forwarded without a null check, so whatever GetById yields for an unknown id goes
            // into the envelope unchanged, unless the service throws first.
            var data = await _signatureContactService.GetById(id);
            // The generic argument fixes the envelope's data type to match the 200 response
            // declared above. Ok always produces status 200 on this path, since the method builds
            // no other result.
            return Ok(ResponseHelper.SetSuccessResponseWithData<GenSignatureContactObject>(data));
        }

        /// <summary>
        /// Get by gen signature contact id and other entities
        /// </summary>
        /// <remarks>
        /// Example request : 
        ///
        /// GET api/database/signature-contact/{id}/full
        /// </remarks>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSignatureContactObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // This follows the same flow as GetById, but calls the full lookup, so the payload
            // type becomes ViewGenSignatureContactObject. Keep the generic argument on the next
            // line in step with the service's return type.
            var data = await _signatureContactService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewGenSignatureContactObject>(data));
        }

        /// <summary>
        /// Get base by gen signature contact id
        /// </summary>
        /// <remarks>
        /// Example request : 
        ///
        /// GET api/database/signature-contact/{id}/base
        /// </remarks>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSignatureContactBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // This follows the same flow as GetById, but calls the base lookup, so the payload
            // type becomes ViewGenSignatureContactBaseObject.
            var data = await _signatureContactService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewGenSignatureContactBaseObject>(data));
        }

        /// <summary>
        /// Get set by ids
        /// </summary>
        /// <remarks>
        /// Example request : 
        ///
        /// POST api/database/signature-contact/get-set
        /// </remarks>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenSignatureContactObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids come from the JSON request body rather than the route, which is why this
            // read uses POST. A body that cannot be read as a JSON array of integers fails binding
            // and returns 400 before this line. An empty list or repeated ids are forwarded as
            // they are, so how those cases are handled rests with the service.
            var data = await _signatureContactService.GetSetByIds(ids);
            // The payload is declared as a list, matching the 200 response type, so a single
            // lookup and a set lookup never share an envelope shape.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<GenSignatureContactObject>>(data));
        }

        /// <summary>
        /// Get set by ids and other entities
        /// </summary>
        /// <remarks>
        /// Example request : 
        ///
        /// POST api/database/signature-contact/get-set/full
        /// </remarks>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSignatureContactObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This is the set lookup from GetSetByIds with the full variant, so each element of
            // the returned list is a ViewGenSignatureContactObject.
            var data = await _signatureContactService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewGenSignatureContactObject>>(data));
        }

        /// <summary>
        /// Get base set by ids
        /// </summary>
        /// <remarks>
        /// Example request : 
        ///
        /// POST api/database/signature-contact/get-set/base
        /// </remarks>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSignatureContactBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This is the set lookup from GetSetByIds with the base variant, so each element of
            // the returned list is a ViewGenSignatureContactBaseObject.
            var data = await _signatureContactService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewGenSignatureContactBaseObject>>(data));
        }

        /// <summary>
        /// Get by gen signature contact code
        /// </summary>
        /// <remarks>
        /// Example request : 
        ///
        /// GET api/database/signature-contact/code/{code}
        /// </remarks>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenSignatureContactObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is taken as the raw route segment and forwarded with no trimming, case
            // change or validation. Matching rules for codes are therefore entirely the service's.
            var data = await _signatureContactService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData<GenSignatureContactObject>(data));
        }

        /// <summary>
        /// Get by gen signature contact code and other entities
        /// </summary>
        /// <remarks>
        /// Example request : 
        ///
        /// GET api/database/signature-contact/code/{code}/full
        /// </remarks>
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSignatureContactObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // This follows the same flow as GetByCode, calling the full lookup and returning
            // ViewGenSignatureContactObject.
            var data = await _signatureContactService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewGenSignatureContactObject>(data));
        }

        /// <summary>
        /// Get base by gen signature contact code
        /// </summary>
        /// <remarks>
        /// Example request : 
        ///
        /// GET api/database/signature-contact/code/{code}/base
        /// </remarks>
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSignatureContactBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // This follows the same flow as GetByCode, calling the base lookup and returning
            // ViewGenSignatureContactBaseObject.
            var data = await _signatureContactService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewGenSignatureContactBaseObject>(data));        
        }

        /// <summary>
        /// Get all
        /// </summary>
        /// <remarks>
        /// Example request : 
        ///
        /// GET api/database/signature-contact/all
        /// </remarks>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenSignatureContactObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null
        )
        {
            // Each filter is optional, and an omitted query parameter binds as null and is passed
            // through. A bare GET all therefore forwards (null, null, null), and all?spName=x
            // forwards (null, "x", null). foreignValue must parse as an int when present,
            // otherwise binding fails with 400. The three arguments keep the order of the service
            // signature.
            var data = await _signatureContactService.GetAll(cmmKeyword, spName, foreignValue);
            // The declared responses list no 404 for this action, so callers should expect a list
            // in a 200 envelope rather than a not-found error when nothing matches.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<GenSignatureContactObject>>(data));
        }
        
        /// <summary>
        /// Get all for others entities
        /// </summary>
        /// <remarks>
        /// Example request : 
        ///
        /// GET api/database/signature-contact/all/full
        /// </remarks>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSignatureContactObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null
        )
        {
            // This takes the same optional filters, bound and forwarded in the same order as
            // GetAll, but calls the full variant.
            var data = await _signatureContactService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewGenSignatureContactObject>>(data));
        }

        /// <summary>
        /// Get all for others entities base
        /// </summary>
        /// <remarks>
        /// Example request : 
        ///
        /// GET api/database/signature-contact/all/base
        /// </remarks>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSignatureContactBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null
        )
        {
            // This takes the same optional filters, bound and forwarded in the same order as
            // GetAll, but calls the base variant.
            var data = await _signatureContactService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewGenSignatureContactBaseObject>>(data));
        }

        /// <summary>
        /// Insert
        /// </summary>
        /// <remarks>
        /// Example request : 
        ///
        /// POST api/database/signature-contact/insert
        /// </remarks>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GenSignatureContactObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] GenSignatureContactObject signatureContact)
        {
            // The response carries the service's return value rather than the posted body, so
            // callers should read fields the service assigns from the response.
            var result = await _signatureContactService.Insert(signatureContact);
            // StatusCode sends HTTP 201 while the envelope carries the Created code, which keeps
            // the two in step. Unlike CreatedAtAction, this sets no Location header. The namespace
            // path resolves relative to the enclosing CYDEVEX namespace.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData<GenSignatureContactObject>(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
        }
        
        /// <summary>
        /// Insert bulk
        /// </summary>
        /// <remarks>
        /// Example request : 
        ///
        /// POST api/database/signature-contact/insert/bulk
        /// </remarks>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<GenSignatureContactObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<GenSignatureContactObject> signatureContacts)
        {
            // The whole list goes to the service in one call, and its returned list is what the
            // client receives. How partial failure within the batch is handled is not decided
            // here.
            var result = await _signatureContactService.BulkInsert(signatureContacts);
            // Single and bulk inserts use the same 201 and Created pairing, differing only in the
            // list payload type.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData<List<GenSignatureContactObject>>(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Update
        /// </summary>
        /// <remarks>
        /// Example request : 
        ///
        /// PUT api/database/signature-contact/update
        /// </remarks>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] GenSignatureContactObject signatureContact)
        {
            // Update yields no value to pass on, so the action only awaits completion. A missing
            // record or a failed write can reach the client only as an exception from the service.
            await _signatureContactService.Update(signatureContact);
            // NoContent sends 204 with an empty body despite the Produces attribute, so clients
            // must not expect an envelope from this endpoint.
            return NoContent();
        }

        /// <summary>
        /// Update bulk
        /// </summary>
        /// <remarks>
        /// Example request : 
        ///
        /// PUT api/database/signature-contact/update/bulk
        /// </remarks>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<GenSignatureContactObject> signatureContacts)
        {
            // The list is handed to the service in one call, and nothing is returned to the
            // client, just as with a single update.
            await _signatureContactService.BulkUpdate(signatureContacts);
            // The bulk update ends with 204 and an empty body, the same as the single update.
            return NoContent();
        }

        /// <summary>
        /// Set active status by id gen signature contact
        /// </summary>
        /// <remarks>
        /// Example request : 
        ///
        /// PATCH api/database/signature-contact/{id}/active/{isActive}
        /// </remarks>
        [IdentifierFilter]
        [Produces("application/json")]
        [HttpPatch("{id}/active/{isActive}")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // isActive binds from the route as a bool, accepting text such as true or false; any
            // other text fails binding with 400. One endpoint therefore serves both activation and
            // deactivation, selected by that segment.
            await _signatureContactService.SetActiveById(id, isActive);
            // Unlike Update, success here returns 200 with an envelope that carries no data,
            // instead of 204.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Set active status by code gen signature contact
        /// </summary>
        /// <remarks>
        /// Example request : 
        ///
        /// PATCH api/database/signature-contact/code/{code}/active/{isActive}
        /// </remarks>
        [IdentifierFilter]
        [Produces("application/json")]
        [HttpPatch("code/{code}/active/{isActive}")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // The code is forwarded raw, as in GetByCode, together with the flag bound from the
            // route, where non-boolean text ends in 400.
            await _signatureContactService.SetActiveByCode(code, isActive);
            // The response matches SetActiveById, a 200 envelope without data.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
