/*
 * Serves read-only HTTP lookups of incoterm records under api/core/incoterm. Each action hands its
 * route value, posted id list or query keyword straight to the matching IIncotermService method
 * and awaits it. AutoMapper then converts the result into one of three shapes: DocIncotermDTO,
 * ViewDocIncotermDTO for the "full" routes, or ViewDocIncotermBaseDTO for the "base" routes.
 * ResponseHelper wraps that result, and the action returns it as 200 Ok. Every action works the
 * same way, so they share no state beyond the three injected dependencies, which are set once in
 * the constructor and only read afterwards.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using AutoMapper;
using CYDEVEX.Core.Utility.ActionFilters;
using Microsoft.Extensions.Logging;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Helpers;

namespace CYDEVEX.Core.Controllers
{
	/// <summary>
	/// API FENVOVEL Core IncotermController.
	/// </summary>
	[Route("api/core/incoterm")]
	[ApiController]
	public class IncotermController : ControllerBase
	{
		private readonly ILogger<IncotermController> _logger;
		/// <summary>
		/// Shared by every action; the generic argument of each Map call picks the target DTO
		/// shape, and that shape must match the type declared in the action's 200
		/// ProducesResponseType.
		/// </summary>
		private readonly IMapper _mapper;
		/// <summary>
		/// Source of all incoterm data; each action calls exactly one method on it and does no
		/// filtering or checking of its own.
		/// </summary>
		private readonly IIncotermService _incotermService;

		/// <summary>
		/// IncotermController constructor.
		/// </summary>
		/// <param name="logger"></param>
		/// <param name="mapper"></param>
		/// <param name="incotermService"></param>
		public IncotermController(ILogger<IncotermController> logger,
			IMapper mapper,
			IIncotermService incotermService)
		{
			// These guards make the controller fail when it is built, rather than on the first
			// request that touches a missing dependency.
			_logger = logger ?? throw new ArgumentNullException(nameof(logger));
			_mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
			_incotermService = incotermService ?? throw new ArgumentNullException(nameof(incotermService));
		}

		/// <summary>
		/// GetById.
		/// </summary>
		/// <response code="200">Success.</response>
		/// <response code="400">Bad request.</response>
		/// <response code="404">Ressource code not found.</response>
		/// <response code="500">Server error.</response>
		[PrivateIdentifierFilter]
		[HttpGet]
		[Route("{id}")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocIncotermDTO>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetById(int id)
		{
			// The {id} segment is bound to an int, so GET api/core/incoterm/5 calls GetById(5);
			// under [ApiController], a segment that cannot be parsed as an int fails model binding
			// before this line runs.
			var incoterm = _mapper.Map<DocIncotermDTO>(await _incotermService.GetById(id));

			// This action only returns Ok or throws; the 400, 404 and 500 responses declared above
			// are not produced by any branch in this method.
			return Ok(ResponseHelper.SetSuccessResponseWithData(incoterm));
		}

		/// <summary>
		/// GetFullById.
		/// </summary>
		/// <response code="200">Success.</response>
		/// <response code="400">Bad request.</response>
		/// <response code="404">Ressource code not found.</response>
		/// <response code="500">Server error.</response>
		[PrivateIdentifierFilter]
		[HttpGet]
		[Route("{id}/full")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocIncotermDTO>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetFullById(int id)
		{
			// Same id lookup as GetById, but through GetFullById and mapped to ViewDocIncotermDTO;
			// the extra "/full" route segment keeps it apart from "{id}".
			var incoterm = _mapper.Map<ViewDocIncotermDTO>(await _incotermService.GetFullById(id));

			// Wrapped in the same success envelope as the other actions, so only the inner data
			// type differs between the variants.
			return Ok(ResponseHelper.SetSuccessResponseWithData(incoterm));
		}

		/// <summary>
		/// GetBaseById.
		/// </summary>
		/// <response code="200">Success.</response>
		/// <response code="400">Bad request.</response>
		/// <response code="404">Ressource code not found.</response>
		/// <response code="500">Server error.</response>
		[PrivateIdentifierFilter]
		[HttpGet]
		[Route("{id}/base")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocIncotermBaseDTO>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetBaseById(int id)
		{
			// Base variant of the id lookup, served at "{id}/base" and mapped to
			// ViewDocIncotermBaseDTO.
			var incoterm = _mapper.Map<ViewDocIncotermBaseDTO>(await _incotermService.GetBaseById(id));

			return Ok(ResponseHelper.SetSuccessResponseWithData(incoterm));
		}

		/// <summary>
		/// GetSetByIds.
		/// </summary>
		/// <response code="200">Success.</response>
		/// <response code="400">Bad request.</response>
		/// <response code="404">Ressource code not found.</response>
		/// <response code="500">Server error.</response>
		[PrivateIdentifierFilter]
		[HttpPost]
		[Route("get-set/id")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocIncotermDTO>>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetSetByIds
		(
			[FromBody] List<int> ids
		)
		{
			// Uses POST so the id list can travel in the body; for a body of [3, 7], ids holds 3
			// and 7, and the service result is mapped element by element into a
			// List<DocIncotermDTO>.
			var incoterm = _mapper.Map<List<DocIncotermDTO>>(await _incotermService.GetSetByIds(ids));

			// The list is returned as one data payload inside a single success envelope.
			return Ok(ResponseHelper.SetSuccessResponseWithData(incoterm));
		}

		/// <summary>
		/// GetFullSetByIds.
		/// </summary>
		/// <response code="200">Success.</response>
		/// <response code="400">Bad request.</response>
		/// <response code="404">Ressource code not found.</response>
		/// <response code="500">Server error.</response>
		[PrivateIdentifierFilter]
		[HttpPost]
		[Route("get-set/id/full")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocIncotermDTO>>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetFullSetByIds
		(
			[FromBody] List<int> ids
		)
		{
			// Full variant of the set lookup; the body format is the same and only the service
			// method and the element DTO type change.
			var incoterm = _mapper.Map<List<ViewDocIncotermDTO>>(await _incotermService.GetFullSetByIds(ids));

			return Ok(ResponseHelper.SetSuccessResponseWithData(incoterm));
		}

		/// <summary>
		/// GetBaseSetByIds.
		/// </summary>
		/// <response code="200">Success.</response>
		/// <response code="400">Bad request.</response>
		/// <response code="404">Ressource code not found.</response>
		/// <response code="500">Server error.</response>
		[PrivateIdentifierFilter]
		[HttpPost]
		[Route("get-set/id/base")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocIncotermBaseDTO>>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetBaseSetByIds
		(
			[FromBody] List<int> ids
		)
		{
			// Base variant of the set lookup, producing List<ViewDocIncotermBaseDTO> from
			// GetBaseSetByIds.
			var incoterm = _mapper.Map<List<ViewDocIncotermBaseDTO>>(await _incotermService.GetBaseSetByIds(ids));

			return Ok(ResponseHelper.SetSuccessResponseWithData(incoterm));
		}

		/// <summary>
		/// GetByCode.
		/// </summary>
		/// <response code="200">Success.</response>
		/// <response code="400">Bad request.</response>
		/// <response code="404">Ressource code not found.</response>
		/// <response code="500">Server error.</response>
		[PrivateIdentifierFilter]
		[HttpGet]
		[Route("code/{code}")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocIncotermDTO>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetByCode(string code)
		{
			// The "code/" prefix keeps this route apart from "{id}"; GET
			// api/core/incoterm/code/ABC passes the string "ABC" unchanged to GetByCode.
			var incoterm = _mapper.Map<DocIncotermDTO>(await _incotermService.GetByCode(code));

			// Same success wrapping as the id lookups.
			return Ok(ResponseHelper.SetSuccessResponseWithData(incoterm));
		}

		/// <summary>
		/// GetFullByCode.
		/// </summary>
		/// <response code="200">Success.</response>
		/// <response code="400">Bad request.</response>
		/// <response code="404">Ressource code not found.</response>
		/// <response code="500">Server error.</response>
		[PrivateIdentifierFilter]
		[HttpGet]
		[Route("code/{code}/full")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocIncotermDTO>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetFullByCode(string code)
		{
			// Full variant of the code lookup, served at "code/{code}/full".
			var incoterm = _mapper.Map<ViewDocIncotermDTO>(await _incotermService.GetFullByCode(code));

			return Ok(ResponseHelper.SetSuccessResponseWithData(incoterm));
		}

		/// <summary>
		/// GetBaseByCode.
		/// </summary>
		/// <response code="200">Success.</response>
		/// <response code="400">Bad request.</response>
		/// <response code="404">Ressource code not found.</response>
		/// <response code="500">Server error.</response>
		[PrivateIdentifierFilter]
		[HttpGet]
		[Route("code/{code}/base")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocIncotermBaseDTO>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetBaseByCode(string code)
		{
			// Base variant of the code lookup, served at "code/{code}/base".
			var incoterm = _mapper.Map<ViewDocIncotermBaseDTO>(await _incotermService.GetBaseByCode(code));

			return Ok(ResponseHelper.SetSuccessResponseWithData(incoterm));
		}

		/// <summary>
		/// GetAll.
		/// </summary>
		/// <response code="200">Success.</response>
		/// <response code="400">Bad request.</response>
		/// <response code="500">Server error.</response>
		[PrivateIdentifierFilter]
		[HttpGet]
		[Route("all")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocIncotermDTO>>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
		{
			// cmmKeyword comes from the query string and defaults to null when absent, so GET
			// api/core/incoterm/all passes null while "all?cmmKeyword=x" passes "x"; how the
			// keyword narrows the result is decided by the service.
			var incoterm = _mapper.Map<List<DocIncotermDTO>>(await _incotermService.GetAll(cmmKeyword));

			// No 404 is declared for the listing routes, because they answer with a list rather
			// than a single record.
			return Ok(ResponseHelper.SetSuccessResponseWithData(incoterm));
		}

		/// <summary>
		/// GetAllFull.
		/// </summary>
		/// <response code="200">Success.</response>
		/// <response code="400">Bad request.</response>
		/// <response code="500">Server error.</response>
		[PrivateIdentifierFilter]
		[HttpGet]
		[Route("all/full")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocIncotermDTO>>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
		{
			// Full variant of the listing; it passes the same optional keyword to GetAllFull.
			var incoterm = _mapper.Map<List<ViewDocIncotermDTO>>(await _incotermService.GetAllFull(cmmKeyword));

			return Ok(ResponseHelper.SetSuccessResponseWithData(incoterm));
		}

		/// <summary>
		/// GetAllBase.
		/// </summary>
		/// <response code="200">Success.</response>
		/// <response code="400">Bad request.</response>
		/// <response code="500">Server error.</response>
		[PrivateIdentifierFilter]
		[HttpGet]
		[Route("all/base")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocIncotermBaseDTO>>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
		{
			// Base variant of the listing; it maps the GetAllBase result to
			// List<ViewDocIncotermBaseDTO>.
			var incoterm = _mapper.Map<List<ViewDocIncotermBaseDTO>>(await _incotermService.GetAllBase(cmmKeyword));

			// Ends with the same 200 envelope as every other action in this controller.
			return Ok(ResponseHelper.SetSuccessResponseWithData(incoterm));
		}
	}
}
