/*
 * Exposes two schedule endpoints that delegate straight to IScheduleService without mapping. One
 * accepts a generation request in the body and replies 201 with a status-only envelope. The other
 * returns the service's inbox-services result wrapped in a 200 data envelope.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.Core.Services.BLL.Schedule.Interfaces;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Endpoints.Core.Schedule;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Core.Utility.ActionFilters;

namespace CYDEVEX.Core.Controllers
{
	/// <summary>
	/// Endpoints to manage the 'core/schedule'
	/// </summary>
	[Route("api/core/schedule")]
	[ApiController]
	public class ScheduleController : ControllerBase
	{
		private readonly ILogger<ScheduleController> _logger;
		// Services
		private readonly IScheduleService _scheduleService;

		/// <summary>
		/// A null logger or service throws at construction, so a misconfigured container fails
		/// before any request is handled.
		/// </summary>
		public ScheduleController(
				ILogger<ScheduleController> logger,
				IScheduleService scheduleService
		)
		{
			_logger = logger ?? throw new ArgumentNullException(nameof(logger));
			_scheduleService = scheduleService ?? throw new ArgumentNullException(nameof(scheduleService));
		}

		/// <summary>
		/// Generate schedule work session time slots by starting date and number of days
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[HttpPost]
		[PrivateIdentifierFilter]
		[Route("generate-by-ots")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponse), 201)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GenerateScheduleByWorkorders([FromBody] GenerateScheduleByWorkordersRequest request)
		{
			// The request body is passed to the service as bound. The action waits for generation
			// to finish, so a service exception prevents the 201 from being sent.
			await _scheduleService.GenerateScheduleByWorkorders(request);
			// The reply carries only a Created status code built by ResponseHelper, with no
			// generated data and no Location header. Callers learn only that generation completed.
			return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponse(ResponseCode.StatusCodeEnum.Created));
		}


		/// <summary>
		/// Get all workshops users inbox services
		/// </summary>
		/// <returns></returns>
		[HttpGet]
		[PrivateIdentifierFilter]
		[Route("inbox-services")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GetInboxServicesResponse>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetInboxServices()
		{
			// This takes no input: the whole result comes from GetInboxServices and is wrapped
			// as-is, without mapping.
			var res = await _scheduleService.GetInboxServices();
			return Ok(ResponseHelper.SetSuccessResponseWithData<GetInboxServicesResponse>(res));
		}
	}
}
