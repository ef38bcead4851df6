using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Implementations;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Constants;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{
	/// <summary>
	/// Literal segments such as "all" and "code" take precedence over the "{id}" parameter in
	/// routing. So GET all reaches GetAll and never GetById, and GET code/full reaches GetByCode
	/// with code "full" rather than GetFullById.
	/// </summary>
	[Route("api/core/motion-visit-fixed")]
	[ApiController]
	public class MotionVisitFixedController : ControllerBase
	{

		#region Attributes

		/// <summary>
		/// Assigned and null-checked, but no action below writes to it.
		/// </summary>
		private readonly ILogger<MotionVisitFixedController> _logger;
		/// <summary>
		/// Maps each service result to the DTO shape of its route. The plain, full and base views
		/// each need their own map from service type to DTO type.
		/// </summary>
		private readonly IMapper _mapper;

		/// <summary>
		/// Supplies all lookups. Every action here is read-only and only forwards to this service.
		/// </summary>
		private readonly IMotionVisitFixedService _motionVisitFixedService;

		#endregion

		#region Constructor

		/// <summary>
		/// The null checks make a missing registration fail when the controller is created. The
		/// alternative would be a null reference inside the first request that uses the dependency.
		/// </summary>
		public MotionVisitFixedController(ILogger<MotionVisitFixedController> logger, IMapper mapper,
			IMotionVisitFixedService motionVisitFixedService)
		{
			_logger = logger ?? throw new ArgumentNullException(nameof(logger));
			_mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
			_motionVisitFixedService = motionVisitFixedService ?? throw new ArgumentNullException(nameof(motionVisitFixedService));
		}

		#endregion

		#region Methods

		#region GET
		/// <summary>
		/// Get a cnt_motion_visit_fixed by its identifier.
		/// </summary>
		/// <param name="id">The identifier of the cnt_motion_visit_fixed we want to fetch.</param>
		/// <returns>The cnt_motion_visit_fixed we wanted to fetch.</returns>
		[PrivateIdentifierFilter]
		[HttpGet("{id}")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CntMotionVisitFixedDTO>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetById(int id)
		{
			// Because the route parameter is untyped, a non-numeric id fails int binding. Under
			// [ApiController] that becomes an automatic 400 before this line runs. The false flag
			// is passed unchanged in every single-record lookup.
			var cntMotionVisitFixedObject = await _motionVisitFixedService.GetById(id, false);
			// The action is declared as ActionResult<object>, which gives Swagger no schema. The
			// ProducesResponseType attributes above are what document the envelope and DTO type.
			var cntMotionVisitFixedDTO = _mapper.Map<CntMotionVisitFixedDTO>(cntMotionVisitFixedObject);
			// Every success, whatever the view, is wrapped in the same envelope by ResponseHelper.
			return Ok(ResponseHelper.SetSuccessResponseWithData(data: cntMotionVisitFixedDTO));
		}

		/// <summary>
		/// Get a full cnt_motion_visit_fixed by its identifier.
		/// </summary>
		/// <param name="id">The identifier of the full cnt_motion_visit_fixed we want to fetch.</param>
		/// <returns>The cnt_motion_visit_fixed we wanted to fetch.</returns>
		[PrivateIdentifierFilter]
		[HttpGet("{id}/full")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntMotionVisitFixedDTO>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetFullById(int id)
		{
			// The full view reads a separate service method and maps to
			// ViewCntMotionVisitFixedDTO. Its shape is independent of the plain DTO.
			var viewCntMotionVisitFixedObject = await _motionVisitFixedService.GetFullById(id, false);
			var viewCntMotionVisitFixedDTO = _mapper.Map<ViewCntMotionVisitFixedDTO>(viewCntMotionVisitFixedObject);
			return Ok(ResponseHelper.SetSuccessResponseWithData(data: viewCntMotionVisitFixedDTO));
		}

		/// <summary>
		/// Get a base cnt_motion_visit_fixed by its identifier.
		/// </summary>
		/// <param name="id">The identifier of the base cnt_motion_visit_fixed we want to fetch.</param>
		/// <returns>The base cnt_motion_visit_fixed we wanted to fetch.</returns>
		[PrivateIdentifierFilter]
		[HttpGet("{id}/base")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntMotionVisitFixedBaseDTO>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetBaseById(int id)
		{
			// The base view follows the same pattern as the plain and full views, using
			// ViewCntMotionVisitFixedBaseDTO.
			var viewCntMotionVisitFixedBaseObject = await _motionVisitFixedService.GetBaseById(id, false);
			var viewCntMotionVisitFixedBaseDTO = _mapper.Map<ViewCntMotionVisitFixedBaseDTO>(viewCntMotionVisitFixedBaseObject);
			return Ok(ResponseHelper.SetSuccessResponseWithData(data: viewCntMotionVisitFixedBaseDTO));
		}

		/// <summary>
		/// Get a set of cnt_motion_visit_fixed by their identifier.
		/// </summary>
		/// <param name="ids">The identifier of the cnt_motion_visit_fixed we want to fetch.</param>
		/// <returns>The set of cnt_motion_visit_fixed we wanted to fetch.</returns>
		[PrivateIdentifierFilter]
		[HttpPost("get-set/id")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CntMotionVisitFixedDTO>>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
		{
			// This endpoint is a POST so the id list can travel in the body. A long list would not
			// fit a GET query string, and request bodies on GET are not reliably supported.
			// Duplicate or unknown ids are passed to the service as received.
			var cntMotionVisitFixedObjects = await _motionVisitFixedService.GetSetByIds(ids);
			// The list is mapped as a whole, so the DTO list follows the order and count the
			// service returns.
			var cntMotionVisitFixedDTOs = _mapper.Map<List<CntMotionVisitFixedDTO>>(cntMotionVisitFixedObjects);
			return Ok(ResponseHelper.SetSuccessResponseWithData(data: cntMotionVisitFixedDTOs));
		}

		/// <summary>
		/// Get a set of full cnt_motion_visit_fixed by their identifier.
		/// </summary>
		/// <param name="ids">The identifier of the full cnt_motion_visit_fixed we want to fetch.</param>
		/// <returns>The set of full cnt_motion_visit_fixed we wanted to fetch.</returns>
		[PrivateIdentifierFilter]
		[HttpPost("get-set/id/full")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntMotionVisitFixedDTO>>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
		{
			// The full set keeps the same body contract as the plain set: a JSON array of ints.
			var viewCntMotionVisitFixedObjects = await _motionVisitFixedService.GetFullSetByIds(ids);
			var viewCntMotionVisitFixedDTOs = _mapper.Map<List<ViewCntMotionVisitFixedDTO>>(viewCntMotionVisitFixedObjects);
			return Ok(ResponseHelper.SetSuccessResponseWithData(data: viewCntMotionVisitFixedDTOs));
		}

		/// <summary>
		/// Get a set of base cnt_motion_visit_fixed by their identifier.
		/// </summary>
		/// <param name="ids">The identifier of the base cnt_motion_visit_fixed we want to fetch.</param>
		/// <returns>The set of base cnt_motion_visit_fixed we wanted to fetch.</returns>
		[PrivateIdentifierFilter]
		[HttpPost("get-set/id/base")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntMotionVisitFixedBaseDTO>>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
		{
			// The base set follows the same contract, mapped to base DTOs.
			var viewCntMotionVisitFixedBaseObjects = await _motionVisitFixedService.GetBaseSetByIds(ids);
			var viewCntMotionVisitFixedBaseDTOs = _mapper.Map<List<ViewCntMotionVisitFixedBaseDTO>>(viewCntMotionVisitFixedBaseObjects);
			return Ok(ResponseHelper.SetSuccessResponseWithData(data: viewCntMotionVisitFixedBaseDTOs));
		}

		/// <summary>
		/// Get a cnt_motion_visit_fixed by its code.
		/// </summary>
		/// <param name="code">The code of the cnt_motion_visit_fixed we want to fetch.</param>
		/// <returns>The cnt_motion_visit_fixed we wanted to fetch.</returns>
		[PrivateIdentifierFilter]
		[HttpGet("code/{code}")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CntMotionVisitFixedDTO>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetByCode(string code)
		{
			// The code is taken from the path as a string and forwarded without trimming or
			// validation. Any check happens in the service or the filter.
			var cntMotionVisitFixedObject = await _motionVisitFixedService.GetByCode(code, false);
			var cntMotionVisitFixedDTO = _mapper.Map<CntMotionVisitFixedDTO>(cntMotionVisitFixedObject);
			return Ok(ResponseHelper.SetSuccessResponseWithData(data: cntMotionVisitFixedDTO));
		}

		/// <summary>
		/// Get a full cnt_motion_visit_fixed by its code.
		/// </summary>
		/// <param name="code">The code of the full cnt_motion_visit_fixed we want to fetch.</param>
		/// <returns>The cnt_motion_visit_fixed we wanted to fetch.</returns>
		[PrivateIdentifierFilter]
		[HttpGet("code/{code}/full")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntMotionVisitFixedDTO>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetFullByCode(string code)
		{
			// This is the full view by code. "code/{code}/full" is matched as three segments, so
			// it does not collide with "{id}/full".
			var viewCntMotionVisitFixedObject = await _motionVisitFixedService.GetFullByCode(code, false);
			var viewCntMotionVisitFixedDTO = _mapper.Map<ViewCntMotionVisitFixedDTO>(viewCntMotionVisitFixedObject);
			return Ok(ResponseHelper.SetSuccessResponseWithData(data: viewCntMotionVisitFixedDTO));
		}

		/// <summary>
		/// Get a base cnt_motion_visit_fixed by its code.
		/// </summary>
		/// <param name="code">The code of the base cnt_motion_visit_fixed we want to fetch.</param>
		/// <returns>The base cnt_motion_visit_fixed we wanted to fetch.</returns>
		[PrivateIdentifierFilter]
		[HttpGet("code/{code}/base")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntMotionVisitFixedBaseDTO>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetBaseByCode(string code)
		{
			// This is the base view by code, with the same three-segment routing as the full view.
			var viewCntMotionVisitFixedBaseObject = await _motionVisitFixedService.GetBaseByCode(code, false);
			var viewCntMotionVisitFixedBaseDTO = _mapper.Map<ViewCntMotionVisitFixedBaseDTO>(viewCntMotionVisitFixedBaseObject);
			return Ok(ResponseHelper.SetSuccessResponseWithData(data: viewCntMotionVisitFixedBaseDTO));
		}

		/// <summary>
		/// Get all the cnt_motion_visit_fixed.
		/// </summary>
		/// <param name="cmmKeyword">The keyword we want to search for.</param>
		/// <returns>The cnt_motion_visit_fixed we wanted to fetch.</returns>
		[PrivateIdentifierFilter]
		[HttpGet("all")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CntMotionVisitFixedDTO>>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
		{
			// cmmKeyword is optional. When the query string omits it, null reaches the service,
			// which decides whether that means no filter. No 404 is declared for the list
			// endpoints, unlike the single lookups.
			var cntMotionVisitFixedObject = await _motionVisitFixedService.GetAll(cmmKeyword);
			var cntMotionVisitFixedDTO = _mapper.Map<List<CntMotionVisitFixedDTO>>(cntMotionVisitFixedObject);
			return Ok(ResponseHelper.SetSuccessResponseWithData(data: cntMotionVisitFixedDTO));
		}

		/// <summary>
		/// Get all the full cnt_motion_visit_fixed.
		/// <param name="cmmKeyword">The keyword we want to search for.</param>
		/// </summary>
		/// <returns>The cnt_motion_visit_fixed we wanted to fetch.</returns>
		[PrivateIdentifierFilter]
		[HttpGet("all/full")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntMotionVisitFixedDTO>>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
		{
			// The full list takes the same optional keyword as the plain list and forwards it
			// unchanged.
			var viewCntMotionVisitFixedObject = await _motionVisitFixedService.GetAllFull(cmmKeyword);
			var viewCntMotionVisitFixedDTO = _mapper.Map<List<ViewCntMotionVisitFixedDTO>>(viewCntMotionVisitFixedObject);
			return Ok(ResponseHelper.SetSuccessResponseWithData(data: viewCntMotionVisitFixedDTO));
		}

		/// <summary>
		/// Get all the base cnt_motion_visit_fixed.
		/// <param name="cmmKeyword">The keyword we want to search for.</param>
		/// </summary>
		/// <returns>The cnt_motion_visit_fixed we wanted to fetch.</returns>
		[PrivateIdentifierFilter]
		[HttpGet("all/base")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntMotionVisitFixedBaseDTO>>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
		{
			// The base list takes the same optional keyword and forwards it unchanged.
			var viewCntMotionVisitFixedBaseObject = await _motionVisitFixedService.GetAllBase(cmmKeyword);
			var viewCntMotionVisitFixedBaseDTO = _mapper.Map<List<ViewCntMotionVisitFixedBaseDTO>>(viewCntMotionVisitFixedBaseObject);
			return Ok(ResponseHelper.SetSuccessResponseWithData(data: viewCntMotionVisitFixedBaseDTO));
		}

		#endregion

		#endregion



	}
}
