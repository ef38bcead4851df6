using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{
	/// <summary>
	/// Every route below hangs off this prefix. Renaming it moves all nine endpoints at once, so
	/// clients that build URLs from it must change together.
	/// </summary>
	[Route("api/core/type-field-report")]
	[ApiController]
	public class TypeFieldReportController : ControllerBase
	{
		/// <summary>
		/// Held with the other dependencies so that every one is checked for null in the
		/// constructor.
		/// </summary>
		private readonly ILogger<TypeFieldReportController> _logger;
		/// <summary>
		/// Converts the entities returned by the service into the three public DTO shapes. A
		/// mapping must exist for each entity and DTO pair, or Map throws at request time.
		/// </summary>
		private readonly IMapper _mapper;
		/// <summary>
		/// All lookups and filtering go through this service. The action bodies only map and wrap
		/// its results.
		/// </summary>
		private readonly ITypeFieldReportService _typeFieldReportService;

		/// <summary>
		/// The container supplies these dependencies. Failing here on a null makes a wiring error
		/// show up when the controller is built, not on the first request.
		/// </summary>
		public TypeFieldReportController(
			ILogger<TypeFieldReportController> logger,
			IMapper mapper,
			ITypeFieldReportService typeFieldReportService
			)
		{
			// The null check runs once per construction, so the action bodies can use these fields
			// without guarding them.
			_logger = logger ?? throw new ArgumentNullException(nameof(logger));
			_mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
			_typeFieldReportService = typeFieldReportService ?? throw new ArgumentNullException(nameof(typeFieldReportService));
		}

		#region [GetById]

		/// <summary>
		/// Gets the information about a particular type field report by its id
		/// <para>
		///		The information is structured as follows:
		///		{
		///			"rtfrId": 0,
		///			"rtfrLabel": "",
		///			"rtfrDescription": "",
		///			"rtfrIndexSymbol": "",
		///			"rtfrRank": 0,
		///		}
		///	</para>
		/// </summary>
		/// <param name="id">Id of the type field report to consult</param>
		/// <returns>Details of the particular type field report</returns>
		/// <response code="200">Returns the detail of the type field report</response>
		/// <response code="404"><para>Error code: DataNotFound</para> No type field report has been found for this id</response>
		/// <response code="400">
		///		<para>Error code: InvalidIdentifier</para> The Id of the type field report to consult cannot be negative or null
		/// </response>
		/// <response code="500">
		///		<para>Error code: UnknownDataConsultingError</para> An unknown error occured which has prevented the operation from being carried out
		///	</response>
		[PrivateIdentifierFilter]
		[HttpGet("{id}")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<RepTypeFieldReportDTO>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetById(int id)
		{
			// This body does not check the id for zero or negative values and does not catch
			// failures. The 400, 404 and 500 responses documented above are not produced here. If
			// the service returns null, AutoMapper by default maps it to null, and the client gets
			// 200 with null data.
			var resultat = _mapper.Map<RepTypeFieldReportDTO>(await _typeFieldReportService.GetById(id));
			// Every action wraps its result in the same success envelope. Clients rely on that
			// shape matching BaseSuccessApiResponseWithData in the ProducesResponseType attribute,
			// so the two must change together.
			return Ok(ResponseHelper.SetSuccessResponseWithData(resultat));
		}

		/// <summary>
		/// Gets the full information about a particular type field report by its id
		/// <para>
		///		The information is structured as follows:
		///		{
		///			"rtfr": {},
		///			"rep": [{}]
		///		}
		///	</para>
		/// </summary>
		/// <param name="id">Id of the type field report to consult</param>
		/// <returns>Details of the particular type field report</returns>
		/// <response code="200">Returns the detail of the type field report</response>
		/// <response code="404"><para>Error code: DataNotFound</para> No type field report has been found for this id</response>
		/// <response code="400">
		///		<para>Error code: InvalidIdentifier</para> The Id of the type field report to consult cannot be negative or null
		/// </response>
		/// <response code="500">
		///		<para>Error code: UnknownDataConsultingError</para> An unknown error occured which has prevented the operation from being carried out
		///	</response>
		[PrivateIdentifierFilter]
		[HttpGet("{id}/full")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepTypeFieldReportDTO>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetFullById(int id)
		{
			// The full form maps to ViewRepTypeFieldReportDTO, which the summary shows holding
			// "rtfr" and a "rep" list. The service call must load that related list, because the
			// mapping can only copy what it is given.
			var resultat = _mapper.Map<ViewRepTypeFieldReportDTO>(await _typeFieldReportService.GetFullById(id));
			// Same envelope as the plain form. Only the type inside the data changes between the
			// plain, base and full variants.
			return Ok(ResponseHelper.SetSuccessResponseWithData(resultat));
		}

		/// <summary>
		/// Gets the base information about a particular type field report by its id
		/// <para>
		///		The information is structured as follows:
		///		{
		///			"rtfr": {}
		///		}
		///	</para>
		/// </summary>
		/// <param name="id">Id of the type field report to consult</param>
		/// <returns>Details of the particular type field report</returns>
		/// <response code="200">Returns the detail of the type field report</response>
		/// <response code="404"><para>Error code: DataNotFound</para> No type field report has been found for this id</response>
		/// <response code="400">
		///		<para>Error code: InvalidIdentifier</para> The Id of the type field report to consult cannot be negative or null
		/// </response>
		/// <response code="500">
		///		<para>Error code: UnknownDataConsultingError</para> An unknown error occured which has prevented the operation from being carried out
		///	</response>
		[PrivateIdentifierFilter]
		[HttpGet("{id}/base")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepTypeFieldReportBaseDTO>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetBaseById(int id)
		{
			// The base form carries only the "rtfr" part, with no "rep" list. It pairs GetBaseById
			// with ViewRepTypeFieldReportBaseDTO, and the two must stay matched.
			var resultat = _mapper.Map<ViewRepTypeFieldReportBaseDTO>(await _typeFieldReportService.GetBaseById(id));
			// Wrapped exactly like the other by-id variants.
			return Ok(ResponseHelper.SetSuccessResponseWithData(resultat));
		}
		#endregion

		#region [GetSetByIds]

		/// <summary>
		/// Gets the information about a set of type field reports by their ids
		/// <para>
		///		The information is structured as follows:
		///		[{
		///			"rtfrId": 0,
		///			"rtfrLabel": "",
		///			"rtfrDescription": "",
		///			"rtfrIndexSymbol": "",
		///			"rtfrRank": 0,
		///		}]
		///	</para>
		/// </summary>
		/// <param name="ids">Ids of the type field reports to consult</param>
		/// <returns>Details of the particular type field reports</returns>
		/// <response code="200">Returns the detail of the type field report</response>
		/// <response code="404"><para>Error code: DataNotFound</para> No type field report has been found for provided ids</response>
		/// <response code="400">
		///		<para>Error code: InvalidIdentifier</para> A set of ids is required to perform the operation
		/// </response>
		/// <response code="500">
		///		<para>Error code: UnknownDataConsultingError</para> An unknown error occured which has prevented the operation from being carried out
		///	</response>
		[PrivateIdentifierFilter]
		[HttpPost("get-set/id")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<RepTypeFieldReportDTO>>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
		{
			// The ids come from the request body. This is why the set lookups use POST, since a
			// long list does not fit well in a route. An empty list, a null body or duplicate ids
			// are passed on unchanged. How many items come back, and in what order, follows the
			// service result, not the order of the ids sent.
			var resultat = _mapper.Map<List<RepTypeFieldReportDTO>>(await _typeFieldReportService.GetSetByIds(ids));
			// A list is wrapped as a single data value, so clients receive one envelope holding an
			// array, not an array of envelopes.
			return Ok(ResponseHelper.SetSuccessResponseWithData(resultat));
		}

		/// <summary>
		/// Gets the full information about a set of type field reports by their ids
		/// <para>
		///		The information is structured as follows:
		///		[{
		///			"rtfr": {},
		///			"rep": [{}]
		///		}]
		///	</para>
		/// </summary>
		/// <param name="ids">Ids of the type field reports to consult</param>
		/// <returns>Details of the particular type field reports</returns>
		/// <response code="200">Returns the detail of the type field report</response>
		/// <response code="404"><para>Error code: DataNotFound</para> No type field report has been found for provided ids</response>
		/// <response code="400">
		///		<para>Error code: InvalidIdentifier</para> A set of ids is required to perform the operation
		/// </response>
		/// <response code="500">
		///		<para>Error code: UnknownDataConsultingError</para> An unknown error occured which has prevented the operation from being carried out
		///	</response>
		[PrivateIdentifierFilter]
		[HttpPost("get-set/id/full")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepTypeFieldReportDTO>>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
		{
			// Full form for a set: each element carries its own "rep" list. A large id list
			// therefore multiplies the related data returned.
			var resultat = _mapper.Map<List<ViewRepTypeFieldReportDTO>>(await _typeFieldReportService.GetFullSetByIds(ids));
			// Same list envelope as the plain set lookup.
			return Ok(ResponseHelper.SetSuccessResponseWithData(resultat));
		}

		/// <summary>
		/// Gets the base information about a set of type field reports by their ids
		/// <para>
		///		The information is structured as follows:
		///		[{
		///			"rtfr": {}
		///		}]
		///	</para>
		/// </summary>
		/// <param name="ids">Ids of the type field reports to consult</param>
		/// <returns>Details of the particular type field reports</returns>
		/// <response code="200">Returns the detail of the type field report</response>
		/// <response code="404"><para>Error code: DataNotFound</para> No type field report has been found for provided ids</response>
		/// <response code="400">
		///		<para>Error code: InvalidIdentifier</para> A set of ids is required to perform the operation
		/// </response>
		/// <response code="500">
		///		<para>Error code: UnknownDataConsultingError</para> An unknown error occured which has prevented the operation from being carried out
		///	</response>
		[PrivateIdentifierFilter]
		[HttpPost("get-set/id/base")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepTypeFieldReportBaseDTO>>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
		{
			// Base form for a set. Each element carries only "rtfr".
			var resultat = _mapper.Map<List<ViewRepTypeFieldReportBaseDTO>>(await _typeFieldReportService.GetBaseSetByIds(ids));
			// Same list envelope as the other set lookups.
			return Ok(ResponseHelper.SetSuccessResponseWithData(resultat));
		}
		#endregion

		#region [GetByCode]

		/// <summary>
		/// Gets the information about a particular type field report by its code
		/// <para>
		///		The information is structured as follows:
		///		{
		///			"rtfrId": 0,
		///			"rtfrLabel": "",
		///			"rtfrDescription": "",
		///			"rtfrIndexSymbol": "",
		///			"rtfrRank": 0,
		///		}
		///	</para>
		/// </summary>
		/// <param name="code">Code of the type field report to consult</param>
		/// <returns>Details of the particular type field report</returns>
		/// <response code="200">Returns the detail of the type field report</response>
		/// <response code="404"><para>Error code: DataNotFound</para> No type field report has been found for provided code</response>
		/// <response code="400">
		///		<para>Error code: InvalidIdentifier</para> The code of the type field report to consult cannot be null
		/// </response>
		/// <response code="500">
		///		<para>Error code: UnknownDataConsultingError</para> An unknown error occured which has prevented the operation from being carried out
		///	</response>
		[PrivateIdentifierFilter]
		[HttpGet("code/{code}")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<RepTypeFieldReportDTO>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetByCode(string code)
		{
			// The code is taken from the route. An empty segment does not match "code/{code}", so
			// code arrives as a non-empty string here. Case and trimming are whatever the service
			// applies.
			var resultat = _mapper.Map<RepTypeFieldReportDTO>(await _typeFieldReportService.GetByCode(code));
			// Same single-item envelope as the lookups by id.
			return Ok(ResponseHelper.SetSuccessResponseWithData(resultat));
		}

		/// <summary>
		/// Gets the full information about a particular type field report by its code
		/// <para>
		///		The information is structured as follows:
		///		{
		///			"rtfr": {},
		///			"rep": [{}]
		///		}
		///	</para>
		/// </summary>
		/// <param name="code">Code of the type field report to consult</param>
		/// <returns>Details of the particular type field report</returns>
		/// <response code="200">Returns the detail of the type field report</response>
		/// <response code="404"><para>Error code: DataNotFound</para> No type field report has been found for provided code</response>
		/// <response code="400">
		///		<para>Error code: InvalidIdentifier</para> The code of the type field report to consult cannot be null
		/// </response>
		/// <response code="500">
		///		<para>Error code: UnknownDataConsultingError</para> An unknown error occured which has prevented the operation from being carried out
		///	</response>
		[PrivateIdentifierFilter]
		[HttpGet("code/{code}/full")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepTypeFieldReportDTO>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetFullByCode(string code)
		{
			// Full form by code. As with the id variant, the "rep" list holds only what the
			// service loaded.
			var resultat = _mapper.Map<ViewRepTypeFieldReportDTO>(await _typeFieldReportService.GetFullByCode(code));
			// Same envelope as the other lookups.
			return Ok(ResponseHelper.SetSuccessResponseWithData(resultat));
		}

		/// <summary>
		/// Gets the base information about a particular type field report by its code
		/// <para>
		///		The information is structured as follows:
		///		{
		///			"rtfr": {}
		///		}
		///	</para>
		/// </summary>
		/// <param name="code">Code of the type field report to consult</param>
		/// <returns>Details of the particular type field report</returns>
		/// <response code="200">Returns the detail of the type field report</response>
		/// <response code="404"><para>Error code: DataNotFound</para> No type field report has been found for provided code</response>
		/// <response code="400">
		///		<para>Error code: InvalidIdentifier</para> The code of the type field report to consult cannot be null
		/// </response>
		/// <response code="500">
		///		<para>Error code: UnknownDataConsultingError</para> An unknown error occured which has prevented the operation from being carried out
		///	</response>
		[PrivateIdentifierFilter]
		[HttpGet("code/{code}/base")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepTypeFieldReportBaseDTO>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetBaseByCode(string code)
		{
			// Base form by code, pairing GetBaseByCode with ViewRepTypeFieldReportBaseDTO.
			var resultat = _mapper.Map<ViewRepTypeFieldReportBaseDTO>(await _typeFieldReportService.GetBaseByCode(code));
			// Same envelope as the other lookups.
			return Ok(ResponseHelper.SetSuccessResponseWithData(resultat));
		}
		#endregion

		#region [GetAll]

		/// <summary>
		/// Gets the information about type field reports, with the option of filtering them
		/// <para>
		///		The information is structured as follows:
		///		{
		///			"rtfrId": 0,
		///			"rtfrLabel": "",
		///			"rtfrDescription": "",
		///			"rtfrIndexSymbol": "",
		///			"rtfrRank": 0,
		///		}
		///	</para>
		/// </summary>
		/// <param name="cmmKeyword">Keyword of filter on code, label and description of type field report</param>
		/// <returns>Details of the requested type field reports</returns>
		/// <response code="200">Returns the detail of the type field reports</response>
		/// <response code="400">
		///		<para>Error code: QueryParameterError</para> Invalid query parameter has been given
		/// </response>
		/// <response code="500">
		///		<para>Error code: UnknownDataConsultingError</para> An unknown error occured which has prevented the operation from being carried out
		///	</response>
		[PrivateIdentifierFilter]
		[HttpGet("all")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<RepTypeFieldReportDTO>>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
		{
			// cmmKeyword is optional and defaults to null, which is passed straight to the
			// service. Whether null or an empty string means "no filter" is decided there. A
			// filter that matches nothing is not listed as a 404 for these routes, so an empty
			// list is the expected answer.
			var resultat = _mapper.Map<List<RepTypeFieldReportDTO>>(await _typeFieldReportService.GetAll(cmmKeyword));
			// The list is wrapped once, as in the set lookups.
			return Ok(ResponseHelper.SetSuccessResponseWithData(resultat));
		}

		/// <summary>
		/// Gets the full information about type field reports, with the option of filtering them
		/// <para>
		///		The information is structured as follows:
		///		{
		///			"rtfr": {},
		///			"rep": [{}]
		///		}
		///	</para>
		/// </summary>
		/// <param name="cmmKeyword">Keyword of filter on code, label and description of type field report</param>
		/// <returns>Details of the requested type field reports</returns>
		/// <response code="200">Returns the detail of the type field reports</response>
		/// <response code="400">
		///		<para>Error code: QueryParameterError</para> Invalid query parameter has been given
		/// </response>
		/// <response code="500">
		///		<para>Error code: UnknownDataConsultingError</para> An unknown error occured which has prevented the operation from being carried out
		///	</response>
		[PrivateIdentifierFilter]
		[HttpGet("all/full")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepTypeFieldReportDTO>>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
		{
			// Full form for the filtered list. Each entry brings its "rep" list, so an unfiltered
			// call can return the largest payload of any route here.
			var resultat = _mapper.Map<List<ViewRepTypeFieldReportDTO>>(await _typeFieldReportService.GetAllFull(cmmKeyword));
			// Same list envelope as GetAll.
			return Ok(ResponseHelper.SetSuccessResponseWithData(resultat));
		}

		/// <summary>
		/// Gets the base information about type field reports, with the option of filtering them
		/// <para>
		///		The information is structured as follows:
		///		{
		///			"rtfr": {}
		///		}
		///	</para>
		/// </summary>
		/// <param name="cmmKeyword">Keyword of filter on code, label and description of type field report</param>
		/// <returns>Details of the requested type field reports</returns>
		/// <response code="200">Returns the detail of the type field reports</response>
		/// <response code="400">
		///		<para>Error code: QueryParameterError</para> Invalid query parameter has been given
		/// </response>
		/// <response code="500">
		///		<para>Error code: UnknownDataConsultingError</para> An unknown error occured which has prevented the operation from being carried out
		///	</response>
		[PrivateIdentifierFilter]
		[HttpGet("all/base")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepTypeFieldReportBaseDTO>>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
		{
			// Base form for the filtered list, with "rtfr" only.
			var resultat = _mapper.Map<List<ViewRepTypeFieldReportBaseDTO>>(await _typeFieldReportService.GetAllBase(cmmKeyword));
			// Same list envelope as GetAll.
			return Ok(ResponseHelper.SetSuccessResponseWithData(resultat));
		}
		#endregion
	}
}
