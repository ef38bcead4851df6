/*
 * Exposes HTTP endpoints that read and write profile subtype document records by handing each
 * route, query or body value straight to the injected ProfileSubtypeDocumentService and wrapping
 * what comes back with ResponseHelper. Reads come in three shapes: the plain object, a "full" view
 * and a "base" view. Each shape can be fetched by one id, by a list of ids, or as a filtered list.
 * Writes either return 201 with the created records in an envelope, return 204 with no body, or
 * return a 200 envelope that carries no data. The controller keeps no state besides its injected
 * dependencies and has no try/catch, so any exception from the service leaves the action unhandled
 * here.
 */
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
	/// Because of [ApiController], each action needs this attribute route, and a model-binding
	/// failure (for example a non-numeric {id}) is answered with 400 before the action body runs.
	/// </summary>
	[Route("api/database/profile-subtype-document")]
	[ApiController]
	public class ProfileSubtypeDocumentController : ControllerBase
	{

		private readonly ILogger<ProfileSubtypeDocumentController> _logger;
		/// <summary>
		/// The constructor asks for the concrete service class, so dependency injection must
		/// register ProfileSubtypeDocumentService itself and not only an interface.
		/// </summary>
		private readonly ProfileSubtypeDocumentService _profileSubtypeDocumentService;

		public ProfileSubtypeDocumentController(ILogger<ProfileSubtypeDocumentController> logger, ProfileSubtypeDocumentService profileSubtypeDocumentService)
		{
			// These null guards make a bad registration fail when the controller is built instead
			// of on first use.
			_logger = logger ?? throw new ArgumentNullException(nameof(logger));
			_profileSubtypeDocumentService = profileSubtypeDocumentService ?? throw new ArgumentNullException(nameof(profileSubtypeDocumentService));
		}

		/// <summary>
		/// Every action carries IdentifierFilter, so it runs before each endpoint here; removing it
		/// from one action would make that action behave differently from the rest.
		/// </summary>
		[IdentifierFilter]
		[HttpGet("{id}")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SegProfileSubtypeDocumentObject>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetById(int id)
		{
			// The controller never returns 404 itself; the 404, 400 and 500 ProducesResponseType
			// entries are only OpenAPI metadata, so those codes have to come from the service, the
			// filter or the pipeline.
			SegProfileSubtypeDocumentObject result = await _profileSubtypeDocumentService.GetById(id);
			return Ok(ResponseHelper.SetSuccessResponseWithData(result));
		}

		[IdentifierFilter]
		[HttpGet("{id}/full")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegProfileSubtypeDocumentObject>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetFullById(int id)
		{
			// Same flow as GetById, but the service returns the wider
			// ViewSegProfileSubtypeDocumentObject view for the same id.
			ViewSegProfileSubtypeDocumentObject result = await _profileSubtypeDocumentService.GetFullById(id);
			return Ok(ResponseHelper.SetSuccessResponseWithData(result));
		}
		
		[IdentifierFilter]
		[HttpGet("{id}/base")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegProfileSubtypeDocumentBaseObject>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetBaseById(int id)
		{
			// Returns the "base" view type; the route suffix "/base" is the only difference from
			// the other two single-id reads.
			ViewSegProfileSubtypeDocumentBaseObject result = await _profileSubtypeDocumentService.GetBaseById(id);
			return Ok(ResponseHelper.SetSuccessResponseWithData(result));
		}

		/// <summary>
		/// The id list is sent as a POST body rather than in the URL, so a call like [3, 7, 9]
		/// needs a JSON array body even though nothing is written.
		/// </summary>
		[IdentifierFilter]
		[HttpPost("get-set")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegProfileSubtypeDocumentObject>>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
		{
			// The list is forwarded as received, so an empty array, duplicates or a null body
			// reach the service unchanged.
			List<SegProfileSubtypeDocumentObject> result = await _profileSubtypeDocumentService.GetSetByIds(ids);
			return Ok(ResponseHelper.SetSuccessResponseWithData(result));
		}

		[IdentifierFilter]
		[HttpPost("get-set/full")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegProfileSubtypeDocumentObject>>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
		{
			// Same id-list handling as GetSetByIds, returning the full view type.
			List<ViewSegProfileSubtypeDocumentObject> result = await _profileSubtypeDocumentService.GetFullSetByIds(ids);
			return Ok(ResponseHelper.SetSuccessResponseWithData(result));
		}

		[IdentifierFilter]
		[HttpPost("get-set/base")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegProfileSubtypeDocumentBaseObject>>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
		{
			// Same id-list handling as GetSetByIds, returning the base view type.
			List<ViewSegProfileSubtypeDocumentBaseObject> result = await _profileSubtypeDocumentService.GetBaseSetByIds(ids);
			return Ok(ResponseHelper.SetSuccessResponseWithData(result));
		}

		/// <summary>
		/// The three query parameters are optional, and any that are absent arrive as null; no 404
		/// is documented for list reads.
		/// </summary>
		[IdentifierFilter]
		[HttpGet("all")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegProfileSubtypeDocumentObject>>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
		{
			// The filters go to the service in the order cmmKeyword, spName, foreignValue, and the
			// full and base variants below pass them the same way, so a change to the service
			// signature must be mirrored in all three.
			List<SegProfileSubtypeDocumentObject> result = await _profileSubtypeDocumentService.GetAll(cmmKeyword, spName, foreignValue);
			return Ok(ResponseHelper.SetSuccessResponseWithData(result));
		}
		
		[IdentifierFilter]
		[HttpGet("all/full")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegProfileSubtypeDocumentObject>>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
		{
			// Same filters as GetAll, returning the full view type.
			List<ViewSegProfileSubtypeDocumentObject> result = await _profileSubtypeDocumentService.GetAllFull(cmmKeyword, spName, foreignValue);
			return Ok(ResponseHelper.SetSuccessResponseWithData(result));
		}
		
		[IdentifierFilter]
		[HttpGet("all/base")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegProfileSubtypeDocumentBaseObject>>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
		{
			// Same filters as GetAll, returning the base view type.
			List<ViewSegProfileSubtypeDocumentBaseObject> result = await _profileSubtypeDocumentService.GetAllBase(cmmKeyword, spName, foreignValue);
			return Ok(ResponseHelper.SetSuccessResponseWithData(result));
		}

		/// <summary>
		/// Returns whatever object the service hands back after inserting, not the request body, so
		/// the response reflects the service's result.
		/// </summary>
		[IdentifierFilter]
		[HttpPost("insert")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseApiResponseWithData<SegProfileSubtypeDocumentObject>), 201)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> Insert([FromBody] SegProfileSubtypeDocumentObject profileSubtypeDocument)
		{
			SegProfileSubtypeDocumentObject result = await _profileSubtypeDocumentService.Insert(profileSubtypeDocument);
			// The status code is set twice, once on the HTTP response and once inside the body,
			// and both must stay Created so the envelope agrees with the transport status.
			return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
		}

		[IdentifierFilter]
		[HttpPost("insert/bulk")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseApiResponseWithData<List<SegProfileSubtypeDocumentObject>>), 201)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> BulkInsert([FromBody] List<SegProfileSubtypeDocumentObject> profileSubtypeDocuments)
		{
			List<SegProfileSubtypeDocumentObject> result = await _profileSubtypeDocumentService.BulkInsert(profileSubtypeDocuments);
			// Follows the same Created pattern as Insert, with the whole list of results inside
			// one envelope.
			return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
		}

		[IdentifierFilter]
		[HttpPut("update")]
		[Produces("application/json")]
		[ProducesResponseType(204)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> Update([FromBody] SegProfileSubtypeDocumentObject profileSubtypeDocument)
		{
			// The service call returns nothing to the controller; success is signalled only by
			// reaching NoContent.
			await _profileSubtypeDocumentService.Update(profileSubtypeDocument);
			// A 204 response has no body, so no ResponseHelper envelope is built, unlike the
			// insert and activation endpoints.
			return NoContent();
		}

		[IdentifierFilter]
		[HttpPut("update/bulk")]
		[Produces("application/json")]
		[ProducesResponseType(204)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> BulkUpdate([FromBody] List<SegProfileSubtypeDocumentObject> profileSubtypeDocuments)
		{
			// The whole list goes to the service in one call, with the same 204 result as the
			// single update.
			await _profileSubtypeDocumentService.BulkUpdate(profileSubtypeDocuments);
			return NoContent();
		}

		/// <summary>
		/// Both values come from the path, so a request such as PATCH .../5/active/false binds id 5
		/// and isActive false; a value that is not a boolean fails binding and gets 400.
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
			await _profileSubtypeDocumentService.SetActiveById(id, isActive);
			// Uses the success envelope without data, because the service call returns no result
			// to send back.
			return Ok(ResponseHelper.SetSuccessResponse());
		}

	}
}
