/*
 * Exposes schedule executor records over HTTP under the route prefix
 * api/database/schedule-executors, covering lookups by id, code or id list, filtered listing,
 * single and bulk insert and update, and toggling the active flag by id or code. Each action is a
 * thin pass-through: it binds its arguments from the route, query string or JSON body, awaits one
 * matching method on the injected ScheduleExecutorsService, and wraps the result with
 * ResponseHelper. Read actions come in three shapes, a plain object, a "full" view and a "base"
 * view, each served by its own service method. Actions hold no state besides the two injected
 * dependencies and build no error responses themselves.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers
{
	/// <summary>
	/// ScheduleExecutors controller.
	/// </summary>
	[Route("api/database/schedule-executors")]
	[ApiController]
	public class ScheduleExecutorsController : ControllerBase
	{


		#region Fields
		/// <summary>
		/// Injected logger, kept only so the constructor can insist it is present; the actions in
		/// this class write nothing to it.
		/// </summary>
		private readonly ILogger<ScheduleExecutorsController> _logger;
		/// <summary>
		/// Service that does all the data work; every action delegates to exactly one of its
		/// methods and adds only the HTTP response shape around the result.
		/// </summary>
		private readonly ScheduleExecutorsService _scheduleExecutorsService;
		#endregion

		#region Constructor
		/// <summary>
		/// Instantiate ScheduleExecutorsController, using internally following elements:
		/// <list type="bullet">
		/// <item type="ScheduleExecutorsService">To invoke methods of service.</item>
		/// <item type="ILogger">To log information recorded in controller.</item>
		/// </list>
		/// </summary>
		/// <param name="scheduleExecutorsService">ScheduleExecutors service is placed in container of dependencies.</param>
		/// <param name="logger">Logger interface is placed in container of dependencies.</param>
		public ScheduleExecutorsController(ILogger<ScheduleExecutorsController> logger, ScheduleExecutorsService scheduleExecutorsService)
		{
			// Rejecting a null dependency here makes a missing registration fail as soon as the
			// controller is built, not later inside an action. The logger is checked first, so if
			// both arguments are null the exception names logger.
			_logger = logger ?? throw new ArgumentNullException(nameof(logger));
			// Same guard for the service; after construction both fields are non-null for the
			// lifetime of the controller instance.
			_scheduleExecutorsService = scheduleExecutorsService ?? throw new ArgumentNullException(nameof(scheduleExecutorsService));
		}
		#endregion

		#region Get
		/// <summary>
		/// Get schedule executors by identifier.
		/// </summary>
		[IdentifierFilter]
		[HttpGet]
		[Route("{id}")]


		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProScheduleExecutorsObject>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetById(int id)
		{
			// The id comes from the last route segment, so GET api/database/schedule-executors/5
			// passes 5. The literal route all outranks the {id} parameter in routing, so GET
			// .../all reaches GetAll and not this action. Any exception the service throws is not
			// caught here and leaves the action unhandled.
			ProScheduleExecutorsObject response = await _scheduleExecutorsService.GetById(id);
			// The service result is wrapped as it is, with no null check in between, so whatever
			// the service returns becomes the data of the 200 envelope.
			return Ok(ResponseHelper.SetSuccessResponseWithData(response));
		} // public async Task<ActionResult<object>> GetById(int id)

		/// <summary>
		/// Get schedule executors by identifier, including its relations.
		/// </summary>
		[IdentifierFilter]
		[HttpGet]
		[Route("{id}/full")]


		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProScheduleExecutorsObject>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetFullById(int id)
		{
			// The full variant differs only in the service call and the view type it returns; the
			// id binding and error handling are the same as in GetById.
			ViewProScheduleExecutorsObject response = await _scheduleExecutorsService.GetFullById(id);
			// Same 200 envelope as GetById, here carrying the view object that includes the
			// relations.
			return Ok(ResponseHelper.SetSuccessResponseWithData(response));
		} // public async Task<ActionResult<object>> GetFullById(int id)

		/// <summary>
		/// Get schedule executors by identifier, including its base relations.
		/// </summary>
		[IdentifierFilter]
		[HttpGet]
		[Route("{id}/base")]


		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProScheduleExecutorsBaseObject>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetBaseById(int id)
		{
			// The base variant asks the service for the lighter view with base relations only,
			// using the same id from the route.
			ViewProScheduleExecutorsBaseObject response = await _scheduleExecutorsService.GetBaseById(id);
			// Wrapped in the same success envelope as the other reads by id.
			return Ok(ResponseHelper.SetSuccessResponseWithData(response));
		} // public async Task<ActionResult<object>> GetBaseById(int id)

		/// <summary>
		/// Get schedule executors by identifiers.
		/// </summary>
		[IdentifierFilter]
		[HttpPost]
		[Route("get-set")]


		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProScheduleExecutorsObject>>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
		{
			// Uses POST so the id list travels in the JSON body, for example [1, 2, 3], and is not
			// limited by URL length. The list, empty or not, goes to the service unchanged; the
			// controller does not drop duplicates or validate entries.
			List<ProScheduleExecutorsObject> response = await _scheduleExecutorsService.GetSetByIds(ids);
			// The list returned by the service becomes the envelope data as it is, so its order
			// and count are whatever the service produces.
			return Ok(ResponseHelper.SetSuccessResponseWithData(response));
		} // public async Task<ActionResult<object>> GetSetByIds(List<int> ids)

		/// <summary>
		/// Get schedule executors by identifiers, including its relations.
		/// </summary>
		[IdentifierFilter]
		[HttpPost]
		[Route("get-set/full")]


		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProScheduleExecutorsObject>>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
		{
			// Same body binding as GetSetByIds; only the service method and the element type, the
			// full view, differ.
			List<ViewProScheduleExecutorsObject> response = await _scheduleExecutorsService.GetFullSetByIds(ids);
			// Returned in the standard success envelope as a list of full views.
			return Ok(ResponseHelper.SetSuccessResponseWithData(response));
		} // public async Task<ActionResult<object>> GetFullSetByIds(List<int> ids)

		/// <summary>
		/// Get schedule executors by identifiers, including its base relations.
		/// </summary>
		[IdentifierFilter]
		[HttpPost]
		[Route("get-set/base")]


		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProScheduleExecutorsBaseObject>>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
		{
			// Same body binding again, asking the service for the base view of each requested id.
			List<ViewProScheduleExecutorsBaseObject> response = await _scheduleExecutorsService.GetBaseSetByIds(ids);
			// Returned in the standard success envelope as a list of base views.
			return Ok(ResponseHelper.SetSuccessResponseWithData(response));
		} // public async Task<ActionResult<object>> GetBaseSetByIds(List<int> ids)

		/// <summary>
		/// Get schedule executors by code.
		/// </summary>
		[IdentifierFilter]
		[HttpGet]
		[Route("code/{code}")]


		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProScheduleExecutorsObject>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetByCode(string code)
		{
			// The code is taken from the segment after the literal code, so GET .../code/ABC
			// passes "ABC". The literal code prefix keeps these routes apart from the {id} routes.
			ProScheduleExecutorsObject response = await _scheduleExecutorsService.GetByCode(code);
			// Wrapped in the same 200 envelope as the reads by id.
			return Ok(ResponseHelper.SetSuccessResponseWithData(response));
		} // public async Task<ActionResult<object>> GetByCode(string code)

		/// <summary>
		/// Get schedule executors by code, including its relations.
		/// </summary>
		[IdentifierFilter]
		[HttpGet]
		[Route("code/{code}/full")]


		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProScheduleExecutorsObject>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetFullByCode(string code)
		{
			// The full view by code, using the same route binding as GetByCode with the extra
			// literal segment full.
			ViewProScheduleExecutorsObject response = await _scheduleExecutorsService.GetFullByCode(code);
			// Standard success envelope carrying the full view.
			return Ok(ResponseHelper.SetSuccessResponseWithData(response));
		} // public async Task<ActionResult<object>> GetFullByCode(string code)

		/// <summary>
		/// Get schedule executors by code, including its base relations.
		/// </summary>
		[IdentifierFilter]
		[HttpGet]
		[Route("code/{code}/base")]


		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProScheduleExecutorsBaseObject>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetBaseByCode(string code)
		{
			// The base view by code; the trailing literal base picks this action over the plain
			// code route.
			ViewProScheduleExecutorsBaseObject response = await _scheduleExecutorsService.GetBaseByCode(code);
			// Standard success envelope carrying the base view.
			return Ok(ResponseHelper.SetSuccessResponseWithData(response));
		} // public async Task<ActionResult<object>> GetBaseByCode(string code)

		/// <summary>
		/// Get all schedule executors.
		/// </summary>
		[IdentifierFilter]
		[HttpGet]
		[Route("all")]


		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProScheduleExecutorsObject>>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
		{
			// All three filters are optional query values and stay null when omitted, so GET
			// .../all?cmmKeyword=x&foreignValue=3 passes ("x", null, 3). The controller does not
			// interpret or combine them; that is left to the service.
			List<ProScheduleExecutorsObject> response = await _scheduleExecutorsService.GetAll(cmmKeyword, spName, foreignValue);
			// The filtered list is returned in the success envelope; an empty result still yields
			// 200, since no not-found response is declared for this route.
			return Ok(ResponseHelper.SetSuccessResponseWithData(response));
		} // public async Task<ActionResult<object>> GetAll()

		/// <summary>
		/// Get all schedule executors including its relations.
		/// </summary>
		[IdentifierFilter]
		[HttpGet]
		[Route("all/full")]


		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProScheduleExecutorsObject>>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
		{
			// Same optional query filters as GetAll, passed through unchanged, but the service
			// returns full views.
			List<ViewProScheduleExecutorsObject> response = await _scheduleExecutorsService.GetAllFull(cmmKeyword, spName, foreignValue);
			// Returned in the standard success envelope as a list of full views.
			return Ok(ResponseHelper.SetSuccessResponseWithData(response));
		} // public async Task<ActionResult<object>> GetAllFull()

		/// <summary>
		/// Get all schedule executors including its base relations.
		/// </summary>
		[IdentifierFilter]
		[HttpGet]
		[Route("all/base")]


		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProScheduleExecutorsBaseObject>>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
		{
			// Same optional query filters again, with base views as the result.
			List<ViewProScheduleExecutorsBaseObject> response = await _scheduleExecutorsService.GetAllBase(cmmKeyword, spName, foreignValue);
			// Returned in the standard success envelope as a list of base views.
			return Ok(ResponseHelper.SetSuccessResponseWithData(response));
		} // public async Task<ActionResult<object>> GetAllBase()
		#endregion

		#region Insert / Update

		/// <summary>
		/// Insert new schedule executors.
		/// </summary>
		[IdentifierFilter]
		[HttpPost]
		[Route("insert")]


		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseApiResponseWithData<ProScheduleExecutorsObject>), StatusCodes.Status201Created)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> Insert([FromBody] ProScheduleExecutorsObject scheduleExecutors)
		{
			// The posted object is handed to the service, and the object the service returns, not
			// the request body, is what goes back to the caller.
			ProScheduleExecutorsObject schedExecObj = await _scheduleExecutorsService.Insert(scheduleExecutors);
			// The numeric value of StatusCodeEnum.Created is used both as the HTTP status and
			// inside the envelope, so the two always agree. StatusCode(int, object) sets no
			// Location header, so a caller needing the new record's address must read it from the
			// returned object.
			return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, schedExecObj));
		} // public async Task<ActionResult<object>> Insert(ProScheduleExecutorsObject scheduleExecutors)

		/// <summary>
		/// Insert many schedule executors.
		/// </summary>
		[IdentifierFilter]
		[HttpPost]
		[Route("insert/bulk")]


		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseApiResponseWithData<List<ProScheduleExecutorsObject>>), StatusCodes.Status201Created)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> BulkInsert([FromBody] List<ProScheduleExecutorsObject> scheduleExecutorss)
		{
			// The whole posted list goes to the service in a single call; the controller does not
			// split it into batches or check the items one by one.
			List<ProScheduleExecutorsObject> schedExecObjs = await _scheduleExecutorsService.BulkInsert(scheduleExecutorss);
			// Same Created status and envelope as Insert, with the list the service returns as
			// data.
			return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, schedExecObjs));
		} // public async Task<ActionResult<object>> BulkInsert(List<ProScheduleExecutorsObject> scheduleExecutorss)

		/// <summary>
		/// Update schedule executors.
		/// </summary>
		[IdentifierFilter]
		[HttpPut]
		[Route("update")]


		[Produces("application/json")]
		[ProducesResponseType(StatusCodes.Status204NoContent)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> Update([FromBody] ProScheduleExecutorsObject scheduleExecutors)
		{
			// The full object from the body is given to the service; any failure surfaces as an
			// exception thrown out of this await.
			await _scheduleExecutorsService.Update(scheduleExecutors);
			// 204 sends no body, so a caller wanting the stored state after the update must read
			// it again, for example through GetById.
			return NoContent();
		} // public async Task<ActionResult<object>> Update(ProScheduleExecutorsObject scheduleExecutors)

		/// <summary>
		/// Update many schedule executors.
		/// </summary>
		[IdentifierFilter]
		[HttpPut]
		[Route("update/bulk")]


		[Produces("application/json")]
		[ProducesResponseType(StatusCodes.Status204NoContent)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> BulkUpdate([FromBody] List<ProScheduleExecutorsObject> scheduleExecutorss)
		{
			// The whole list is handed to the service in a single call, as BulkInsert does, with
			// no per-item handling in the controller.
			await _scheduleExecutorsService.BulkUpdate(scheduleExecutorss);
			// Same empty 204 reply as Update, whatever the list size.
			return NoContent();
		} // public async Task<ActionResult<object>> BulkUpdate(List<ProScheduleExecutorsObject> scheduleExecutorss)

		/// <summary>
		/// Update is active field of schedule executors by identifier.
		/// </summary>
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
			// Both values come from the route, so PATCH .../7/active/false passes id 7 and
			// isActive false; the text of the last segment must bind to a bool.
			await _scheduleExecutorsService.SetActiveById(id, isActive);
			// Unlike Update, this replies 200 with a success envelope that carries no data instead
			// of an empty 204.
			return Ok(ResponseHelper.SetSuccessResponse());
		} // public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)

		/// <summary>
		/// Update is active field of schedule executors by code.
		/// </summary>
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
			// Same as SetActiveById but keyed by the code segment, so PATCH
			// .../code/ABC/active/true passes ("ABC", true).
			await _scheduleExecutorsService.SetActiveByCode(code, isActive);
			// Replies with the same data-less success envelope as SetActiveById.
			return Ok(ResponseHelper.SetSuccessResponse());
		} // public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
		#endregion
	} // public class ScheduleExecutorsController : ControllerBase
} // namespace CYDEVEX.DataBase.Controllers
