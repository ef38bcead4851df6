using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Core.Utility.ActionFilters;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// Every action here sits under this prefix. The routing engine prefers literal segments over
/// parameters, so "all", "code" and "get-set" match their own actions rather than being read as an
/// {id}, even though {id} has no type constraint.
/// </summary>
[Route("api/core/form")]
[ApiController]
public class FormController : ControllerBase
{
    /// <summary>
    /// The logger is held but never written to in these actions; errors are shaped by whatever
    /// handles the thrown exceptions.
    /// </summary>
    private readonly ILogger<FormController> _logger;
    private readonly IMapper _mapper;
    private readonly IFormService _formService;

    public FormController(ILogger<FormController> logger, IMapper mapper, IFormService formService)
    {
        // The null guards make a missing registration fail when the controller is constructed,
        // instead of on the first request that touches the dependency.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _formService = formService ?? throw new ArgumentNullException(nameof(formService));
    }

    #region Get

    /// <summary>Endpoint for get Form by identifier.</summary>
    /// <returns>Element of type Form.</returns>
    /// <response code="200">Success: GenFormDTO.</response>
    /// <response code="404">Not Found: error type BaseBadRequestApiResponse.</response>
    /// <response code="400">Bad Request: errors of api concerning request params.</response>
    /// <response code="500">Internal Server Error: any internal error of api.</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenFormDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The false flag is passed the same way by every single-item lookup in this controller.
        // Keep it consistent if one variant changes, so plain, full and base responses of the same
        // form stay in step. This method itself only ever returns 200 through Ok; the other status
        // codes listed above come from outside its body.
        var map = _mapper.Map<GenFormDTO>(await _formService.GetById(id, false));
        return Ok(ResponseHelper.SetSuccessResponseWithData<GenFormDTO>(map));
    }

    /// <summary>Endpoint for get Form by identifier, with full informations.</summary>
    /// <returns>Element of type Form.</returns>
    /// <response code="200">Success: GenFormDTO.</response>
    /// <response code="404">Not Found: error type BaseBadRequestApiResponse.</response>
    /// <response code="400">Bad Request: errors of api concerning request params.</response>
    /// <response code="500">Internal Server Error: any internal error of api.</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenFormDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        var map = _mapper.Map<ViewGenFormDTO>(await _formService.GetFullById(id, false));
        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewGenFormDTO>(map));
    }

    /// <summary>Endpoint for get Form by identifier, with base informations.</summary>
    /// <returns>Element of type Form.</returns>
    /// <response code="200">Success: ViewGenFormBaseDTO.</response>
    /// <response code="404">Not Found: error type BaseBadRequestApiResponse.</response>
    /// <response code="400">Bad Request: errors of api concerning request params.</response>
    /// <response code="500">Internal Server Error: any internal error of api.</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenFormBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        var map = _mapper.Map<ViewGenFormBaseDTO>(await _formService.GetBaseById(id, false));
        // The generic argument is inferred from map, so this builds the same envelope type as the
        // explicit form used in the other actions.
        return Ok(ResponseHelper.SetSuccessResponseWithData(map));
    }

    /// <summary>Endpoint for get Form by several identifiers.</summary>
    /// <returns>Element of type List<Form>.</returns>
    /// <response code="200">Success: GenFormDTO.</response>
    /// <response code="404">Not Found: error type BaseBadRequestApiResponse.</response>
    /// <response code="400">Bad Request: errors of api concerning request params.</response>
    /// <response code="500">Internal Server Error: any internal error of api.</response>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenFormDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int>? ids)
    {
        // The ! only silences the nullable warning and adds no runtime check. Whatever model
        // binding yields for the body, including null when the body is empty, goes to the service
        // unchanged, and the service alone decides how a null or empty list and duplicate numbers
        // are handled.
        var map = _mapper.Map<List<GenFormDTO>>(await _formService.GetSetByIds(ids!));
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<GenFormDTO>>(map));
    }

    /// <summary>Endpoint for get Form by several identifiers.</summary>
    /// <returns>Element of type List<Form>.</returns>
    /// <response code="200">Success: List<ViewGenFormDTO>.</response>
    /// <response code="404">Not Found: error type BaseBadRequestApiResponse.</response>
    /// <response code="400">Bad Request: errors of api concerning request params.</response>
    /// <response code="500">Internal Server Error: any internal error of api.</response>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenFormDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int>? ids)
    {
        // Same contract as GetSetByIds: the ! checks nothing, so a null or empty body reaches the
        // service as it is. Only the mapped type differs, the full view.
        var map = _mapper.Map<List<ViewGenFormDTO>>(await _formService.GetFullSetByIds(ids!));
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewGenFormDTO>>(map));
    }

    /// <summary>Endpoint for get Form by several identifiers, with base informations.</summary>
    /// <returns>Element of type List<Form>.</returns>
    /// <response code="200">Success: List<ViewGenFormBaseDTO>.</response>
    /// <response code="404">Not Found: error type BaseBadRequestApiResponse.</response>
    /// <response code="400">Bad Request: errors of api concerning request params.</response>
    /// <response code="500">Internal Server Error: any internal error of api.</response>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenFormBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int>? ids)
    {
        // Same contract as GetSetByIds. A null body is passed through unchecked and shaped as the
        // base view.
        var map = _mapper.Map<List<ViewGenFormBaseDTO>>(await _formService.GetBaseSetByIds(ids!));
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewGenFormBaseDTO>>(map));
    }

    /// <summary>Endpoint for get Form by code.</summary>
    /// <returns>Element of type Form.</returns>
    /// <response code="200">Success: GenFormDTO.</response>
    /// <response code="404">Not Found: error type BaseBadRequestApiResponse.</response>
    /// <response code="400">Bad Request: errors of api concerning request params.</response>
    /// <response code="500">Internal Server Error: any internal error of api.</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenFormDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code comes from the route segment as a string with no constraint. Any value that
        // matches the segment, including one differing only in case, reaches the service as it is.
        var map = _mapper.Map<GenFormDTO>(await _formService.GetByCode(code, false));
        return Ok(ResponseHelper.SetSuccessResponseWithData<GenFormDTO>(map));
    }

    /// <summary>Endpoint for get Form by code, with full informations.</summary>
    /// <returns>Element of type Form.</returns>
    /// <response code="200">Success: ViewGenFormDTO.</response>
    /// <response code="404">Not Found: error type BaseBadRequestApiResponse.</response>
    /// <response code="400">Bad Request: errors of api concerning request params.</response>
    /// <response code="500">Internal Server Error: any internal error of api.</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenFormDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // Same route-bound code as GetByCode, with the same false flag, returned as the full view.
        var map = _mapper.Map<ViewGenFormDTO>(await _formService.GetFullByCode(code, false));
        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewGenFormDTO>(map));
    }

    /// <summary>Endpoint for get Form by code, with base informations.</summary>
    /// <returns>Element of type Form.</returns>
    /// <response code="200">Success: ViewGenFormBaseDTO.</response>
    /// <response code="404">Not Found: error type BaseBadRequestApiResponse.</response>
    /// <response code="400">Bad Request: errors of api concerning request params.</response>
    /// <response code="500">Internal Server Error: any internal error of api.</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenFormBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        var map = _mapper.Map<ViewGenFormBaseDTO>(await _formService.GetBaseByCode(code, false));
        // Same inference as GetBaseById: the envelope is typed as ViewGenFormBaseDTO without
        // naming it.
        return Ok(ResponseHelper.SetSuccessResponseWithData(map));
    }

    /// <summary>Endpoint for get all of Form.</summary>
    /// <returns>Element of type List<Form>.</returns>
    /// <response code="200">Success: List<GenFormDTO>.</response>
    /// <response code="400">Bad Request: errors of api concerning request params.</response>
    /// <response code="500">Internal Server Error: any internal error of api.</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenFormDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
    {
        // The keyword is optional. When it is omitted, null goes to the service, and what null
        // means for filtering is the service's decision. The mapper turns the service result into
        // a list of GenFormDTO in the same order it was returned.
        var map = _mapper.Map<List<GenFormDTO>>(await _formService.GetAll(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<GenFormDTO>>(map));
    }

    /// <summary>Endpoint for get all of Form with full informations.</summary>
    /// <returns>Element of type List<Form>.</returns>
    /// <response code="200">Success: List<ViewGenFormDTO>.</response>
    /// <response code="400">Bad Request: errors of api concerning request params.</response>
    /// <response code="500">Internal Server Error: any internal error of api.</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenFormDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
    {
        // Same optional keyword as GetAll. Only the detail level of each item differs, so the
        // three "all" routes should keep passing the keyword identically.
        var map = _mapper.Map<List<ViewGenFormDTO>>(await _formService.GetAllFull(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewGenFormDTO>>(map));
    }

    /// <summary>Endpoint for get all of Form with base informations.</summary>
    /// <returns>Element of type List<Form>.</returns>
    /// <response code="200">Success: List<ViewGenFormBaseDTO>.</response>
    /// <response code="400">Bad Request: errors of api concerning request params.</response>
    /// <response code="500">Internal Server Error: any internal error of api.</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenFormBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
    {
        // Same optional keyword as GetAll, with the result shaped as the base view.
        var map = _mapper.Map<List<ViewGenFormBaseDTO>>(await _formService.GetAllBase(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewGenFormBaseDTO>>(map));
    }

    /// <summary>Endpoint for get form by id functionality and id object.</summary>
    /// <returns>Element of type Form.</returns>
    /// <response code="200">Success: GenFormDTO.</response>
    /// <response code="404">Not Found: error type BaseBadRequestApiResponse.</response>
    /// <response code="400">Bad Request: errors of api concerning request params.</response>
    /// <response code="500">Internal Server Error: any internal error of api.</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("id-functionality/{idFunctionality}/id-object/{idObject}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenFormDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFormByIdFuctionalityAndIdObject(int idFunctionality, int idObject)
    {
        // Unlike the id and code lookups, no false flag is passed here. The service is called with
        // just the two route numbers, in the order the route declares them: functionality first,
        // then object.
        var map = _mapper.Map<GenFormDTO>(await _formService.GetFormByIdFuctionalityAndIdObject(idFunctionality, idObject));
        return Ok(ResponseHelper.SetSuccessResponseWithData<GenFormDTO>(map));
    }

    #endregion
}
