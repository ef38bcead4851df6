/*
 * Exposes signature records over HTTP under api/database/signature. Each route maps to one call on
 * the injected SignatureService, and the result is wrapped through ResponseHelper. Reads come in
 * three shapes: plain, "full" and "base". Each shape is reachable by identifier, by code, by a
 * posted set of identifiers, or as a listing with optional query filters, and one more read looks
 * up by hash. Writes cover single and bulk insert (201 with data), single and bulk update (204
 * with no body), and activation toggles by identifier or code (200 with a bare success envelope).
 * Every action carries IdentifierFilter and does no validation or error handling of its own, so
 * any non-success response comes from the service, the filter or the framework.
 */
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using Microsoft.AspNetCore.Mvc;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Signature controller.
    /// </summary>
    [Route("api/database/signature")]
    [ApiController]
    public class SignatureController : ControllerBase
    {
        private readonly ILogger<SignatureController> _logger;
        /// <summary>
        /// This is the concrete service type rather than an interface, so dependency injection must
        /// register SignatureService itself. Every action below delegates its work to this
        /// instance, and ASP.NET Core builds a new controller per request.
        /// </summary>
        private readonly SignatureService _signatureService;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="logger">Logger.</param>
        /// <param name="signatureService">Signature service.</param>
        public SignatureController(ILogger<SignatureController> logger, SignatureService signatureService)
        {
            // Rejecting null here means a bad registration or a manual construction fails when the
            // controller is built, not midway through a request.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // The same guard applies to the service, which every action uses without checking it
            // again.
            _signatureService = signatureService ?? throw new ArgumentNullException(nameof(signatureService));
        }

        /// <summary>
        /// Gets a signature by its identifier.
        /// </summary>
        /// <param name="id">Signature identifier.</param>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenSignatureObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // "{id}" binds as int, so a non-numeric segment fails binding. Literal routes such as
            // "all" win over this parameter route by ASP.NET Core route precedence, so GET .../all
            // never reaches here. The service result is used without a null check.
            var signatureSelected = await _signatureService.GetById(id);
            // This method itself only ever returns 200, wrapping whatever the service returned.
            // The declared 404/400/500 responses are not produced here, so they can only arise
            // before this line is reached.
            return Ok(ResponseHelper.SetSuccessResponseWithData(signatureSelected));
        }

        /// <summary>
        /// Gets a signature with additional information by its identifier.
        /// </summary>
        /// <param name="id">Signature identifier.</param>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSignatureObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // This has the same shape as GetById but asks the service for the "full" variant. For
            // example, GET api/database/signature/7/full calls GetFullById(7).
            var signatureSelected = await _signatureService.GetFullById(id);
            // The action's declared type is object, so the ViewGenSignatureObject named in the
            // attributes only describes the API. The serializer writes whatever runtime type the
            // service returned.
            return Ok(ResponseHelper.SetSuccessResponseWithData(signatureSelected));
        }

        /// <summary>
        /// Gets a signature with base information by its identifier.
        /// </summary>
        /// <param name="id">Signature identifier.</param>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSignatureBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // This is the "base" variant by identifier. The three by-id routes differ only in
            // which service method they call.
            var signatureSelected = await _signatureService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(signatureSelected));
        }

        /// <summary>
        /// Gets a set of signatures by their identifiers.
        /// </summary>
        /// <param name="ids">List of identifiers.</param>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenSignatureObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The identifiers come in the JSON body (e.g. [3, 8, 8]) rather than the URL, so a
            // long list does not lengthen the URL. The list is forwarded unchanged, so ordering,
            // duplicates and an empty list are whatever the service makes of them.
            var signatures = await _signatureService.GetSetByIds(ids);
            // The returned collection is wrapped as-is. This method adds no check that every
            // requested identifier was found.
            return Ok(ResponseHelper.SetSuccessResponseWithData(signatures));
        }

        /// <summary>
        /// Gets a set of signatures with additional information by their identifiers.
        /// </summary>
        /// <param name="ids">List of identifiers.</param>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSignatureObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This is the full variant of the set lookup. "get-set/full" and "get-set/base" are
            // distinct literal paths, so no parameter segment competes with them.
            var signatures = await _signatureService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(signatures));
        }

        /// <summary>
        /// Gets a set of signatures with base information by their identifiers.
        /// </summary>
        /// <param name="ids">List of identifiers.</param>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSignatureBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This is the base variant, with the same body format and the same pass-through of the
            // list.
            var signatures = await _signatureService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(signatures));
        }

        /// <summary>
        /// Gets a signature by its code.
        /// </summary>
        /// <param name="code">Signature code.</param>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenSignatureObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // "code/{code}" is a literal prefix followed by a string parameter, so any segment
            // text binds, including digits. The value arrives URL-decoded, e.g. code/AB%20C gives
            // "AB C".
            var signatureSelected = await _signatureService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(signatureSelected));
        }

        /// <summary>
        /// Gets a signature with additional information by its code.
        /// </summary>
        /// <param name="code">Signature code.</param>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSignatureObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // This is the full variant by code. For example, GET
            // api/database/signature/code/X1/full calls GetFullByCode("X1").
            var signatureSelected = await _signatureService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(signatureSelected));
        }

        /// <summary>
        /// Gets a signature with base information by its code.
        /// </summary>
        /// <param name="code">Signature code.</param>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSignatureBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // This is the base variant by code and follows the same binding rules as GetByCode.
            var signatureSelected = await _signatureService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(signatureSelected));
        }

        /// <summary>
        /// Gets all signatures from the system.
        /// </summary>
        /// <param name="cmmKeyword">Optional filter by keyword.</param>
        /// <param name="spName">Optional stored procedure name.</param>
        /// <param name="foreignValue">Optional filter by foreign id value.</param>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenSignatureObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // Each omitted query parameter binds to null and is forwarded as such. For example,
            // all?cmmKeyword=abc&foreignValue=3 calls GetAll("abc", null, 3), and a bare .../all
            // passes three nulls. A foreignValue that is not an integer fails binding, which
            // [ApiController] reports as 400 by default.
            var signatures = await _signatureService.GetAll(cmmKeyword, spName, foreignValue);
            // No 404 is declared for listings. An empty result still returns 200 with whatever
            // collection the service gave.
            return Ok(ResponseHelper.SetSuccessResponseWithData(signatures));
        }

        /// <summary>
        /// Gets all signatures with additional information from the system.
        /// </summary>
        /// <param name="cmmKeyword">Optional filter by keyword.</param>
        /// <param name="spName">Optional stored procedure name.</param>
        /// <param name="foreignValue">Optional filter by foreign id value.</param>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSignatureObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // The same three optional filters are passed, in the same order, to the full listing.
            var signatures = await _signatureService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(signatures));
        }

        /// <summary>
        /// Gets all signatures with base information from the system.
        /// </summary>
        /// <param name="cmmKeyword">Optional filter by keyword.</param>
        /// <param name="spName">Optional stored procedure name.</param>
        /// <param name="foreignValue">Optional filter by foreign id value.</param>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSignatureBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // The three arguments are positional, so their order must match the service signature.
            // Swapping cmmKeyword and spName would still compile because both are strings.
            var signatures = await _signatureService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(signatures));
        }

        /// <summary>
        /// Insert a new signature.
        /// </summary>
        /// <param name="signature">Signature object.</param>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GenSignatureObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] GenSignatureObject signature)
        {
            // The body is bound to a GenSignatureObject and handed to the service. The returned
            // object, not the input, is what the client gets back, so any value the service fills
            // in shows up in the response.
            var insertedSignature = await _signatureService.Insert(signature);
            // StatusCode(201, ...) is paired with an envelope whose code is Created, so the HTTP
            // status and the envelope code agree. Unlike CreatedAtAction, this sets no Location
            // header.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, insertedSignature));
        }

        /// <summary>
        /// Bulk insert signatures.
        /// </summary>
        /// <param name="signatures">List of signature objects.</param>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<GenSignatureObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<GenSignatureObject> signatures)
        {
            // The whole list goes to the service in one call. Whether a failure part-way leaves
            // earlier items stored depends on the service.
            var insertedSignatures = await _signatureService.BulkInsert(signatures);
            // This follows the same 201 pattern as Insert, with the list the service returned as
            // data.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, insertedSignatures));
        }

        /// <summary>
        /// Update a signature.
        /// </summary>
        /// <param name="signature">Signature object.</param>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] GenSignatureObject signature)
        {
            // The service's result, if any, is not used and the client receives no body. A caller
            // that needs the stored state must read it back, for example via GET {id}.
            await _signatureService.Update(signature);
            // 204 is returned only when the awaited update completes without throwing. An
            // exception skips this line entirely.
            return NoContent();
        }

        /// <summary>
        /// Bulk update signatures.
        /// </summary>
        /// <param name="signatures">List of signature objects.</param>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<GenSignatureObject> signatures)
        {
            // This is the bulk form of Update. The list is forwarded unchanged, and success is
            // again signalled only by an empty 204 response.
            await _signatureService.BulkUpdate(signatures);
            return NoContent();
        }

        /// <summary>
        /// Remove or restore a signature from its identifier.
        /// </summary>
        /// <param name="id">Signature identifier.</param>
        /// <param name="isActive">True to activate, False to deactivate.</param>
        [IdentifierFilter]
        [HttpPatch]
        [Route("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // The route carries both values, e.g. PATCH .../12/active/false calls
            // SetActiveById(12, false). The bool segment binds from "true" or "false" in any
            // letter case, and other text fails binding. Because the flag sits in the path, one
            // route serves both deactivation and restoration.
            await _signatureService.SetActiveById(id, isActive);
            // This returns a success envelope without data, so the client learns only that the
            // call completed, not the record's resulting state.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Remove or restore a signature from its code.
        /// </summary>
        /// <param name="code">Signature code.</param>
        /// <param name="isActive">True to activate, False to deactivate.</param>
        [IdentifierFilter]
        [HttpPatch]
        [Route("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // This is the by-code counterpart of SetActiveById. The literal "active" segment after
            // the code, together with the PATCH verb, keeps it apart from the code/{code} read
            // routes.
            await _signatureService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Gets a signature by its hash.
        /// </summary>
        /// <param name="hash">Signature hash.</param>
        [IdentifierFilter]
        [HttpGet]
        [Route("hash/{hash}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenSignatureObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSignatureByHash(string hash)
        {
            // The hash string from the path is forwarded as bound, with no trimming or case change
            // in this method.
            var signatureSelected = await _signatureService.GetSignatureByHash(hash);
            // Like the other single reads, this returns 200 whenever the service call returns.
            return Ok(ResponseHelper.SetSuccessResponseWithData(signatureSelected));
        }
    }
}
