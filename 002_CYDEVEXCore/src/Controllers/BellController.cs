/*
 * Serves read-only HTTP lookups for bell records under api/core/bell. Each action passes its
 * route, query or body input to IBellService, maps the returned entity or list to a DTO with
 * AutoMapper, and wraps the result with ResponseHelper. Each lookup comes in three shapes, chosen
 * by the route: the plain EquBellDTO, ViewEquBellDTO under a /full suffix, and ViewEquBellBaseDTO
 * under a /base suffix. Single lookups by id or code pass false as the service's second argument,
 * while set and listing lookups take no such flag. Only Ok is returned here, so the 400, 404 and
 * 500 responses declared in the attributes must arise outside these methods.
 */
using AutoMapper;

using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;

using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;

using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Core.Services.DAL.Interfaces;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// With ApiController, input that fails model binding is rejected with a 400 before an action body
/// runs. For example, GET api/core/bell/abc cannot bind "abc" to the int id, so GetById is never
/// called.
/// </summary>
[ApiController]
[Route("api/core/bell")]
public class BellController : ControllerBase {
	
	#region instance variables

	/// <summary>
	/// Set once in the constructor. It is not read by any action in this class.
	/// </summary>
	private readonly ILogger<BellController> _logger;
	/// <summary>
	/// Converts service results into the DTO shapes that the actions return. It is the only object
	/// that builds response payloads here.
	/// </summary>
	private readonly IMapper _mapper;

	/// <summary>
	/// Holds all data access for this controller. Each action makes exactly one awaited call to it.
	/// </summary>
	private readonly IBellService _bellService;

	#endregion

	/// <summary>
	/// Bell controller constructor
	/// </summary>
	/// <param name="logger"></param>
	/// <param name="mapper"></param>
	/// <param name="bellService"></param>
	public BellController(ILogger<BellController> logger, IMapper mapper,
		IBellService bellService) {
			// These null checks fail when the controller is constructed, so no action can reach a
			// null dependency partway through a request.
			this._logger = logger ?? throw new ArgumentNullException(nameof(logger));
			this._mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

			this._bellService = bellService ?? throw new ArgumentNullException(nameof(bellService));
	} // Bell controller constructor

	#region GET requests

	/// <summary>
	/// PrivateIdentifierFilter is applied to every action in this class, including the POST set
	/// lookups.
	/// </summary>
	[PrivateIdentifierFilter]
	[HttpGet]
	[Route("{id}")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquBellDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
	public async Task<ActionResult<object>> GetById(int id) {
		// By object
		EquBellDTO result = this._mapper.Map<EquBellDTO>(
			await this._bellService.GetById(id, false));
		// The mapped DTO is passed on without any null check. Whatever the service and mapper
		// produce for a missing id is wrapped as a success.
		return Ok(ResponseHelper.SetSuccessResponseWithData(result));
	}

	/// <summary>
	/// The literal "full" segment follows the id, so api/core/bell/5/full reaches this action and
	/// api/core/bell/5 reaches GetById.
	/// </summary>
	[PrivateIdentifierFilter]
	[HttpGet]
	[Route("{id}/full")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquBellDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
	public async Task<ActionResult<object>> GetFullById(int id) {
		// By object
		ViewEquBellDTO result = this._mapper.Map<ViewEquBellDTO>(
			await this._bellService.GetFullById(id, false));
		// Uses the same envelope as GetById; only the payload type, ViewEquBellDTO, differs.
		return Ok(ResponseHelper.SetSuccessResponseWithData(result));
	}

	/// <summary>
	/// The "base" suffix selects the lighter ViewEquBellBaseDTO shape for the same id.
	/// </summary>
	[PrivateIdentifierFilter]
	[HttpGet]
	[Route("{id}/base")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquBellBaseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
	public async Task<ActionResult<object>> GetBaseById(int id) {
		
		// By object
		ViewEquBellBaseDTO result = this._mapper.Map<ViewEquBellBaseDTO>(
			await this._bellService.GetBaseById(id, false));
		// The base shape is wrapped the same way as the other single lookups.
		return Ok(ResponseHelper.SetSuccessResponseWithData(result));
	}

	/// <summary>
	/// Uses POST so the id list can travel in the request body as a JSON array, for example [3, 7,
	/// 9]. A body that is not an int array fails binding and is answered with 400.
	/// </summary>
	[PrivateIdentifierFilter]
	[HttpPost]
	[Route("get-set/id")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquBellDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
	public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids) {
		
		// By object
		List<EquBellDTO> result = this._mapper.Map<List<EquBellDTO>>(
			await this._bellService.GetSetByIds(ids));
		// The list goes to the service as received. Filtering empty lists, duplicates or unknown
		// ids is left to the service.
		return Ok(ResponseHelper.SetSuccessResponseWithData(result));
	}

	/// <summary>
	/// Same body format as GetSetByIds, but the results are mapped to ViewEquBellDTO.
	/// </summary>
	[PrivateIdentifierFilter]
	[HttpPost]
	[Route("get-set/id/full")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquBellDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
	public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids) {
		// By object
		List<ViewEquBellDTO> result = this._mapper.Map<List<ViewEquBellDTO>>(
			await this._bellService.GetFullSetByIds(ids));
		// The mapper maps the list as a whole, so each result becomes a ViewEquBellDTO in the
		// order the service returns it.
		return Ok(ResponseHelper.SetSuccessResponseWithData(result));
	}

	/// <summary>
	/// Same body format again, with the results mapped to the base shape.
	/// </summary>
	[PrivateIdentifierFilter]
	[HttpPost]
	[Route("get-set/id/base")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquBellBaseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
	public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids) {
		
		// By object
		List<ViewEquBellBaseDTO> result = this._mapper.Map<List<ViewEquBellBaseDTO>>(
			await this._bellService.GetBaseSetByIds(ids));
		// The base list is wrapped like the other set results.
		return Ok(ResponseHelper.SetSuccessResponseWithData(result));
	}

	/// <summary>
	/// The code is taken from a path segment as a string. A code containing "/" must be URL-encoded
	/// to stay within one segment.
	/// </summary>
	[PrivateIdentifierFilter]
	[HttpGet]
	[Route("code/{code}")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquBellDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
	public async Task<ActionResult<object>> GetByCode(string code) {
		// By object
		EquBellDTO result = this._mapper.Map<EquBellDTO>(
			await this._bellService.GetByCode(code, false));
		// Uses the same false flag as the id lookups and the same wrapping.
		return Ok(ResponseHelper.SetSuccessResponseWithData(result));
	}

	/// <summary>
	/// The "full" segment after the code picks the ViewEquBellDTO shape, matching the id variant.
	/// </summary>
	[PrivateIdentifierFilter]
	[HttpGet]
	[Route("code/{code}/full")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquBellDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
	public async Task<ActionResult<object>> GetFullByCode(string code) {
		// By object
		ViewEquBellDTO result = this._mapper.Map<ViewEquBellDTO>(
			await this._bellService.GetFullByCode(code, false));
		// The full shape is wrapped in the success envelope.
		return Ok(ResponseHelper.SetSuccessResponseWithData(result));
	}

	/// <summary>
	/// The "base" segment after the code picks the lighter shape.
	/// </summary>
	[PrivateIdentifierFilter]
	[HttpGet]
	[Route("code/{code}/base")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquBellBaseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
	public async Task<ActionResult<object>> GetBaseByCode(string code) {
		
		// By object
		ViewEquBellBaseDTO result = this._mapper.Map<ViewEquBellBaseDTO>(
			await this._bellService.GetBaseByCode(code, false));
		// The base shape is wrapped in the success envelope.
		return Ok(ResponseHelper.SetSuccessResponseWithData(result));
	}

	/// <summary>
	/// The listing routes declare no 404 response. A search that matches nothing is expected to
	/// give an empty success, not an error.
	/// </summary>
	[PrivateIdentifierFilter]
	[HttpGet]
	[Route("all")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquBellDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
	public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null) {
		// By object
		List<EquBellDTO> result = this._mapper.Map<List<EquBellDTO>>(
			await this._bellService.GetAll(cmmKeyword));
		// cmmKeyword is optional. For example, api/core/bell/all?cmmKeyword=abc passes "abc", and
		// omitting the query passes null to the service.
		return Ok(ResponseHelper.SetSuccessResponseWithData(result));
	}

	/// <summary>
	/// Same keyword handling as GetAll, but the results use the full view shape.
	/// </summary>
	[PrivateIdentifierFilter]
	[HttpGet]
	[Route("all/full")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquBellDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
	public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null) {
		// By object
		List<ViewEquBellDTO> result = this._mapper.Map<List<ViewEquBellDTO>>(
			await this._bellService.GetAllFull(cmmKeyword));
		// The full list is wrapped for the response.
		return Ok(ResponseHelper.SetSuccessResponseWithData(result));
	}

	/// <summary>
	/// Same keyword handling, with the results in the base view shape.
	/// </summary>
	[PrivateIdentifierFilter]
	[HttpGet]
	[Route("all/base")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquBellBaseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
	public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null) {
		// By object
		List<ViewEquBellBaseDTO> result = this._mapper.Map<List<ViewEquBellBaseDTO>>(
			await this._bellService.GetAllBase(cmmKeyword));
		// The base list is wrapped like every other result in this controller.
		return Ok(ResponseHelper.SetSuccessResponseWithData(result));
	}

	#endregion
}
