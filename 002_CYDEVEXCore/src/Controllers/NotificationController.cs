/*
 * Serves notification lookups over HTTP under api/core/notification and returns each result inside
 * the success envelope built by ResponseHelper. Every action follows the same path: it awaits one
 * INotificationService call, maps the result with AutoMapper into one of three DTO shapes, wraps
 * it and returns 200. The route suffix picks the shape: no suffix gives GenNotificationDTO, /full
 * gives ViewGenNotificationDTO and /base gives ViewGenNotificationBaseDTO. Records are found by
 * id, by code, by a list of ids sent in a POST body, or as a whole set with an optional keyword.
 * The controller keeps no state beyond its three injected dependencies, and every action carries
 * PrivateIdentifierFilter.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Core.Utility.ActionFilters;

namespace CYDEVEX.Core.Controllers
{
	/// <summary>
	/// Each action route is appended to this prefix, so GetFullByCode with code "A1" answers GET
	/// api/core/notification/code/A1/full. Because of ApiController, a route id that cannot bind to
	/// int, such as "abc", is rejected with an automatic 400 before the action body runs.
	/// </summary>
	[Route("api/core/notification")]
	[ApiController]
	public class NotificationController : ControllerBase
	{
		/// <summary>
		/// These fields are set once in the constructor and only read afterwards, so one controller
		/// instance shares them across its action calls.
		/// </summary>
		private readonly ILogger<NotificationController> _logger;
		private readonly IMapper _mapper;
		private readonly INotificationService _notificationService;

		/// <summary>
		/// A null dependency throws here, when the controller is built, instead of causing a
		/// NullReferenceException inside the first action that uses it.
		/// </summary>
		public NotificationController(ILogger<NotificationController> logger, IMapper mapper, INotificationService notificationService)
		{
			_logger = logger ?? throw new ArgumentNullException(nameof(logger));
			_mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
			_notificationService = notificationService ?? throw new ArgumentNullException(nameof(notificationService));
		}

		//Simple
		#region Simple

		[PrivateIdentifierFilter]
		[HttpGet]
		[Route("{id}")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenNotificationDTO>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetById(int id)
		{
			// The service result goes straight into the mapper, and any failure from the service
			// propagates out of the action. The literal false is passed the same way by all six
			// single-record lookups, by id and by code.
			var responseData = _mapper.Map<GenNotificationDTO>(await _notificationService.GetById(id, false));
			return Ok(ResponseHelper.SetSuccessResponseWithData(responseData));
		}

		[PrivateIdentifierFilter]
		[HttpGet]
		[Route("{id}/full")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenNotificationDTO>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetFullById(int id)
		{
			// This is the same lookup as GetById, but it uses the service's full variant and maps
			// the result to the wider view DTO.
			var responseData = _mapper.Map<ViewGenNotificationDTO>(await _notificationService.GetFullById(id, false));
			return Ok(ResponseHelper.SetSuccessResponseWithData(responseData));
		}

		[PrivateIdentifierFilter]
		[HttpGet]
		[Route("{id}/base")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenNotificationBaseDTO>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetBaseById(int id)
		{
			// The base variant pairs GetBaseById with ViewGenNotificationBaseDTO; the service
			// method and the DTO type must change together.
			var responseData = _mapper.Map<ViewGenNotificationBaseDTO>(await _notificationService.GetBaseById(id, false));
			return Ok(ResponseHelper.SetSuccessResponseWithData(responseData));
		}

		/// <summary>
		/// POST is used so the id list travels as a JSON array in the body, for example [3, 7, 9],
		/// rather than in the URL.
		/// </summary>
		[PrivateIdentifierFilter]
		[HttpPost]
		[Route("get-set/id")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenNotificationDTO>>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
		{
			// AutoMapper maps the returned collection element by element into a new list, so the
			// response keeps whatever order the service returns. Whether unknown ids are skipped
			// is decided by the service.
			var responseData = _mapper.Map<List<GenNotificationDTO>>(await _notificationService.GetSetByIds(ids));
			return Ok(ResponseHelper.SetSuccessResponseWithData(responseData));
		}
		[PrivateIdentifierFilter]
		[HttpPost]
		[Route("get-set/id/full")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenNotificationDTO>>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
		{
			// This is the list form of GetFullById, and it is handled the same way as GetSetByIds.
			var responseData = _mapper.Map<List<ViewGenNotificationDTO>>(await _notificationService.GetFullSetByIds(ids));
			return Ok(ResponseHelper.SetSuccessResponseWithData(responseData));
		}
		[PrivateIdentifierFilter]
		[HttpPost]
		[Route("get-set/id/base")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenNotificationBaseDTO>>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
		{
			// This is the list form of GetBaseById, and it maps to the base view DTO.
			var responseData = _mapper.Map<List<ViewGenNotificationBaseDTO>>(await _notificationService.GetBaseSetByIds(ids));
			return Ok(ResponseHelper.SetSuccessResponseWithData(responseData));
		}

		/// <summary>
		/// The code segment has no route constraint, so any string matches. The code/{code}/full
		/// and code/{code}/base routes are told apart only by their extra segment.
		/// </summary>
		[PrivateIdentifierFilter]
		[HttpGet]
		[Route("code/{code}")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenNotificationDTO>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetByCode(string code)
		{
			// The code is passed through unchanged. Any trimming, case handling or not-found
			// result is decided by the service.
			var responseData = _mapper.Map<GenNotificationDTO>(await _notificationService.GetByCode(code, false));
			return Ok(ResponseHelper.SetSuccessResponseWithData(responseData));
		}
		[PrivateIdentifierFilter]
		[HttpGet]
		[Route("code/{code}/full")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenNotificationDTO>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetFullByCode(string code)
		{
			var responseData = _mapper.Map<ViewGenNotificationDTO>(await _notificationService.GetFullByCode(code, false));
			return Ok(ResponseHelper.SetSuccessResponseWithData(responseData));
		}
		[PrivateIdentifierFilter]
		[HttpGet]
		[Route("code/{code}/base")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenNotificationBaseDTO>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetBaseByCode(string code)
		{
			var responseData = _mapper.Map<ViewGenNotificationBaseDTO>(await _notificationService.GetBaseByCode(code, false));
			return Ok(ResponseHelper.SetSuccessResponseWithData(responseData));
		}

		#endregion

		//All
		#region All
		[PrivateIdentifierFilter]
		[HttpGet]
		[Route("all")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenNotificationDTO>>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
		{
			// cmmKeyword comes from the query string, as in all?cmmKeyword=abc. When it is
			// omitted, null is passed to the service, which does any filtering.
			var responseData = _mapper.Map<List<GenNotificationDTO>>(await _notificationService.GetAll(cmmKeyword));
			return Ok(ResponseHelper.SetSuccessResponseWithData(responseData));
		}

		[PrivateIdentifierFilter]
		[HttpGet]
		[Route("all/full")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenNotificationDTO>>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
		{
			// This takes the same optional keyword as GetAll but returns the full view shape for
			// each record.
			var responseData = _mapper.Map<List<ViewGenNotificationDTO>>(await _notificationService.GetAllFull(cmmKeyword));
			return Ok(ResponseHelper.SetSuccessResponseWithData(responseData));
		}

		[PrivateIdentifierFilter]
		[HttpGet]
		[Route("all/base")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenNotificationBaseDTO>>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
		{
			// This takes the same optional keyword as GetAll but returns the base view shape for
			// each record.
			var responseData = _mapper.Map<List<ViewGenNotificationBaseDTO>>(await _notificationService.GetAllBase(cmmKeyword));
			return Ok(ResponseHelper.SetSuccessResponseWithData(responseData));
		}
		#endregion
	}
}
