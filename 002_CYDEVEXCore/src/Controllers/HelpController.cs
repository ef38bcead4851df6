/*
 * Serves read-only HTTP endpoints under api/core/help that fetch help records from the injected
 * help service and return them in one of three DTO shapes. Every action follows the same path: it
 * awaits a service lookup (by numeric id, by code, by a posted list of ids, or all records with an
 * optional keyword), maps the result with AutoMapper into the requested DTO type, and wraps it
 * with ResponseHelper in an Ok result. Apart from the three injected dependencies, the controller
 * keeps no state between requests.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// Literal segments such as "all", "code" and "get-set" take precedence over the "{id}" parameter
/// in routing, so GET api/core/help/all reaches GetAll rather than GetById.
/// </summary>
[Route("api/core/help")]
[ApiController]
public class HelpController : ControllerBase
{
	private readonly ILogger<HelpController> _logger;
	private readonly IMapper _mapper;
	private readonly IHelpService _helpService;

	public HelpController(ILogger<HelpController> logger, IMapper mapper, IHelpService helpService)
	{
		// A null dependency throws here, when the controller is created, rather than as a null
		// reference inside an action.
		_logger = logger ?? throw new ArgumentNullException(nameof(logger));
		_mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
		_helpService = helpService ?? throw new ArgumentNullException(nameof(helpService));
	}

	/// <summary>
	/// The ProducesResponseType attributes only describe responses for API documentation. The body
	/// of each action here only ever returns 200 through Ok, so any other status comes from the
	/// filter, the framework or an exception.
	/// </summary>
	[PrivateIdentifierFilter]
	[HttpGet, Route("{id}"), Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GuiHelpDTO>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<object>> GetById(int id)
	{
		// With [ApiController], a non-numeric id such as "abc" fails model binding and gets an
		// automatic 400 before this line runs.
		GuiHelpDTO helpDTO = _mapper.Map<GuiHelpDTO>(await _helpService.GetById(id));

		return Ok(ResponseHelper.SetSuccessResponseWithData(helpDTO));
	}

	[PrivateIdentifierFilter]
	[HttpGet, Route("{id}/full"), Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiHelpDTO>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<object>> GetFullById(int id)
	{
		// This is the same id lookup, but it uses the service's full variant. The service method
		// and the target DTO must stay paired, because AutoMapper throws at runtime when no map is
		// configured from the returned type to ViewGuiHelpDTO.
		ViewGuiHelpDTO helpDTO = _mapper.Map<ViewGuiHelpDTO>(await _helpService.GetFullById(id));

		return Ok(ResponseHelper.SetSuccessResponseWithData(helpDTO));
	}

	[PrivateIdentifierFilter]
	[HttpGet, Route("{id}/base"), Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiHelpBaseDTO>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<object>> GetBaseById(int id)
	{
		// This is the base variant of the id lookup, mapped to ViewGuiHelpBaseDTO; the same
		// pairing rule holds.
		ViewGuiHelpBaseDTO helpDTO = _mapper.Map<ViewGuiHelpBaseDTO>(await _helpService.GetBaseById(id));

		return Ok(ResponseHelper.SetSuccessResponseWithData(helpDTO));
	}

	/// <summary>
	/// POST carries the ids in the JSON body, for example [3, 7, 12]. Under [ApiController], a body
	/// that cannot be read as an int array is rejected with 400 before the action runs.
	/// </summary>
	[PrivateIdentifierFilter]
	[HttpPost, Route("get-set/id"), Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GuiHelpDTO>>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
	{
		// The list is passed on unchanged, so duplicates or an empty list reach the service as
		// sent. The length and order of the response follow the service's result, not the request.
		List<GuiHelpDTO> helpDTOs = _mapper.Map<List<GuiHelpDTO>>(await _helpService.GetSetByIds(ids));

		return Ok(ResponseHelper.SetSuccessResponseWithData(helpDTOs));
	}

	[PrivateIdentifierFilter]
	[HttpPost, Route("get-set/id/full"), Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiHelpDTO>>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
	{
		// This is the full variant of the set lookup; the ids go through untouched and the result
		// is mapped to a list of ViewGuiHelpDTO.
		List<ViewGuiHelpDTO> helpDTOs = _mapper.Map<List<ViewGuiHelpDTO>>(await _helpService.GetFullSetByIds(ids));

		return Ok(ResponseHelper.SetSuccessResponseWithData(helpDTOs));
	}

	[PrivateIdentifierFilter]
	[HttpPost, Route("get-set/id/base"), Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiHelpBaseDTO>>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
	{
		// This is the base variant of the set lookup, mapped to a list of ViewGuiHelpBaseDTO.
		List<ViewGuiHelpBaseDTO> helpDTOs = _mapper.Map<List<ViewGuiHelpBaseDTO>>(await _helpService.GetBaseSetByIds(ids));

		return Ok(ResponseHelper.SetSuccessResponseWithData(helpDTOs));
	}

	/// <summary>
	/// The code is bound from one route segment, so a code containing an unencoded "/" cannot reach
	/// this template.
	/// </summary>
	[PrivateIdentifierFilter]
	[HttpGet, Route("code/{code}"), Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GuiHelpDTO>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<object>> GetByCode(string code)
	{
		// The code string is handed to the service exactly as bound from the route.
		GuiHelpDTO helpDTO = _mapper.Map<GuiHelpDTO>(await _helpService.GetByCode(code));

		return Ok(ResponseHelper.SetSuccessResponseWithData(helpDTO));
	}

	[PrivateIdentifierFilter]
	[HttpGet, Route("code/{code}/full"), Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiHelpDTO>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<object>> GetFullByCode(string code)
	{
		// This is the full variant of the code lookup, mapped to ViewGuiHelpDTO.
		ViewGuiHelpDTO helpDTO = _mapper.Map<ViewGuiHelpDTO>(await _helpService.GetFullByCode(code));

		return Ok(ResponseHelper.SetSuccessResponseWithData(helpDTO));
	}

	[PrivateIdentifierFilter]
	[HttpGet, Route("code/{code}/base"), Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiHelpBaseDTO>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<object>> GetBaseByCode(string code)
	{
		// This is the base variant of the code lookup, mapped to ViewGuiHelpBaseDTO.
		ViewGuiHelpBaseDTO helpDTO = _mapper.Map<ViewGuiHelpBaseDTO>(await _helpService.GetBaseByCode(code));

		return Ok(ResponseHelper.SetSuccessResponseWithData(helpDTO));
	}

	/// <summary>
	/// cmmKeyword is optional. When the query string omits it, null is passed to the service as is,
	/// and any filtering is left to the service.
	/// </summary>
	[PrivateIdentifierFilter]
	[HttpGet, Route("all"), Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GuiHelpDTO>>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
	{
		// The whole service result is mapped in one call, so the list that comes back keeps the
		// length and order the service gave.
		List<GuiHelpDTO> helpDTOs = _mapper.Map<List<GuiHelpDTO>>(await _helpService.GetAll(cmmKeyword));

		return Ok(ResponseHelper.SetSuccessResponseWithData(helpDTOs));
	}

	[PrivateIdentifierFilter]
	[HttpGet, Route("all/full"), Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiHelpDTO>>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
	{
		// This is the full variant of GetAll; the keyword is forwarded the same way and the result
		// is mapped to ViewGuiHelpDTO.
		List<ViewGuiHelpDTO> helpDTOs = _mapper.Map<List<ViewGuiHelpDTO>>(await _helpService.GetAllFull(cmmKeyword));

		return Ok(ResponseHelper.SetSuccessResponseWithData(helpDTOs));
	}

	[PrivateIdentifierFilter]
	[HttpGet, Route("all/base"), Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiHelpBaseDTO>>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
	{
		// This is the base variant of GetAll, mapped to ViewGuiHelpBaseDTO.
		List<ViewGuiHelpBaseDTO> helpDTOs = _mapper.Map<List<ViewGuiHelpBaseDTO>>(await _helpService.GetAllBase(cmmKeyword));

		return Ok(ResponseHelper.SetSuccessResponseWithData(helpDTOs));
	}
}
