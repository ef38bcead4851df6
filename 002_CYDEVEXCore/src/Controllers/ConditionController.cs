using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers;


/// <summary>
/// Every action here follows one pattern: await the service call, map the returned entity to the
/// DTO for the requested view with AutoMapper, and wrap it in the standard success envelope through
/// ResponseHelper. The actions hold no try/catch, so any exception raised by the service or the
/// mapper leaves the action unhandled and is turned into the 400, 404 or 500 responses listed in
/// the attributes by code outside this class.
/// </summary>
[Route("api/core/condition")]
[ApiController] 
public class ConditionController : ControllerBase
{

    private readonly ILogger<ConditionController> _logger;
    private readonly IMapper _mapper;
    private readonly IConditionService _conditionService;

    public ConditionController(ILogger<ConditionController> logger, IMapper mapper, 
                                IConditionService conditionService)
    {
        // Each dependency is checked when the controller is built, so a missing registration fails
        // at construction rather than on the first request that uses it.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _conditionService = conditionService ?? throw new ArgumentNullException(nameof(conditionService));
    }



#region Unique


    /// <summary>
    /// Return the Condition specified by its Id.
    /// </summary>
    /// <param name="id">Private Id of the Condition.</param> 
    /// <returns> 
    /// Success result case:            {baseSuccessApiResponseWithData.Data != null} (Success status code 200 to 299).
    /// Error result case:              {baseBadRequestApiResponse.Error != null}     (Bad Request status code 400). 
    ///                                                                               (ResourceNotFound status code 404).
    /// </returns>
    /// <remarks>
    /// [1 - Sample Request: API Route Values]
    /// GET: `api/core/condition/10000`
    /// 
    /// [2 - Sample Response: Success status code 200]
    /// {
    ///     'data': {
    ///         'id': int,
    ///         'code': 'string',
    ///         'label': 'string',
    ///     },
    ///     'isSuccessful': true
    /// }
    /// </remarks> 
    [HttpGet]
    [PrivateIdentifierFilter]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocConditionDTO>), StatusCodes.Status200OK)] //Modèle à retourner
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)] 
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)] 
    public async Task<ActionResult<object>> GetById(
        [FromRoute] int id)
    {
        // Routes "{id}", "{id}/full" and "{id}/base" bind the id as an int, so a segment that does
        // not parse as an int cannot bind to this parameter. "all" is a separate literal route and
        // is matched on its own, not read as an id.
        return Ok(ResponseHelper.SetSuccessResponseWithData<DocConditionDTO>(
            _mapper.Map<DocConditionDTO>(await _conditionService.GetById(id))));
    }



    /// <summary>
    /// Return the Condition specified by its Id.
    /// </summary>
    /// <param name="id">Private Id of the Condition.</param> 
    /// <returns> 
    /// Success result case:            {baseSuccessApiResponseWithData.Data != null} (Success status code 200 to 299).
    /// Error result case:              {baseBadRequestApiResponse.Error != null}     (Bad Request status code 400). 
    ///                                                                               (ResourceNotFound status code 404).
    /// </returns>
    /// <remarks>
    /// [1 - Sample Request: API Route Values]
    /// GET: `api/core/condition/10000/full`
    /// 
    /// [2 - Sample Response: Success status code 200]
    /// {
    ///     'data': {
    ///         'id': int,
    ///         'code': 'string',
    ///         'label': 'string',
    ///     },
    ///     'isSuccessful': true
    /// }
    /// </remarks> 
    [HttpGet]
    [PrivateIdentifierFilter]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocConditionDTO>), StatusCodes.Status200OK)] //Modèle à retourner
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)] 
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)] 
    public async Task<ActionResult<object>> GetFullById(
        [FromRoute] int id)
    {
        // This is the full variant of GetById. It calls GetFullById and maps to
        // ViewDocConditionDTO, so the service method and the DTO type must be changed together;
        // pairing the full entity with the plain DTO would send back a different shape than the
        // one documented for this route.
        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocConditionDTO>(
            _mapper.Map<ViewDocConditionDTO>(await _conditionService.GetFullById(id))));
    }



    /// <summary>
    /// Return the Condition specified by its Id.
    /// </summary>
    /// <param name="id">Private Id of the Condition.</param> 
    /// <returns> 
    /// Success result case:            {baseSuccessApiResponseWithData.Data != null} (Success status code 200 to 299).
    /// Error result case:              {baseBadRequestApiResponse.Error != null}     (Bad Request status code 400). 
    ///                                                                               (ResourceNotFound status code 404).
    /// </returns>
    /// <remarks>
    /// [1 - Sample Request: API Route Values]
    /// GET: `api/core/condition/10000/base`
    /// 
    /// [2 - Sample Response: Success status code 200]
    /// {
    ///     'data': {
    ///         'id': int,
    ///         'code': 'string',
    ///         'label': 'string',
    ///     },
    ///     'isSuccessful': true
    /// }
    /// </remarks> 
    [HttpGet]
    [PrivateIdentifierFilter]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocConditionBaseDTO>), StatusCodes.Status200OK)] //Modèle à retourner
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)] 
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)] 
    public async Task<ActionResult<object>> GetBaseById(
        [FromRoute] int id)
    {
        // This is the base variant. It uses GetBaseById with ViewDocConditionBaseDTO, and the
        // generic argument of SetSuccessResponseWithData must match the mapped type so the
        // envelope matches the 200 response type declared above.
        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocConditionBaseDTO>(
            _mapper.Map<ViewDocConditionBaseDTO>(await _conditionService.GetBaseById(id))));
    }



    /// <summary>
    /// Return the Conditions specified by their Ids.
    /// </summary>
    /// <param name="ids">Private Ids of the Conditions.</param> 
    /// <returns> 
    /// Success result case:            {baseSuccessApiResponseWithData.Data != null} (Success status code 200 to 299).
    /// Error result case:              {baseBadRequestApiResponse.Error != null}     (Bad Request status code 400). 
    ///                                                                               (ResourceNotFound status code 404).
    /// </returns>
    /// <remarks>
    /// [1 - Sample Request: API Route Values]
    /// POST: `api/core/condition/get-set/id`
    /// 
    /// [2 - Sample Response: Success status code 200]
    /// {
    ///     'data': [
    ///     {
    ///         'id': int,
    ///         'code': 'string',
    ///         'label': 'string',
    ///     }
    ///     ],
    ///     'isSuccessful': true
    /// }
    /// </remarks> 
    [HttpPost]
    [PrivateIdentifierFilter]
    [Route("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocConditionDTO>>), StatusCodes.Status200OK)] //Modèle à retourner
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)] 
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)] 
    public async Task<ActionResult<object>> GetSetByIds(
        [FromBody] List<int> ids)
    {
        // The ids come from the request body as a JSON array. This action does not check for a
        // null body, an empty list or duplicate ids, so how those cases behave, and whether the
        // result keeps the request's order and count, is decided by GetSetByIds in the service.
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<DocConditionDTO>>(
            _mapper.Map<List<DocConditionDTO>>(await _conditionService.GetSetByIds(ids))));
    }



    /// <summary>
    /// Return the Conditions specified by their Ids.
    /// </summary>
    /// <param name="ids">Private Ids of the Conditions.</param> 
    /// <returns> 
    /// Success result case:            {baseSuccessApiResponseWithData.Data != null} (Success status code 200 to 299).
    /// Error result case:              {baseBadRequestApiResponse.Error != null}     (Bad Request status code 400). 
    ///                                                                               (ResourceNotFound status code 404).
    /// </returns>
    /// <remarks>
    /// [1 - Sample Request: API Route Values]
    /// POST: `api/core/condition/get-set/id/full`
    /// 
    /// [2 - Sample Response: Success status code 200]
    /// {
    ///     'data': [
    ///     {
    ///         'id': int,
    ///         'code': 'string',
    ///         'label': 'string',
    ///     }
    ///     ],
    ///     'isSuccessful': true
    /// }
    /// </remarks> 
    [HttpPost]
    [PrivateIdentifierFilter]
    [Route("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocConditionDTO>>), StatusCodes.Status200OK)] //Modèle à retourner
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)] 
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)] 
    public async Task<ActionResult<object>> GetFullSetByIds(
        [FromBody] List<int> ids)
    {
        // The batch full view maps the whole list in a single Map call, so an AutoMapper map from
        // the service's element type to ViewDocConditionDTO must be registered, or the call fails
        // at run time.
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocConditionDTO>>(
            _mapper.Map<List<ViewDocConditionDTO>>(await _conditionService.GetFullSetByIds(ids))));
    }



    /// <summary>
    /// Return the Conditions specified by their Ids.
    /// </summary>
    /// <param name="ids">Private Ids of the Conditions.</param> 
    /// <returns> 
    /// Success result case:            {baseSuccessApiResponseWithData.Data != null} (Success status code 200 to 299).
    /// Error result case:              {baseBadRequestApiResponse.Error != null}     (Bad Request status code 400). 
    ///                                                                               (ResourceNotFound status code 404).
    /// </returns>
    /// <remarks>
    /// [1 - Sample Request: API Route Values]
    /// POST: `api/core/condition/get-set/id/base`
    /// 
    /// [2 - Sample Response: Success status code 200]
    /// {
    ///     'data': [
    ///     {
    ///         'id': int,
    ///         'code': 'string',
    ///         'label': 'string',
    ///     }
    ///     ],
    ///     'isSuccessful': true
    /// }
    /// </remarks> 
    [HttpPost]
    [PrivateIdentifierFilter]
    [Route("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocConditionBaseDTO>>), StatusCodes.Status200OK)] //Modèle à retourner
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)] 
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)] 
    public async Task<ActionResult<object>> GetBaseSetByIds(
        [FromBody] List<int> ids)
    {
        // The batch base view follows the same rule as the batch full view, with
        // ViewDocConditionBaseDTO as the element type.
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocConditionBaseDTO>>(
            _mapper.Map<List<ViewDocConditionBaseDTO>>(await _conditionService.GetBaseSetByIds(ids))));
    }



    /// <summary>
    /// Return the Condition specified by its Code.
    /// </summary>
    /// <param name="code">Code of the Condition.</param> 
    /// <returns> 
    /// Success result case:            {baseSuccessApiResponseWithData.Data != null} (Success status code 200 to 299).
    /// Error result case:              {baseBadRequestApiResponse.Error != null}     (Bad Request status code 400). 
    ///                                                                               (ResourceNotFound status code 404).
    /// </returns>
    /// <remarks>
    /// [1 - Sample Request: API Route Values]
    /// GET: `api/core/condition/code/10000`
    /// 
    /// [2 - Sample Response: Success status code 200]
    /// {
    ///     'data': {
    ///         'id': int,
    ///         'code': 'string',
    ///         'label': 'string',
    ///     },
    ///     'isSuccessful': true
    /// }
    /// </remarks> 
    [HttpGet]
    [PrivateIdentifierFilter]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocConditionDTO>), StatusCodes.Status200OK)] //Modèle à retourner
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)] 
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)] 
    public async Task<ActionResult<object>> GetByCode(
        [FromRoute] string code)
    {
        // The code is bound from the route as a raw string and is not trimmed or checked here. A
        // code containing '/' would not match this single-segment template unless it is encoded,
        // and case handling is left to the service.
        return Ok(ResponseHelper.SetSuccessResponseWithData<DocConditionDTO>(
            _mapper.Map<DocConditionDTO>(await _conditionService.GetByCode(code))));
    }



    /// <summary>
    /// Return the Condition specified by its Code.
    /// </summary>
    /// <param name="code">Code of the Condition.</param> 
    /// <returns> 
    /// Success result case:            {baseSuccessApiResponseWithData.Data != null} (Success status code 200 to 299).
    /// Error result case:              {baseBadRequestApiResponse.Error != null}     (Bad Request status code 400). 
    ///                                                                               (ResourceNotFound status code 404).
    /// </returns>
    /// <remarks>
    /// [1 - Sample Request: API Route Values]
    /// GET: `api/core/condition/code/10000/full`
    /// 
    /// [2 - Sample Response: Success status code 200]
    /// {
    ///     'data': {
    ///         'id': int,
    ///         'code': 'string',
    ///         'label': 'string',
    ///     },
    ///     'isSuccessful': true
    /// }
    /// </remarks> 
    [HttpGet]
    [PrivateIdentifierFilter]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocConditionDTO>), StatusCodes.Status200OK)] //Modèle à retourner
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)] 
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)] 
    public async Task<ActionResult<object>> GetFullByCode(
        [FromRoute] string code)
    {
        // The full-by-code route shares the "code/{code}" prefix. The literal "/full" suffix keeps
        // it from conflicting with the plain route, because the plain template matches only one
        // segment after "code".
        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocConditionDTO>(
            _mapper.Map<ViewDocConditionDTO>(await _conditionService.GetFullByCode(code))));
    }



    /// <summary>
    /// Return the Condition specified by its Code.
    /// </summary>
    /// <param name="code">Code of the Condition.</param> 
    /// <returns> 
    /// Success result case:            {baseSuccessApiResponseWithData.Data != null} (Success status code 200 to 299).
    /// Error result case:              {baseBadRequestApiResponse.Error != null}     (Bad Request status code 400). 
    ///                                                                               (ResourceNotFound status code 404).
    /// </returns>
    /// <remarks>
    /// [1 - Sample Request: API Route Values]
    /// GET: `api/core/condition/code/10000/base`
    /// 
    /// [2 - Sample Response: Success status code 200]
    /// {
    ///     'data': {
    ///         'id': int,
    ///         'code': 'string',
    ///         'label': 'string',
    ///     },
    ///     'isSuccessful': true
    /// }
    /// </remarks> 
    [HttpGet]
    [PrivateIdentifierFilter]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocConditionBaseDTO>), StatusCodes.Status200OK)] //Modèle à retourner
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)] 
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)] 
    public async Task<ActionResult<object>> GetBaseByCode(
        [FromRoute] string code)
    {
        // The base-by-code route works like the full-by-code route, using the "/base" suffix and
        // the base DTO.
        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocConditionBaseDTO>(
            _mapper.Map<ViewDocConditionBaseDTO>(await _conditionService.GetBaseByCode(code))));
    }


#endregion Unique


#region Batch


    /// <summary>
    /// Return all conditions.
    /// </summary>
    /// <returns> 
    /// Success result case:            {baseSuccessApiResponseWithData.Data} != null (Success status code 200 to 299).
    /// Error result case:              {baseBadRequestApiResponse.Error != null}     (Bad Request status code 400).
    /// </returns>
    /// <remarks>
    /// [1 - Sample Request: API Route Values]
    /// GET: `api/core/condition/all`
    /// 
    /// [2 - Sample Response: Success status code 200]
    /// {
    ///     data: [
    ///     {
    ///         'id': int,
    ///         'code': 'string',
    ///         'label': 'string'
    ///     }
    ///     ],
    ///     'isSuccessful': true
    /// }
    /// </remarks> 
    [HttpGet]
    [PrivateIdentifierFilter]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocConditionDTO>>), StatusCodes.Status200OK)] //Modèle à retourner
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll(
        [FromQuery] string? cmmKeyword = null)
    {
        // cmmKeyword is optional and defaults to null, and the value is passed through unchanged.
        // Whether null or an empty string means "no filter", and how the keyword is matched, is
        // decided by the service.
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<DocConditionDTO>>(
            _mapper.Map<List<DocConditionDTO>>(await _conditionService.GetAll(cmmKeyword))));
    }



    /// <summary>
    /// Return all ViewConditions.
    /// </summary>
    /// <returns> 
    /// Success result case:            {baseSuccessApiResponseWithData.Data} != null (Success status code 200 to 299).
    /// Error result case:              {baseBadRequestApiResponse.Error != null}     (Bad Request status code 400).
    /// </returns>
    /// <remarks>
    /// [1 - Sample Request: API Route Values]
    /// GET: `api/core/condition/all/full`
    /// 
    /// [2 - Sample Response: Success status code 200]
    /// {
    ///     data: [
    ///     {
    ///         'id': int,
    ///         'code': 'string',
    ///         'label': 'string'
    ///     }
    ///     ],
    ///     'isSuccessful': true
    /// }
    /// </remarks> 
    [HttpGet]
    [PrivateIdentifierFilter]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocConditionDTO>>), StatusCodes.Status200OK)] //Modèle à retourner
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull(
        [FromQuery] string? cmmKeyword = null)
    {
        // The list endpoint with full views takes the same optional keyword as GetAll, and this
        // action passes it on unchanged.
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocConditionDTO>>(
            _mapper.Map<List<ViewDocConditionDTO>>(await _conditionService.GetAllFull(cmmKeyword))));
    }



    /// <summary>
    /// Return all ViewConditionBases.
    /// </summary>
    /// <returns> 
    /// Success result case:            {baseSuccessApiResponseWithData.Data} != null (Success status code 200 to 299).
    /// Error result case:              {baseBadRequestApiResponse.Error != null}     (Bad Request status code 400).
    /// </returns>
    /// <remarks>
    /// [1 - Sample Request: API Route Values]
    /// GET: `api/core/condition/all/base`
    /// 
    /// [2 - Sample Response: Success status code 200]
    /// {
    ///     data: [
    ///     {
    ///         'id': int,
    ///         'code': 'string',
    ///         'label': 'string'
    ///     }
    ///     ],
    ///     'isSuccessful': true
    /// }
    /// </remarks> 
    [HttpGet]
    [PrivateIdentifierFilter]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocConditionBaseDTO>>), StatusCodes.Status200OK)] //Modèle à retourner
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase(
        [FromQuery] string? cmmKeyword = null)
    {
        // The list endpoint with base views also passes the keyword unchanged. The keyword is the
        // only filter on the list endpoints, and none of them take paging parameters.
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocConditionBaseDTO>>(
            _mapper.Map<List<ViewDocConditionBaseDTO>>(await _conditionService.GetAllBase(cmmKeyword))));
    }


#endregion Batch


}
