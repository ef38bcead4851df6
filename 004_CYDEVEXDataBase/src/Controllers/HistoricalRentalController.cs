/*
 * Exposes historical rental records over HTTP under api/database/historical-rental. Each action is
 * a thin pass-through to HistoricalRentalService: it awaits exactly one service call and then
 * wraps the result with ResponseHelper. Reads come in three shapes, the plain object, "full" and
 * "base", and can be reached by id, by a list of ids posted in the body, by code, or as a list
 * taken from the "all" routes. Writes split by verb: POST inserts answer 201 with the data, PUT
 * updates answer 204 with no body, and PATCH sets the active flag and answers 200 with a success
 * envelope that has no data. No action catches exceptions, so the 400, 404 and 500 responses
 * listed on each action are not produced by these method bodies.
 */
using System.Net.Mime;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers
{
	/// <summary>
	/// All routes below are relative to this prefix. Under [ApiController], a route value that
	/// cannot bind to its declared type, such as "abc" for an int id, is turned into an automatic
	/// 400 response before the action body runs.
	/// </summary>
	[Route("api/database/historical-rental")]
	[ApiController]
	public class HistoricalRentalController : ControllerBase
	{

		/// <summary>
		/// Injected and null-checked in the constructor; no action method in this class writes to
		/// it.
		/// </summary>
		private readonly ILogger<HistoricalRentalController> _logger;

		/// <summary>
		/// The concrete service class, not an interface, is injected, so the DI container has to
		/// register HistoricalRentalService itself for this controller to resolve.
		/// </summary>
		private readonly HistoricalRentalService _historicalRentalService;

		/// <summary>
		/// Both dependencies are required. A null from the container throws ArgumentNullException
		/// when the controller is built, which fails the request before any action is selected.
		/// </summary>
		public HistoricalRentalController(ILogger<HistoricalRentalController> logger,
			HistoricalRentalService historicalRentalService)
		{
			_logger = logger ?? throw new ArgumentNullException(nameof(logger));
			_historicalRentalService = historicalRentalService
				?? throw new ArgumentNullException(nameof(historicalRentalService));
		}

		/// <summary>
		/// IdentifierFilter is applied to every action in this class, so any change to it affects
		/// every route here.
		/// </summary>
		[IdentifierFilter]
		[HttpGet]
		[Route("{id}")]
		[Produces(MediaTypeNames.Application.Json)]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<AlqHistoricalRentalObject>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetById(
			[FromRoute] int id)
		{
			// Whatever the service returns, including null, is passed straight into the success
			// envelope; this method performs no not-found check of its own.
			var response = await _historicalRentalService.GetById(
				id: id);
			// Ok always sends 200 here. The envelope type is BaseSuccessApiResponseWithData, as
			// declared in the ProducesResponseType above.
			return Ok(ResponseHelper.SetSuccessResponseWithData(data: response));
		}

		/// <summary>
		/// Routing favours literal segments over parameters, so GET all/full reaches GetAllFull
		/// rather than this action with id "all".
		/// </summary>
		[IdentifierFilter]
		[HttpGet]
		[Route("{id}/full")]
		[Produces(MediaTypeNames.Application.Json)]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewAlqHistoricalRentalObject>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetFullById(
			[FromRoute] int id)
		{
			var response = await _historicalRentalService.GetFullById(
				id: id);
			return Ok(ResponseHelper.SetSuccessResponseWithData(data: response));
		}

		/// <summary>
		/// Same flow as GetById, but the service returns the "base" view object instead of the
		/// plain record.
		/// </summary>
		[IdentifierFilter]
		[HttpGet]
		[Route("{id}/base")]
		[Produces(MediaTypeNames.Application.Json)]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewAlqHistoricalRentalBaseObject>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetBaseById(
			[FromRoute] int id)
		{
			var response = await _historicalRentalService.GetBaseById(
				id: id);
			return Ok(ResponseHelper.SetSuccessResponseWithData(data: response));
		}

		/// <summary>
		/// POST is used so the id list can travel in the JSON body, for example [3, 7, 9]. Because
		/// the verb differs, this route never competes with GET {id}.
		/// </summary>
		[IdentifierFilter]
		[HttpPost]
		[Route("get-set")]
		[Produces(MediaTypeNames.Application.Json)]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<AlqHistoricalRentalObject>>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetSetByIds(
			[FromBody] List<int> ids)
		{
			// The list goes to the service unchanged, in one call. A missing body is rejected with
			// 400 by the framework, but an empty array [] binds and reaches the service, which
			// decides what an empty or duplicated id list returns.
			var response = await _historicalRentalService.GetSetByIds(
				ids: ids);
			return Ok(ResponseHelper.SetSuccessResponseWithData(data: response));
		}

		[IdentifierFilter]
		[HttpPost]
		[Route("get-set/full")]
		[Produces(MediaTypeNames.Application.Json)]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewAlqHistoricalRentalObject>>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetFullSetByIds(
			[FromBody] List<int> ids)
		{
			var response = await _historicalRentalService.GetFullSetByIds(
				ids: ids);
			return Ok(ResponseHelper.SetSuccessResponseWithData(data: response));
		}

		/// <summary>
		/// Same as GetSetByIds, but each element of the returned list is the "base" view.
		/// </summary>
		[IdentifierFilter]
		[HttpPost]
		[Route("get-set/base")]
		[Produces(MediaTypeNames.Application.Json)]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewAlqHistoricalRentalBaseObject>>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetBaseSetByIds(
			[FromBody] List<int> ids)
		{
			var response = await _historicalRentalService.GetBaseSetByIds(
				ids: ids);
			return Ok(ResponseHelper.SetSuccessResponseWithData(data: response));
		}

		/// <summary>
		/// The "code/" prefix keeps lookups by code apart from the {id} routes. Because code is
		/// bound as a string, any segment text reaches the action.
		/// </summary>
		[IdentifierFilter]
		[HttpGet]
		[Route("code/{code}")]
		[Produces(MediaTypeNames.Application.Json)]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<AlqHistoricalRentalObject>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetByCode(
			[FromRoute] string code)
		{
			// The code is forwarded exactly as received from the route, with no trimming or case
			// change here.
			var response = await _historicalRentalService.GetByCode(
				code: code);
			return Ok(ResponseHelper.SetSuccessResponseWithData(data: response));
		}

		[IdentifierFilter]
		[HttpGet]
		[Route("code/{code}/full")]
		[Produces(MediaTypeNames.Application.Json)]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewAlqHistoricalRentalObject>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetFullByCode(
			[FromRoute] string code)
		{
			var response = await _historicalRentalService.GetFullByCode(
				code: code);
			return Ok(ResponseHelper.SetSuccessResponseWithData(data: response));
		}

		[IdentifierFilter]
		[HttpGet]
		[Route("code/{code}/base")]
		[Produces(MediaTypeNames.Application.Json)]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewAlqHistoricalRentalBaseObject>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetBaseByCode(
			[FromRoute] string code)
		{
			var response = await _historicalRentalService.GetBaseByCode(
				code: code);
			return Ok(ResponseHelper.SetSuccessResponseWithData(data: response));
		}

		/// <summary>
		/// Unlike the single-record routes, no 404 is documented here. A lookup that matches
		/// nothing is therefore expected to come back as a 200 carrying a list.
		/// </summary>
		[IdentifierFilter]
		[HttpGet]
		[Route("all")]
		[Produces(MediaTypeNames.Application.Json)]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<AlqHistoricalRentalObject>>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetAll(
			[FromQuery] string cmmKeyword = null,
			[FromQuery] string spName = null,
			[FromQuery] int? foreignValue = null)
		{
			// All three query values are optional and are forwarded unchanged, including null when
			// omitted; how cmmKeyword, spName and foreignValue narrow the result is decided by the
			// service.
			var response = await _historicalRentalService.GetAll(
				cmmKeyword: cmmKeyword,
				spName: spName,
				foreignValue: foreignValue);
			return Ok(ResponseHelper.SetSuccessResponseWithData(data: response));
		}

		/// <summary>
		/// Same forwarding as GetAll, but the service returns "full" view objects.
		/// </summary>
		[IdentifierFilter]
		[HttpGet]
		[Route("all/full")]
		[Produces(MediaTypeNames.Application.Json)]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewAlqHistoricalRentalObject>>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetAllFull(
			[FromQuery] string cmmKeyword = null,
			[FromQuery] string spName = null,
			[FromQuery] int? foreignValue = null)
		{
			var response = await _historicalRentalService.GetAllFull(
				cmmKeyword: cmmKeyword,
				spName: spName,
				foreignValue: foreignValue);
			return Ok(ResponseHelper.SetSuccessResponseWithData(data: response));
		}

		/// <summary>
		/// Same forwarding as GetAll, but the service returns "base" view objects.
		/// </summary>
		[IdentifierFilter]
		[HttpGet]
		[Route("all/base")]
		[Produces(MediaTypeNames.Application.Json)]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewAlqHistoricalRentalBaseObject>>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetAllBase(
			[FromQuery] string cmmKeyword = null,
			[FromQuery] string spName = null,
			[FromQuery] int? foreignValue = null)
		{
			var response = await _historicalRentalService.GetAllBase(
				cmmKeyword: cmmKeyword,
				spName: spName,
				foreignValue: foreignValue);
			return Ok(ResponseHelper.SetSuccessResponseWithData(data: response));
		}

		[IdentifierFilter]
		[HttpPost]
		[Route("insert")]
		[Produces(MediaTypeNames.Application.Json)]
		[ProducesResponseType(typeof(BaseApiResponseWithData<AlqHistoricalRentalObject>), StatusCodes.Status201Created)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> Insert(
			[FromBody] AlqHistoricalRentalObject historicalRental)
		{
			// The whole posted object is handed to the service; whatever the service returns
			// becomes the data in the 201 body.
			var response = await _historicalRentalService.Insert(
				input: historicalRental);
			// StatusCode is used instead of CreatedAtAction, so the 201 carries no Location
			// header. The created record is only available in the body, through
			// ResponseHelper.SetResponseWithData with code Created.
			return StatusCode(
				statusCode: StatusCodes.Status201Created,
				value: ResponseHelper.SetResponseWithData(
					statusCode: StatusCodeEnum.Created,
					data: response));
		}

		/// <summary>
		/// Accepts a list of records and creates them through a single service call rather than
		/// calling Insert once per item.
		/// </summary>
		[IdentifierFilter]
		[HttpPost]
		[Route("insert/bulk")]
		[Produces(MediaTypeNames.Application.Json)]
		[ProducesResponseType(typeof(BaseApiResponseWithData<List<AlqHistoricalRentalObject>>), StatusCodes.Status201Created)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> BulkInsert(
			[FromBody] List<AlqHistoricalRentalObject> historicalRentals)
		{
			// The whole list goes to the service at once, so whether a partial failure leaves some
			// rows stored depends on the service. The 201 body wraps the list the service returns.
			var response = await _historicalRentalService.BulkInsert(
				input: historicalRentals);
			return StatusCode(
				statusCode: StatusCodes.Status201Created,
				value: ResponseHelper.SetResponseWithData(
					statusCode: StatusCodeEnum.Created,
					data: response));
		}

		/// <summary>
		/// Despite the Produces JSON attribute, a successful update sends no body. Clients that
		/// need the stored state must read it back, for example with GET {id}.
		/// </summary>
		[IdentifierFilter]
		[HttpPut]
		[Route("update")]
		[Produces(MediaTypeNames.Application.Json)]
		[ProducesResponseType(StatusCodes.Status204NoContent)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> Update(
			[FromBody] AlqHistoricalRentalObject historicalRental)
		{
			// Any exception, such as one for a record that does not exist, propagates from here,
			// so NoContent is reached only after the service call completes.
			await _historicalRentalService.Update(
				input: historicalRental);
			return NoContent();
		}

		/// <summary>
		/// Takes the whole list in one service call, and answers 204 only after the call finishes
		/// without throwing.
		/// </summary>
		[IdentifierFilter]
		[HttpPut]
		[Route("update/bulk")]
		[Produces(MediaTypeNames.Application.Json)]
		[ProducesResponseType(StatusCodes.Status204NoContent)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> BulkUpdate(
			[FromBody] List<AlqHistoricalRentalObject> historicalRentals)
		{
			await _historicalRentalService.BulkUpdate(
				input: historicalRentals);
			return NoContent();
		}

		/// <summary>
		/// Both id and isActive come from the path. For example, PATCH .../12/active/false passes
		/// id 12 and active false; a segment that cannot be read as a bool fails binding and gets a
		/// 400.
		/// </summary>
		[IdentifierFilter]
		[HttpPatch]
		[Route("{id}/active/{isActive}")]
		[Produces(MediaTypeNames.Application.Json)]
		[ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> SetActiveById(
			[FromRoute] int id,
			[FromRoute] bool isActive)
		{
			// The route name isActive maps onto the service parameter active; no other field of
			// the record is touched by this action.
			await _historicalRentalService.SetActiveById(
				id: id,
				active: isActive);
			// Returns the data-less success envelope, so the caller does not get the updated
			// record back.
			return Ok(ResponseHelper.SetSuccessResponse());
		}

		/// <summary>
		/// Same toggle as SetActiveById, but the record is chosen by the string code taken from the
		/// path.
		/// </summary>
		[IdentifierFilter]
		[HttpPatch]
		[Route("code/{code}/active/{isActive}")]
		[Produces(MediaTypeNames.Application.Json)]
		[ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> SetActiveByCode(
			[FromRoute] string code,
			[FromRoute] bool isActive)
		{
			// The code and flag are forwarded unchanged; a code that matches nothing is left for
			// the service to report.
			await _historicalRentalService.SetActiveByCode(
				code: code,
				active: isActive);
			return Ok(ResponseHelper.SetSuccessResponse());
		}
	}
}
