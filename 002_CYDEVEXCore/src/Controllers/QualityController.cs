using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{
	/// <summary>
	/// Controller for managing quality data, providing functionalities to retrieve quality sets.
	/// </summary>
	[Route("api/core/quality")]
	[ApiController]
	public class QualityController : ControllerBase
	{
		private readonly ILogger<QualityController> _logger;
		/// <summary>
		/// Every action maps the service result into a DTO through this mapper. A view's shape can
		/// therefore change through the mapping profile without touching this class.
		/// </summary>
		private readonly IMapper _mapper;
		/// <summary>
		/// Every lookup below passes straight through to this service. It is awaited once per
		/// request, and no caching or retry happens here.
		/// </summary>
		private readonly IQualityService _qualityService;

		/// <summary>
		/// The null checks make a missing registration fail when the controller is built, rather
		/// than as a NullReferenceException inside the first request that uses the dependency.
		/// </summary>
		public QualityController(ILogger<QualityController> logger, IMapper mapper, IQualityService qualityService)
		{
			// Only the constructor assigns this field, and no action below ever reads it, so this
			// controller writes no log entries of its own.
			_logger = logger ?? throw new ArgumentNullException(nameof(logger));
			_mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
			_qualityService = qualityService ?? throw new ArgumentNullException(nameof(qualityService));

		}

		/// <summary>
		/// Get quality set by id
		/// </summary>
		/// <returns>
		/// 200 - Return quality set by id
		/// 404 - Not Found
		/// 400 - Bad Request
		/// 500 - Server Error
		/// </returns>
		/// <response code="200">Success</response>
		/// <response code="404">The requested resource was not found</response>
		/// <response code="400">Bad Request</response>
		/// <response code="500">Server Error</response>
		// Request example: http://localhost:5001/core/api/core/quality/1
		[PrivateIdentifierFilter]
		[HttpGet("{id}")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProQualityDTO>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetById(int id)
		{
			// The controller has no branch of its own that returns 404 or 400. Any such status, or
			// a null result, comes from the service, the filter or the framework. The same holds
			// for every action below.
			var data = _mapper.Map<ProQualityDTO>(
				await _qualityService.GetById(id));

			// Each action wraps its payload in the same success envelope, so clients read the data
			// from one uniform shape whatever the view. The generic argument must match the
			// ProducesResponseType declared for 200, or the generated Swagger document will
			// describe a different body than the one actually sent.
			return Ok(ResponseHelper.SetSuccessResponseWithData<ProQualityDTO>(data));
		}

		/// <summary>
		/// Get quality set full by id
		/// </summary>
		/// <returns>
		/// 200 - Return quality set full by id
		/// 404 - Not Found
		/// 400 - Bad Request
		/// 500 - Server Error
		/// </returns>
		/// <response code="200">Success</response>
		/// <response code="404">The requested resource was not found</response>
		/// <response code="400">Bad Request</response>
		/// <response code="500">Server Error</response>
		// Request example: http://localhost:5001/core/api/core/quality/1/full
		[PrivateIdentifierFilter]
		[HttpGet("{id}/full")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProQualityDTO>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetFullById(int id)
		{
			// The full view differs only in the service call and the target DTO. Route, filter and
			// envelope stay the same as the standard view, so the three variants must be kept in
			// step when one changes.
			var data = _mapper.Map<ViewProQualityDTO>(
				await _qualityService.GetFullById(id));

			return Ok(ResponseHelper.SetSuccessResponseWithData<ViewProQualityDTO>(data));
		}

		/// <summary>
		/// Get quality set base by id
		/// </summary>
		/// <returns>
		/// 200 - Return quality set base by id
		/// 404 - Not Found
		/// 400 - Bad Request
		/// 500 - Server Error
		/// </returns>
		/// <response code="200">Success</response>
		/// <response code="404">The requested resource was not found</response>
		/// <response code="400">Bad Request</response>
		/// <response code="500">Server Error</response>
		// Request example: http://localhost:5001/core/api/core/quality/1/base
		[PrivateIdentifierFilter]
		[HttpGet("{id}/base")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProQualityBaseDTO>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetBaseById(int id)
		{
			// The base view follows the same pattern with ViewProQualityBaseDTO. A mismatch
			// between the service return type and this DTO only shows up at runtime, as an
			// AutoMapper mapping error, not at compile time.
			var data = _mapper.Map<ViewProQualityBaseDTO>(
				await _qualityService.GetBaseById(id));

			return Ok(ResponseHelper.SetSuccessResponseWithData<ViewProQualityBaseDTO>(data));
		}

		/// <summary>
		/// Get Quality set by id
		/// </summary>
		/// <returns>
		/// 200 - Return list quality set
		/// 404 - Not Found
		/// 400 - Bad Request
		/// 500 - Server Error
		/// </returns>
		/// <response code="200">Success</response>
		/// <response code="404">The requested resource was not found</response>
		/// <response code="400">Bad Request</response>
		/// <response code="500">Server Error</response>
		// Request example: http://localhost:5001/core/api/core/quality/get-set/id
		[PrivateIdentifierFilter]
		[HttpPost("get-set/id")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProQualityDTO>>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
		{
			// This lookup uses POST with the identifiers in the body, so the list is not limited
			// by URL length. The list goes to the service unchanged: duplicates, an empty list and
			// its order are not altered here. By default AutoMapper maps a null source list to an
			// empty list instead of null.
			var data = _mapper.Map<List<ProQualityDTO>>(
				await _qualityService.GetSetByIds(ids));

			// The list type here must stay the same as the mapped type above, so that the envelope
			// and the Swagger schema agree.
			return Ok(ResponseHelper.SetSuccessResponseWithData<List<ProQualityDTO>>(data));
		}

		/// <summary>
		/// Get Quality set full by id
		/// </summary>
		/// <returns>
		/// 200 - Return list quality set
		/// 404 - Not Found
		/// 400 - Bad Request
		/// 500 - Server Error
		/// </returns>
		/// <response code="200">Success</response>
		/// <response code="404">The requested resource was not found</response>
		/// <response code="400">Bad Request</response>
		/// <response code="500">Server Error</response>
		// Request example: http://localhost:5001/core/api/core/quality/get-set/id/full
		[PrivateIdentifierFilter]
		[HttpPost("get-set/id/full")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProQualityDTO>>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
		{
			// The identifiers reach the service exactly as bound from the body. Any limit on list
			// size or check for duplicates must live in the service or in validation.
			var data = _mapper.Map<List<ViewProQualityDTO>>(
				await _qualityService.GetFullSetByIds(ids));

			return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewProQualityDTO>>(data));
		}

		/// <summary>
		/// Get Quality set base by id
		/// </summary>
		/// <returns>
		/// 200 - Return list quality set
		/// 404 - Not Found
		/// 400 - Bad Request
		/// 500 - Server Error
		/// </returns>
		/// <response code="200">Success</response>
		/// <response code="404">The requested resource was not found</response>
		/// <response code="400">Bad Request</response>
		/// <response code="500">Server Error</response>
		// Request example: http://localhost:5001/core/api/core/quality/get-set/id/base
		[PrivateIdentifierFilter]
		[HttpPost("get-set/id/base")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProQualityBaseDTO>>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
		{
			// This is the same contract as the other set lookups, returning the base view for each
			// identifier the service resolves.
			var data = _mapper.Map<List<ViewProQualityBaseDTO>>(
				await _qualityService.GetBaseSetByIds(ids));

			return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewProQualityBaseDTO>>(data));
		}

		/// <summary>
		/// Get quality set by code
		/// </summary>
		/// <returns>
		/// 200 - Return quality set by code
		/// 404 - Not Found
		/// 400 - Bad Request
		/// 500 - Server Error
		/// </returns>
		/// <response code="200">Success</response>
		/// <response code="404">The requested resource was not found</response>
		/// <response code="400">Bad Request</response>
		/// <response code="500">Server Error</response>
		// Request example: http://localhost:5001/core/api/core/quality/code/QUA001
		[PrivateIdentifierFilter]
		[HttpGet("code/{code}")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProQualityDTO>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetByCode(string code)
		{
			// The route "code/{code}" has two segments, so a request such as code/QUA001 never
			// matches "{id}". The code string is passed on without trimming or case changes.
			var data = _mapper.Map<ProQualityDTO>(
				await _qualityService.GetByCode(code));

			return Ok(ResponseHelper.SetSuccessResponseWithData<ProQualityDTO>(data));
		}

		/// <summary>
		/// Get quality set full by code
		/// </summary>
		/// <returns>
		/// 200 - Return quality set full by code
		/// 404 - Not Found
		/// 400 - Bad Request
		/// 500 - Server Error
		/// </returns>
		/// <response code="200">Success</response>
		/// <response code="404">The requested resource was not found</response>
		/// <response code="400">Bad Request</response>
		/// <response code="500">Server Error</response>
		// Request example: http://localhost:5001/core/api/core/quality/code/QUA001/full
		[PrivateIdentifierFilter]
		[HttpGet("code/{code}/full")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProQualityDTO>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetFullByCode(string code)
		{
			// The code is forwarded exactly as it came from the route segment. Any normalisation,
			// such as case handling, is left to the service.
			var data = _mapper.Map<ViewProQualityDTO>(
				await _qualityService.GetFullByCode(code));

			return Ok(ResponseHelper.SetSuccessResponseWithData<ViewProQualityDTO>(data));
		}

		/// <summary>
		/// Get quality set base by code
		/// </summary>
		/// <returns>
		/// 200 - Return quality set base by code
		/// 404 - Not Found
		/// 400 - Bad Request
		/// 500 - Server Error
		/// </returns>
		/// <response code="200">Success</response>
		/// <response code="404">The requested resource was not found</response>
		/// <response code="400">Bad Request</response>
		/// <response code="500">Server Error</response>
		// Request example: http://localhost:5001/core/api/core/quality/code/QUA001/base
		[PrivateIdentifierFilter]
		[HttpGet("code/{code}/base")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProQualityBaseDTO>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetBaseByCode(string code)
		{
			// This gives the base view by code. As with the other code routes, a code containing
			// '/' cannot be expressed in this single route segment.
			var data = _mapper.Map<ViewProQualityBaseDTO>(
				await _qualityService.GetBaseByCode(code));

			return Ok(ResponseHelper.SetSuccessResponseWithData<ViewProQualityBaseDTO>(data));
		}

		/// <summary>
		/// Get all quality set
		/// </summary>
		/// <param name="cmmKeyword">Optional filter keyword</param>
		/// <returns>
		/// 200 - Return all quality set
		/// 400 - Bad Request
		/// 500 - Server Error
		/// </returns>
		/// <response code="200">Success</response>
		/// <response code="400">Bad Request</response>
		/// <response code="500">Server Error</response>
		// Request example: http://localhost:5001/core/api/core/quality/all?cmmKeyword=KEYWORD
		[PrivateIdentifierFilter]
		[HttpGet("all")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProQualityDTO>>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
		{
			// A literal segment such as "all" takes precedence over the "{id}" parameter in
			// ASP.NET Core routing, so /all reaches this action and not GetById. The "{id}" route
			// has no int constraint, so another non-numeric segment still matches GetById. Model
			// binding then fails, and [ApiController] answers with an automatic 400.
			var data = _mapper.Map<List<ProQualityDTO>>(
				await _qualityService.GetAll(cmmKeyword));

			return Ok(ResponseHelper.SetSuccessResponseWithData<List<ProQualityDTO>>(data));
		}

		/// <summary>
		/// Get all quality set full
		/// </summary>
		/// <param name="cmmKeyword">Optional filter keyword</param>
		/// <returns>
		/// 200 - Return all quality set full
		/// 400 - Bad Request
		/// 500 - Server Error
		/// </returns>
		/// <response code="200">Success</response>
		/// <response code="400">Bad Request</response>
		/// <response code="500">Server Error</response>
		// Request example: http://localhost:5001/core/api/core/quality/all/full?cmmKeyword=KEYWORD
		[PrivateIdentifierFilter]
		[HttpGet("all/full")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProQualityDTO>>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
		{
			// A null keyword is forwarded as null, not as an empty string. The service therefore
			// decides whether both of those mean "no filter".
			var data = _mapper.Map<List<ViewProQualityDTO>>(
				await _qualityService.GetAllFull(cmmKeyword));

			return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewProQualityDTO>>(data));
		}

		/// <summary>
		/// Get all quality set base
		/// </summary>
		/// <param name="cmmKeyword">Optional filter keyword</param>
		/// <returns>
		/// 200 - Return all quality set base
		/// 400 - Bad Request
		/// 500 - Server Error
		/// </returns>
		/// <response code="200">Success</response>
		/// <response code="400">Bad Request</response>
		/// <response code="500">Server Error</response>
		// Request example: http://localhost:5001/core/api/core/quality/all/base?cmmKeyword=KEYWORD
		[PrivateIdentifierFilter]
		[HttpGet("all/base")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProQualityBaseDTO>>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
		{
			// The base view of the keyword lookup has no 404 declared, unlike the single-item
			// routes. An empty match is expected to come back as a 200 with an empty list.
			var data = _mapper.Map<List<ViewProQualityBaseDTO>>(
				await _qualityService.GetAllBase(cmmKeyword));

			return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewProQualityBaseDTO>>(data));
		}
	}
}
