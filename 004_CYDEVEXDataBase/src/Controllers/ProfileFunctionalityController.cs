/*
 * Exposes one ASP.NET Core HTTP API for profile-functionality records, with every action handing
 * its input straight to the injected ProfileFunctionalityService and wrapping the result for the
 * client. Reads come in three shapes, plain, "full" and "base", each available by one id, by a set
 * of ids, or as a filtered list. Writes cover single and bulk insert, single and bulk update, and
 * an active-flag toggle. Every action carries the IdentifierFilter attribute, so that filter runs
 * around each request before the service is reached.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Literal route segments such as "all", "insert" and "get-set" are ranked above the "{id}"
/// parameter by attribute routing, so a GET to "all" reaches GetAll and is never bound as an id.
/// </summary>
[Route("api/database/profile-functionality")]
[ApiController]
public class ProfileFunctionalityController : ControllerBase
{
	#region Properties

	// --------------------------------------------- PROPERTIES ----------------------------------------------
	private readonly ILogger<ProfileFunctionalityController> _logger;
	/// <summary>
	/// The concrete service class is injected rather than an interface, so the dependency-injection
	/// container must register ProfileFunctionalityService itself or controller activation fails.
	/// </summary>
	private readonly ProfileFunctionalityService _profileFunctionalityService;

	// ---------------------------------- CONSTRUCTORS / INITIALIZERS ----------------------------------------
	public ProfileFunctionalityController(
		ILogger<ProfileFunctionalityController> logger, 
		ProfileFunctionalityService profileFunctionalityService)
	{
		// Null checks here make a missing registration fail when the controller is constructed,
		// not later inside an action.
		_logger = logger ?? throw new ArgumentNullException(nameof(logger));
		_profileFunctionalityService = profileFunctionalityService ??
			throw new ArgumentNullException(nameof(profileFunctionalityService));
	}

	#endregion
	#region Getters

	// -------------------------------------------- GET / GET_BY ---------------------------------------------
	#region Single

	[IdentifierFilter]
	[HttpGet]
	[Route("{id}")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SegProfileFunctionalityObject>), StatusCodes.Status200OK)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
	public async Task<ActionResult<object>> GetById(int id)
	{
		// The id comes from the route segment; with ApiController, a segment that does not parse
		// as int fails model binding and yields an automatic 400 before this body runs.
		var profileFunctionality = await _profileFunctionalityService.GetById(id);
		// The body only ever returns 200; the 404 and other error responses declared above can
		// only come from outside this method, such as the service throwing.
		return Ok(ResponseHelper.SetSuccessResponseWithData(profileFunctionality));
	}

	/// <summary>
	/// Same route-id handling as GetById, but asks the service for the "full" shape, which the
	/// response attribute documents as ViewSegProfileFunctionalityObject.
	/// </summary>
	[IdentifierFilter]
	[HttpGet]
	[Route("{id}/full")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegProfileFunctionalityObject>), StatusCodes.Status200OK)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
	public async Task<ActionResult<object>> GetFullById(int id)
	{
		// The service result is passed through unchanged; this controller adds no mapping between
		// shapes.
		var profileFunctionality = await _profileFunctionalityService.GetFullById(id);
		return Ok(ResponseHelper.SetSuccessResponseWithData(profileFunctionality));
	}

	/// <summary>
	/// Third variant of the single lookup, documented as returning
	/// ViewSegProfileFunctionalityBaseObject.
	/// </summary>
	[IdentifierFilter]
	[HttpGet]
	[Route("{id}/base")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSegProfileFunctionalityBaseObject>), StatusCodes.Status200OK)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
	public async Task<ActionResult<object>> GetBaseById(int id)
	{
		var profileFunctionality = await _profileFunctionalityService.GetBaseById(id);
		return Ok(ResponseHelper.SetSuccessResponseWithData(profileFunctionality));
	}

	#endregion
	#region Set

	/// <summary>
	/// POST is used for a read because the id list travels in the request body, which GET does not
	/// carry here.
	/// </summary>
	[IdentifierFilter]
	[HttpPost]
	[Route("get-set")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegProfileFunctionalityObject>>), StatusCodes.Status200OK)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
	public async Task<ActionResult<object>> GetSetByIds([FromBody]List<int> ids)
	{
		// The list is forwarded as received, so duplicates, an empty list or a null body reach the
		// service untouched.
		var profileFunctionalitys = await _profileFunctionalityService.GetSetByIds(ids);
		return Ok(ResponseHelper.SetSuccessResponseWithData(profileFunctionalitys));
	}

	/// <summary>
	/// Set lookup returning the "full" shape; body and forwarding rules match GetSetByIds.
	/// </summary>
	[IdentifierFilter]
	[HttpPost]
	[Route("get-set/full")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegProfileFunctionalityObject>>), StatusCodes.Status200OK)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
	public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
	{
		var profileFunctionalitys = await _profileFunctionalityService.GetFullSetByIds(ids);
		return Ok(ResponseHelper.SetSuccessResponseWithData(profileFunctionalitys));
	}

	/// <summary>
	/// Set lookup returning the "base" shape; body and forwarding rules match GetSetByIds.
	/// </summary>
	[IdentifierFilter]
	[HttpPost]
	[Route("get-set/base")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegProfileFunctionalityBaseObject>>), StatusCodes.Status200OK)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
	public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
	{
		var profileFunctionalitys = await _profileFunctionalityService.GetBaseSetByIds(ids);
		return Ok(ResponseHelper.SetSuccessResponseWithData(profileFunctionalitys));
	}

	#endregion
	#region All 

	/// <summary>
	/// No 404 is declared for the list endpoints, in contrast to the id lookups.
	/// </summary>
	[IdentifierFilter]
	[HttpGet]
	[Route("all")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SegProfileFunctionalityObject>>), StatusCodes.Status200OK)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
	public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery]string? spName = null, [FromQuery] int? foreignValue = null)
	{
		// All three query filters are optional and default to null, and they are forwarded in the
		// same order to the service, which decides how absent filters are treated.
		var profileFunctionalitys = await _profileFunctionalityService.GetAll(cmmKeyword, spName, foreignValue);
		return Ok(ResponseHelper.SetSuccessResponseWithData(profileFunctionalitys));
	}

	/// <summary>
	/// Same optional query filters as GetAll, returning the "full" shape.
	/// </summary>
	[IdentifierFilter]
	[HttpGet]
	[Route("all/full")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegProfileFunctionalityObject>>), StatusCodes.Status200OK)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
	public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
	{
		var profileFunctionalitys = await _profileFunctionalityService.GetAllFull(cmmKeyword, spName, foreignValue);
		return Ok(ResponseHelper.SetSuccessResponseWithData(profileFunctionalitys));
	}

	/// <summary>
	/// Same optional query filters as GetAll, returning the "base" shape.
	/// </summary>
	[IdentifierFilter]
	[HttpGet]
	[Route("all/base")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSegProfileFunctionalityBaseObject>>), StatusCodes.Status200OK)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
	public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
	{
		var profileFunctionalitys = await _profileFunctionalityService.GetAllBase(cmmKeyword, spName, foreignValue);
		return Ok(ResponseHelper.SetSuccessResponseWithData(profileFunctionalitys));
	}

	#endregion
	#endregion
	#region Insert / Update

	// ------------------------------------------- INSERT / UPDATE -------------------------------------------
	#region Single

	[IdentifierFilter]
	[HttpPost]
	[Route("insert")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseApiResponseWithData<SegProfileFunctionalityObject>), StatusCodes.Status201Created)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
	public async Task<ActionResult<object>> Insert([FromBody] SegProfileFunctionalityObject profileFunctionality)
	{
		// The posted object is handed to the service, and what the service returns, not the
		// request body, is sent back.
		var newProfileFunctionality = await _profileFunctionalityService.Insert(profileFunctionality);
		// StatusCode is used instead of CreatedAtAction, so the 201 response carries the new
		// record in the body but sets no Location header; the body's status comes from
		// ResponseCode.StatusCodeEnum.Created.
		return StatusCode(StatusCodes.Status201Created,
			ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, newProfileFunctionality));
	}

	#endregion
	#region Bulk

	/// <summary>
	/// Bulk counterpart of Insert, taking a JSON array and documenting a list in the 201 body.
	/// </summary>
	[IdentifierFilter]
	[HttpPost]
	[Route("insert/bulk")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseApiResponseWithData<List<SegProfileFunctionalityObject>>), StatusCodes.Status201Created)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
	public async Task<ActionResult<object>> BulkInsert([FromBody] List<SegProfileFunctionalityObject> profileFunctionalitys)
	{
		// The whole list goes to the service in one call; how a failure on one element affects the
		// rest is decided there.
		var newProfileFunctionalitys = await _profileFunctionalityService.BulkInsert(profileFunctionalitys);
		return StatusCode(StatusCodes.Status201Created,
			ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, newProfileFunctionalitys));
	}

	#endregion
	#region Single

	/// <summary>
	/// Update takes the full object in the body with no id in the route, so the record to change
	/// must be identified from the object's own contents.
	/// </summary>
	[IdentifierFilter]
	[HttpPut]
	[Route("update")]
	[Produces("application/json")]
	[ProducesResponseType(StatusCodes.Status204NoContent)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
	public async Task<ActionResult<object>> Update([FromBody] SegProfileFunctionalityObject profileFunctionality)
	{
		// Nothing from the update is returned; completing without an exception is what leads to
		// the 204.
		await _profileFunctionalityService.Update(profileFunctionality);
		return NoContent();
	}

	#endregion
	#region Bulk

	/// <summary>
	/// Bulk counterpart of Update, taking a JSON array in one request.
	/// </summary>
	[IdentifierFilter]
	[HttpPut]
	[Route("update/bulk")]
	[Produces("application/json")]
	[ProducesResponseType(StatusCodes.Status204NoContent)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
	public async Task<ActionResult<object>> BulkUpdate([FromBody] List<SegProfileFunctionalityObject> profileFunctionalitys)
	{
		// As with BulkInsert, the list is passed whole to one service call and success is reported
		// as 204 with no body.
		await _profileFunctionalityService.BulkUpdate(profileFunctionalitys);
		return NoContent();
	}

	#endregion
	#endregion
	#region Update

	// ------------------------------------------------ UPDATE -----------------------------------------------
	#region IsActive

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
		// Both values come from the route; for example PATCH ".../42/active/false" binds id 42 and
		// isActive false, and a non-boolean segment fails binding instead.
		await _profileFunctionalityService.SetActiveById(id, isActive);
		// Unlike Update, this action answers 200 with a success envelope that carries no data,
		// rather than 204.
		return Ok(ResponseHelper.SetSuccessResponse());
	}

	#endregion
	#endregion
}
