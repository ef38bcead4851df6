using AutoMapper;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// Every action in this controller carries PrivateIdentifierFilter, so a new endpoint added here
/// should carry it too to stay consistent with the rest.
/// </summary>
[Route("api/core/subtype-catalog")]
[ApiController]
public class SubtypeCatalogController : ControllerBase
{
	private readonly ILogger<SubtypeCatalogController> _logger;
	private readonly IMapper _mapper;
	private readonly ISubtypeCatalogService _subtypeCatalogService;

	public SubtypeCatalogController(
		ILogger<SubtypeCatalogController> logger,
		IMapper mapper,
		ISubtypeCatalogService subtypeCatalogService)
	{
		// Fail at construction rather than on the first request if dependency injection hands over
		// a null; the same rule holds for the mapper and the service below.
		_logger = logger ?? throw new ArgumentNullException(nameof(logger));
		_mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
		_subtypeCatalogService = subtypeCatalogService ?? throw new ArgumentNullException(nameof(subtypeCatalogService));
	}

	#region Get Endpoints

	/// <summary>
	/// Get a subtype catalog entry by its unique identifier.
	/// </summary>
	/// <param name="id">The unique identifier of the subtype catalog entry.</param>
	/// <returns>The subtype catalog entry.</returns>
	[PrivateIdentifierFilter]
	[HttpGet("{id}")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatSubtypeCatalogDTO>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<object>> GetById(int id)
	{
		// The service result goes straight into the mapper with no null check here, so any 404 for
		// an unknown id has to come from the service or a filter, not from this action.
		var data = _mapper.Map<CatSubtypeCatalogDTO>(await _subtypeCatalogService.GetById(id));
		// Every action wraps its data in the same success envelope, which matches the 200 response
		// type declared for Swagger; changing the wrapper means changing those declarations too.
		return Ok(ResponseHelper.SetSuccessResponseWithData(data));
	}

	/// <summary>
	/// Get the full view of a subtype catalog entry by its unique identifier, including all metadata.
	/// </summary>
	/// <param name="id">The unique identifier of the subtype catalog entry.</param>
	/// <returns>The full view of the subtype catalog entry.</returns>
	[PrivateIdentifierFilter]
	[HttpGet("{id}/full")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatSubtypeCatalogDTO>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<object>> GetFullById(int id)
	{
		// The full form is fetched with its own service call and mapped to the full view DTO; the
		// plain, full and base forms must each pair a service method with the matching DTO type,
		// or mapping fails at run time.
		var data = _mapper.Map<ViewCatSubtypeCatalogDTO>(await _subtypeCatalogService.GetFullById(id));
		return Ok(ResponseHelper.SetSuccessResponseWithData(data));
	}

	/// <summary>
	/// Get the full view of a subtype catalog entry by its unique identifier but with only the base data, excluding additional metadata.
	/// </summary>
	/// <param name="id">The unique identifier of the subtype catalog entry.</param>
	/// <returns>The base view of the subtype catalog entry.</returns>
	[PrivateIdentifierFilter]
	[HttpGet("{id}/base")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatSubtypeCatalogBaseDTO>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<object>> GetBaseById(int id)
	{
		// The base form reads its own service call and maps to the base view DTO, which is
		// separate from both the plain and the full view.
		var data = _mapper.Map<ViewCatSubtypeCatalogBaseDTO>(await _subtypeCatalogService.GetBaseById(id));
		return Ok(ResponseHelper.SetSuccessResponseWithData(data));
	}

	/// <summary>
	/// Get a set of subtype catalog entries by their unique identifiers.
	/// </summary>
	/// <param name="ids">The list of unique identifiers of the subtype catalog entries to search for.</param>
	/// <returns>The list of subtype catalog entries.</returns>
	[PrivateIdentifierFilter]
	[HttpPost("get-set/id")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatSubtypeCatalogDTO>>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
	{
		// The ids come from the request body as a list; whether an empty list, a null body or
		// repeated ids return an empty set, duplicates or an error is left to the service, and the
		// mapper keeps the service's order and count.
		var data = _mapper.Map<List<CatSubtypeCatalogDTO>>(await _subtypeCatalogService.GetSetByIds(ids));
		return Ok(ResponseHelper.SetSuccessResponseWithData(data));
	}

	/// <summary>
	/// Get a set of subtype catalog entries by their unique identifiers, including all metadata.
	/// </summary>
	/// <param name="ids">The list of unique identifiers of the subtype catalog entries to search for.</param>
	/// <returns>The list of subtype catalog entries with full metadata.</returns>
	[PrivateIdentifierFilter]
	[HttpPost("get-set/id/full")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatSubtypeCatalogDTO>>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
	{
		// The full set maps to a list of full view DTOs; switching the element type without
		// changing the service call breaks mapping.
		var data = _mapper.Map<List<ViewCatSubtypeCatalogDTO>>(await _subtypeCatalogService.GetFullSetByIds(ids));
		return Ok(ResponseHelper.SetSuccessResponseWithData(data));
	}

	/// <summary>
	/// Get a set of subtype catalog entries by their unique identifiers, but with only the base data, excluding additional metadata.
	/// </summary>
	/// <param name="ids">The list of unique identifiers of the subtype catalog entries to search for.</param>
	/// <returns>The list of subtype catalog entries with base data.</returns>
	[PrivateIdentifierFilter]
	[HttpPost("get-set/id/base")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatSubtypeCatalogBaseDTO>>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
	{
		// The base set maps to a list of base view DTOs, paired with the base service call.
		var data = _mapper.Map<List<ViewCatSubtypeCatalogBaseDTO>>(await _subtypeCatalogService.GetBaseSetByIds(ids));
		return Ok(ResponseHelper.SetSuccessResponseWithData(data));
	}

	/// <summary>
	/// Get a subtype catalog entry by its code.
	/// </summary>
	/// <param name="code">The unique code of the subtype catalog entry.</param>
	/// <returns>The subtype catalog entry.</returns>
	[PrivateIdentifierFilter]
	[HttpGet("code/{code}")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatSubtypeCatalogDTO>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<object>> GetByCode(string code)
	{
		// The code comes from the route segment as a string; any validation or case rules for it
		// live in the service, since none is applied here.
		var data = _mapper.Map<CatSubtypeCatalogDTO>(await _subtypeCatalogService.GetByCode(code));
		return Ok(ResponseHelper.SetSuccessResponseWithData(data));
	}

	/// <summary>
	/// Get the full view of a subtype catalog entry by its code, including all metadata.
	/// </summary>
	/// <param name="code">The unique code of the subtype catalog entry.</param>
	/// <returns>The full view of the subtype catalog entry.</returns>
	[PrivateIdentifierFilter]
	[HttpGet("code/{code}/full")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatSubtypeCatalogDTO>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<object>> GetFullByCode(string code)
	{
		// Same pairing rule as the id lookups: the full code lookup must map to the full view DTO.
		var data = _mapper.Map<ViewCatSubtypeCatalogDTO>(await _subtypeCatalogService.GetFullByCode(code));
		return Ok(ResponseHelper.SetSuccessResponseWithData(data));
	}

	/// <summary>
	/// Get the full view of a subtype catalog entry by its code but with only the base data, excluding additional metadata.
	/// </summary>
	/// <param name="code">The unique code of the subtype catalog entry.</param>
	/// <returns>The base view of the subtype catalog entry.</returns>
	[PrivateIdentifierFilter]
	[HttpGet("code/{code}/base")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatSubtypeCatalogBaseDTO>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<object>> GetBaseByCode(string code)
	{
		// Same pairing rule: the base code lookup maps to the base view DTO.
		var data = _mapper.Map<ViewCatSubtypeCatalogBaseDTO>(await _subtypeCatalogService.GetBaseByCode(code));
		return Ok(ResponseHelper.SetSuccessResponseWithData(data));
	}

	/// <summary>
	/// Get a list of all subtype catalog entries.
	/// </summary>
	/// <param name="cmmKeyword">Optional keyword to filter the subtype catalog entries.</param>
	/// <returns>A list of subtype catalog entries.</returns>
	[PrivateIdentifierFilter]
	[HttpGet("all")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatSubtypeCatalogDTO>>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<object>> GetAll([FromQuery] string cmmKeyword = null)
	{
		// A null keyword is passed through unchanged, so the service decides whether null means no
		// filter; omitting the query parameter yields null by default.
		var data = _mapper.Map<List<CatSubtypeCatalogDTO>>(await _subtypeCatalogService.GetAll(cmmKeyword));
		return Ok(ResponseHelper.SetSuccessResponseWithData(data));
	}

	/// <summary>
	/// Get a list of all subtype catalog entries, including all metadata.
	/// </summary>
	/// <param name="cmmKeyword">Optional keyword to filter the subtype catalog entries.</param>
	/// <returns>A list of subtype catalog entries with full metadata.</returns>
	[PrivateIdentifierFilter]
	[HttpGet("all/full")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatSubtypeCatalogDTO>>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<object>> GetAllFull([FromQuery] string cmmKeyword = null)
	{
		// The keyword filter behaves as in the plain list, but the result maps to full view DTOs.
		var data = _mapper.Map<List<ViewCatSubtypeCatalogDTO>>(await _subtypeCatalogService.GetAllFull(cmmKeyword));
		return Ok(ResponseHelper.SetSuccessResponseWithData(data));
	}

	/// <summary>
	/// Get a list of all subtype catalog entries, but with only the base data, excluding additional metadata.
	/// </summary>
	/// <param name="cmmKeyword">Optional keyword to filter the subtype catalog entries.</param>
	/// <returns>A list of subtype catalog entries with base data.</returns>
	[PrivateIdentifierFilter]
	[HttpGet("all/base")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatSubtypeCatalogBaseDTO>>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<object>> GetAllBase([FromQuery] string cmmKeyword = null)
	{
		// The keyword filter behaves as in the plain list, but the result maps to base view DTOs.
		var data = _mapper.Map<List<ViewCatSubtypeCatalogBaseDTO>>(await _subtypeCatalogService.GetAllBase(cmmKeyword));
		return Ok(ResponseHelper.SetSuccessResponseWithData(data));
	}

	#endregion
}
