/*
 * Serves read-only HTTP lookups of setting projections. Each action awaits one call on the
 * injected service, uses AutoMapper to map the result (a single item or a list) into a DTO, and
 * wraps it with ResponseHelper in the shared success envelope before returning 200. Every lookup
 * comes in three response shapes: the plain DTO, a "full" view and a "base" view. Records can be
 * found by one id, by a list of ids sent in a POST body, by code, or all at once with an optional
 * keyword. The action bodies only ever return Ok, so any other status comes from an exception or
 * from the pipeline around the action.
 */
using AutoMapper;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using IMapper = AutoMapper.IMapper;
using Microsoft.AspNetCore.Mvc;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// All routes below are relative to this prefix, so a lookup by code resolves as
/// api/core/setting-projection/code/{code}.
/// </summary>
[Route("api/core/setting-projection")]
[ApiController]
public class SettingProjectionController : ControllerBase
{
  private readonly ILogger<SettingProjectionController> _logger;
  /// <summary>
  /// The using alias fixes IMapper to AutoMapper's interface, so which interface this name means
  /// does not depend on other imported namespaces.
  /// </summary>
  private readonly IMapper _mapper;
  /// <summary>
  /// The service is the only data source for every action; the controller adds just mapping and
  /// response wrapping.
  /// </summary>
  private readonly ISettingProjectionService _settingProjectionService;

  public SettingProjectionController(
    ILogger<SettingProjectionController> logger,
    IMapper mapper,
    ISettingProjectionService settingProjectionService
  )
  {
    // These guard clauses make construction fail at once with ArgumentNullException if dependency
    // injection supplies a null, so no action has to null-check these fields.
    _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    _settingProjectionService = settingProjectionService ?? throw new ArgumentNullException(nameof(settingProjectionService));
  }

  #region Functionnalities

  #region Get(s)

  #region By Id

  /// <summary>
  /// The id parameter is an int, so a non-numeric segment such as "abc" fails model binding, and
  /// [ApiController] then answers 400 before this body runs.
  /// </summary>
  [PrivateIdentifierFilter]
  [HttpGet]
  [Route("{id}")]
  [Produces("application/json")]
  [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CntSettingProjectionDTO>), StatusCodes.Status200OK)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
  public async Task<ActionResult<object>> GetById(int id)
  {
    // The service call is awaited first and only its result is mapped, so the response holds the
    // plain DTO shape and not the service's own type.
    CntSettingProjectionDTO response = _mapper.Map<CntSettingProjectionDTO>(
      await _settingProjectionService.GetById(id, false)
    );

    // The DTO goes into the common success envelope, so clients always read the payload from the
    // same wrapper field.
    return Ok(ResponseHelper.SetSuccessResponseWithData(response));
  }

  [PrivateIdentifierFilter]
  [HttpGet]
  [Route("{id}/full")]
  [Produces("application/json")]
  [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntSettingProjectionDTO>), StatusCodes.Status200OK)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
  public async Task<ActionResult<object>> GetFullById(int id)
  {
    // Same flow as GetById, but the service's full variant is mapped to the full view DTO, so only
    // the service call and the target type differ.
    ViewCntSettingProjectionDTO response = _mapper.Map<ViewCntSettingProjectionDTO>(
      await _settingProjectionService.GetFullById(id, false)
    );

    return Ok(ResponseHelper.SetSuccessResponseWithData(response));
  }

  [PrivateIdentifierFilter]
  [HttpGet]
  [Route("{id}/base")]
  [Produces("application/json")]
  [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntSettingProjectionBaseDTO>), StatusCodes.Status200OK)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
  public async Task<ActionResult<object>> GetBaseById(int id)
  {
    // Same flow again, using the base variant and the base view DTO.
    ViewCntSettingProjectionBaseDTO response = _mapper.Map<ViewCntSettingProjectionBaseDTO>(
      await _settingProjectionService.GetBaseById(id, false)
    );

    return Ok(ResponseHelper.SetSuccessResponseWithData(response));
  }

  #endregion

  #region By Id(s)

  /// <summary>
  /// POST is used because the id list travels as a JSON body, for example [3, 7, 9]; with
  /// [ApiController], a missing or malformed body produces an automatic 400.
  /// </summary>
  [PrivateIdentifierFilter]
  [HttpPost]
  [Route("get-set/id")]
  [Produces("application/json")]
  [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CntSettingProjectionDTO>>), StatusCodes.Status200OK)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
  public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
  {
    // Unlike the single lookups, this call takes no extra flag. Mapping the list converts each
    // element in the order the service returned it.
    List<CntSettingProjectionDTO> response = _mapper.Map<List<CntSettingProjectionDTO>>(
      await _settingProjectionService.GetSetByIds(ids)
    );

    return Ok(ResponseHelper.SetSuccessResponseWithData(response));
  }

  [PrivateIdentifierFilter]
  [HttpPost]
  [Route("get-set/id/full")]
  [Produces("application/json")]
  [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntSettingProjectionDTO>>), StatusCodes.Status200OK)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
  public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
  {
    // The same id-list flow, mapping each element to the full view DTO.
    List<ViewCntSettingProjectionDTO> response = _mapper.Map<List<ViewCntSettingProjectionDTO>>(
      await _settingProjectionService.GetFullSetByIds(ids)
    );

    return Ok(ResponseHelper.SetSuccessResponseWithData(response));
  }

  [PrivateIdentifierFilter]
  [HttpPost]
  [Route("get-set/id/base")]
  [Produces("application/json")]
  [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntSettingProjectionBaseDTO>>), StatusCodes.Status200OK)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
  public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
  {
    // The same id-list flow, mapping each element to the base view DTO.
    List<ViewCntSettingProjectionBaseDTO> response = _mapper.Map<List<ViewCntSettingProjectionBaseDTO>>(
      await _settingProjectionService.GetBaseSetByIds(ids)
    );

    return Ok(ResponseHelper.SetSuccessResponseWithData(response));
  }

  #endregion

  #region By Code

  /// <summary>
  /// The code is a free-form route string, so unlike an int id any segment binds and no binding 400
  /// can occur for it.
  /// </summary>
  [PrivateIdentifierFilter]
  [HttpGet]
  [Route("code/{code}")]
  [Produces("application/json")]
  [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CntSettingProjectionDTO>), StatusCodes.Status200OK)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
  public async Task<ActionResult<object>> GetByCode(string code)
  {
    // This mirrors GetById, except that the service looks the record up by code.
    CntSettingProjectionDTO response = _mapper.Map<CntSettingProjectionDTO>(
      await _settingProjectionService.GetByCode(code, false)
    );

    return Ok(ResponseHelper.SetSuccessResponseWithData(response));
  }

  [PrivateIdentifierFilter]
  [HttpGet]
  [Route("code/{code}/full")]
  [Produces("application/json")]
  [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntSettingProjectionDTO>), StatusCodes.Status200OK)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
  public async Task<ActionResult<object>> GetFullByCode(string code)
  {
    // The full-view counterpart of GetByCode.
    ViewCntSettingProjectionDTO response = _mapper.Map<ViewCntSettingProjectionDTO>(
      await _settingProjectionService.GetFullByCode(code, false)
    );

    return Ok(ResponseHelper.SetSuccessResponseWithData(response));
  }

  [PrivateIdentifierFilter]
  [HttpGet]
  [Route("code/{code}/base")]
  [Produces("application/json")]
  [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntSettingProjectionBaseDTO>), StatusCodes.Status200OK)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
  public async Task<ActionResult<object>> GetBaseByCode(string code)
  {
    // The base-view counterpart of GetByCode.
    ViewCntSettingProjectionBaseDTO response = _mapper.Map<ViewCntSettingProjectionBaseDTO>(
      await _settingProjectionService.GetBaseByCode(code, false)
    );

    return Ok(ResponseHelper.SetSuccessResponseWithData(response));
  }

  #endregion

  #region All

  /// <summary>
  /// No 404 response is declared here, because a lookup of all records answers with a list that may
  /// be empty rather than a missing item.
  /// </summary>
  [PrivateIdentifierFilter]
  [HttpGet]
  [Route("all")]
  [Produces("application/json")]
  [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CntSettingProjectionDTO>>), StatusCodes.Status200OK)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
  public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
  {
    // cmmKeyword comes from the query string and is null when absent, as in /all;
    // /all?cmmKeyword=abc passes "abc" to the service as given.
    List<CntSettingProjectionDTO> response = _mapper.Map<List<CntSettingProjectionDTO>>(
      await _settingProjectionService.GetAll(cmmKeyword)
    );

    return Ok(ResponseHelper.SetSuccessResponseWithData(response));
  }

  [PrivateIdentifierFilter]
  [HttpGet]
  [Route("all/full")]
  [Produces("application/json")]
  [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntSettingProjectionDTO>>), StatusCodes.Status200OK)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
  public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
  {
    // The same keyword flow, mapped to full view DTOs.
    List<ViewCntSettingProjectionDTO> response = _mapper.Map<List<ViewCntSettingProjectionDTO>>(
      await _settingProjectionService.GetAllFull(cmmKeyword)
    );

    return Ok(ResponseHelper.SetSuccessResponseWithData(response));
  }

  [PrivateIdentifierFilter]
  [HttpGet]
  [Route("all/base")]
  [Produces("application/json")]
  [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntSettingProjectionBaseDTO>>), StatusCodes.Status200OK)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
  [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
  public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
  {
    // The same keyword flow, mapped to base view DTOs. It is the last of the three shapes for the
    // all-records lookup.
    List<ViewCntSettingProjectionBaseDTO> response = _mapper.Map<List<ViewCntSettingProjectionBaseDTO>>(
      await _settingProjectionService.GetAllBase(cmmKeyword)
    );

    return Ok(ResponseHelper.SetSuccessResponseWithData(response));
  }

  #endregion

  #endregion

  #endregion
}
