using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers
{
	/// <summary>
	/// Controller for managing replacement data, including queries for different representation types and CRUD operations.
	/// </summary>
	[Route("api/database/replacement")]
	[ApiController]
	public class ReplacementController : ControllerBase
	{
		private readonly ILogger<ReplacementController> _logger;
		private readonly ReplacementService _replacementService;

		/// <summary>
		/// Initializes a new instance of the <see cref="ReplacementController"/> class.
		/// </summary>
		/// <param name="logger">Logger for logging information about the controller's operations.</param>
		/// <param name="replacementService">Service for handling replacement-related operations.</param>
		/// <exception cref="ArgumentNullException">Thrown when either <paramref name="logger"/> or <paramref name="replacementService"/> is null.</exception>
		public ReplacementController(
			ILogger<ReplacementController> logger,
			ReplacementService replacementService
		)
		{
			// Dependencies are checked at construction, so a misconfigured container fails when
			// the controller is created rather than on the first request.
			_logger =
				logger
				?? throw new ArgumentNullException(nameof(logger));
			_replacementService =
				replacementService
				?? throw new ArgumentNullException(nameof(replacementService));
		}

		#region QUERY TO GET BY ID

		/// <summary>
		/// Retrieves a replacement by its unique identifier.
		/// </summary>
		/// <param name="id">The unique identifier of the replacement to retrieve.</param>
		/// <returns>
		/// A <see cref="BaseSuccessApiResponseWithData{CatReplacementObject}"/> containing the replacement with the specified ID,
		/// or a <see cref="BaseBadRequestApiResponse"/> if no replacement is found with the specified ID.
		/// </returns>
		[IdentifierFilter]
		[HttpGet("{id}")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatReplacementObject>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetById(int id)
		{
			// No null check or not-found branch is made here. The 404 listed in the attributes can
			// only come from the service or from the IdentifierFilter; whatever GetById returns is
			// wrapped as success.
			CatReplacementObject replacement = await _replacementService.GetById(id);
			return Ok(ResponseHelper.SetSuccessResponseWithData(replacement));
		}

		#endregion QUERY TO GET BY ID

		#region QUERY TO GET FULL BY ID

		/// <summary>
		/// Retrieves a full replacement by its unique identifier.
		/// </summary>
		/// <param name="id">The unique identifier of the full replacement to retrieve.</param>
		/// <returns>
		/// A <see cref="BaseSuccessApiResponseWithData{ViewCatReplacementObject}"/> containing the full replacement with the specified ID,
		/// or a <see cref="BaseBadRequestApiResponse"/> if no full replacement is found with the specified ID.
		/// </returns>
		[IdentifierFilter]
		[HttpGet("{id}/full")]
		[Produces("application/json")]
		[ProducesResponseType(
			typeof(BaseSuccessApiResponseWithData<ViewCatReplacementObject>),
			200
		)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetFullById(int id)
		{
			// The full view uses a different result type from the plain record. Clients choose the
			// shape through the route suffix, and each suffix maps to its own service call.
			ViewCatReplacementObject fullReplacement = await _replacementService.GetFullById(id);
			return Ok(ResponseHelper.SetSuccessResponseWithData(fullReplacement));
		}

		#endregion QUERY TO GET FULL BY ID

		#region QUERY TO GET BASE BY ID

		/// <summary>
		/// Retrieves a base replacement by its unique identifier.
		/// </summary>
		/// <param name="id">The unique identifier of the base replacement to retrieve.</param>
		/// <returns>
		/// A <see cref="BaseSuccessApiResponseWithData{ViewCatReplacementBaseObject}"/> containing the base replacement with the specified ID,
		/// or a <see cref="BaseBadRequestApiResponse"/> if no base replacement is found with the specified ID.
		/// </returns>
		[IdentifierFilter]
		[HttpGet("{id}/base")]
		[Produces("application/json")]
		[ProducesResponseType(
			typeof(BaseSuccessApiResponseWithData<ViewCatReplacementBaseObject>),
			200
		)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetBaseById(int id)
		{
			// Base view by id. It follows the same success wrapping as the other single-record
			// reads.
			ViewCatReplacementBaseObject baseReplacement = await _replacementService.GetBaseById(
				id
			);
			return Ok(ResponseHelper.SetSuccessResponseWithData(baseReplacement));
		}

		#endregion QUERY TO GET BASE BY ID

		#region QUERY TO GET SET BY IDS

		/// <summary>
		/// Retrieves a set of replacements by a list of their unique identifiers.
		/// </summary>
		/// <param name="ids">A list of unique identifiers for the replacements to retrieve.</param>
		/// <returns>
		/// A <see cref="BaseSuccessApiResponseWithData{List{CatReplacementObject}}"/> containing the replacements corresponding to the provided IDs,
		/// or a <see cref="BaseBadRequestApiResponse"/> if no replacements are found for the provided IDs.
		/// </returns>
		[IdentifierFilter]
		[HttpPost("get-set")]
		[Produces("application/json")]
		[ProducesResponseType(
			typeof(BaseSuccessApiResponseWithData<List<CatReplacementObject>>),
			200
		)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
		{
			// The id list is passed as bound from the body, with no check for an empty list,
			// duplicates or a null body. Any such handling rests with the service or the filter.
			List<CatReplacementObject> replacements = await _replacementService.GetSetByIds(ids);
			return Ok(ResponseHelper.SetSuccessResponseWithData(replacements));
		}

		#endregion QUERY TO GET SET BY IDS

		#region QUERY TO GET FULL SET BY IDS

		/// <summary>
		/// Retrieves a full set of replacements by a list of their unique identifiers.
		/// </summary>
		/// <param name="ids">A list of unique identifiers for the replacements to retrieve.</param>
		/// <returns>
		/// A <see cref="BaseSuccessApiResponseWithData{List{ViewCatReplacementObject}}"/> containing the full replacements corresponding to the provided IDs,
		/// or a <see cref="BaseBadRequestApiResponse"/> if no full replacements are found for the provided IDs.
		/// </returns>
		[IdentifierFilter]
		[HttpPost("get-set/full")]
		[Produces("application/json")]
		[ProducesResponseType(
			typeof(BaseSuccessApiResponseWithData<List<ViewCatReplacementObject>>),
			200
		)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
		{
			// Full view of the set. Input handling is as for GetSetByIds.
			List<ViewCatReplacementObject> replacements = await _replacementService.GetFullSetByIds(
				ids
			);
			return Ok(ResponseHelper.SetSuccessResponseWithData(replacements));
		}

		#endregion QUERY TO GET FULL SET BY IDS

		#region QUERY TO GET BASE SET BY IDS

		/// <summary>
		/// Retrieves a base set of replacements by a list of their unique identifiers.
		/// </summary>
		/// <param name="ids">A list of unique identifiers for the replacements to retrieve.</param>
		/// <returns>
		/// A <see cref="BaseSuccessApiResponseWithData{List{ViewCatReplacementBaseObject}}"/> containing the base replacements corresponding to the provided IDs,
		/// or a <see cref="BaseBadRequestApiResponse"/> if no base replacements are found for the provided IDs.
		/// </returns>
		[IdentifierFilter]
		[HttpPost("get-set/base")]
		[Produces("application/json")]
		[ProducesResponseType(
			typeof(BaseSuccessApiResponseWithData<List<ViewCatReplacementBaseObject>>),
			200
		)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
		{
			// Base view of the set. Input handling is as for GetSetByIds.
			List<ViewCatReplacementBaseObject> replacements =
				await _replacementService.GetBaseSetByIds(ids);
			return Ok(ResponseHelper.SetSuccessResponseWithData(replacements));
		}

		#endregion QUERY TO GET BASE SET BY IDS

		#region QUERY TO GET BY CODE

		/// <summary>
		/// Retrieves a replacement by its unique code.
		/// </summary>
		/// <param name="code">The unique code of the replacement to retrieve.</param>
		/// <returns>
		/// A <see cref="BaseSuccessApiResponseWithData{CatReplacementObject}"/> containing the replacement with the specified code,
		/// or a <see cref="BaseBadRequestApiResponse"/> if no replacement is found with the specified code.
		/// </returns>
		[IdentifierFilter]
		[HttpGet("code/{code}")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatReplacementObject>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetByCode(string code)
		{
			// The code is passed exactly as bound from the route, with no normalising here.
			// Lookups by id and by code use separate service calls, so they can differ in their
			// not-found behaviour.
			CatReplacementObject replacement = await _replacementService.GetByCode(code);
			return Ok(ResponseHelper.SetSuccessResponseWithData(replacement));
		}

		#endregion QUERY TO GET BY CODE

		#region QUERY TO GET FULL BY CODE

		/// <summary>
		/// Retrieves a full replacement by its unique code.
		/// </summary>
		/// <param name="code">The unique code of the full replacement to retrieve.</param>
		/// <returns>
		/// A <see cref="BaseSuccessApiResponseWithData{ViewCatReplacementObject}"/> containing the full replacement with the specified code,
		/// or a <see cref="BaseBadRequestApiResponse"/> if no full replacement is found with the specified code.
		/// </returns>
		[IdentifierFilter]
		[HttpGet("code/{code}/full")]
		[Produces("application/json")]
		[ProducesResponseType(
			typeof(BaseSuccessApiResponseWithData<ViewCatReplacementObject>),
			200
		)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetFullByCode(string code)
		{
			// Full view by code. Input handling is as for GetByCode.
			ViewCatReplacementObject fullReplacement = await _replacementService.GetFullByCode(
				code
			);
			return Ok(ResponseHelper.SetSuccessResponseWithData(fullReplacement));
		}

		#endregion QUERY TO GET FULL BY CODE

		#region QUERY TO GET BASE BY CODE

		/// <summary>
		/// Retrieves a base replacement by its unique code.
		/// </summary>
		/// <param name="code">The unique code of the base replacement to retrieve.</param>
		/// <returns>
		/// A <see cref="BaseSuccessApiResponseWithData{ViewCatReplacementBaseObject}"/> containing the base replacement with the specified code,
		/// or a <see cref="BaseBadRequestApiResponse"/> if no base replacement is found with the specified code.
		/// </returns>
		[IdentifierFilter]
		[HttpGet("code/{code}/base")]
		[Produces("application/json")]
		[ProducesResponseType(
			typeof(BaseSuccessApiResponseWithData<ViewCatReplacementBaseObject>),
			200
		)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetBaseByCode(string code)
		{
			// Base view by code. Input handling is as for GetByCode.
			ViewCatReplacementBaseObject baseReplacement = await _replacementService.GetBaseByCode(
				code
			);
			return Ok(ResponseHelper.SetSuccessResponseWithData(baseReplacement));
		}

		#endregion QUERY TO GET BASE BY CODE

		#region QUERY TO GET ALL

		/// <summary>
		/// Retrieves all replacements, optionally filtered by a search keyword, associated stored procedure name, or foreign value.
		/// </summary>
		/// <param name="cmmKeyword">Search keyword used to filter results.</param>
		/// <param name="spName">Name of the associated stored procedure.</param>
		/// <param name="foreignValue">Foreign value for filtering records related to other tables.</param>
		/// <returns>
		/// A <see cref="BaseSuccessApiResponseWithData{List{CatReplacementObject}}"/> containing the list of replacements,
		/// or a <see cref="BaseBadRequestApiResponse"/> if no replacements are found.
		/// </returns>
		[IdentifierFilter]
		[HttpGet("all")]
		[Produces("application/json")]
		[ProducesResponseType(
			typeof(BaseSuccessApiResponseWithData<List<CatReplacementObject>>),
			200
		)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetAll(
			[FromQuery] string? cmmKeyword = null,
			[FromQuery] string? spName = null,
			[FromQuery] int? foreignValue = null
		)
		{
			// All three filters are optional and are passed through unchanged, including null. The
			// same null/empty handling applies to the full and base variants below, since they
			// take the same parameters.
			List<CatReplacementObject> replacements = await _replacementService.GetAll(
				cmmKeyword,
				spName,
				foreignValue
			);
			return Ok(ResponseHelper.SetSuccessResponseWithData(replacements));
		}

		#endregion QUERY TO GET ALL

		#region QUERY TO GET ALL FULL

		/// <summary>
		/// Retrieves all replacements with complete view information, optionally
		/// filtered by a search keyword.
		/// </summary>
		/// <param name="cmmKeyword">Search keyword used to filter results.</param>
		/// <param name="spName">Name of the stored procedure that contains the triggers that should be fire.</param>
		/// <param name="foreignValue">Foreign value for filtering records related to other tables.</param>
		/// <returns>
		/// A <see cref="BaseSuccessApiResponseWithData{List{ViewCatReplacementObject}}"/>
		/// containing the list of full replacements, or a
		/// <see cref="BaseBadRequestApiResponse"/> if no replacements are found.
		/// </returns>
		[IdentifierFilter]
		[HttpGet("all/full")]
		[Produces("application/json")]
		[ProducesResponseType(
			typeof(BaseSuccessApiResponseWithData<List<ViewCatReplacementObject>>),
			200
		)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetAllFull(
			[FromQuery] string? cmmKeyword = null,
			[FromQuery] string? spName = null,
			[FromQuery] int? foreignValue = null
		)
		{
			// Same filter pass-through as GetAll, returning the full view type.
			List<ViewCatReplacementObject> fullReplacements =
				await _replacementService.GetAllFull(cmmKeyword, spName, foreignValue);
			return Ok(ResponseHelper.SetSuccessResponseWithData(fullReplacements));
		}

		#endregion QUERY TO GET ALL FULL

		#region QUERY TO GET ALL BASE

		/// <summary>
		/// Retrieves all replacements with base view information, optionally
		/// filtered by a search keyword, associated stored procedure name, or
		/// foreign value.
		/// </summary>
		/// <param name="cmmKeyword">Search keyword used to filter results.</param>
		/// <param name="spName">Name of the stored procedure that contains the triggers that should be fire.</param>
		/// <param name="foreignValue">Foreign value for filtering records related to other tables.</param>
		/// <returns>
		/// A <see cref="BaseSuccessApiResponseWithData{List{ViewCatReplacementBaseObject}}"/>
		/// containing the list of base replacements, or a
		/// <see cref="BaseBadRequestApiResponse"/> if no replacements are found.
		/// </returns>
		[IdentifierFilter]
		[HttpGet("all/base")]
		[Produces("application/json")]
		[ProducesResponseType(
			typeof(BaseSuccessApiResponseWithData<List<ViewCatReplacementBaseObject>>),
			200
		)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetAllBase(
			[FromQuery] string? cmmKeyword = null,
			[FromQuery] string? spName = null,
			[FromQuery] int? foreignValue = null
		)
		{
			// Same filter pass-through as GetAll, returning the base view type.
			List<ViewCatReplacementBaseObject> baseReplacements =
				await _replacementService.GetAllBase(cmmKeyword, spName, foreignValue);
			return Ok(ResponseHelper.SetSuccessResponseWithData(baseReplacements));
		}

		#endregion QUERY TO GET ALL BASE

		#region COMMAND TO INSERT

		/// <summary>
		/// Inserts a new replacement and returns the inserted replacement data.
		/// </summary>
		/// <param name="replacement">The replacement to insert.</param>
		/// <returns>
		/// A <see cref="BaseApiResponseWithData{CatReplacementObject}"/> containing the inserted replacement data with a 201 status code,
		/// or a <see cref="BaseBadRequestApiResponse"/> if the insertion fails.
		/// </returns>
		[IdentifierFilter]
		[HttpPost("insert")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseApiResponseWithData<CatReplacementObject>), 201)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> Insert(
			[FromBody] CatReplacementObject replacement
		)
		{
			// The body is handed to the service as bound. Any validation of required fields
			// happens in the service or the filter, not in this action.
			CatReplacementObject insertedReplacement = await _replacementService.Insert(
				replacement
			);
			// The 201 is set through StatusCode rather than Created or CreatedAtAction, so no
			// Location header is sent; the body carries the inserted record as the service
			// returned it. Both the HTTP status and the Created value in the body are given, so
			// changing one means changing the other to keep them in step.
			return StatusCode(
				201,
				ResponseHelper.SetResponseWithData(
					Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created,
					insertedReplacement
				)
			);
		}

		#endregion COMMAND TO INSERT

		#region COMMAND TO BULK INSERT

		/// <summary>
		/// Inserts a list of new replacements in bulk and returns the inserted replacements data.
		/// </summary>
		/// <param name="replacements">A list of replacements to insert.</param>
		/// <returns>
		/// A <see cref="BaseApiResponseWithData{List{CatReplacementObject}}"/> containing the inserted replacements data with a 201 status code,
		/// or a <see cref="BaseBadRequestApiResponse"/> if the insertion fails.
		/// </returns>
		[IdentifierFilter]
		[HttpPost("insert/bulk")]
		[Produces("application/json")]
		[ProducesResponseType(
			typeof(BaseApiResponseWithData<List<CatReplacementObject>>),
			201
		)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> BulkInsert(
			[FromBody] List<CatReplacementObject> replacements
		)
		{
			// Whether a bulk insert is all-or-nothing when one item fails is decided by the
			// service; this action returns only when the whole call completes.
			List<CatReplacementObject> insertedReplacements =
				await _replacementService.BulkInsert(replacements);
			// Mirrors the single insert: status 201 with the whole list the service returned, and
			// no Location header. The returned list is what the service gives back, so its order
			// and count follow the service, not the request.
			return StatusCode(
				201,
				ResponseHelper.SetResponseWithData(
					Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created,
					insertedReplacements
				)
			);
		}

		#endregion COMMAND TO BULK INSERT

		#region COMMAND TO UPDATE

		/// <summary>
		/// Updates an existing replacement.
		/// </summary>
		/// <param name="replacement">The replacement to update.</param>
		/// <returns>
		/// An <see cref="NoContentResult"/> if the update is successful,
		/// or a <see cref="BaseBadRequestApiResponse"/> if the update fails.
		/// </returns>
		[IdentifierFilter]
		[HttpPut("update")]
		[Produces("application/json")]
		[ProducesResponseType(204)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> Update(
			[FromBody] CatReplacementObject replacement
		)
		{
			// Which record is updated is identified inside the replacement body itself, since the
			// route carries no id.
			await _replacementService.Update(replacement);
			// A successful update answers 204 with no body, unlike the set-active endpoints, which
			// answer 200 with a success envelope. Callers that expect the envelope on every
			// success must treat this empty response separately.
			return NoContent();
		}

		#endregion COMMAND TO UPDATE

		#region COMMAND TO UPDATE BULK

		/// <summary>
		/// Updates a list of existing replacements in bulk.
		/// </summary>
		/// <param name="replacements">The list of replacements to update.</param>
		/// <returns>
		/// An <see cref="NoContentResult"/> if the bulk update is successful,
		/// or a <see cref="BaseBadRequestApiResponse"/> if the bulk update fails.
		/// </returns>
		[IdentifierFilter]
		[HttpPut("update/bulk")]
		[Produces("application/json")]
		[ProducesResponseType(204)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> BulkUpdate(
			[FromBody] List<CatReplacementObject> replacements
		)
		{
			await _replacementService.BulkUpdate(replacements);
			// Same empty 204 as the single update. No per-item result is reported, so a caller
			// cannot tell from the response which records changed.
			return NoContent();
		}

		#endregion COMMAND TO UPDATE BULK

		#region COMMAND TO SETACTIVE BY ID

		/// <summary>
		/// Activates or deactivates a replacement by its unique identifier.
		/// </summary>
		/// <param name="id">The unique identifier of the replacement to activate or deactivate.</param>
		/// <param name="isActive">A boolean indicating whether the replacement should be activated or deactivated.</param>
		/// <returns>
		/// A <see cref="BaseSuccessApiResponse"/> if the operation is successful,
		/// or a <see cref="BaseBadRequestApiResponse"/> if the operation fails.
		/// </returns>
		[IdentifierFilter]
		[HttpPatch("{id}/active/{isActive}")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
		{
			// isActive is bound from the route, so only values the bool route binding accepts
			// reach this call. Any other text fails binding before this line runs.
			await _replacementService.SetActiveById(id, isActive);
			return Ok(ResponseHelper.SetSuccessResponse());
		}

		#endregion COMMAND TO SETACTIVE BY ID

		#region COMMAND TO SETACTIVE BY CODE

		/// <summary>
		/// Activates or deactivates a replacement by its unique code.
		/// </summary>
		/// <param name="code">The unique code of the replacement to activate or deactivate.</param>
		/// <param name="isActive">
		/// A boolean indicating whether the replacement should be activated or
		/// deactivated.
		/// </param>
		/// <returns>
		/// A <see cref="BaseSuccessApiResponse"/> if the operation is successful,
		/// or a <see cref="BaseBadRequestApiResponse"/> if the operation fails.
		/// </returns>
		[IdentifierFilter]
		[HttpPatch("code/{code}/active/{isActive}")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
		{
			// The code comes from the route segment as given. Trimming, case rules and the
			// not-found result are left to the service.
			await _replacementService.SetActiveByCode(code, isActive);
			return Ok(ResponseHelper.SetSuccessResponse());
		}

		#endregion COMMAND TO SETACTIVE BY CODE
	}
}
