using System.ComponentModel.DataAnnotations;
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// Literal segments such as "all", "code" and "get-set" take precedence over the "{id}" parameter
/// in routing. So "all" and "code/x" never reach the id actions, even though "{id}" has no int
/// constraint.
/// </summary>
[Route("api/core/field-report")]
[ApiController]
public class FieldReportController : ControllerBase
{

    #region Private Attributes
    
    private readonly ILogger<FieldReportController> _logger;
    private readonly IMapper _mapper;
    private readonly IFieldReportService _fieldReportService;
    
    #endregion

    #region Constructor

    /// <summary>
    /// All three dependencies come from dependency injection. The null checks make a bad
    /// registration fail when the controller is built, rather than part way through a request.
    /// </summary>
    public FieldReportController(ILogger<FieldReportController> logger, IMapper mapper, IFieldReportService fieldReportService)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _fieldReportService = fieldReportService ?? throw new ArgumentNullException(nameof(fieldReportService));
    }

    #endregion

     #region Controller Methods

    /// <summary>
    /// Get a field report by its identifier
    /// </summary>
    /// <response code="200">Field report successfully retrieved.</response>
    /// <response code="400">Bad Request.</response>
    /// <response code="404">Not Found.</response>
    /// <response code="500">Internal Server Error.</response>
    /// <remarks>
    /// Request example:
    /// 
    ///     GET api/core/field-report/{id}
    /// 
    /// </remarks>
    /// <returns>An object with the detailed information of the field report</returns>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<RepFieldReportDTO>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetById(int id)
    {
        // The "{id}" segment has no route constraint. A non-numeric value such as "abc" still
        // selects this action, then fails int binding, and [ApiController] answers 400 before this
        // line runs. Whatever the service returns is mapped as is. This action adds no not-found
        // handling of its own.
        var repFieldReport = _mapper.Map<RepFieldReportDTO>(await _fieldReportService.GetById(id));
        return Ok(ResponseHelper.SetSuccessResponseWithData(repFieldReport));
    }

    /// <summary>
    /// Get a field report by its identifier with full representation
    /// </summary>
    /// <response code="200">Field report successfully retrieved.</response>
    /// <response code="400">Bad Request.</response>
    /// <response code="404">Not Found.</response>
    /// <response code="500">Internal Server Error.</response>
    /// <remarks>
    /// Request example:
    /// 
    ///     GET api/core/field-report/{id}/full
    /// 
    /// </remarks>
    /// <returns>An object with the detailed information of the field report</returns>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<ViewRepFieldReportDTO>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetFullById(int id)
    {
        // This is the same lookup as GetById, but it reads through GetFullById and maps to
        // ViewRepFieldReportDTO. The full and standard forms are separate service calls, not one
        // result mapped two ways.
        var repFieldReport = _mapper.Map<ViewRepFieldReportDTO>(await _fieldReportService.GetFullById(id));
        return Ok(ResponseHelper.SetSuccessResponseWithData(repFieldReport));
    }

    /// <summary>
    /// Get a field report by its identifier with base representation
    /// </summary>
    /// <response code="200">Field report successfully retrieved.</response>
    /// <response code="400">Bad Request.</response>
    /// <response code="404">Not Found.</response>
    /// <response code="500">Internal Server Error.</response>
    /// <remarks>
    /// Request example:
    /// 
    ///     GET api/core/field-report/{id}/base
    /// 
    /// </remarks>
    /// <returns>An object with the detailed information of the field report</returns>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<ViewRepFieldReportBaseDTO>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetBaseById(int id)
    {
        // This is the summary form. The service entry point and the DTO type must change together,
        // or the mapping configuration has to cover the new pair.
        var repFieldReport = _mapper.Map<ViewRepFieldReportBaseDTO>(await _fieldReportService.GetBaseById(id));
        return Ok(ResponseHelper.SetSuccessResponseWithData(repFieldReport));
    }

    /// <summary>
    /// Get a collection of field reports by their identifiers
    /// </summary>
    /// <response code="200">Field reports successfully retrieved.</response>
    /// <response code="400">Bad Request.</response>
    /// <response code="404">Not Found.</response>
    /// <response code="500">Internal Server Error.</response>
    /// <remarks>
    /// Request example:
    /// 
    ///     POST api/core/field-report/get-set/id
    ///     [1, 2, 3, 4]
    /// 
    /// </remarks>
    /// <returns>A collection of objects of field reports</returns>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<RepFieldReportDTO>>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetSetByIds([FromBody] List<int> ids)
    {
        // The ids travel in the request body, so this read is a POST, and a long list does not
        // have to fit in a URL. [ApiController] binds the body automatically. Requests whose body
        // cannot be read as a list of integers get a 400 before the action runs. Duplicates, an
        // empty list and ids with no matching report are passed to the service unchanged. The
        // order and length of the result are whatever the service returns.
        var repFieldReports = _mapper.Map<List<RepFieldReportDTO>>(await _fieldReportService.GetSetByIds(ids));
        return Ok(ResponseHelper.SetSuccessResponseWithData(repFieldReports));
    }

    /// <summary>
    /// Get a collection of field reports by their identifiers with full representation
    /// </summary>
    /// <response code="200">Field reports successfully retrieved.</response>
    /// <response code="400">Bad Request.</response>
    /// <response code="404">Not Found.</response>
    /// <response code="500">Internal Server Error.</response>
    /// <remarks>
    /// Request example:
    /// 
    ///     POST api/core/field-report/get-set/id/full
    ///     [1, 2, 3, 4]
    /// 
    /// </remarks>
    /// <returns>A collection of objects of field reports</returns>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewRepFieldReportDTO>>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // This follows the same body rules as GetSetByIds. Only the service call and the element
        // DTO type differ.
        var repFieldReports = _mapper.Map<List<ViewRepFieldReportDTO>>(await _fieldReportService.GetFullSetByIds(ids));
        return Ok(ResponseHelper.SetSuccessResponseWithData(repFieldReports));
    }

    /// <summary>
    /// Get a collection of field reports by their identifiers with base representation
    /// </summary>
    /// <response code="200">Field reports successfully retrieved.</response>
    /// <response code="400">Bad Request.</response>
    /// <response code="404">Not Found.</response>
    /// <response code="500">Internal Server Error.</response>
    /// <remarks>
    /// Request example:
    /// 
    ///     POST api/core/field-report/get-set/id/base
    ///     [1, 2, 3, 4]
    /// 
    /// </remarks>
    /// <returns>A collection of objects of field reports</returns>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewRepFieldReportBaseDTO>>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // This follows the same body rules as GetSetByIds, in the summary form.
        var repFieldReports = _mapper.Map<List<ViewRepFieldReportBaseDTO>>(await _fieldReportService.GetBaseSetByIds(ids));
        return Ok(ResponseHelper.SetSuccessResponseWithData(repFieldReports));
    }

    /// <summary>
    /// Get a field report by its code
    /// </summary>
    /// <response code="200">Field report successfully retrieved.</response>
    /// <response code="400">Bad Request.</response>
    /// <response code="404">Not Found.</response>
    /// <response code="500">Internal Server Error.</response>
    /// <remarks>
    /// Request example:
    /// 
    ///     GET api/core/field-report/code/{code}
    /// 
    /// </remarks>
    /// <returns>An object with the detailed information of the field report</returns>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<RepFieldReportDTO>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetByCode(string code)
    {
        // The code comes from the path segment as a string and is passed on as is. No trimming or
        // case change is done here, so any matching rules belong to the service.
        var repFieldReport = _mapper.Map<RepFieldReportDTO>(await _fieldReportService.GetByCode(code));
        return Ok(ResponseHelper.SetSuccessResponseWithData(repFieldReport));
    }

    /// <summary>
    /// Get a field report by its code with full representation
    /// </summary>
    /// <response code="200">Field report successfully retrieved.</response>
    /// <response code="400">Bad Request.</response>
    /// <response code="404">Not Found.</response>
    /// <response code="500">Internal Server Error.</response>
    /// <remarks>
    /// Request example:
    /// 
    ///     GET api/core/field-report/code/{code}/full
    /// 
    /// </remarks>
    /// <returns>An object with the detailed information of the field report</returns>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<ViewRepFieldReportDTO>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetFullByCode(string code)
    {
        // This is the full form of the lookup by code. The code is passed on unchanged, as in
        // GetByCode.
        var repFieldReport = _mapper.Map<ViewRepFieldReportDTO>(await _fieldReportService.GetFullByCode(code));
        return Ok(ResponseHelper.SetSuccessResponseWithData(repFieldReport));
    }

    /// <summary>
    /// Get a field report by its code with base representation
    /// </summary>
    /// <response code="200">Field report successfully retrieved.</response>
    /// <response code="400">Bad Request.</response>
    /// <response code="404">Not Found.</response>
    /// <response code="500">Internal Server Error.</response>
    /// <remarks>
    /// Request example:
    /// 
    ///     GET api/core/field-report/code/{code}/base
    /// 
    /// </remarks>
    /// <returns>An object with the detailed information of the field report</returns>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<ViewRepFieldReportBaseDTO>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetBaseByCode(string code)
    {
        // This is the summary form of the lookup by code. The code is passed on unchanged, as in
        // GetByCode.
        var repFieldReport = _mapper.Map<ViewRepFieldReportBaseDTO>(await _fieldReportService.GetBaseByCode(code));
        return Ok(ResponseHelper.SetSuccessResponseWithData(repFieldReport));
    }

    /// <summary>
    /// Get all field reports
    /// </summary>
    /// <response code="200">Field reports successfully retrieved.</response>
    /// <response code="400">Bad Request.</response>
    /// <response code="500">Internal Server Error.</response>
    /// <remarks>
    /// Request example:
    /// 
    ///     GET api/core/field-report/all
    /// 
    /// </remarks>
    /// <returns>A collection of objects of field reports</returns>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<RepFieldReportDTO>>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetAll([FromQuery] string? cmmKeyword = null)
    {
        // The cmmKeyword parameter is null when the query string leaves it out, and it is
        // forwarded unchanged. Whether null or an empty string means "no filter" is decided by the
        // service. These "all" routes declare no 404, so an empty match is returned as a success.
        var repFieldReports = _mapper.Map<List<RepFieldReportDTO>>(await _fieldReportService.GetAll(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData(repFieldReports));
    }

    /// <summary>
    /// Get all field reports with full representation
    /// </summary>
    /// <response code="200">Field reports successfully retrieved.</response>
    /// <response code="400">Bad Request.</response>
    /// <response code="500">Internal Server Error.</response>
    /// <remarks>
    /// Request example:
    /// 
    ///     GET api/core/field-report/all/full
    /// 
    /// </remarks>
    /// <returns>A collection of objects of field reports</returns>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewRepFieldReportDTO>>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetAllFull([FromQuery] string? cmmKeyword = null)
    {
        // This is the full form of GetAll and takes the same optional keyword. Every matching
        // report is mapped in one call, and nothing here limits or pages the size of the response.
        var repFieldReports = _mapper.Map<List<ViewRepFieldReportDTO>>(await _fieldReportService.GetAllFull(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData(repFieldReports));
    }

    /// <summary>
    /// Get all field reports with base representation
    /// </summary>
    /// <response code="200">Field reports successfully retrieved.</response>
    /// <response code="400">Bad Request.</response>
    /// <response code="500">Internal Server Error.</response>
    /// <remarks>
    /// Request example:
    /// 
    ///     GET api/core/field-report/all/base
    /// 
    /// </remarks>
    /// <returns>A collection of objects of field reports</returns>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewRepFieldReportBaseDTO>>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<dynamic>> GetAllBase([FromQuery] string? cmmKeyword = null)
    {
        // This is the summary form of GetAll, with the same keyword handling and no paging.
        var repFieldReports = _mapper.Map<List<ViewRepFieldReportBaseDTO>>(await _fieldReportService.GetAllBase(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData(repFieldReports));
    }

    #endregion
}
